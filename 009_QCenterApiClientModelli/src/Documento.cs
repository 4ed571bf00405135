/*
 * JSON body identifying a document for pronto, finito, scarica and annulla.
 */
namespace QCenterApiClient.Modelli
{
    public class Documento
    {
        public int Licenza { get; set; }

        public string Codpaz { get; set; }

        public string NomeFile { get; set; }
    }
}
