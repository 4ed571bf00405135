/*
 * Wraps calls to an HTTP API with RestSharp. A token obtained by posting credentials is cached
 * with its expiry and reused by the version query and the download; each of these first requests a
 * new token when it is missing or expired. VersioneOnline reports failures through ErrorMessage
 * and returns an empty string, whereas RichiedoAutorizzazioneApi and Scarica throw a new Exception
 * carrying the original message.
 */
using QENetUpdate.Modelli.Richieste;
using QENetUpdate.Modelli.Risposte;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Net;

namespace QENetUpdate.Utili
{
    /// <summary>
    /// Classe di utilità per la gestione delle chiamate alle api del servizio Cloud Backup
    /// </summary>
    public class QEApiClient
    {
        /// <summary>
        /// Url delle api per la gestione del servizio
        /// </summary>
        private string apiUrl;
        private string apiUser;
        private string apiPw;
        private string apiToken;
        private DateTime apiExpiration;

        /// <summary>
        /// Holds the text of the latest failure. No method here clears it on a later success, so
        /// check the return value before reading it.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// True while there is no token or the local clock has passed the stored expiry, which
        /// makes callers authorize again.
        /// </summary>
        public bool AutorizzazioneScaduta => string.IsNullOrEmpty(apiToken) || DateTime.Now > apiExpiration;

        #region Costruttori
        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="apiUrl">Url delle api per la gestione del servizio</param>
        public QEApiClient(string apiUrl) : this(apiUrl, "apiqeaggiornamenti", "API_PASSWORD_PLACEHOLDER")
        {
        }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="apiUrl">Url delle api per la gestione del servizio</param>
        /// <param name="apiUser">Username per l'accesso alle api</param>
        /// <param name="apiPw">Password per l'accesso alle api</param>
        public QEApiClient(string apiUrl, string apiUser, string apiPw)
        {
            this.apiUrl = apiUrl;
            this.apiUser = apiUser;
            this.apiPw = apiPw;
            // Together with the still-null token, this keeps AutorizzazioneScaduta true until the
            // first successful authorization.
            this.apiExpiration = DateTime.Now;
        }
        #endregion

        #region Pubbliche
        /// <summary>
        /// Richiede una autorizzazione alle API che possa quindi permettere successive chiamate
        /// </summary>
        /// <returns>true se la risposta dell'autorizzazione è 200, altrimenti false</returns>
        public bool RichiedoAutorizzazioneApi()
        {
            // Posts the credentials as JSON to servizi/autorizza. Only a 200 reply stores the
            // token and expiry; any other status returns false and copies RestSharp's
            // ErrorMessage.
            var retVal = false;

            try
            {
                var client = new RestClient(this.apiUrl);

                var reqModel = new Modelli.Richieste.Autorizzazione
                {
                    Username = this.apiUser,
                    Password = this.apiPw
                };

                var request = new RestRequest("servizi/autorizza", Method.POST)
                    .AddJsonBody(reqModel);

                IRestResponse<Modelli.Risposte.Autorizzazione> response = client.Execute<Modelli.Risposte.Autorizzazione>(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // A 200 reply whose body does not deserialize leaves Data null; the resulting
                    // exception is caught and thrown again below.
                    this.apiExpiration = response.Data.Expiration;
                    this.apiToken = response.Data.Token;
                    retVal = true;
                }
                else
                    this.ErrorMessage = response.ErrorMessage;
            }
            catch (Exception e)
            {
                throw new Exception("Errore Autorizzazione Api Quaderno Elettronico: " + e.Message);
            }

            return retVal;
        }

        public string VersioneOnline(string exe)
        {
            string retVal = "";

            try
            {
                // The throw sits inside the same try, so a failed authorization becomes
                // ErrorMessage "Errore: ..." with an empty result instead of reaching the caller.
                if (AutorizzazioneScaduta && !RichiedoAutorizzazioneApi())
                    throw new Exception("Errore nella richiesta di autorizzazione alle API Cloud Backup!");

                var client = new RestClient(apiUrl);

                // JwtAuthenticator sends the cached token as a Bearer Authorization header.
                client.Authenticator = new JwtAuthenticator(apiToken);

                var request = new RestRequest("Aggiornamenti/UltimaVersione/" + exe, Method.GET);

                IRestResponse<UltimaVersione> response = client.Execute<UltimaVersione>(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    retVal = response.Data.Versione;
                }
                else
                {
                    this.ErrorMessage = "Chiamata api Aggiornamenti/UltimaVersione fallita! ";
                }

            }
            catch (Exception e)
            {
                ErrorMessage = "Errore: " + e.Message;
            }

            return retVal;
        }

        public void Scarica(string versione, string exe)
        {
            try
            {
                if (AutorizzazioneScaduta && !RichiedoAutorizzazioneApi())
                    throw new Exception("Errore nella richiesta di autorizzazione alle API Cloud Backup!");

                // Built by string concatenation rather than through RestClient, so apiUrl needs a
                // trailing '/'. The values of exe and versione are inserted as given.
                var endpoint = apiUrl + "Aggiornamenti/Scarica?exe=" + exe + "&versione=" + versione;

                // Starts an asynchronous download into versione + ".zip" in the current directory,
                // e.g. "1.2.3.zip". It returns before the file is complete; completion arrives
                // through Web.DownloadFinito.
                Web.DownloadFileAuth(apiToken, endpoint, versione + ".zip", true);

            }
            catch (Exception e)
            {
                throw new Exception("Errore: " + e.Message);
            }
        }
        #endregion
    }
}
