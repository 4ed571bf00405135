/*
 * Builds a view of one installation from any path inside it. The constructor finds the root with
 * Helper.Calcolaroot2, loads Config from its Config folder and Dati from the root, then classifies
 * the installation and fills Percorsi. The order matters: classification reads Confrete from
 * Config, and InizializzaPercorso switches on the type just computed. The type depends on whether
 * a CONFIG folder and a confrete.pix file exist and whether Confrete carries a Percorso_Mappatura.
 * Percorsi then receives RETE and LOCALE paths chosen for that type.
 */
using QuadernoElettronico.Classi;
using QuadernoElettronico.Enum;
using QuadernoElettronico.Files;
using QuadernoElettronico.Interfacce;
using Config = QuadernoElettronico.Classi.Config;
using System;
using System.Linq;

namespace QuadernoElettronico
{
    public class Quaderno
    {
        public Config Config;
        public Dati Dati;

        public TipoQuaderno TipoDiQuaderno { get; set; }
        public Percorsi Percorsi { get; set; }

        public string RootDirectory { get; set; }
        public Quaderno(string percorso)
        {
            // Calcolaroot2 runs twice, once for the sentinel test and once for the value. If no
            // root is found, RootDirectory becomes null, and the Path.Combine on the next line
            // then throws ArgumentNullException.
            this.RootDirectory = Metodi.Helper.Calcolaroot2(percorso).Contains("0x0") ? null : Metodi.Helper.Calcolaroot2(percorso);
            this.Config = new Config(System.IO.Path.Combine(RootDirectory, "Config"));
            this.Dati = new Dati(RootDirectory);

            // Must run after Config is built, because it reads Confrete from Config, and before
            // InizializzaPercorso, which switches on the result.
            this.TipoDiQuaderno = CalcolaTipoQuaderno(this.RootDirectory, this.Config.GetFile<Files.Confrete>());

            InizializzaPercorso();
        }

        private void InizializzaPercorso()
        {
            var confr = this.Config.GetFile<Confrete>();
            Percorsi = new Percorsi();

            switch (TipoDiQuaderno)
            {                
                case TipoQuaderno.Server:
                    Percorsi.RETE = new Percorso_Istanza(RootDirectory);
                    Percorsi.LOCALE = new Percorso_Istanza(RootDirectory);                    
                    break;
                case TipoQuaderno.Client:
                    var radice_superiore = System.IO.Path.GetDirectoryName(confr.Percorso_Mappatura);
                    // Takes the last folder name of the parent of Percorso_Mappatura: for X:\A\B,
                    // the parent is X:\A and the result is A. It is appended to Percorso_Rete by
                    // plain concatenation, so Percorso_Rete must already end with a separator.
                    var cartella_finale = radice_superiore.Split(System.IO.Path.DirectorySeparatorChar)[radice_superiore.Split(System.IO.Path.DirectorySeparatorChar).Length-1];
                    
                    Percorsi.RETE = new Percorso_Istanza(confr.Percorso_Rete + cartella_finale);
                    Percorsi.LOCALE = new Percorso_Istanza(RootDirectory);
                    break;
                // Semi-server and support copies set only RETE; LOCALE is not assigned for them. A
                // support copy has no CONFIG, so RETE is set only when a support path is known.
                case TipoQuaderno.SemiServer:
                    Percorsi.RETE = new Percorso_Istanza(confr.Percorso_Mappatura);                    
                    break;
                case TipoQuaderno.Supp:
                    var percorsoSupp = Config.GetFile<Confrete>().Percorso_Supp;
                    if (!String.IsNullOrEmpty(percorsoSupp)) Percorsi.RETE = new Percorso_Istanza(percorsoSupp);
                    break;
                default:
                    break;
            }
        }

        private TipoQuaderno CalcolaTipoQuaderno(string root, Confrete Confrete)
        {
            // No CONFIG folder gives Supp. If confrete.pix is present, an empty Percorso_Mappatura
            // gives SemiServer and a set one gives Client. Any other case gives Server.
            if (!System.IO.Directory.Exists(System.IO.Path.Combine(root, "CONFIG"))) return TipoQuaderno.Supp;
            else if (System.IO.File.Exists(System.IO.Path.Combine(root, "CONFIG") + "\\confrete.pix"))
            {
                if (String.IsNullOrEmpty(Confrete.Percorso_Mappatura)) return TipoQuaderno.SemiServer;
                else return TipoQuaderno.Client;
            }
            else
            {
                return TipoQuaderno.Server;
            }
        }
    }
}
