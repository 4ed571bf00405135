using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    /// <summary>
    /// Diario Giornate
    /// </summary>
    public class DIARIO
    {
        /// <summary>
        /// Codice piano del conto
        /// </summary>
        [DataNames("Db_Dipacod", "db_dipacod", "DB_DIPACOD")]
        public string Db_Dipacod { get; set; }

        /// <summary>
        /// Data  giornata
        /// </summary>
        [DataNames("Db_Didata", "db_didata", "DB_DIDATA")]
        public DateTime Db_Didata { get; set; }

        /// <summary>
        /// Descrizione
        /// </summary>
        [DataNames("Db_Didescr", "db_didescr", "DB_DIDESCR")]
        public string Db_Didescr { get; set; }

        /// <summary>
        /// Identificativo
        /// </summary>
        [DataNames("Db_Didenti", "db_didenti", "DB_DIDENTI")]
        public string Db_Didenti { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        [DataNames("Db_Note", "db_note", "DB_NOTE")]
        public string Db_Note { get; set; }

        /// <summary>
        /// Durata
        /// </summary>
        [DataNames("Db_Didurat", "db_didurat", "DB_DIDURAT")]
        public string Db_Didurat { get; set; }

        /// <summary>
        /// Flag medico 0 o 1
        /// </summary>
        [DataNames("Db_Dimedic", "db_dimedic", "DB_DIMEDIC")]
        public double Db_Dimedic { get; set; }

        /// <summary>
        /// Flag assistenza 0 o 1
        /// </summary>
        [DataNames("Db_Diassis", "db_diassis", "DB_DIASSIS")]
        public double Db_Diassis { get; set; }

        /// <summary>
        /// Evidenzia riga  (S/N)
        /// </summary>
        [DataNames("Db_Dievide", "db_dievide", "DB_DIEVIDE")]
        public string Db_Dievide { get; set; }

    }
}
