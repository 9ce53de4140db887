// Stand-in for DCSoft.Writer's DCSoft.Writer.Dom types, written for this project.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DCSoft.Drawing;
using DCSoft.Printing;
using DCSoft.Writer.Controls;

namespace DCSoft.Writer.Dom
{
    public class XAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class XAttributeList : List<XAttribute>
    {
        public string GetValue(string name)
        {
            var a = this.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            return a?.Value;
        }

        public void SetValue(string name, string value)
        {
            var a = this.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            if (a == null) Add(new XAttribute { Name = name, Value = value });
            else a.Value = value;
        }
    }

    public class XTextElementList : List<XTextElement>
    {
        public XTextElementList() { }
        public XTextElementList(IEnumerable<XTextElement> items) : base(items) { }
    }

    public class XTextElement
    {
        XAttributeList attributes;
        XTextDocument ownerDocument;
        internal XTextContainerElement Parent { get; set; }
        public string ID { get; set; }
        public float Width { get; set; }
        internal float Height { get; set; }
        public int StyleIndex { get; set; } = -1;
        public XAttributeList Attributes { get { return attributes ?? (attributes = new XAttributeList()); } set { attributes = value; } }
        internal bool HasAttributes { get { return attributes != null && attributes.Count > 0; } }

        public XTextDocument OwnerDocument
        {
            get { return Parent?.OwnerDocument ?? ownerDocument ?? this as XTextDocument; }
            set { ownerDocument = value; }
        }

        public XTextTableCellElement OwnerCell
        {
            get
            {
                for (var p = Parent; p != null; p = p.Parent)
                    if (p is XTextTableCellElement c) return c;
                return null;
            }
        }

        public virtual string Text { get { return ""; } set { } }
        public virtual XTextLine OwnerLine { get { return OwnerDocument?.EditorControl?.LineOf(this); } }

        internal void Changed() { OwnerDocument?.OnContentChanged(); }
    }

    internal class XTextStringElement : XTextElement
    {
        string text = "";
        public XTextStringElement() { }
        public XTextStringElement(string text) { this.text = text ?? ""; }
        public override string Text { get { return text; } set { text = value ?? ""; Changed(); } }
    }

    /// <summary>
    /// Empty in this stub: it has no picture members, while DCSoft.Writer's image element holds the
    /// image it shows.
    /// </summary>
    public class XTextImageElement : XTextElement
    {
    }

    public class ContentBuilder
    {
        readonly XTextContainerElement container;
        internal ContentBuilder(XTextContainerElement container) { this.container = container; }
        public XTextElement AppendText(string text)
        {
            var s = new XTextStringElement(text);
            container.AppendChildElement(s);
            return s;
        }
    }

    public class XTextContainerElement : XTextElement
    {
        internal XTextElementList Elements { get; } = new XTextElementList();
        public ContentBuilder ContentBuilder { get { return new ContentBuilder(this); } }

        public virtual bool AppendChildElement(XTextElement element)
        {
            return InsertChildElement(Elements.Count, element);
        }

        internal bool InsertChildElement(int index, XTextElement element)
        {
            if (element == null) return false;
            element.Parent?.Elements.Remove(element);
            element.Parent = this;
            Elements.Insert(Math.Max(0, Math.Min(index, Elements.Count)), element);
            Changed();
            return true;
        }

        internal bool RemoveChild(XTextElement element)
        {
            if (!Elements.Remove(element)) return false;
            element.Parent = null;
            Changed();
            return true;
        }

        public XTextElementList GetElementsByType(Type elementType)
        {
            var list = new XTextElementList();
            Collect(this, elementType, list);
            return list;
        }

        static void Collect(XTextContainerElement c, Type t, XTextElementList list)
        {
            foreach (var e in c.Elements)
            {
                if (t.IsInstanceOfType(e)) list.Add(e);
                if (e is XTextContainerElement cc) Collect(cc, t, list);
                if (e is XTextTableElement tb) foreach (var col in tb.Columns) if (t.IsInstanceOfType(col)) list.Add(col);
            }
        }

