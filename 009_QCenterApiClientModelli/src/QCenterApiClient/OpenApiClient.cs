/*
 * Wraps one RestClient around a versioned HTTP API whose routes start with "v{ver}/". It
 * authenticates lazily with a JWT from servizi/autorizza. Every endpoint method first clears
 * ErrorMessage. When AutorizzazioneScaduta reports no usable token, it calls
 * RichiedoAutorizzazioneApi. It then installs a JwtAuthenticator for the current token on the
 * shared client and runs the request synchronously. In most methods a 200 with
 * ResponseStatus.Completed yields the deserialized data or true, and anything else leaves a
 * default result and fills ErrorMessage. Exceptions are rethrown wrapped with a prefixed message,
 * except in Scarica and ScaricaLab, which store the message and return false.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using QCenterApiClient.Modelli;
using RestSharp.Authenticators;
using System.IO;
using System.Threading;

namespace QCenterApiClient
{
    public class OpenApiClient
    {
        private string apiUrl;
        /// <summary>
        /// Sent as Username and Password in the JSON login body each time a new token is requested.
        /// </summary>
        private string apiUser;
        private string apiPw;
        /// <summary>
        /// Token from the last successful authorization; null until the first one and replaced on
        /// every later one.
        /// </summary>
        private String apiToken;
        /// <summary>
        /// Expiry reported by the server with the token, compared against the local clock in
        /// AutorizzazioneScaduta.
        /// </summary>
        private DateTime apiExpiration;
        /// <summary>
        /// Single RestClient shared by all calls. Its base URL and timeout are fixed in the
        /// constructor, while each endpoint method reassigns its Authenticator.
        /// </summary>
        private RestClient client;

        /// <summary>
        /// Holds the failure text of the last call; each call clears it first.
        /// </summary>
        public string ErrorMessage { get; set; }

        public RestRequestAsyncHandle handle;

        /// <summary>
        /// True when no token is held or the local time is past the stored expiry, which makes the
        /// next endpoint call authenticate first. The comparison is strict: with expiration
        /// 10:00:00, a check at exactly 10:00:00 reports false and one at 10:00:01 reports true.
        /// </summary>
        public bool AutorizzazioneScaduta
        {
            get { return (string.IsNullOrEmpty(apiToken) || DateTime.Now > apiExpiration); }
        }

        /// <summary>
        /// Makes no network call; the credentials are kept so the first endpoint call can
        /// authenticate on demand.
        /// </summary>
        public OpenApiClient(string apiUrl, string apiUser, string apiPw)
        {
            this.apiUrl = apiUrl;
            this.apiUser = apiUser;
            this.apiPw = apiPw;
            // Starting the expiry at the current time keeps AutorizzazioneScaduta true, together
            // with the null token, until a real expiry arrives.
            this.apiExpiration = DateTime.Now;

            client = new RestClient(apiUrl);
            // RestSharp's Timeout is in milliseconds, so each request may wait up to 60 seconds.
            client.Timeout = 60000;
        }

        /// <summary>
        /// Posts the stored credentials as JSON and, on a 200 with a completed transport, stores
        /// the returned token and expiry. It either returns true or throws. A failed response sets
        /// ErrorMessage to status description plus RestSharp error text. That exception, like any
        /// other raised inside, is rethrown with the prefix "Errore Autorizzazione Api Quaderno
        /// Elettronico: ". ErrorMessage is not cleared here; the calling endpoint method resets it.
        /// </summary>
        public bool RichiedoAutorizzazioneApi(string ver)
        {
            bool ret = false;
            try
            {
                var login = new Autenticazione()
                {
                    Username = apiUser,
                    Password = apiPw
                };

                // With ver "1" the route is "v1/servizi/autorizza", resolved against the base URL
                // given to the constructor.
                var request = new RestRequest("v" + ver + "/servizi/autorizza", Method.POST).AddJsonBody(login);
                IRestResponse<AuthToken> response = client.Execute<AuthToken>(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    // Token and expiry are replaced together so they always describe the same
                    // authorization.
                    apiExpiration = response.Data.Expiration;
                    apiToken = response.Data.Token;
                    ret = true;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorMessage;
                    throw new Exception(ErrorMessage ?? "RichiedoAutorizzazioneApi");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Autorizzazione Api Quaderno Elettronico: " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Sends licenza and modello in a GET to firma/getguid and returns the deserialized
        /// Accesso. A failed response returns null with ErrorMessage set. Authorization failures
        /// and other exceptions are rethrown with the prefix "Errore Api Quaderno Elettronico: ",
        /// so an auth failure message carries both prefixes.
        /// </summary>
        public Accesso GetGuid(string ver, int licenza, string dispositivo)
        {
            Accesso ret = null;
            try
            {
                ErrorMessage = null;
                // Renews the token only when none is held or it has expired. Because
                // RichiedoAutorizzazioneApi throws on failure, a rejected login ends in the catch
                // below.
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                // Rebuilt on every call so that a token renewed just above is the one sent.
                client.Authenticator = new JwtAuthenticator(this.apiToken);
                var request = new RestRequest("v" + ver + "/firma/getguid", Method.GET);

                // RestSharp places the parameters of a GET request in the query string.
                request.AddParameter("licenza", licenza);
                request.AddParameter("modello", dispositivo);
                var response = client.Execute<Accesso>(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = response.Data;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Same request shape and result handling as GetGuid, against the firma/generalinkaccesso
        /// route.
        /// </summary>
        public Accesso LinkAccesso(string ver, int licenza, string dispositivo)
        {
            Accesso ret = null;
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);
                var request = new RestRequest("v" + ver + "/firma/generalinkaccesso", Method.GET);

                request.AddParameter("licenza", licenza);
                request.AddParameter("modello", dispositivo);
                var response = client.Execute<Accesso>(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = response.Data;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Uploads one document as multipart form data. The metadata of doc becomes form fields,
        /// and doc.File is attached under the name "File" with type application/pdf. Returns true
        /// on success. On failure ErrorMessage joins the status description, the RestSharp
        /// exception and its message.
        /// </summary>
        public bool Carica(string ver, DocumentoConFile doc)
        {
            bool ret = false;
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);
                var request = new RestRequest("v" + ver + "/firma/carica", Method.POST);

                request.AddParameter("Licenza", doc.Licenza);
                request.AddParameter("Codpaz", doc.Codpaz);
                request.AddParameter("NomeFile", doc.NomeFile);
                request.AddParameter("Titolo", doc.Titolo);
                request.AddParameter("Motivo", doc.Motivo);
                request.AddParameter("Posizioni", doc.Posizioni);
                request.AddParameter("Nominativi", doc.Nominativi);
                request.AddParameter("Guid", doc.Guid);
                // doc.File is a path on this machine, not the file content.
                request.AddFile("File", doc.File, "application/pdf");
                request.AddHeader("Content-Type", "multipart/form-data");

                var response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = true;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorException + response.ErrorMessage;
                    // On a 400 the response body is appended on a new line so the server's reply
                    // text reaches the caller.
                    if (response.StatusCode == System.Net.HttpStatusCode.BadRequest) ErrorMessage += Environment.NewLine + response.Content;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Posts doc as JSON to firma/pronto. Returns true only on a 200 with a completed
        /// transport; otherwise returns false with ErrorMessage set.
        /// </summary>
        public bool Pronto(string ver, Documento doc)
        {
            bool ret = false;
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                var request = new RestRequest("v" + ver + "/firma/pronto", Method.POST).AddJsonBody(doc);
                IRestResponse response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = true;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Same as Pronto, against firma/finito.
        /// </summary>
        public bool Finito(string ver, Documento doc)
        {
            bool ret = false;
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                var request = new RestRequest("v" + ver + "/firma/finito", Method.POST).AddJsonBody(doc);
                IRestResponse response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = true;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Posts doc as JSON to firma/scarica and writes the raw response bytes to fullPath,
        /// replacing any existing file. It never throws: exceptions, including authorization
        /// failures and file write errors, become ErrorMessage and false.
        /// </summary>
        public bool Scarica(string ver, Documento doc, string fullPath)
        {
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                var request = new RestRequest("v" + ver + "/firma/scarica", Method.POST).AddJsonBody(doc);
                IRestResponse response = client.Execute(request);
                // Success depends on status 200 and a non-null body rather than on ResponseStatus.
                // A non-200 reply returns false with ErrorMessage still null.
                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.RawBytes != null)
                {
                    System.IO.File.WriteAllBytes(fullPath, response.RawBytes);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ErrorMessage = "Errore Api Quaderno Elettronico: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Same as Pronto, against firma/annulla.
        /// </summary>
        public bool Annulla(string ver, Documento doc)
        {
            bool ret = false;
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                var request = new RestRequest("v" + ver + "/firma/annulla", Method.POST).AddJsonBody(doc);
                IRestResponse response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = true;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// GET to firma/disassocia with licenza and guid as query parameters. Returns true on
        /// success, or false with ErrorMessage set.
        /// </summary>
        public bool Disassocia(string ver, int licenza, string guid)
        {
            bool ret = false;
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);
                var request = new RestRequest("v" + ver + "/firma/disassocia", Method.GET);

                request.AddParameter("licenza", licenza);
                request.AddParameter("guid", guid);
                var response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = true;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Returns the entries listed for licenza by firma/ListaDispositivi. The list starts empty,
        /// so a failed response also returns an empty list; only a non-null ErrorMessage tells that
        /// apart from an empty reply.
        /// </summary>
        public List<Dispositivi> ListaDispositivi(string ver, int licenza)
        {
            List<Dispositivi> ret = new List<Dispositivi>();
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);
                var request = new RestRequest("v" + ver + "/firma/ListaDispositivi", Method.GET);

                request.AddParameter("licenza", licenza);
                var response = client.Execute<List<Dispositivi>>(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = response.Data;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Calls firmalab/creasessione and returns the Pincode of the deserialized Sessione, or an
        /// empty string on a failed response.
        /// </summary>
        public string CreaSessioneLab(string ver, int licenza, string cliente)
        {
            string ret = "";
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                // The query string is built by hand. cliente is escaped with Uri.EscapeDataString
                // and null is sent as empty, so cliente "a b" becomes "cliente=a%20b".
                var request = new RestRequest($"v{ver}/firmalab/creasessione?licenza={licenza}&cliente={Uri.EscapeDataString(cliente ?? "")}", Method.GET);

                var response = client.Execute<Sessione>(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = response.Data.Pincode;

                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorException + response.ErrorMessage;
                    if (response.StatusCode == System.Net.HttpStatusCode.BadRequest) ErrorMessage += Environment.NewLine + response.Content;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Uploads one file for the pincode session as multipart form data; the pincode goes into
        /// the query string exactly as given, without escaping. Only Titolo, Dispositivo, Paziente,
        /// Mittente, Destinatario and Posizioni are sent as form fields, and doc.Path is attached
        /// as the PDF. SessioneId, Lavoro, NomeFile and the date properties are not sent.
        /// </summary>
        public bool CaricaDocLab(string ver, Modelli.DocumentoLabConFile doc, string pincode)
        {
            bool ret = false;
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                var request = new RestRequest("v" + ver + "/firmalab/carica?pincode=" + pincode, Method.POST);

                request.AddParameter("Titolo", doc.Titolo);
                request.AddParameter("Dispositivo", doc.Dispositivo);
                request.AddParameter("Paziente", doc.Paziente);
                request.AddParameter("Mittente", doc.Mittente);
                request.AddParameter("Destinatario", doc.Destinatario);
                request.AddParameter("Posizioni", doc.Posizioni);
                request.AddFile("File", doc.Path, "application/pdf");
                request.AddHeader("Content-Type", "multipart/form-data");

                var response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = true;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorException + response.ErrorMessage;
                    if (response.StatusCode == System.Net.HttpStatusCode.BadRequest) ErrorMessage += Environment.NewLine + response.Content;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Lists the documents of the pincode session from firmalab/listafirmati, deserialized into
        /// DocumentoLabConFile. A failed response returns an empty list, with ErrorMessage set.
        /// </summary>
        public List<Modelli.DocumentoLabConFile> ListaFirmatiLab(string ver, string pincode)
        {
            List<Modelli.DocumentoLabConFile> ret = new List<DocumentoLabConFile>();
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                var request = new RestRequest("v" + ver + "/firmalab/listafirmati?pincode=" + pincode, Method.GET);

                var response = client.Execute<List<DocumentoLabConFile>>(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = response.Data;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorException + response.ErrorMessage;
                    if (response.StatusCode == System.Net.HttpStatusCode.BadRequest) ErrorMessage += Environment.NewLine + response.Content;
                }


            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Returns the SessioneLab that firmalab/controllosessione reports for pincode, or null on
        /// a failed response.
        /// </summary>
        public SessioneLab ControlloSessioneLab(string ver, string pincode)
        {
            SessioneLab ret = null;
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                var request = new RestRequest("v" + ver + "/firmalab/controllosessione?pincode=" + pincode, Method.GET);

                var response = client.Execute<SessioneLab>(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = response.Data;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorException + response.ErrorMessage;
                    if (response.StatusCode == System.Net.HttpStatusCode.BadRequest) ErrorMessage += Environment.NewLine + response.Content;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Posts doc as JSON to firmalab/finito; result handling matches Pronto.
        /// </summary>
        public bool FinitoLab(string ver, Modelli.DocumentoLab doc)
        {
            bool ret = false;
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                var request = new RestRequest("v" + ver + "/firmalab/finito", Method.POST).AddJsonBody(doc);
                IRestResponse response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.ResponseStatus == ResponseStatus.Completed)
                {
                    ret = true;
                }
                else
                {
                    ErrorMessage = response.StatusDescription + response.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore Api Quaderno Elettronico: " + ex.Message);
            }


            return ret;
        }

        /// <summary>
        /// Lab counterpart of Scarica: posts doc as JSON to firmalab/scarica, writes the body to
        /// destPath and reports every failure as false, never as an exception.
        /// </summary>
        public bool ScaricaLab(string ver, Modelli.DocumentoLab doc, string destPath)
        {
            try
            {
                ErrorMessage = null;
                if (AutorizzazioneScaduta) { if (!RichiedoAutorizzazioneApi(ver)) throw new Exception("Errore nella richiesta di autorizzazione alle API Quaderno Elettronico!"); }

                client.Authenticator = new JwtAuthenticator(this.apiToken);

                var request = new RestRequest("v" + ver + "/firmalab/scarica", Method.POST).AddJsonBody(doc);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.RawBytes != null)
                {
                    System.IO.File.WriteAllBytes(destPath, response.RawBytes);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ErrorMessage = "Errore Api Quaderno Elettronico: " + ex.Message;
                return false;
            }
        }
    }
}
