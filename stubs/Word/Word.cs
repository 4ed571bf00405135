// Plain stand-in for Microsoft.Office.Interop.Word: Word is a host program that cannot be had here
// (and Mono has no COM activation). Only the members that 011 calls; a document opened here has no
// fields and exports nothing.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public enum WdExportFormat { wdExportFormatPDF = 17, wdExportFormatXPS = 18 }

    public enum WdInformation { wdActiveEndPageNumber = 3, wdVerticalPositionRelativeToPage = 6, wdHorizontalPositionRelativeToTextBoundary = 7 }

    public class Application
    {
        public Documents Documents { get; }
        public Selection Selection { get; } = new Selection();
        public Document ActiveDocument { get; internal set; }

        public Application()
        {
            Documents = new Documents(this);
        }

        public void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null) { }
    }

    public class Documents
    {
        readonly Application app;

        internal Documents(Application app)
        {
            this.app = app;
        }

        public Document Add(object Template = null, object NewTemplate = null, object DocumentType = null, object Visible = null)
        {
            return app.ActiveDocument = new Document();
        }
    }

    public class Document
    {
        public PageSetup PageSetup { get; } = new PageSetup();
        public Fields Fields { get; } = new Fields();

        public void Activate() { }
        /// <summary>
        /// Writes no file, whereas Word exports the document to OutputFileName; a caller that then
        /// opens that file finds nothing there.
        /// </summary>
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport = false) { }
        public void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null) { }
    }

    public class PageSetup
    {
        public float TopMargin { get; set; } = 70.85f;
    }

    public class Fields : IEnumerable
    {
        readonly List<Field> campi = new List<Field>();
        public IEnumerator GetEnumerator() => campi.GetEnumerator();
        public int Update() => 0;
    }

    public class Field
    {
        public Range Code { get; } = new Range();
        public Range Result { get; } = new Range();
        public void Select() { }
    }

    public class Range
    {
        public string Text { get; set; } = "";
        /// <summary>
        /// Gives 0 for every type, where Word gives the page number or position asked for.
        /// </summary>
        public dynamic get_Information(WdInformation Type) => 0;
    }

    public class Selection
    {
        public Range Range { get; } = new Range();
    }
}
