/*
 * Credentials posted as JSON to the API's authorization endpoint.
 */
namespace QENetUpdate.Modelli.Richieste
{
    public class Autorizzazione
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
