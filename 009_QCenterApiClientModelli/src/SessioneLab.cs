/*
 * Session details returned by firmalab/controllosessione for a pincode.
 */
namespace QCenterApiClient.Modelli
{
    public class SessioneLab
    {
        public int Licenza { get; set; }

        public string Cliente { get; set; }
    }

}
