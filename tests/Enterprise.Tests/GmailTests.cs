/*
 * Runs GmailHelper end to end against a local HttpListener that takes the place of the Gmail
 * endpoint, reached through GMAIL_BASE_URI. Inside a fresh temporary folder made the current
 * directory, the test first links with no token, then writes a saved token with TokenSalvato,
 * links again and sends one message. The listener task answers a single request and hands back its
 * body, and the Authorization header joined with the path. After the working directory is
 * restored, the body's raw field is decoded and parsed with MimeKit to check Bcc, subject,
 * attachment and the linked image.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using GmailLibrary;
using MimeKit;
using Xunit;

namespace Enterprise.Tests
{
    public class GmailTests
    {
        /// <summary>
        /// Base64 PNG placed inline as a data URI in the HTML body; the test only checks that it
        /// becomes a separate image part referenced by cid.
        /// </summary>
        const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAIAAAACCAIAAAD91JpzAAAAFklEQVR4nGP8z8DAwMDAxMDAwMDAAAANHQEDasKb6QAAAABJRU5ErkJggg==";

        /// <summary>
        /// Un token gia' salvato, come dopo CollegaAccount, nella cartella corrente. Con MONO_IOMAP File.Exists
        /// legge "config\credToken\..." alla lettera e FileStream lo traduce in config/credToken/...: il token
        /// sta sotto tutti e due i nomi (scritti da sh, che non traduce).
        /// </summary>
        internal static void TokenSalvato()
        {
            // Issued and IssuedUtc are written as the current time, with expires_in of 3600
            // seconds, in the JSON shape of a stored TokenResponse.
            File.WriteAllText("token.json", "{\"access_token\":\"token-di-prova\",\"token_type\":\"Bearer\",\"expires_in\":3600,\"refresh_token\":\"r\",\"Issued\":\""
                + DateTime.Now.ToString("s") + "\",\"IssuedUtc\":\"" + DateTime.UtcNow.ToString("s") + "Z\"}");
            // File name under which the Google auth library's file data store keeps a
            // TokenResponse for the user key me.
            const string f = "Google.Apis.Auth.OAuth2.Responses.TokenResponse-me";
            // WaitForExit makes sure every copy exists before the next CollegaAccount looks for
            // the token.
            System.Diagnostics.Process.Start("sh", "-c 'mkdir -p config/credToken \"config\\\\credToken\" && cp token.json config/credToken/" + f
                + " && cp token.json \"config\\\\credToken/" + f + "\" && cp token.json \"config\\\\credToken\\\\" + f + "\"'").WaitForExit();
        }

        internal static int PortaLibera()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        [Fact]
        public void Invia_posta_Bcc_allegato_e_immagine_collegata()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gmail_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string allegato = Path.Combine(dir, "referto.txt");
            File.WriteAllText(allegato, "referto");
            int porta = PortaLibera();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            listener.Start();
            // Serves exactly one request on a background thread, so the test can call the blocking
            // helper meanwhile; it gunzips the body when Content-Encoding is gzip and answers with
            // a minimal JSON id so the send completes.
            var ricevuto = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                var flusso = ctx.Request.Headers["Content-Encoding"] == "gzip" ? new System.IO.Compression.GZipStream(ctx.Request.InputStream, System.IO.Compression.CompressionMode.Decompress) : ctx.Request.InputStream;
                string corpo = new StreamReader(flusso).ReadToEnd();
                // Header and request path are joined with a space, so one assertion checks both
                // the bearer token sent and the endpoint hit.
                string auth = ctx.Request.Headers["Authorization"] + " " + ctx.Request.Url.AbsolutePath;
                var risposta = System.Text.Encoding.UTF8.GetBytes("{\"id\":\"1\"}");
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(risposta, 0, risposta.Length);
                ctx.Response.Close();
                return new[] { corpo, auth };
            });
            // Sends the helper's requests to the local listener rather than the real service.
            Environment.SetEnvironmentVariable("GMAIL_BASE_URI", "http://127.0.0.1:" + porta + "/");
            string prima = Environment.CurrentDirectory;
            // token.json, config and temp are created and looked up relative to this folder; the
            // finally block puts the previous directory back.
            Environment.CurrentDirectory = dir;
            try
            {
                // Senza token l'accesso da browser non si compie qui: CollegaAccount risponde "lol",
                // e l'errore va nel log anche senza la cartella temp
                var senzaToken = Task.Run(() => new GmailHelper().CollegaAccount());
                // Running in a Task with a 60-second Wait keeps a stuck browser sign-in from
                // hanging the test run.
                Assert.True(senzaToken.Wait(60000), "accesso da browser in attesa");
                Assert.Equal("lol", senzaToken.Result);
                Assert.True(File.Exists(Path.Combine("temp", "errorgmail.pix")));
                TokenSalvato();
                var gmail = new GmailHelper();
                var collega = Task.Run(() => gmail.CollegaAccount());
                Assert.True(collega.Wait(60000), "token salvato non trovato");
                Assert.Equal("0", collega.Result);
                // The semicolon-separated recipients end up in Bcc; the second attachment path
                // does not exist, and the checks below show only referto.txt is attached while the
                // call still returns 0.
                Assert.Equal("0", gmail.Invia("a@esempio.it;b@esempio.it", "studio@esempio.it", "Promemoria", "<p>Ciao, a giovedì</p><img src=\"data:image/png;base64," + Png + "\" />", allegato + ";" + Path.Combine(dir, "manca.pdf")));
            }
            finally
            {
                Environment.CurrentDirectory = prima;
                listener.Stop();
            }

            // Read after the send has returned, when the handler has already answered the only
            // request.
            string[] r = ricevuto.Result;
            Assert.Equal("Bearer token-di-prova /gmail/v1/users/me/messages/send", r[1]);
            // Gmail carries raw as base64url, so - and _ go back to + and / and padding is
            // restored to a multiple of four: a length of 10 gets (4 - 10 % 4) % 4 = 2 equal
            // signs, a length of 12 gets 0.
            string raw = Newtonsoft.Json.Linq.JObject.Parse(r[0])["raw"].ToString().Replace('-', '+').Replace('_', '/');
            var msg = MimeMessage.Load(new MemoryStream(Convert.FromBase64String(raw.PadRight(raw.Length + (4 - raw.Length % 4) % 4, '='))));
            Assert.Equal(new[] { "a@esempio.it", "b@esempio.it" }, msg.Bcc.Mailboxes.Select(m => m.Address));
            Assert.Equal("Promemoria", msg.Subject);
            Assert.Equal(new[] { "referto.txt" }, msg.Attachments.Select(a => ((MimePart)a).FileName));
            // Single needs exactly one image part, and its Content-ID must appear as a cid:
            // reference in the HTML, showing the data URI was replaced.
            var immagine = msg.BodyParts.OfType<MimePart>().Single(p => p.ContentType.MediaType == "image");
            Assert.Contains("cid:" + immagine.ContentId, msg.HtmlBody);
            Assert.Contains("Ciao, a giovedì", msg.HtmlBody);
        }
    }
}
