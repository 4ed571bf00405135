/*
 * Signs a two-page PDF twice with PDFSigner using a self-signed certificate made on the fly, first
 * invisibly and then visibly with a PNG in a given rectangle, and verifies both signatures with
 * iTextSharp. Certificato builds an RSA key, a certificate and a password-protected PKCS#12 file
 * in the per-instance folder dir, and Pdf writes the document to be signed. The test then loads
 * the signed file into PdfViewer and checks that a failed visible signing leaves no output file.
 */
using System;
using System.IO;
using System.Linq;
using AlriNex;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>PDFSigner, la classe con cui pdfsealer firma: un certificato fatto dal test, un PDF di due pagine.</summary>
    public class PDFSignerTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own random folder; the
        /// tests create it themselves before use.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "sig_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Self-signed: issuer and subject are the same name, serial 1, valid from a day ago for
        /// one year.
        /// </summary>
        string Certificato(string password)
        {
            var chiavi = new RsaKeyPairGenerator();
            chiavi.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new SecureRandom(), 2048));
            var coppia = chiavi.GenerateKeyPair();
            var gen = new X509V3CertificateGenerator();
            var nome = new X509Name("CN=Studio Prova");
            gen.SetSerialNumber(BigInteger.One);
            gen.SetIssuerDN(nome);
            gen.SetSubjectDN(nome);
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gen.SetPublicKey(coppia.Public);
            var cert = gen.Generate(new Asn1SignatureFactory("SHA256WithRSA", coppia.Private));
            var store = new Pkcs12StoreBuilder().Build();
            // The private key is stored under the alias firma, with the certificate as its
            // one-element chain.
            store.SetKeyEntry("firma", new AsymmetricKeyEntry(coppia.Private), new[] { new X509CertificateEntry(cert) });
            string pfx = Path.Combine(dir, "prova.pfx");
            using (var fs = File.Create(pfx)) store.Save(fs, password.ToCharArray(), new SecureRandom());
            return pfx;
        }

        /// <summary>
        /// PdfWriter takes the FileStream and Document.Close closes it, so the file is complete
        /// when the path is returned.
        /// </summary>
        string Pdf()
        {
            string pdf = Path.Combine(dir, "documento.pdf");
            var doc = new Document(PageSize.A4);
            PdfWriter.GetInstance(doc, new FileStream(pdf, FileMode.Create));
            doc.Open();
            doc.Add(new Paragraph("Consenso informato"));
            doc.NewPage();
            doc.Add(new Paragraph("Firma del paziente"));
            doc.Close();
            return pdf;
        }

        [Fact]
        public void Firma_invisibile_poi_visibile_con_immagine()
        {
            Directory.CreateDirectory(dir);
            // Cert opens the PFX with its password; the second test shows that a wrong password
            // throws.
            var cert = new Cert(Certificato("segreta"), "segreta");
            string png = "firma_" + Guid.NewGuid().ToString("N") + ".png";
            using (var bmp = new System.Drawing.Bitmap(300, 100))
                bmp.Save(Path.Combine(Path.GetDirectoryName(typeof(PDFSigner).Assembly.Location), png), System.Drawing.Imaging.ImageFormat.Png);
            string primo = Path.Combine(dir, "primo.pdf"), secondo = Path.Combine(dir, "secondo.pdf"), terzo = Path.Combine(dir, "terzo.pdf");

            new PDFSigner(Pdf(), primo, cert).Sign("Consenso", "Quaderno Elettronico", "", false, null);
            // The second signing reads primo, which already holds a signature, so secondo carries
            // two.
            new PDFSigner(primo, secondo, cert).Sign("Consenso", "Mario Rossi", "", true,
                new PosizioneFirma { pagina = 2, sinistra = 100, sopra = 600, destra = 400, sotto = 700, fileNamePng = png });

            var reader = new PdfReader(secondo);
            var campi = reader.AcroFields;
            var firme = campi.GetSignatureNames();
            Assert.Equal(2, firme.Count);
            Assert.All(firme, n => Assert.True(campi.VerifySignature(n).Verify()));
            var posizione = campi.GetFieldPositions(firme[1]);
            Assert.Equal(2, (int)posizione[0]);
            // Positions are page, then llx, lly, urx, ury in PDF units from the bottom; with A4
            // height 842, sopra 600 and sotto 700 become y 142 to 242, so sopra and sotto are
            // measured from the top.
            Assert.Equal(new[] { 100f, 842f - 700f, 400f, 842f - 600f }, posizione.Skip(1).Take(4).ToArray());
            // Walks every indirect object from 1 to XrefSize - 1 and keeps the streams, to find
            // the image and to check no other stream holds the text Signature Not Verified.
            var flussi = Enumerable.Range(1, reader.XrefSize - 1).Select(i => reader.GetPdfObject(i)).OfType<PrStream>().ToList();
            Assert.Contains(flussi, s => PdfName.Image.Equals(s.Get(PdfName.Subtype)));
            Assert.DoesNotContain(flussi.Where(s => !PdfName.Image.Equals(s.Get(PdfName.Subtype))), s => System.Text.Encoding.ASCII.GetString(PdfReader.GetStreamBytes(s)).Contains("Signature Not Verified"));

            // Il visualizzatore alternativo mostra le due pagine e non lascia la cartella temporanea
            Func<int> cartelle = () => Directory.GetDirectories(Path.GetTempPath(), "pdfviewer_*").Length;
            int prima = cartelle();
            var viewer = new PdfViewer { Width = 600 };
            // Even with the #toolbar=0 suffix on the path, the viewer renders one PictureBox per
            // page.
            viewer.PdfFilePath = secondo + "#toolbar=0";
            Assert.Equal(2, viewer.Controls[0].Controls.OfType<System.Windows.Forms.PictureBox>().Count());
            Assert.Equal(prima, cartelle());

            // Senza l'immagine della firma non resta un PDF vuoto
            Assert.ThrowsAny<Exception>(() => new PDFSigner(primo, terzo, cert).Sign("Consenso", "Mario Rossi", "", true, new PosizioneFirma { pagina = 1, fileNamePng = "manca.png" }));
            Assert.False(File.Exists(terzo));
        }

        [Fact]
        public void Password_del_certificato_sbagliata()
        {
            Directory.CreateDirectory(dir);
            string pfx = Certificato("segreta");
            Assert.ThrowsAny<Exception>(() => new Cert(pfx, "sbagliata"));
        }
    }
}
