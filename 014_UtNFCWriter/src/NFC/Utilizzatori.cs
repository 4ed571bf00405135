using System.Collections.Generic;
using System.Linq;
using System.Text;
using QuadernoElettronico.Database;

namespace Quavidex.QuadernoLibrary.NFC
{
    /// <summary>
    /// L'utente sulla carta NFC (tag NTAG/Ultralight, pagine da 4 byte dalla 4 in poi): un byte di
    /// lunghezza, poi "licenza;nome;password" in UTF-8.
    /// </summary>
    public static class Utilizzatori
    {
        const int PrimaPagina = 4;

        public static void ScriviUtente(UTENTI utente, string licenza)
        {
            byte[] testo = Encoding.UTF8.GetBytes(licenza + ";" + utente.db_utdear + ";" + utente.db_utpass);
            var dati = new List<byte> { (byte)testo.Length };
            dati.AddRange(testo);
            while (dati.Count % 4 != 0) dati.Add(0);
            for (int i = 0; i < dati.Count; i += 4)
            {
                // UPDATE BINARY di una pagina
                NFCReader.Trasmetti(new byte[] { 0xFF, 0xD6, 0x00, (byte)(PrimaPagina + i / 4), 0x04 }.Concat(dati.Skip(i).Take(4)).ToArray());
            }
        }

        public static Dictionary<string, UTENTI> LeggiUtente()
        {
            var dati = new List<byte>(Leggi(PrimaPagina));
            int lunghezza = dati[0];
            for (int pagina = PrimaPagina + 4; dati.Count < lunghezza + 1; pagina += 4) dati.AddRange(Leggi(pagina));
            string[] campi = Encoding.UTF8.GetString(dati.ToArray(), 1, lunghezza).Split(';');
            return new Dictionary<string, UTENTI> { { campi[0], new UTENTI { db_utdear = campi[1], db_utpass = campi[2] } } };
        }

        // READ BINARY: 16 byte, quattro pagine
        static byte[] Leggi(int pagina) => NFCReader.Trasmetti(new byte[] { 0xFF, 0xB0, 0x00, (byte)pagina, 0x10 });
    }
}
