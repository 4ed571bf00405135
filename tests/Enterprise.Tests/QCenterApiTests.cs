/*
 * Runs OpenApiClient against an AreaPrivataApi.Server started on a free loopback port, with a
 * temporary folder as its storage. The constructor starts the server and writes its user file, and
 * Dispose stops it, so each test has its own server and folder. The online flow pairs a device
 * through the access link, uploads a PDF, stands in for signed pages by writing files named after
 * the document plus -N.png into the server folder, downloads one and closes the document. The lab
 * flow does the same through a PIN session.
 */
using System;
using System.IO;
using System.Linq;
using QCenterApiClient;
using QCenterApiClient.Modelli;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>OpenApiClient contro stubs/AreaPrivataApi, avviato dal test su 127.0.0.1.</summary>
    public class QCenterApiTests : IDisposable
    {
        readonly string cartella = Path.Combine(Path.GetTempPath(), "api_" + Guid.NewGuid().ToString("N"));
        readonly AreaPrivataApi.Server server;
        readonly OpenApiClient client;
        readonly string url;

        public QCenterApiTests()
        {
            int porta = GmailTests.PortaLibera();
            server = new AreaPrivataApi.Server(porta, cartella);
            server.Avvia();
            // Credentials are user:password lines; the server accepts them even though the file is
            // written after Avvia.
            File.WriteAllText(Path.Combine(cartella, "utenti.txt"), "utente:segreto\n");
            url = "http://127.0.0.1:" + porta + "/";
            client = new OpenApiClient(url, "utente", "segreto");
        }

        public void Dispose() => server.Ferma();

        internal static string Pdf(string dir)
        {
            string pdf = Path.Combine(dir, "consenso.pdf");
            Directory.CreateDirectory(dir);
            File.WriteAllText(pdf, "%PDF-1.4 prova");
            return pdf;
        }

        [Fact]
        public void Giro_di_firma_online()
        {
            string locale = Path.Combine(cartella, "locale");
            Assert.True(client.RichiedoAutorizzazioneApi("1"));
            // A wrong password makes the call throw; Assert.Throws requires exactly Exception, not
            // a subclass.
            Assert.Throws<Exception>(() => new OpenApiClient(url, "utente", "sbagliata").RichiedoAutorizzazioneApi("1"));
            // Abbinamento: il link del QR, poi il telefono che lo apre registra il dispositivo
            var link = client.LinkAccesso("1", 42, "tablet");
            // Before the link is opened no device is paired, so Guid is an empty string.
            Assert.Equal("", link.Guid);
            Assert.Equal("", client.GetGuid("1", 42, "tablet").Guid);
            new System.Net.WebClient().DownloadString(link.Link);
            var accesso = client.GetGuid("1", 42, "tablet");
            Assert.Equal(accesso.Guid, client.LinkAccesso("1", 42, "tablet").Guid);
            Assert.Equal(new[] { accesso.Guid }, client.ListaDispositivi("1", 42).Select(d => d.Id));
            var doc = new DocumentoConFile { Licenza = 42, Codpaz = "P001", NomeFile = "consenso.pdf", Titolo = "Consenso", Nominativi = "Paziente Rossi;Tutore Bianchi", File = Pdf(locale), Guid = accesso.Guid };
            Assert.True(client.Carica("1", doc));
            // The upload is stored under its bare file name in the server folder.
            Assert.Equal(File.ReadAllBytes(doc.File), File.ReadAllBytes(Path.Combine(cartella, "consenso.pdf")));
            // In this test Pronto turns true only once both consenso.pdf-0.png and
            // consenso.pdf-1.png exist.
            Assert.False(client.Pronto("1", doc));
            File.WriteAllBytes(Path.Combine(cartella, "consenso.pdf-0.png"), new byte[] { 1, 2, 3 });
            Assert.False(client.Pronto("1", doc));
            File.WriteAllBytes(Path.Combine(cartella, "consenso.pdf-1.png"), new byte[] { 4 });
            Assert.True(client.Pronto("1", doc));

            Assert.True(client.Scarica("1", new Documento { Licenza = 42, Codpaz = "P001", NomeFile = "consenso.pdf-0.png" }, Path.Combine(locale, "firma.png")));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(locale, "firma.png")));
            // After Finito, Pronto returns false again.
            Assert.True(client.Finito("1", doc));
            Assert.False(client.Pronto("1", doc));
            Assert.False(client.Scarica("1", new Documento { Licenza = 42, Codpaz = "P001", NomeFile = "consenso.pdf-2.png" }, Path.Combine(locale, "manca.png")));
            // An absolute path outside the folder as NomeFile is refused, as are a missing file
            // and an unknown patient code.
            Assert.False(client.Scarica("1", new Documento { Licenza = 42, Codpaz = "P001", NomeFile = typeof(QCenterApiTests).Assembly.Location }, Path.Combine(locale, "fuori.png")));
            Assert.False(client.Pronto("1", new Documento { Licenza = 42, Codpaz = "P999", NomeFile = "x.pdf" }));
        }

        [Fact]
        public void Giro_di_firma_laboratorio()
        {
            string locale = Path.Combine(cartella, "locale");
            // The returned PIN identifies the session in every lab call that follows.
            string pin = client.CreaSessioneLab("1", 42, "Laboratorio Rossi");
            Assert.True(client.CaricaDocLab("1", new DocumentoLabConFile { Titolo = "Protesi", Paziente = "Bianchi", Path = Pdf(locale) }, pin));
            Assert.Equal("Laboratorio Rossi", client.ControlloSessioneLab("1", pin).Cliente);
            Assert.Empty(client.ListaFirmatiLab("1", pin));
            // The lab upload keeps the consenso.pdf name from Pdf, so writing its -0.png makes it
            // count as signed.
            File.WriteAllBytes(Path.Combine(cartella, "consenso.pdf-0.png"), new byte[] { 9 });

            var firmato = client.ListaFirmatiLab("1", pin).Single();
            Assert.True(client.ScaricaLab("1", new DocumentoLab { SessioneId = firmato.SessioneId, Lavoro = firmato.Lavoro, NomeFile = firmato.NomeFile + "-0.png" }, Path.Combine(locale, "firma.png")));
            Assert.True(client.FinitoLab("1", firmato));
            Assert.Empty(client.ListaFirmatiLab("1", pin));

            // An unknown PIN gives null and leaves the HTTP reason in ErrorMessage; the next
            // successful call clears it to null.
            Assert.Null(client.ControlloSessioneLab("1", "000000"));
            Assert.Contains("Not Found", client.ErrorMessage);
            Assert.NotNull(client.LinkAccesso("1", 42, "tablet"));
            Assert.Null(client.ErrorMessage);
        }
    }
}
