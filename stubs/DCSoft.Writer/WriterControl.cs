// Stand-in for DCSoft.Writer's DCSoft.Writer.Controls types, written for this project.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DCSoft.Printing;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Dom;

namespace DCSoft.Writer.Controls
{
    public class WriterControl : UserControl
    {
        enum Kind { Run, FieldOpen, FieldClose, Background, Fixed, Image }
        class Span { public int Start, Length; public XTextElement Element; public Kind Kind; public int End { get { return Start + Length; } } }
        class Anchor { public int Pos; public XTextContainerElement Container; public int Index; }
        class Block { public int Start, End; public XTextElement Element; }

        const int LinesPerPage = 40;
        readonly RichTextBox box;
        XTextDocument document;
        WriterCommandControler commandControler;
        List<Span> spans = new List<Span>();
        List<Anchor> anchors = new List<Anchor>();
        List<Block> blocks = new List<Block>();
        string rendered = "";
        bool syncing;
        readonly Stack<string> undo = new Stack<string>(), redo = new Stack<string>();
        int printOffset;
        string printText;

        public WriterControl()
        {
            box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, AcceptsTab = true, HideSelection = false, DetectUrls = false };
            box.TextChanged += (s, e) => { if (!syncing) SyncFromBox(); };
            box.SelectionChanged += (s, e) => { if (!syncing) SelectionChanged?.Invoke(this, new WriterEventArgs(this)); };
            box.MouseDoubleClick += (s, e) => RaiseElementMouse(e);
                Controls.Add(box);
            SetDocument(new XTextDocument());
        }

        public event WriterEventHandler SelectionChanged;
        public event WriterEventHandler EventPrintRequest;
        event WriterEventHandler DocumentLoaded;

        public string RegisterCode { get; set; }
        /// <summary>
        /// Only stores the code here, whereas DCSoft.Writer uses the register code to register its
        /// license.
        /// </summary>
        public void SetRegisterCode(string code) { RegisterCode = code; }
        public ElementEventTemplate GlobalEventTemplate_Field { get; set; }
        public object BoundsSelection { get; set; }
        public int LastPrintPosition { get; set; }
        public object LastPrintResult { get; set; }
        internal string FileName { get; set; }

        public XTextDocument Document { get { return document; } }
        public XTextSelection Selection { get { return new XTextSelection(this); } }

        public WriterCommandControler CommandControler
        {
            get { return commandControler; }
            set { commandControler = value; if (value != null) value.EditControl = this; }
        }

