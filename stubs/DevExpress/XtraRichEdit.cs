// Stand-in for DevExpress's DevExpress.XtraRichEdit controls, written for this project.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, WordDocument }

    // The document of a RichEditControl; Text reads and replaces the plain text.
    public class Document
    {
        private readonly RichEditControl owner;
        internal Document(RichEditControl owner) { this.owner = owner; }
        public string Text { get => owner.Text; set => owner.Text = value ?? ""; }
        public string RtfText { get => owner.Rtf; set => owner.Rtf = value; }
        public void AppendText(string text) => owner.AppendText(text);
    }

    // A RichTextBox that loads and saves files; Word formats are kept as RTF, which Word reads.
    public class RichEditControl : RichTextBox, ISupportInitialize
    {
        public RichEditControl() { Document = new Document(this); }
        public Document Document { get; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(new object());
        public event EventHandler DocumentLoaded;

        public void LoadDocument(string fileName) => LoadDocument(fileName, DocumentFormat.Undefined);
        /// <summary>
        /// The format argument is ignored in this stub: a file that starts with {\rtf loads as RTF
        /// and any other file as text, whereas DevExpress reads the file in the format it is given.
        /// </summary>
        public void LoadDocument(string fileName, DocumentFormat format)
        {
            var bytes = File.ReadAllBytes(fileName);
            var head = Encoding.ASCII.GetString(bytes, 0, Math.Min(5, bytes.Length));
            if (head == "{\\rtf") Rtf = Encoding.Default.GetString(bytes);
            else Text = DecodeText(bytes);
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }

        private static string DecodeText(byte[] bytes)
        {
            if (bytes.Length >= 2 && bytes[0] == 0xFF && bytes[1] == 0xFE) return Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2);
            try { return new UTF8Encoding(false, true).GetString(bytes); } catch (DecoderFallbackException) { return Encoding.Default.GetString(bytes); }
        }

        /// <summary>
        /// Every format but PlainText is written as RTF here, Html included, unlike DevExpress,
        /// which writes each format in its own form.
        /// </summary>
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            if (format == DocumentFormat.PlainText) File.WriteAllText(fileName, Text, Encoding.UTF8);
            else File.WriteAllText(fileName, Rtf, Encoding.Default);
        }

        private PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument();
            int offset = 0;
            doc.BeginPrint += (s, e) => offset = 0;
            doc.PrintPage += (s, e) =>
            {
                var rest = Text.Substring(offset);
                var area = DevExpress.XtraPrinting.PagePoints.Margins(e);
                e.Graphics.MeasureString(rest, Font, area.Size, StringFormat.GenericTypographic, out int chars, out _);
                e.Graphics.DrawString(rest.Substring(0, chars), Font, Brushes.Black, area, StringFormat.GenericTypographic);
                offset += Math.Max(chars, 1);
                e.HasMorePages = offset < Text.Length;
            };
            return doc;
        }

        public void Print() { using (var d = CreatePrintDocument()) d.Print(); }
        public void ShowPrintPreview()
        {
            using (var d = CreatePrintDocument())
            using (var dlg = new PrintPreviewDialog { Document = d }) dlg.ShowDialog();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraRichEdit.API.Native { internal static class NativeNamespace { } }
namespace DevExpress.XtraRichEdit.API.Word { internal static class WordNamespace { } }
namespace DevExpress.XtraRichEdit.Layout { internal static class LayoutNamespace { } }
