/*
 * Reply holding the latest version string the API reports.
 */
namespace QENetUpdate.Modelli.Risposte
{
    public class UltimaVersione
    {
        public string Versione { get; set; }
    }
}
