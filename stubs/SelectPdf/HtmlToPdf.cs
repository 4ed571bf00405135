// Stand-in for SelectPdf's HtmlToPdf (a commercial library that no registry serves): ConvertUrl
// renders the page, with the images beside it, through Debian's wkhtmltopdf at the page size and
// margins of the Options; Save writes the PDF with Author, Title and CreationDate set through
// iTextSharp (a served PDF package), then deletes wkhtmltopdf's temporary PDF. Only the members
// that 013 calls.
using System;
using System.Diagnostics;
using System.IO;
using iTextSharp.text.pdf;

namespace SelectPdf
{
    public enum PdfPageSize { A3, A4, A5 }

    public enum PdfStandard { Full, PdfA, PdfSiqQLevelA }

    public class PdfDocumentInformation
    {
        public string Author { get; set; } = "";
        public string Title { get; set; } = "";
        public DateTime CreationDate { get; set; } = DateTime.Now;
    }

    public class HtmlToPdfOptions
    {
        public PdfPageSize PdfPageSize { get; set; } = PdfPageSize.A4;
        public int WebPageWidth { get; set; } = 1024;
        public int WebPageHeight { get; set; }
        /// <summary>Margins in points.</summary>
        public int MarginLeft { get; set; }
        public int MarginTop { get; set; }
        /// <summary>
        /// ConvertUrl never reads this, so the PDF comes out the same whatever standard is set,
        /// whereas SelectPdf writes PDF/A output when PdfA is chosen.
        /// </summary>
        public PdfStandard PdfStandard { get; set; }
        public PdfDocumentInformation PdfDocumentInformation { get; } = new PdfDocumentInformation();
    }

    public class HtmlToPdf
    {
        public HtmlToPdfOptions Options { get; } = new HtmlToPdfOptions();

        static string Percorso(string p) => Path.DirectorySeparatorChar == '/' ? p.Replace('\\', '/') : p;

        public PdfDocument ConvertUrl(string url)
        {
            string uscita = Path.Combine(Path.GetTempPath(), "selectpdf_" + Guid.NewGuid().ToString("N") + ".pdf");
            string mm(int pt) => (pt * 25.4 / 72).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "mm";
            var psi = new ProcessStartInfo("wkhtmltopdf",
                "--quiet --enable-local-file-access -s " + Options.PdfPageSize + " -L " + mm(Options.MarginLeft) + " -T " + mm(Options.MarginTop)
                + (Options.WebPageWidth > 0 ? " --viewport-size " + Options.WebPageWidth + "x" + Math.Max(Options.WebPageHeight, 1) : "")
                + " \"" + Percorso(url) + "\" \"" + uscita + "\"")
            { UseShellExecute = false, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                string errori = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (!File.Exists(uscita)) throw new Exception("Conversion failure: " + errori);
            }
            return new PdfDocument(uscita, Options.PdfDocumentInformation);
        }
    }

    public class PdfDocument
    {
        readonly string file;
        readonly PdfDocumentInformation info;

        internal PdfDocument(string file, PdfDocumentInformation info)
        {
            this.file = file;
            this.info = info;
        }

        public void Save(string path)
        {
            var reader = new PdfReader(file);
            using (var fs = new FileStream(Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path, FileMode.Create))
            {
                var stamper = new PdfStamper(reader, fs);
                var meta = reader.Info;
                meta["Author"] = info.Author;
                meta["Title"] = info.Title;
                meta["CreationDate"] = new PdfDate(info.CreationDate).ToString();
                stamper.MoreInfo = meta;
                stamper.Close();
            }
            reader.Close();
            File.Delete(file);
        }
    }
}
