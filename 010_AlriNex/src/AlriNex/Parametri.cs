using System.Collections.Generic;

namespace AlriNex
{
    /// <summary>
    /// Input for a signing run: percorso is the PDF that is signed in place, and motivo is the
    /// reason printed in the signature.
    /// </summary>
    public class Parametri
    {
        public string percorso;
        public string motivo;
        public int preview;
        public List<PosizioneFirma> firme;

        public Parametri()
        {
            // Starts empty, so callers can add positions without a null check.
            this.firme = new List<PosizioneFirma>();
        }
    }

    public class PosizioneFirma
    {
        public string suffisso;
        public string nominativo;
        public int preview;

        /// <summary>
        /// Counted from 1, as the comment says.
        /// </summary>
        public int pagina; //1..x

        public int sinistra;
        /// <summary>
        /// Measured from the top of the page, the same way the field's Top is measured, so no flip
        /// is needed.
        /// </summary>
        public int sopra; //msWord da il top in modo semplice cosi non c'è bisogno di inversione calcolo
        public int destra;
        public int sotto;

        public string firmaBase64;
        public string fileNamePng;
        public bool firmato;
        public bool isTimbro;
    }
}
