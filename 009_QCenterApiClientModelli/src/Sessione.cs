/*
 * Response of firmalab/creasessione; the client reads only Pincode.
 */
namespace QCenterApiClient.Modelli
{
    public class Sessione
    {
        public string Pincode { get; set; }
    }
}
