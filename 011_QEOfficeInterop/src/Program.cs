/*
 * Fills a Word template with the details of one or two signers, exports it to PDF beside the
 * template, and records where each signature field sits. Main stores the template path and signer
 * list in Parametri and derives the file names into static fields. Elabora then opens the template
 * through Word automation when Word is registered, or through the DevExpress document server
 * otherwise. Either path scans every field, fills in signer text and records signature positions
 * and pages into shared statics. Elabora finally writes those statics to a .fir file next to the
 * PDF.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Document = Microsoft.Office.Interop.Word.Document;

namespace QEOfficeInterop
{
    class Program
    {
        /// <summary>
        /// Width of the signature box in points, subtracted to place centred or right-aligned
        /// signatures in the DevExpress path.
        /// </summary>
        const int firmaWidth = 200;
        /// <summary>
        /// Set only when a matching FIRMA1 or FIRMA2 field is found; they decide which lines go
        /// into the .fir file.
        /// </summary>
        private static bool firmaTrovata, firma2Trovata;
        private static int top; // px
        private static int left; // px
        /// <summary>
        /// Page numbers are 1-based in both paths, and a later matching field overwrites earlier
        /// values.
        /// </summary>
        private static int page;
        private static int top2; // px
        private static int left2; // px
        private static int page2;
        /// <summary>
        /// File names and folder are derived once in Main from the template path; the PDF and the
        /// .fir file are written into fileDir.
        /// </summary>
        private static string fileName;
        private static string fileNamePdf;
        private static string fileDir;

        /// <summary>
        /// Expects the template path first. With no arguments, args[0] throws
        /// IndexOutOfRangeException and the last catch reports it as a generic error. Every failure
        /// ends in a message box, not an exit code.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                Parametri.Percorso = args[0];

                // Each argument after the template path is one signer; only the first two are used.
                for (int i = 1; i < args.Length; i++)
                {
                    Parametri.Firmatari.Add(new Anagrafica(args[i]));
                }


                // Example: for dir\modulo.docx, fileName is modulo.docx, fileNamePdf is modulo.pdf
                // and fileDir is dir.
                fileName = Path.GetFileName(Parametri.Percorso);
                fileNamePdf = Path.GetFileNameWithoutExtension(Parametri.Percorso) + ".pdf";
                fileDir = Path.GetDirectoryName(Parametri.Percorso);
                Elabora();
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // FileNotFoundException and DllNotFoundException both get the missing-library
                // message; any other exception gets the generic one below.
                System.Windows.Forms.MessageBox.Show("Errore libreria non installata: " + ex.Message, "Quaderno Elettronico", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            catch (DllNotFoundException ex)
            {
                System.Windows.Forms.MessageBox.Show("Errore libreria non installata: " + ex.Message, "Quaderno Elettronico", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Errore: " + ex.Message, "Quaderno Elettronico", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Chooses the backend and runs it, then writes the .fir file from the statics that backend
        /// filled. The file holds one "top;left;page" line per signature found, and is written
        /// empty if neither signature was found.
        /// </summary>
        private static void Elabora()
        {
            // GetTypeFromProgID returns null when Word is not registered on the machine, which
            // selects the DevExpress fallback.
            var tipoWord = Type.GetTypeFromProgID("Word.Application");
            if (tipoWord != null)
            {
                Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
                Document word = null;
                try
                {
                    // Documents.Add creates a new document based on the template file, so the
                    // template itself is not opened for editing.
                    word = wordApp.Documents.Add(Parametri.Percorso);
                    word.Activate();

                    // Fields are updated before filling, so the text written into Result stays.
                    word.Fields.Update();

                    // Every field is checked for signer 1, and for signer 2 when two or more
                    // signers were given, so "2" fields are never indexed with one signer.
                    foreach (Microsoft.Office.Interop.Word.Field field in word.Fields)
                    {
                        // A single field code can match several signer-1 names, and each match
                        // overwrites Result.Text in turn.
                        ControlloCampoFirma(wordApp, field, 1);

                        if (Parametri.Firmatari.Count >= 2)
                        {
                            ControlloCampoFirma(wordApp, field, 2);
                        }
                    }

                    // The PDF is exported from the filled, unsaved document into the template's
                    // folder.
                    word.ExportAsFixedFormat(Path.Combine(fileDir, fileNamePdf), WdExportFormat.wdExportFormatPDF, false);
                }
                finally
                {
                    // Closing without saving keeps the template unchanged; Quit ends the Word
                    // process started here, after an error too.
                    word?.Close(false);
                    wordApp.Quit();
                }
            }
            else
            {
                UsaLibDevExpress();
            }
            // Example: signer 1 at top 120, left 50, page 2 and signer 2 at 300, 50, 2 give
            // "120;50;2" and "300;50;2" on two lines. If only signer 2 is found, the file starts
            // with a newline.
            string filefir = Path.Combine(fileDir, Path.GetFileNameWithoutExtension(fileName) + ".fir");
            var stringaFIR = "";
            if (firmaTrovata)
            {
                stringaFIR += top.ToString() + ";" + left.ToString() + ";" + page.ToString();
            }


            if (firma2Trovata)
            {
                stringaFIR += Environment.NewLine + top2.ToString() + ";" + left2.ToString() + ";" + page2.ToString();
            }
            // WriteAllText replaces any existing .fir file of the same name.
            File.WriteAllText(filefir, stringaFIR);
        }

        /// <summary>
        /// Fallback used when Word is absent: it loads the template, hooks the variable handler for
        /// signer text, finds signature fields and exports the PDF. Unlike the Word path, the loop
        /// writes no text into field results; it examines only FIRMA fields.
        /// </summary>
        private static void UsaLibDevExpress()
        {
            RichEditDocumentServer wordProcessor = new RichEditDocumentServer();
            wordProcessor.LoadDocument(Parametri.Percorso);
            DevExpress.XtraRichEdit.API.Native.Document document = wordProcessor.Document;

            document.CalculateDocumentVariable += Document_CalculateDocumentVariable;
            // Units are set to points before any layout measurement, so margins, widths and
            // spacing read later share one scale with firmaWidth.
            document.Unit = DevExpress.Office.DocumentUnit.Point;
            // Changes made during the field scan are batched between BeginUpdate and EndUpdate.
            document.BeginUpdate();
            foreach (DevExpress.XtraRichEdit.API.Native.Field field in document.Fields)
            {
                ControlloCampoFirmaDevX(wordProcessor, document, field, 1);

                if (Parametri.Firmatari.Count >= 2)
                {
                    ControlloCampoFirmaDevX(wordProcessor, document, field, 2);
                }

            }
            document.EndUpdate();

            // FileMode.Create truncates an existing PDF of the same name before the export writes
            // to it.
            using (System.IO.FileStream pdfFileStream = new System.IO.FileStream(Path.Combine(fileDir, fileNamePdf), System.IO.FileMode.Create))
            {
                wordProcessor.ExportToPdf(pdfFileStream);
            }
        }

        /// <summary>
        /// Names ending in 2 index Firmatari[1]; with only one signer they are left unhandled, as the
        /// Word path leaves signer-2 fields.
        /// </summary>
        private static void Document_CalculateDocumentVariable(object sender, CalculateDocumentVariableEventArgs e)
        {
            string nomeVariabile = e.VariableName;
            // With fewer than two signers, any name ending in 2 returns unhandled, so Firmatari[1]
            // is never indexed. Names ending in 1 still index Firmatari[0], which throws when no
            // signers were given.
            if (nomeVariabile.EndsWith("2") && Parametri.Firmatari.Count < 2)
                return;
            // Names must match exactly and case-sensitively; unknown names fall to the default
            // case and stay unhandled.
            switch (nomeVariabile)
            {
                case "FIRMATARIO1":
                    e.Value = Parametri.Firmatari[0].Firmatario;
                    e.Handled = true;
                    break;
                case "NOME1":
                    e.Value = Parametri.Firmatari[0].Nome;
                    e.Handled = true;
                    break;
                case "INDIRIZZO1":
                    e.Value = Parametri.Firmatari[0].Indirizzo;
                    e.Handled = true;
                    break;
                case "CAP1":
                    e.Value = Parametri.Firmatari[0].Cap;
                    e.Handled = true;
                    break;
                case "CITTA1":
                    e.Value = Parametri.Firmatari[0].Citta;
                    e.Handled = true;
                    break;
                case "PROVINCIA1":
                    e.Value = Parametri.Firmatari[0].Provincia;
                    e.Handled = true;
                    break;
                case "CF1":
                    e.Value = Parametri.Firmatari[0].CF;
                    e.Handled = true;
                    break;
                case "FIRMATARIO2":
                    e.Value = Parametri.Firmatari[1].Firmatario;
                    e.Handled = true;
                    break;
                case "NOME2":
                    e.Value = Parametri.Firmatari[1].Nome;
                    e.Handled = true;
                    break;
                case "INDIRIZZO2":
                    e.Value = Parametri.Firmatari[1].Indirizzo;
                    e.Handled = true;
                    break;
                case "CAP2":
                    e.Value = Parametri.Firmatari[1].Cap;
                    e.Handled = true;
                    break;
                case "CITTA2":
                    e.Value = Parametri.Firmatari[1].Citta;
                    e.Handled = true;
                    break;
                case "PROVINCIA2":
                    e.Value = Parametri.Firmatari[1].Provincia;
                    e.Handled = true;
                    break;
                case "CF2":
                    e.Value = Parametri.Firmatari[1].CF;
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the Word field for signer numero (1 or 2) and, for a FIRMA field, records its
        /// position. Because numero selects Firmatari[numero - 1], the caller passes 2 only when
        /// two signers exist.
        /// </summary>
        private static void ControlloCampoFirma(Microsoft.Office.Interop.Word.Application wordApp, Microsoft.Office.Interop.Word.Field field, int numero)
        {
            float top_firma_tablet, left_firma_tablet;
            // Matching is a case-sensitive substring test on the whole field code text, so the
            // name may appear anywhere in it.
            if (field.Code.Text.Contains("FIRMATARIO" + numero.ToString()))
            {
                field.Result.Text = Parametri.Firmatari[numero - 1].Firmatario;
            }
            if (field.Code.Text.Contains("NOME" + numero.ToString()))
            {
                field.Result.Text = Parametri.Firmatari[numero - 1].Nome;
            }
            if (field.Code.Text.Contains("INDIRIZZO" + numero.ToString()))
            {
                field.Result.Text = Parametri.Firmatari[numero - 1].Indirizzo;
            }
            if (field.Code.Text.Contains("CAP" + numero.ToString()))
            {
                field.Result.Text = Parametri.Firmatari[numero - 1].Cap;
            }
            if (field.Code.Text.Contains("CITTA" + numero.ToString()))
            {
                field.Result.Text = Parametri.Firmatari[numero - 1].Citta;
            }
            if (field.Code.Text.Contains("PROVINCIA" + numero.ToString()))
            {
                field.Result.Text = Parametri.Firmatari[numero - 1].Provincia;
            }
            if (field.Code.Text.Contains("CF" + numero.ToString()))
            {
                field.Result.Text = Parametri.Firmatari[numero - 1].CF;
            }
            // FIRMATARIO1 does not contain FIRMA1, because T follows FIRMA, so signer-name fields
            // are not taken for signature fields.
            if (field.Code.Text.Contains("FIRMA" + numero.ToString()))
            {
                // Selecting the field moves Word's selection to it, so the following
                // get_Information calls measure that field's position.
                field.Select();
                var pos = wordApp.Selection.Range.get_Information(WdInformation.wdVerticalPositionRelativeToPage);

                // Relative to text boundary.
                var horiz = wordApp.Selection.Range.get_Information(WdInformation.wdHorizontalPositionRelativeToTextBoundary);
                // get_Information returns points as an object, and subtracting the top margin
                // makes top relative to the text area. Example: 250 pt from the page top with a 70
                // pt margin gives 180.
                top_firma_tablet = (float)pos - wordApp.ActiveDocument.PageSetup.TopMargin;
                left_firma_tablet = (float)horiz;
                if (numero == 1)
                {
                    page = wordApp.Selection.Range.get_Information(WdInformation.wdActiveEndPageNumber);
                    // The int cast truncates, so 180.6 becomes 180.
                    top = (int)top_firma_tablet;
                    left = (int)left_firma_tablet;
                    firmaTrovata = true;
                }
                else
                if (numero == 2)
                {
                    page2 = wordApp.Selection.Range.get_Information(WdInformation.wdActiveEndPageNumber);
                    top2 = (int)top_firma_tablet;
                    left2 = (int)left_firma_tablet;
                    firma2Trovata = true;
                }
            }
        }

        /// <summary>
        /// DevExpress counterpart for signature fields only. It finds the field's page through the
        /// layout API, estimates top from the preceding paragraphs on that page, and derives left
        /// from the paragraph alignment and the first section's page setup.
        /// </summary>
        private static void ControlloCampoFirmaDevX(RichEditDocumentServer wordProcessor, DevExpress.XtraRichEdit.API.Native.Document document, DevExpress.XtraRichEdit.API.Native.Field field, int numero)
        {
            if (document.GetText(field.CodeRange).Contains("FIRMA" + numero.ToString()))
            {
                int left_firma;
                float top_firma;
                // The start of the field's code range stands for the field's position when
                // locating its paragraph and page.
                DocumentPosition position = field.CodeRange.Start;
                var paraGr = document.Paragraphs.Get(position);
                var elementoPagina = wordProcessor.DocumentLayout.GetElement(position, DevExpress.XtraRichEdit.API.Layout.LayoutType.Page);
                // GetPageIndex is zero-based, while Word's page numbers start at 1.
                int pagina = wordProcessor.DocumentLayout.GetPageIndex(elementoPagina) + 1;
                top_firma = 0;
                // Top is an estimate: each preceding paragraph on the field's page adds its style
                // font size plus spacing before and after, ignoring line wrapping and multiple
                // lines.
                foreach (var paragrafo in document.Paragraphs)
                {
                    // A paragraph with a page break before it restarts the sum. The page check
                    // below also skips any paragraph whose start lies on another page.
                    if (paragrafo.PageBreakBefore)
                    {
                        top_firma = 0;
                    }
                    // The loop stops at the field's own paragraph, so that paragraph's height is
                    // excluded and top marks where it begins.
                    if (paragrafo.Index == paraGr.Index)
                    {
                        break;
                    }
                    if (wordProcessor.DocumentLayout.GetPageIndex(wordProcessor.DocumentLayout.GetElement(paragrafo.Range.Start, DevExpress.XtraRichEdit.API.Layout.LayoutType.Page)) + 1 != pagina)
                    {
                        continue;
                    }
                    // Example: two earlier paragraphs on that page, each with font size 12,
                    // spacing before 0 and spacing after 6, add 18 each, so top is 36. An unset
                    // style size falls back to the document default, and to 0 if that is unset
                    // too.
                    top_firma += (float)(paragrafo.Style.FontSize.GetValueOrDefault(document.DefaultCharacterProperties.FontSize.GetValueOrDefault()) + paragrafo.SpacingBefore + paragrafo.SpacingAfter);
                }


                // Any alignment other than centre or right takes the first section's left margin;
                // only Sections[0] is read, whatever section holds the field.
                left_firma = (int)document.Sections[0].Margins.Left;
                if (paraGr.Alignment == ParagraphAlignment.Center)
                {
                    // The cast binds to Width before the integer division. A 595.3 pt page gives
                    // 595 / 2 = 297, and subtracting 100 leaves left at 197.
                    left_firma = (int)document.Sections[0].Page.Width / 2 - firmaWidth / 2;
                }
                else
                if (paraGr.Alignment == ParagraphAlignment.Right)
                {
                    // Example: width 595.3, right margin 56.7 and firmaWidth 200 give 338.6, which
                    // truncates to 338.
                    left_firma = (int)(document.Sections[0].Page.Width - document.Sections[0].Margins.Right - firmaWidth);
                }
                // Numbers 1 and 2 write separate statics, and the last matching field of each
                // number wins.
                if (numero == 1)
                {
                    page = pagina;
                    top = (int)top_firma;
                    left = left_firma;
                    firmaTrovata = true;
                }
                else
                if (numero == 2)
                {
                    page2 = pagina;
                    top2 = (int)top_firma;
                    left2 = left_firma;
                    firma2Trovata = true;
                }
            }
        }
    }
}
