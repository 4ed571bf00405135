/*
 * Renders every page of a PDF to PNG through Ghostscript and stacks the images in a scrolling
 * top-down panel. Setting PdfFilePath stores the full value and renders synchronously. Pages are
 * counted with iTextSharp, written into a fresh temporary folder and loaded into memory, and then
 * the folder is deleted.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GhostscriptSharp;

namespace AlriNex
{
    /// <summary>
    /// Visualizzatore alternativo: disegna le pagine del PDF in PdfFilePath con Ghostscript e le
    /// mostra una sotto l'altra.
    /// </summary>
    public class PdfViewer : UserControl
    {
        private readonly FlowLayoutPanel pagine = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        private string pdfFilePath;

        public PdfViewer()
        {
            Controls.Add(pagine);
        }

        /// <summary>Percorso del PDF; un frammento "#..." (opzioni del visualizzatore Adobe) viene ignorato.</summary>
        public string PdfFilePath
        {
            get { return pdfFilePath; }
            set
            {
                pdfFilePath = value;
                // For "doc.pdf#page=2" only "doc.pdf" is rendered, while the getter still returns
                // the whole string.
                Mostra(value.Split('#')[0]);
            }
        }

        private void Mostra(string pdf)
        {
            pagine.Controls.Clear();
            // iTextSharp is used here only to get the page count, and the Ghostscript page numbers
            // below start at 1.
            var reader = new iTextSharp.text.pdf.PdfReader(pdf);
            int numero = reader.NumberOfPages;
            reader.Close();
            string cartella = Path.Combine(Path.GetTempPath(), "pdfviewer_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            for (int p = 1; p <= numero; p++)
            {
                string png = Path.Combine(cartella, p + ".png");
                GhostscriptWrapper.GeneratePageThumb(pdf, png, p, 96, 96);
                Image immagine;
                // Copying into a new Bitmap lets the file stream close, so the temporary folder
                // can be deleted at the end.
                using (var fs = File.OpenRead(png)) using (var letta = Image.FromStream(fs)) immagine = new Bitmap(letta);
                int larghezza = Math.Max(100, Width - SystemInformation.VerticalScrollBarWidth - 10);
                // Height keeps the page's aspect ratio in integer arithmetic: an 816x1056 image
                // shown 400 wide becomes 1056*400/816 = 517 high. The width comes from the
                // control's width at render time, with a minimum of 100.
                pagine.Controls.Add(new PictureBox { Image = immagine, SizeMode = PictureBoxSizeMode.Zoom, Width = larghezza, Height = immagine.Height * larghezza / immagine.Width });
            }
            Directory.Delete(cartella, true);
        }
    }
}
