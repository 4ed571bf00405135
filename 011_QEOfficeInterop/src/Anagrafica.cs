/*
 * Parses one command-line argument into a record of seven text properties. The string is split on
 * '#' and each piece is stored by position into Firmatario, Nome, Indirizzo, Cap, Citta, Provincia
 * and CF, in that order. Program builds one instance per signer argument and reads these
 * properties when it fills template fields.
 */
using System;

namespace QEOfficeInterop
{
    class Anagrafica
    {
        public string Firmatario { get; set; }
        public string Nome { get; set; }

        public string Indirizzo { get; set; }
        public string Cap { get; set; }
        public string Citta { get; set; }
        public string Provincia { get; set; }
        public string CF { get; set; }

        /// <summary>
        /// Example: "A#B##20100" sets Firmatario to A, Nome to B, Indirizzo to an empty string and
        /// Cap to 20100, and leaves Citta, Provincia and CF null.
        /// </summary>
        internal Anagrafica(string stringa)
        {
            // An empty field keeps its slot, so later values stay in place; missing trailing fields
            // stay null, and fields past the seventh are ignored.
            var campi = stringa.Split(new string[] { "#" }, StringSplitOptions.None);
            for (int i = 0; i < campi.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        Firmatario = campi[i];
                        break;
                    case 1:
                        Nome = campi[i];
                        break;
                    case 2:
                        Indirizzo = campi[i];
                        break;
                    case 3:
                        Cap = campi[i];
                        break;
                    case 4:
                        Citta = campi[i];
                        break;
                    case 5:
                        Provincia = campi[i];
                        break;
                    case 6:
                        CF = campi[i];
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
