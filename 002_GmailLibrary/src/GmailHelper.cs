/*
 * Signs in to Gmail with send-only rights and sends mail for COM callers through IGmail.
 * CollegaAccount must succeed before Invia, because Invia builds its Gmail client from the
 * credential field it fills. The token cached under config\credToken decides the path: if it
 * exists, the stored token is loaded; if not, interactive sign-in runs on a separate thread. Invia
 * builds a multipart/mixed MIME message with Bcc recipients, file attachments and an HTML body
 * with inline images, then sends it as base64url raw data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using HeyRed.Mime;
using MimeKit;

namespace GmailLibrary
{
    [Guid("FD3BAF5A-87D8-4FA1-8941-0F1E6427FDC1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("GmailLibrary.GmailHelper")]
    public class GmailHelper : IGmail
    {
        /// <summary>
        /// The only permission requested is sending mail, so the token cannot read the mailbox.
        /// </summary>
        static string[] Scopes = {GmailService.Scope.GmailSend};
        static string ApplicationName = "Quaderno Mail System";

        #region Segreto nostro

        /// <summary>
        ///     The secret for the installed app
        /// </summary>
        public const string secret = "YOUR_CLIENT_SECRET";

        /// <summary>
        ///     The id for the installed app
        /// </summary>
        public const string id = "YOUR_CLIENT_ID.apps.googleusercontent.com";

        /// <summary>
        ///     The folder where we should save the tokens, can point to any physical path.
        /// </summary>
        public const string credPath = "config\\credToken";

        /// <summary>
        /// File.AppendAllText does not create folders: the sign-in thread makes "temp" before it
        /// logs.
        /// </summary>
        public const string debugFile = "temp\\errorgmail.pix";
        /// <summary>
        /// Stays null until a sign-in succeeds. Invia passes it to the Gmail client as the HTTP
        /// initializer.
        /// </summary>
        private UserCredential credential;
        /// <summary>
        /// Holds the last attachment path whose MIME part could not be built. It is only ever
        /// written.
        /// </summary>
        private string ch_da_errore;
        /// <summary>
        /// Starts true. Only inizi changes it, and only to false.
        /// </summary>
        private bool? accessoRiuscito = true;

        public GmailHelper() { }
        #endregion

        /// <summary>
        /// Interactive sign-in. Errors are logged and set accessoRiuscito false; credential keeps its previous value.
        /// </summary>
        private void inizi()
        {
            try
            {
                // Result blocks until the browser flow ends. Failures arrive wrapped in an
                // AggregateException. Passing true to FileDataStore uses credPath as given,
                // relative to the working directory.
                credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                    new ClientSecrets
                    {
                        ClientId = id,
                        ClientSecret = secret
                    },
                    Scopes,
                    "me",
                    CancellationToken.None,
                    new FileDataStore(credPath, true)).Result;
            }
            catch (Exception e)
            {
                // Accesso fallito o annullato: CollegaAccount risponde "lol"
                accessoRiuscito = false;
                Directory.CreateDirectory("temp");
                File.AppendAllText(debugFile, "inizi: " + e.Message);
            }
        }

        /// <summary>
        /// Returns "0" on success, "lol" when accessoRiuscito is false, and "Errore generico" after a logged
        /// failure.
        /// </summary>
        public string CollegaAccount()
        {
            #region Begin Collega Account LOL

            try
            {
                // FileDataStore stores the token for user "me" under this file name, inside
                // credPath.
                if (File.Exists("config\\credToken\\Google.Apis.Auth.OAuth2.Responses.TokenResponse-me"))
                {
                    try
                    {
                        // With a stored token, this loads it and refreshes it if needed, without
                        // opening a browser.
                        credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                                new ClientSecrets
                                {
                                    ClientId = id,
                                    ClientSecret = secret
                                },
                                Scopes,
                                "me",
                                CancellationToken.None,
                                new FileDataStore(credPath, true)).Result;
                        return "0";
                    }
                    catch (Exception e)
                    {
                        // After this failure, control falls through to the "Errore generico"
                        // return.
                        File.AppendAllText(debugFile, "CollegaAccount: " + e.Message);
                    }
                }
                else
                {
                    // Sign-in runs on a new single-threaded-apartment thread. Join blocks until it
                    // ends, so accessoRiuscito is settled before it is read.
                    var trd = new Thread(inizi);
                    trd.SetApartmentState(ApartmentState.STA);
                    trd.Start();
                    trd.Join();

                    if (accessoRiuscito.Value)
                    {
                        if (File.Exists("config\\credToken\\Google.Apis.Auth.OAuth2.Responses.TokenResponse-me"))
                        {
                            // Once the token file exists, this call takes the stored-token branch
                            // to fill credential. Its result is ignored and "0" is returned.
                            CollegaAccount();
                        }

                        return "0";
                    }
                    else
                    {
                        return "lol";
                    }
                }
            }
            catch (Exception e)
            {
                File.AppendAllText(debugFile, "CollegaAccount: " + e.Message);
            }

            #endregion

            return "Errore generico";
        }

        public string Invia(string Destinatario, string Mittente, string Oggetto, string messaggio, string elencoAllegati)
        {
            #region LOGICA

            // Uses whatever credential holds, so CollegaAccount must have run first in this
            // instance.
            var service = new GmailService(new BaseClientService.Initializer
            {
                HttpClientInitializer = credential,
                ApplicationName = ApplicationName
            });

            var build = new MimeMessage();

            var bodybuild = new BodyBuilder();

            // The sender string is used both as display name and as address.
            build.From.Add(new MailboxAddress(Mittente, Mittente));

            build.Subject = Oggetto;

            var multiCont = new Multipart("mixed");

            try
            {
                var destinatari = Destinatario.Split(';').ToList();
                foreach (var elemento in destinatari)
                    build.Bcc.Add(new MailboxAddress(elemento, elemento));
            }
            catch (Exception e)
            {
                File.AppendAllText(debugFile, "Gestione mittenti errore: " + e.Message);
                build.To.Add(new MailboxAddress(Mittente, Mittente));
            }

            #region Gestione Allegati

            // Entries that are not existing files are skipped by the File.Exists check below.
            var allegati = elencoAllegati.Split(';').ToList();
            var filestreams = new List<Stream>();

            if (allegati.Count() != 0 || allegati != null)
                foreach (var allegato in allegati)
                {
                    if (File.Exists(allegato))
                    {
                        // The stream stays open until the send finishes, because MimeContent reads
                        // it only when the message is written. It is closed in the finally block.
                        var fileStream = File.OpenRead(allegato);
                        filestreams.Add(fileStream);
                        try
                        {
                            // For example, "report.pdf" maps to "application/pdf", which splits
                            // into type "application" and subtype "pdf".
                            var fileMimeType = MimeTypesMap.GetMimeType(allegato).Split('/');

                            var attachment = new MimePart(fileMimeType[0], fileMimeType[1])
                            {
                                Content = new MimeContent(fileStream),
                                ContentDisposition = new ContentDisposition("attachment"),
                                ContentTransferEncoding = ContentEncoding.Base64,
                                FileName = Path.GetFileName(allegato)
                            };
                            multiCont.Add(attachment);
                        }
                        catch (Exception e)
                        {
                            // The failed attachment is left out of the message, but its stream is
                            // already listed and is still closed after sending.
                            ch_da_errore = allegato;
                            File.AppendAllText(debugFile, "Invia - Errore Allegati : " + e.Message);
                            File.AppendAllLines(debugFile, allegati);
                        }
                    }
                }

            #endregion

            // Sets the HTML body and swaps embedded base64 images for linked resources before the
            // body is built.
            Base64ImageManage.GestisciInlineImage(ref bodybuild, ref build, messaggio);


            // The body part is added after the attachments inside the multipart/mixed container.
            multiCont.Add(bodybuild.ToMessageBody());
            build.Body = multiCont;

            // The Gmail API expects the whole RFC 2822 message as base64url in Raw. ToString() gives
            // 8-bit bytes as Latin-1 characters, so the message is first prepared for 7-bit transport.
            build.Prepare(EncodingConstraint.SevenBit);
            // Encode turns the text into UTF-8 and then into base64url without padding, as Raw
            // requires.
            var message = new Message { Raw = HelperMethods.Encode(build.ToString()) };

            var request = service.Users.Messages.Send(message, "me");

            try
            {
                // If Execute throws, the streams are still closed and the exception reaches the
                // caller. "0" is returned only after a send that does not throw.
                request.Execute();
            }
            finally
            {
                foreach (var streams in filestreams) streams.Close();
            }

            #endregion LOGICA

            return "0";
        }
    }
}
