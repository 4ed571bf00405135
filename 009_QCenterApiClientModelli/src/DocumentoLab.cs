/*
 * JSON body sent by FinitoLab and ScaricaLab; SessioneId may be null.
 */
namespace QCenterApiClient.Modelli
{
    public class DocumentoLab
    {
        public int? SessioneId { get; set; }

        public string Lavoro { get; set; }

        public string NomeFile { get; set; }
    }
}
