/*
 * JSON login body carrying the credentials posted to servizi/autorizza.
 */
namespace QCenterApiClient.Modelli
{
    public class Autenticazione
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
