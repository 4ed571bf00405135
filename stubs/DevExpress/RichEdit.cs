// Plain stand-in for DevExpress's Office API (RichEditDocumentServer; DevExpress is not served):
// only the members that 011 calls. It reads no document: a document here has no fields or
// paragraphs, and the PDF it exports is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}

namespace DevExpress.XtraRichEdit.API.Layout
{
    public enum LayoutType { Page }
}

namespace DevExpress.XtraRichEdit
{
    using DevExpress.XtraRichEdit.API.Native;

    public class CalculateDocumentVariableEventArgs : EventArgs
    {
        public string VariableName { get; set; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CalculateDocumentVariableEventHandler(object sender, CalculateDocumentVariableEventArgs e);

    public class RichEditDocumentServer
    {
        public Document Document { get; } = new Document();
        public DocumentLayout DocumentLayout { get; } = new DocumentLayout();

        public void LoadDocument(string fileName) { }
        public void ExportToPdf(Stream stream) { }
    }

    public class DocumentLayout
    {
        /// <summary>
        /// Gives null for any position and page index 0 here; DevExpress gives the position's
        /// layout element and its real page index.
        /// </summary>
        public object GetElement(DocumentPosition pos, API.Layout.LayoutType type) => null;
        public int GetPageIndex(object element) => 0;
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center, Justify }

    public class DocumentPosition { }

    public class DocumentRange
    {
        public DocumentPosition Start { get; } = new DocumentPosition();
    }

    public class Field
    {
        public DocumentRange CodeRange { get; } = new DocumentRange();
    }

    public class CharacterProperties
    {
        public float? FontSize { get; set; }
    }

    public class ParagraphStyle
    {
        public float? FontSize { get; set; }
    }

    public class Paragraph
    {
        public int Index { get; set; }
        public DocumentRange Range { get; } = new DocumentRange();
        public bool PageBreakBefore { get; set; }
        public ParagraphStyle Style { get; } = new ParagraphStyle();
        public float SpacingBefore { get; set; }
        public float SpacingAfter { get; set; }
        public ParagraphAlignment Alignment { get; set; }
    }

    public class ParagraphCollection : IEnumerable<Paragraph>
    {
        readonly List<Paragraph> paragrafi = new List<Paragraph>();
        /// <summary>
        /// Null for any position here; DevExpress returns the paragraph that holds the position.
        /// </summary>
        public Paragraph Get(DocumentPosition pos) => null;
        public IEnumerator<Paragraph> GetEnumerator() => paragrafi.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Margins
    {
        public float Left { get; set; }
        public float Right { get; set; }
    }

    public class Page
    {
        public float Width { get; set; }
    }

    public class Section
    {
        public Margins Margins { get; } = new Margins();
        public Page Page { get; } = new Page();
    }

    public class Document
    {
        /// <summary>
        /// Never raised in this stub; DevExpress raises it when DOCVARIABLE fields are calculated.
        /// </summary>
        public event CalculateDocumentVariableEventHandler CalculateDocumentVariable;

        public Office.DocumentUnit Unit { get; set; }
        public List<Field> Fields { get; } = new List<Field>();
        public ParagraphCollection Paragraphs { get; } = new ParagraphCollection();
        public List<Section> Sections { get; } = new List<Section> { new Section() };
        public CharacterProperties DefaultCharacterProperties { get; } = new CharacterProperties();

        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// Always empty here; DevExpress returns the text of the range.
        /// </summary>
        public string GetText(DocumentRange range) => "";
    }
}
