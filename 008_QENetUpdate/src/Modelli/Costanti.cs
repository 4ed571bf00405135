namespace QENetUpdate.Modelli
{
    /// <summary>
    /// Shared literals and the alert severity used by every message and log call.
    /// </summary>
    public static class Costanti
    {        
        public const string msgCaption = "Quaderno Elettronico DotNet Update";
        /// <summary>
        /// Name of the version file.
        /// </summary>
        public const string fileVersion = "VERSION.PIX";
        //Informational message : Tipo di messaggio informativo
        //Warning message: Avviso per qualcosa di sospetto.
        //Error message: Errore Operativo causato da un problema di validazione.
        public enum AlertLevel { None, Info, Warning, Error };

    }
}