        public override string Text
        {
            get { return string.Concat(Elements.Select(e => e.Text)); }
            set
            {
                foreach (var e in Elements) e.Parent = null;
                Elements.Clear();
                if (!string.IsNullOrEmpty(value)) AppendChildElement(new XTextStringElement(value));
                else Changed();
            }
        }
    }

    public class XTextInputFieldElement : XTextContainerElement
    {
        public string Name { get; set; }
        public string BackgroundText { get; set; }
    }

    public class XDictionaryElement : XTextInputFieldElement
    {
    }

    public class XTextTableColumnElement : XTextElement
    {
    }

    public class XTextTableCellElement : XTextContainerElement
    {
    }

    public class XTextTableRowElement : XTextContainerElement
    {
    }

    public class XTextTableElement : XTextContainerElement
    {
        public XTextElementList Columns { get; } = new XTextElementList();
        public XTextTableRowElement CreateRowInstance() { return new XTextTableRowElement { OwnerDocument = OwnerDocument }; }
        public XTextTableColumnElement CreateColumnInstance() { return new XTextTableColumnElement { OwnerDocument = OwnerDocument }; }
        public XTextTableCellElement CreateCellInstance() { return new XTextTableCellElement { OwnerDocument = OwnerDocument }; }

        public override string Text
        {
            get { return string.Join("\n", Elements.Select(r => string.Join("\t", ((XTextContainerElement)r).Elements.Select(c => c.Text)))); }
            set { }
        }
    }

    public class XTextLine
    {
        public PrintPage OwnerPage { get; internal set; }
    }

    public class XTextDocumentContentElement : XTextContainerElement
    {
        public XTextLine CurrentLine { get { return OwnerDocument?.EditorControl?.LineAt(-1); } }
        public override XTextLine OwnerLine { get { return CurrentLine; } }
    }

    public class XTextDocumentBodyElement : XTextDocumentContentElement
    {
    }

    public class DocumentContentStyle : ContentStyle
    {
    }

    public class DocumentContentStyleContainer : ContentStyleContainer
    {
    }

    public class XTextContent : XTextElementList
    {
        readonly XTextDocument document;
        internal XTextContent(XTextDocument document) { this.document = document; }
        public XTextDocumentBodyElement Body { get { return document.Body; } }

        public void GetCurrentPositionInfo(ref XTextContainerElement container, ref int position)
        {
            var c = document.EditorControl;
            if (c == null) { container = document.Body; position = document.Body.Elements.Count; return; }
            c.GetPositionInfo(c.SelectionStart, out container, out position);
        }
    }

    public class XTextSelection
    {
        readonly WriterControl control;
        internal XTextSelection(WriterControl control) { this.control = control; }
        public XTextDocument Document { get { return control.Document; } }
        public int Length { get { return control.SelectionLength; } }
        public XTextElementList ContentElements { get { return control.ElementsIn(control.SelectionStart, Length, false); } }
        public XTextElementList Cells { get { return control.ElementsIn(control.SelectionStart, Length, true); } }
    }

    public class XTextDocument : XTextContainerElement
    {
        public XTextDocument()
        {
            Body = new XTextDocumentBodyElement();
            Body.Parent = this;
            Elements.Add(Body);
            Content = new XTextContent(this);
        }

        internal WriterControl EditorControl { get; set; }
        internal event EventHandler ContentChanged;
        internal void OnContentChanged() { ContentChanged?.Invoke(this, EventArgs.Empty); }

        public XTextDocumentBodyElement Body { get; }
        public XTextContent Content { get; }
        public DocumentContentStyleContainer ContentStyles { get; } = new DocumentContentStyleContainer();
        public XTextDocumentContentElement CurrentContentElement { get { return Body; } }
        public override string Text { get { return Body.Text; } set { Body.Text = value; } }
    }
}
