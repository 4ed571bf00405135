/*
 * Pairs a network instance and a local instance, each deriving its Config, Dati, Temp and Stampe
 * paths from one root directory.
 */
using System.IO;

namespace QuadernoElettronico.Classi
{
    public class Percorsi
    {
        public Percorso_Istanza RETE { get; set; }
        public Percorso_Istanza LOCALE { get; set; }
    }

    public class Percorso_Istanza
    {
        public Config Config { get; set; }
        public Dati Dati { get; set; }
        public string Temp { get; set; }
        public string Stampe { get; set; }

        public Percorso_Istanza(string root)
        {
            Config = new Config(Path.Combine(root, "Config"));
            Dati = new Dati(root);
            Temp = Path.Combine(root, "Temp");
            // The folder literal is the mixed-case STampe, which matters on case-sensitive file
            // systems.
            Stampe = Path.Combine(root, "STampe");
        }
    }
}
