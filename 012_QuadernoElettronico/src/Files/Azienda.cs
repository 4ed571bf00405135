/*
 * Loads the practice's header details (holder, titles, address, contacts, tax codes) from
 * Azienda.pix in a given folder, mapping fixed line positions to properties once, in the
 * constructor. Every property starts with an initializer default that survives when the file is
 * absent. Each field is read in its own guard, so a short file replaces only the fields beyond its
 * end with an error marker. Raw, by contrast, rereads the whole file on every access and is not
 * tied to the parsed properties.
 */
using QuadernoElettronico.Interfacce;
using System;
using System.IO;

namespace QuadernoElettronico.Files
{
    public class Azienda : IFile
    {
        #region Implementation of IFile

        /// <summary>
        /// Set by the constructor to the folder passed in plus Azienda.pix; changing it later
        /// affects Raw but not the already parsed properties.
        /// </summary>
        public string Percorso { get; set; }

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Only the initializer assigns this, so it stays 1 whatever the file contains.
        /// </summary>
        public int Licenza { get; private set; } = 1;

        /// <summary>
        ///     Intestatario della Licenza
        /// </summary>
        public string Intestatario { get; private set; } = "Studio Esempio";

        /// <summary>
        ///     Titolo professionale
        /// </summary>
        public string Suffisso { get; private set; } = "Medico Chirurgo Odontoiatra";

        public string SecondoSuffisso { get; private set; } = "";

        public string TerzoSuffisso { get; private set; } = "";

        /// <summary>
        ///     Indirizzo azienda
        /// </summary>
        public string Indirizzo { get; private set; } = "Via Esempio 1";

        /// <summary>
        ///     Citta azienda
        /// </summary>
        public string Citta { get; private set; } = "Borgo Esempio";

        public string Provincia { get; private set; } = "XX";

        /// <summary>
        ///     CAP azienda
        /// </summary>
        public string CAP { get; private set; } = "00000";

        /// <summary>
        ///     Città azienda per fattura
        /// </summary>
        public string CittaFiscale { get; private set; } = "Borgo Esempio";

        /// <summary>
        ///     Telefono azienda
        /// </summary>
        public string Telefono { get; private set; } = "000-0000000";

        public string Fax { get; private set; } = "";

        public string Email { get; private set; } = "info@studio-esempio.example";

        /// <summary>
        ///     Codice fiscale
        /// </summary>
        public string CodiceFiscale { get; private set; } = "";

        /// <summary>
        ///     partita IVA
        /// </summary>
        public string PIVA { get; private set; } = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Reads the file synchronously during construction; all parsing happens here and nowhere
        /// else.
        /// </summary>
        public Azienda(string path)
        {
            Percorso = Path.Combine(path, "Azienda.pix");
            // When the file is missing nothing below runs and every property keeps its initializer
            // value.
            if (System.IO.File.Exists(Percorso))
            {
                // Read outside any try: an existing file that cannot be read makes the exception
                // escape the constructor.
                var linee = File.ReadAllLines(Percorso);
                // Indexes are zero-based and fixed; with a 10-line file (indices 0 to 9)
                // Intestatario, CittaFiscale, Indirizzo, CodiceFiscale, PIVA, Citta and Provincia
                // are filled, while CAP (10) and every later index fall back to the error marker.
                try
                {
                    Intestatario = linee[1];
                }
                catch (Exception)
                {
                    // Fallback here is "Errore" with no trailing period, unlike every other
                    // field's "Errore.".
                    Intestatario = "Errore";
                }
                try
                {
                    Suffisso = linee[20];
                }
                catch (Exception)
                {
                    Suffisso = "Errore.";
                }
                try
                {
                    SecondoSuffisso = linee[21];
                }
                catch (Exception)
                {
                    SecondoSuffisso = "Errore.";
                }
                try
                {
                    TerzoSuffisso = linee[22];
                }
                catch (Exception)
                {
                    TerzoSuffisso = "Errore.";
                }
                try
                {
                    Indirizzo = linee[5];
                }
                catch (Exception)
                {
                    Indirizzo = "Errore.";
                }
                try
                {
                    Citta = linee[8];
                }
                catch (Exception)
                {
                    Citta = "Errore.";
                }
                try
                {
                    Provincia = linee[9];
                }
                catch (Exception)
                {
                    Provincia = "Errore.";
                }
                try
                {
                    CAP = linee[10];
                }
                catch (Exception)
                {
                    CAP = "Errore.";
                }
                try
                {
                    CittaFiscale = linee[3];
                }
                catch (Exception)
                {
                    CittaFiscale = "Errore.";
                }
                try
                {
                    Telefono = linee[11];
                }
                catch (Exception)
                {
                    Telefono = "Errore.";
                }
                try
                {
                    Fax = linee[12];
                }
                catch (Exception)
                {
                    Fax = "Errore.";
                }
                try
                {
                    Email = linee[26];
                }
                catch (Exception)
                {
                    Email = "Errore.";
                }
                try
                {
                    CodiceFiscale = linee[6];
                }
                catch (Exception)
                {
                    CodiceFiscale = "Errore.";
                }
                try
                {
                    PIVA = linee[7];
                }
                catch (Exception)
                {
                    PIVA = "Errore.";
                }
            }
        }

        #endregion
    }
}