        public void a(ContextMenuStrip menu) { ContextMenuStrip = menu; }
        public void a(WriterEventHandler handler) { DocumentLoaded += handler; }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            box.ContextMenuStrip = ContextMenuStrip;
        }

        internal int SelectionStart { get { return box.SelectionStart; } }
        internal int SelectionLength { get { return box.SelectionLength; } }
        internal string SelectedText { get { return box.SelectedText; } }
        int CaretLine { get { return box.GetLineFromCharIndex(box.SelectionStart); } }
        public int CurrentLineOwnerPageIndex { get { return CaretLine / LinesPerPage + 1; } }
        public int CurrentLineIndexInPage { get { return CaretLine % LinesPerPage + 1; } }
        public int CurrentColumnIndex { get { return box.SelectionStart - box.GetFirstCharIndexFromLine(CaretLine) + 1; } }
        public Point SelectionStartPosition { get { return box.GetPositionFromCharIndex(box.SelectionStart); } }

        void SetDocument(XTextDocument doc)
        {
            if (document != null) { document.ContentChanged -= OnDomChanged; document.EditorControl = null; }
            document = doc;
            doc.EditorControl = this;
            doc.ContentChanged += OnDomChanged;
            Render(0);
        }

        void OnDomChanged(object sender, EventArgs e) { if (!syncing) Render(box.SelectionStart); }

        public void Clear()
        {
            undo.Clear(); redo.Clear();
            SetDocument(new XTextDocument());
        }

        /// <summary>
        /// The format argument is ignored in this stub. The bytes are first tried with
        /// DocumentFormat.Load, and if that fails they are read as RTF, keeping only the plain
        /// text. DCSoft.Writer reads the stream in the format that is named.
        /// </summary>
        public bool LoadDocument(Stream stream, string format)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            var data = ms.ToArray();
            var doc = DocumentFormat.Load(data);
            if (doc == null)
            {
                string text = Encoding.UTF8.GetString(data).TrimStart('\uFEFF', ' ', '\r', '\n');
                if (!text.StartsWith("{\\rtf")) return false;
                using (var r = new RichTextBox()) { r.Rtf = text; doc = new XTextDocument(); doc.Body.Text = r.Text; }
            }
            undo.Clear(); redo.Clear();
            SetDocument(doc);
            DocumentLoaded?.Invoke(this, new WriterEventArgs(this));
            return true;
        }

        public void LoadHTML(string html)
        {
            // This import keeps only the text. Script and style blocks are removed, line-ending
            // tags become newlines and every other tag is stripped, so no formatting or elements
            // are kept, unlike DCSoft.Writer's HTML import.
            string text = Regex.Replace(html ?? "", @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<\s*(br|/p|/div|/tr|/h\d)\s*/?>", "\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
            var doc = new XTextDocument();
            doc.Body.Text = text.Replace("\r\n", "\n");
            undo.Clear(); redo.Clear();
            SetDocument(doc);
            DocumentLoaded?.Invoke(this, new WriterEventArgs(this));
        }

        // ---------- rendering the DOM into the RichTextBox ----------

        void Render(int caret)
        {
            var sb = new StringBuilder();
            spans = new List<Span>(); anchors = new List<Anchor>(); blocks = new List<Block>();
            RenderContainer(document.Body, sb);
            rendered = sb.ToString();
            syncing = true;
            try
            {
                if (box.Text != rendered)
                {
                    box.Text = rendered;
                    foreach (var s in spans.Where(s => s.Kind != Kind.Run && s.Kind != Kind.Fixed))
                    {
                        box.Select(s.Start, s.Length);
                        box.SelectionColor = s.Kind == Kind.Background ? Color.Gray : Color.Blue;
                    }
                }
                box.Select(Math.Max(0, Math.Min(caret, rendered.Length)), 0);
                box.SelectionColor = ForeColor;
            }
            finally { syncing = false; }
        }

        void Add(StringBuilder sb, string text, XTextElement e, Kind k)
        {
            spans.Add(new Span { Start = sb.Length, Length = text.Length, Element = e, Kind = k });
            sb.Append(text);
        }

        void RenderContainer(XTextContainerElement c, StringBuilder sb)
        {
            for (int i = 0; i < c.Elements.Count; i++)
            {
                anchors.Add(new Anchor { Pos = sb.Length, Container = c, Index = i });
                var e = c.Elements[i];
                int start = sb.Length;
                if (e is XTextStringElement) Add(sb, e.Text, e, Kind.Run);
                else if (e is XTextInputFieldElement f)
                {
                    Add(sb, "[", f, Kind.FieldOpen);
                    RenderContainer(f, sb);
                    if (f.Text.Length == 0 && !string.IsNullOrEmpty(f.BackgroundText)) Add(sb, f.BackgroundText, f, Kind.Background);
                    Add(sb, "]", f, Kind.FieldClose);
                }
                else if (e is XTextTableElement t)
                {
                    if (sb.Length > 0 && sb[sb.Length - 1] != '\n') Add(sb, "\n", t, Kind.Fixed);
                    foreach (var row in t.Elements.OfType<XTextContainerElement>())
                    {
                        for (int j = 0; j < row.Elements.Count; j++)
                        {
                            if (j > 0) Add(sb, "\t", t, Kind.Fixed);
                            int cs = sb.Length;
                            if (row.Elements[j] is XTextContainerElement cell) RenderContainer(cell, sb);
                            blocks.Add(new Block { Start = cs, End = sb.Length, Element = row.Elements[j] });
                        }
                        Add(sb, "\n", t, Kind.Fixed);
                    }
                }
                else if (e is XTextImageElement) Add(sb, "\uFFFC", e, Kind.Image);
                else if (e is XTextContainerElement cc) RenderContainer(cc, sb);
                blocks.Add(new Block { Start = start, End = sb.Length, Element = e });
            }
            anchors.Add(new Anchor { Pos = sb.Length, Container = c, Index = c.Elements.Count });
        }

        // ---------- keeping the DOM in step with what is typed ----------

        void SyncFromBox()
        {
            string now = box.Text, old = rendered;
            int p = 0, max = Math.Min(now.Length, old.Length);
            while (p < max && now[p] == old[p]) p++;
            int s = 0;
            while (s < max - p && now[now.Length - 1 - s] == old[old.Length - 1 - s]) s++;
            int del = old.Length - s - p, insLen = now.Length - s - p, caret = box.SelectionStart;
            if (del == 0 && insLen > 0 && caret - insLen != p && Fits(old, now, caret - insLen, 0, insLen)) p = caret - insLen;
            else if (insLen == 0 && del > 0 && caret != p && Fits(old, now, caret, del, 0)) p = caret;
            Replace(p, del, now.Substring(p, insLen));
        }

        static bool Fits(string old, string now, int p, int del, int ins)
        {
            if (p < 0 || p + del > old.Length || p + ins > now.Length) return false;
            return string.CompareOrdinal(old, 0, now, 0, p) == 0 && string.CompareOrdinal(old, p + del, now, p + ins, old.Length - p - del) == 0;
        }

        void PushUndo()
        {
            var sw = new StringWriter();
            DocumentFormat.Save(document, sw);
            undo.Push(sw.ToString());
            redo.Clear();
        }

        void Restore(Stack<string> from, Stack<string> to)
        {
            if (from.Count == 0) return;
            var sw = new StringWriter();
            DocumentFormat.Save(document, sw);
            to.Push(sw.ToString());
            var doc = DocumentFormat.Load(Encoding.UTF8.GetBytes(from.Pop().Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"")));
            int caret = box.SelectionStart;
            SetDocument(doc);
            box.Select(Math.Min(caret, rendered.Length), 0);
        }

        void Replace(int start, int length, string ins)
        {
            PushUndo();
            syncing = true;
            XTextElement target; int offset;
            try
            {
                FindInsertTarget(start, out target, out offset);
                int end = start + length;
                foreach (var sp in spans.Where(x => x.Start < end && x.End > start).Reverse().ToList())
                {
                    if (sp.Kind == Kind.Run)
                    {
                        int a = Math.Max(start, sp.Start) - sp.Start, b = Math.Min(end, sp.End) - sp.Start;
                        sp.Element.Text = sp.Element.Text.Remove(a, b - a);
                    }
                    else if (sp.Kind == Kind.FieldOpen || sp.Kind == Kind.FieldClose || sp.Kind == Kind.Image) sp.Element.Parent?.RemoveChild(sp.Element);
                }
                foreach (var bl in blocks.Where(x => x.Element is XTextTableElement && x.Start >= start && x.End <= end && x.End > x.Start))
                    bl.Element.Parent?.RemoveChild(bl.Element);
                if (!string.IsNullOrEmpty(ins))
                {
                    if (target is XTextStringElement && Attached(target)) target.Text = target.Text.Insert(Math.Min(offset, target.Text.Length), ins);
                    else
                    {
                        var an = anchors.Where(x => x.Pos == start && Attached(x.Container)).LastOrDefault();
                        var c = an?.Container ?? document.Body;
                        int idx = an?.Index ?? c.Elements.Count;
                        target = new XTextStringElement(ins); offset = 0;
                        c.InsertChildElement(Math.Min(idx, c.Elements.Count), target);
                    }
                }
                Tidy(document.Body);
            }
            finally { syncing = false; }
            Render(start + (ins ?? "").Length);
            if (!string.IsNullOrEmpty(ins))
            {
                var sp = spans.FirstOrDefault(x => x.Element == target);
                if (sp != null) { syncing = true; box.Select(sp.Start + offset + ins.Length, 0); syncing = false; }
            }
        }

        void FindInsertTarget(int pos, out XTextElement target, out int offset)
        {
            var runs = spans.Where(x => x.Kind == Kind.Run && x.Start <= pos && pos <= x.End).ToList();
            var run = runs.FirstOrDefault(x => x.Start < pos && pos < x.End) ?? runs.FirstOrDefault(x => x.End == pos) ?? runs.FirstOrDefault();
            if (run != null) { target = run.Element; offset = pos - run.Start; return; }
            var bg = spans.FirstOrDefault(x => x.Kind == Kind.Background && x.Start <= pos && pos <= x.End);
            if (bg != null)
            {
                var s = new XTextStringElement("");
                ((XTextContainerElement)bg.Element).InsertChildElement(0, s);
                target = s; offset = 0; return;
            }
            target = null; offset = 0;
        }

        bool Attached(XTextElement e)
        {
            for (; e != null; e = e.Parent) if (e == document.Body) return true;
            return false;
        }

        static void Tidy(XTextContainerElement c)
        {
            for (int i = c.Elements.Count - 1; i >= 0; i--)
            {
                var e = c.Elements[i];
                if (e is XTextStringElement && e.Text.Length == 0 && e.ID == null && !e.HasAttributes) { c.Elements.RemoveAt(i); e.Parent = null; }
                else if (e is XTextStringElement && i + 1 < c.Elements.Count && c.Elements[i + 1] is XTextStringElement n && n.ID == null && !n.HasAttributes)
                {
                    e.Text += n.Text; c.Elements.RemoveAt(i + 1); n.Parent = null;
                }
                else if (e is XTextContainerElement cc) Tidy(cc);
            }
        }

        void InsertElement(XTextElement element)
        {
            if (element == null) return;
            PushUndo();
            int pos = box.SelectionStart;
            syncing = true;
            try
            {
                if (box.SelectionLength > 0) { syncing = false; Replace(pos, box.SelectionLength, ""); undo.Pop(); syncing = true; }
                var run = spans.FirstOrDefault(x => x.Kind == Kind.Run && x.Start < pos && pos < x.End);
                if (run != null)
                {
                    var e = run.Element; var c = e.Parent; int i = c.Elements.IndexOf(e);
                    string t = e.Text;
                    e.Text = t.Substring(0, pos - run.Start);
                    c.InsertChildElement(i + 1, new XTextStringElement(t.Substring(pos - run.Start)));
                    c.InsertChildElement(i + 1, element);
                }
                else
                {
                    var end = spans.FirstOrDefault(x => x.Kind == Kind.Run && x.End == pos);
                    var an = anchors.Where(x => x.Pos == pos).LastOrDefault();
                    if (end != null) end.Element.Parent.InsertChildElement(end.Element.Parent.Elements.IndexOf(end.Element) + 1, element);
                    else if (an != null) an.Container.InsertChildElement(an.Index, element);
                    else document.Body.AppendChildElement(element);
                }
                if (element is XTextDocument d)
                {
                    var c = d.Parent; int i = c.Elements.IndexOf(d);
                    c.RemoveChild(d);
                    foreach (var k in d.Body.Elements.ToList()) c.InsertChildElement(i++, k);
                    element = null;
                }
            }
            finally { syncing = false; }
            Render(pos);
            var sp = spans.LastOrDefault(x => x.Element == element);
            if (sp != null) { syncing = true; box.Select(sp.End, 0); syncing = false; }
        }

        // ---------- lookups used by the DOM classes ----------

        internal void GetPositionInfo(int pos, out XTextContainerElement container, out int index)
        {
            var run = spans.FirstOrDefault(x => x.Kind == Kind.Run && x.Start <= pos && pos < x.End);
            if (run != null) { container = run.Element.Parent; index = container.Elements.IndexOf(run.Element); return; }
            var an = anchors.Where(x => x.Pos == pos).LastOrDefault();
            container = an?.Container ?? document.Body;
            index = an?.Index ?? document.Body.Elements.Count;
        }

        internal XTextLine LineAt(int pos)
        {
            int line = box.GetLineFromCharIndex(pos < 0 ? box.SelectionStart : pos);
            return new XTextLine { OwnerPage = new PrintPage { PageIndex = line / LinesPerPage } };
        }

        internal XTextLine LineOf(XTextElement e)
        {
            var b = blocks.FirstOrDefault(x => x.Element == e);
            return b == null ? null : LineAt(b.Start);
        }

        internal XTextElementList ElementsIn(int start, int length, bool cells)
        {
            var list = new XTextElementList();
            if (length == 0) return list;
            int end = start + length;
            if (cells) list.AddRange(blocks.Where(b => b.Element is XTextTableCellElement && b.Start < end && b.End > start).Select(b => b.Element).Distinct());
            else list.AddRange(spans.Where(s => s.Kind != Kind.Fixed && s.Start < end && s.End > start).Select(s => s.Element).Distinct());
            return list;
        }

        XTextElement ElementAt(int pos)
        {
            var sp = spans.FirstOrDefault(x => x.Start <= pos && pos < x.End && x.Kind != Kind.Fixed);
            return sp?.Element;
        }

        void RaiseElementMouse(MouseEventArgs e)
        {
            var el = ElementAt(box.GetCharIndexFromPosition(e.Location));
            while (el != null && !(el is XTextInputFieldElement)) el = el.Parent;
            if (el == null || GlobalEventTemplate_Field == null) return;
            GlobalEventTemplate_Field.RaiseMouseDblClick(this, new ElementMouseEventArgs(el, e));
        }

        // ---------- commands ----------

        public object ExecuteCommand(string commandName, bool showUI, object parameter)
        {
            switch ((commandName ?? "").ToLowerInvariant())
            {
                case "selectall":
                    if (parameter is TextWriter || parameter is Stream) return SaveTo(parameter, showUI);
                    box.SelectAll();
                    return true;
                case "filesave":
                case "filesaveas":
                case "templates":
                    return SaveTo(parameter, showUI || commandName.Equals("FileSaveAs", StringComparison.OrdinalIgnoreCase));
                case "fileopen":
                    return Open(parameter, showUI);
                case "filenew":
                    Clear();
                    return true;
                case "inserttext":
                case "insertstring":
                    if (parameter == null) return false;
                    Replace(box.SelectionStart, box.SelectionLength, Convert.ToString(parameter));
                    return true;
                case "insertdocument":
                case "insertelement":
                case "insertinputfield":
                case "table_inserttable":
                case "inserttable":
                    var el = parameter as XTextElement;
                    if (el == null && commandName.Equals("InsertInputField", StringComparison.OrdinalIgnoreCase) && showUI)
                        el = new XTextInputFieldElement { ID = Guid.NewGuid().ToString("N"), BackgroundText = "Field" };
                    if (el == null) return false;
                    InsertElement(el);
                    return true;
                case "undo": Restore(undo, redo); return true;
                case "redo": Restore(redo, undo); return true;
                case "copy": box.Copy(); return true;
                case "cut": box.Cut(); return true;
                case "paste": box.Paste(); return true;
                case "delete":
                    if (box.SelectionLength > 0) Replace(box.SelectionStart, box.SelectionLength, "");
                    return true;
                // Bold, italic, underline and the alignment commands change only how the text box
                // displays the text, and nothing is stored in the document. A save drops them, and
                // so does any render that resets the text. DCSoft.Writer keeps such styles in the
                // document.
                case "bold": ToggleStyle(FontStyle.Bold); return true;
                case "italic": ToggleStyle(FontStyle.Italic); return true;
                case "underline": ToggleStyle(FontStyle.Underline); return true;
                case "alignleft": box.SelectionAlignment = HorizontalAlignment.Left; return true;
                case "aligncenter": box.SelectionAlignment = HorizontalAlignment.Center; return true;
                case "alignright": box.SelectionAlignment = HorizontalAlignment.Right; return true;
                case "fileprint":
                case "print":
                    return Print(parameter, showUI, false);
                case "fileprintpreview":
                case "printpreview":
                    return Print(parameter, showUI, true);
                default:
                    return null;
            }
        }

        void ToggleStyle(FontStyle style)
        {
            var f = box.SelectionFont ?? box.Font;
            box.SelectionFont = new Font(f, f.Style ^ style);
        }

        object SaveTo(object parameter, bool showUI)
        {
            if (parameter is FileSaveCommandParameter p) parameter = p.FileName;
            if (parameter == null && showUI)
            {
                using (var dlg = new SaveFileDialog { FileName = FileName })
                    if (dlg.ShowDialog(this) == DialogResult.OK) parameter = dlg.FileName;
            }
            if (parameter == null && !string.IsNullOrEmpty(FileName)) parameter = FileName;
            switch (parameter)
            {
                case TextWriter w:
                    DocumentFormat.Save(document, w);
                    return true;
                case Stream s:
                    var sw = new StreamWriter(s, new UTF8Encoding(false));
                    DocumentFormat.Save(document, sw);
                    return true;
                case string file when file.Length > 0:
                    using (var fw = new StreamWriter(file, false, new UTF8Encoding(false))) DocumentFormat.Save(document, fw);
                    FileName = file;
                    return true;
            }
            return false;
        }

        object Open(object parameter, bool showUI)
        {
            if (parameter == null && showUI)
            {
                using (var dlg = new OpenFileDialog())
                    if (dlg.ShowDialog(this) == DialogResult.OK) parameter = dlg.FileName;
            }
            if (parameter is Stream s) return LoadDocument(s, "XML");
            if (parameter is string file && File.Exists(file))
                using (var fs = File.OpenRead(file))
                    if (LoadDocument(fs, "XML")) { FileName = file; return true; }
            return false;
        }

        // ---------- printing ----------

        string PrintableText()
        {
            // Printing uses this plain text in the control's font, leaving out field brackets,
            // background text and images, unlike DCSoft.Writer, which prints its laid-out pages.
            var sb = new StringBuilder();
            foreach (var sp in spans)
                if (sp.Kind == Kind.Run || sp.Kind == Kind.Fixed) sb.Append(rendered, sp.Start, sp.Length);
            return sb.ToString();
        }

        object Print(object parameter, bool showUI, bool preview)
        {
            EventPrintRequest?.Invoke(this, new WriterEventArgs(this));
            using (var pd = new PrintDocument { DocumentName = string.IsNullOrEmpty(FileName) ? "Document" : Path.GetFileName(FileName) })
            {
                if (parameter is PrinterSettings ps) pd.PrinterSettings = ps;
                var pc = parameter as PrintController;
                if (pc != null) pd.PrintController = pc;
                pd.BeginPrint += (s, e) => { printText = PrintableText(); printOffset = 0; };
                pd.PrintPage += (s, e) => e.HasMorePages = DrawPage(e.Graphics, e.MarginBounds);
                if (!pd.PrinterSettings.IsValid)
                {
                    // Mono refuses PrintDocument.Print when no printer is installed: the pages are then
                    // laid out through the PrintController given (e.g. one that writes each page to a file).
                    if (showUI) { MessageBox.Show(this, "No printer is installed.", pd.DocumentName); return false; }
                    PrintWithoutPrinter(pd, pc);
                }
                else if (preview && showUI)
                {
                    using (var dlg = new PrintPreviewDialog { Document = pd }) dlg.ShowDialog(this);
                }
                else if (showUI)
                {
                    using (var dlg = new PrintDialog { Document = pd, UseEXDialog = true })
                        if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                    pd.Print();
                }
                else
                {
                    if (preview && pc == null) pd.PrintController = new PreviewPrintController();
                    pd.Print();
                }
                LastPrintResult = true;
                LastPrintPosition = printOffset;
            }
            return true;
        }

        void PrintWithoutPrinter(PrintDocument pd, PrintController pc)
        {
            var page = new Rectangle(0, 0, 827, 1169);
            var margins = new Rectangle(100, 100, 627, 969);
            printText = PrintableText(); printOffset = 0;
            pc?.OnStartPrint(pd, new PrintEventArgs());
            bool more = true;
            while (more)
            {
                var args = new PrintPageEventArgs(null, margins, page, null);
                using (var bmp = pc == null ? new Bitmap(page.Width, page.Height) : null)
                {
                    var g = pc?.OnStartPage(pd, args) ?? Graphics.FromImage(bmp);
                    more = DrawPage(g, margins);
                    if (pc != null) pc.OnEndPage(pd, new PrintPageEventArgs(g, margins, page, null) { HasMorePages = more });
                    else g.Dispose();
                }
            }
            pc?.OnEndPrint(pd, new PrintEventArgs());
        }

        bool DrawPage(Graphics g, Rectangle margins)
        {
            var font = box.Font;
            // Laid out in points: Mono's printing places text laid out in a rectangle correctly in that unit only.
            g.PageUnit = GraphicsUnit.Point;
            var area = new RectangleF(margins.Left * 0.72f, margins.Top * 0.72f, margins.Width * 0.72f, margins.Height * 0.72f);
            string rest = printText.Substring(printOffset);
            using (var fmt = new StringFormat(StringFormatFlags.LineLimit))
            {
                g.MeasureString(rest, font, area.Size, fmt, out int chars, out int lines);
                if (chars <= 0) chars = rest.Length;
                g.DrawString(rest.Substring(0, chars), font, Brushes.Black, area, fmt);
                printOffset += chars;
            }
            return printOffset < printText.Length;
        }
    }
}
