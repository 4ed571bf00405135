using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace AlriNex
{
    /// <summary>
    /// Firma pdfIn con la chiave e la catena del certificato e scrive pdfOut, tenendo le firme gia'
    /// presenti. Visibile: l'immagine della firma (fileNamePng nella cartella del programma, o il
    /// timbro in CONFIG) e' l'aspetto della firma nel rettangolo della posizione, sulla sua pagina.
    /// </summary>
    class PDFSigner
    {
        private readonly string pdfIn;
        private readonly string pdfOut;
        private readonly Cert cert;

        public PDFSigner(string pdfIn, string pdfOut, Cert cert)
        {
            this.pdfIn = pdfIn;
            this.pdfOut = pdfOut;
            this.cert = cert;
        }

        public void Sign(string reason, string contact, string location, bool visible, PosizioneFirma posizione)
        {
            // L'immagine si legge prima di creare pdfOut: se manca non resta un file vuoto
            Image immagine = null;
            if (visible)
            {
                string cartella = Path.GetDirectoryName(typeof(PDFSigner).Assembly.Location);
                immagine = Image.GetInstance(File.ReadAllBytes(posizione.isTimbro ? Path.Combine(cartella, "CONFIG", posizione.fileNamePng) : Path.Combine(cartella, posizione.fileNamePng)));
            }
            var reader = new PdfReader(pdfIn);
            using (var fs = new FileStream(pdfOut, FileMode.Create, FileAccess.Write))
            {
                // In append le firme gia' presenti restano valide
                var stamper = PdfStamper.CreateSignature(reader, fs, '\0', null, true);
                var sap = stamper.SignatureAppearance;
                sap.SetCrypto(cert.Akp, cert.Chain, null, PdfSignatureAppearance.WincerSigned);
                sap.Reason = reason;
                sap.Contact = contact;
                sap.Location = location;

                if (visible)
                {
                    // L'immagine fa da sfondo all'aspetto della firma, senza testo; i livelli di Acrobat 6
                    // non aggiungono il testo "Signature Not Verified" dei livelli vecchi
                    sap.Acro6Layers = true;
                    sap.Image = immagine;
                    sap.ImageScale = 0;
                    sap.Layer2Text = "";
                    // Le posizioni si misurano dall'alto della pagina, il PDF dal basso
                    float altezza = reader.GetPageSize(posizione.pagina).Height;
                    sap.SetVisibleSignature(new Rectangle(posizione.sinistra, altezza - posizione.sotto, posizione.destra, altezza - posizione.sopra), posizione.pagina, null);
                }
                stamper.Close();
            }
            reader.Close();
        }
    }
}
