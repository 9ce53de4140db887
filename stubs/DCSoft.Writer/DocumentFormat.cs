// Stand-in for DCSoft.Writer's document file handling, written for this project: one small XML format.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using XAttribute = System.Xml.Linq.XAttribute;
using DCSoft.Drawing;
using DCSoft.Writer.Dom;

namespace DCSoft.Writer
{
    internal static class DocumentFormat
    {
        const string Root = "WriterDocument";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Save(XTextDocument doc, TextWriter writer)
        {
            var styles = new XElement("Styles", doc.ContentStyles.Styles.Select(s => new XElement("Style",
                new XAttribute("BorderLeft", s.BorderLeft), new XAttribute("BorderTop", s.BorderTop),
                new XAttribute("BorderRight", s.BorderRight), new XAttribute("BorderBottom", s.BorderBottom),
                new XAttribute("BorderWidth", s.BorderWidth.ToString(Inv)), new XAttribute("BorderColor", s.BorderColor.ToArgb()),
                new XAttribute("PaddingTop", s.PaddingTop.ToString(Inv)), new XAttribute("PaddingBottom", s.PaddingBottom.ToString(Inv)),
                s.Font == null ? null : new XAttribute("Font", s.Font.Name), s.Font == null ? null : new XAttribute("FontSize", s.Font.Size.ToString(Inv)))));
            var x = new XDocument(new XElement(Root, new XAttribute("Version", "1"), styles,
                new XElement("Body", doc.Body.Elements.Select(ToXml))));
            using (var xw = XmlWriter.Create(writer, new XmlWriterSettings { Indent = true, CloseOutput = false }))
                x.Save(xw);
            writer.Flush();
        }

        static XElement ToXml(XTextElement e)
        {
            string tag = e is XDictionaryElement ? "Dictionary" : e is XTextInputFieldElement ? "InputField" : e is XTextTableElement ? "Table"
                : e is XTextTableRowElement ? "Row" : e is XTextTableCellElement ? "Cell" : e is XTextTableColumnElement ? "Column"
                : e is XTextImageElement ? "Image" : e is XTextStringElement ? "Text" : "Container";
            var x = new XElement(tag);
            if (e.ID != null) x.SetAttributeValue("ID", e.ID);
            if (e.StyleIndex >= 0) x.SetAttributeValue("StyleIndex", e.StyleIndex);
            if (e.Width != 0) x.SetAttributeValue("Width", e.Width.ToString(Inv));
            if (e.Height != 0) x.SetAttributeValue("Height", e.Height.ToString(Inv));
            if (e is XTextInputFieldElement f)
            {
                if (f.Name != null) x.SetAttributeValue("Name", f.Name);
                if (f.BackgroundText != null) x.SetAttributeValue("BackgroundText", f.BackgroundText);
            }
            if (e.HasAttributes)
                x.Add(new XElement("Attributes", e.Attributes.Select(a => new XElement("Attribute", new XAttribute("Name", a.Name ?? ""), a.Value == null ? null : new XAttribute("Value", a.Value)))));
            if (e is XTextTableElement t) x.Add(t.Columns.Select(ToXml));
            if (e is XTextContainerElement c) x.Add(c.Elements.Select(ToXml));
            else if (e is XTextStringElement) x.Add(new XElement("Value", e.Text));
            return x;
        }

        public static XTextDocument Load(byte[] data)
        {
            XDocument x;
            try { x = XDocument.Load(new MemoryStream(data), LoadOptions.PreserveWhitespace); }
            catch (XmlException) { return null; }
            if (x.Root == null || x.Root.Name.LocalName != Root) return null;
            var doc = new XTextDocument();
            var styles = x.Root.Element("Styles");
            if (styles != null)
                foreach (var s in styles.Elements("Style"))
                    doc.ContentStyles.Styles.Add(new DocumentContentStyle
                    {
                        BorderLeft = (bool)s.Attribute("BorderLeft"), BorderTop = (bool)s.Attribute("BorderTop"),
                        BorderRight = (bool)s.Attribute("BorderRight"), BorderBottom = (bool)s.Attribute("BorderBottom"),
                        BorderWidth = (float)s.Attribute("BorderWidth"), BorderColor = Color.FromArgb((int)s.Attribute("BorderColor")),
                        PaddingTop = (float)s.Attribute("PaddingTop"), PaddingBottom = (float)s.Attribute("PaddingBottom"),
                        Font = s.Attribute("Font") == null ? null : new XFontValue((string)s.Attribute("Font"), (float)s.Attribute("FontSize")),
                    });
            var body = x.Root.Element("Body");
            if (body != null)
                foreach (var e in body.Elements()) doc.Body.AppendChildElement(FromXml(e));
            return doc;
        }

        static XTextElement FromXml(XElement x)
        {
            XTextElement e;
            switch (x.Name.LocalName)
            {
                case "Text": e = new XTextStringElement((string)x.Element("Value") ?? ""); break;
                case "Dictionary": e = new XDictionaryElement(); break;
                case "InputField": e = new XTextInputFieldElement(); break;
                case "Table": e = new XTextTableElement(); break;
                case "Row": e = new XTextTableRowElement(); break;
                case "Cell": e = new XTextTableCellElement(); break;
                case "Column": e = new XTextTableColumnElement(); break;
                // An image comes back with only its ID, style index, size and attributes, since
                // this stub's image element holds no picture; DCSoft.Writer's image element keeps
                // its image data.
                case "Image": e = new XTextImageElement(); break;
                default: e = new XTextContainerElement(); break;
            }
            e.ID = (string)x.Attribute("ID");
            e.StyleIndex = (int?)x.Attribute("StyleIndex") ?? -1;
            e.Width = (float?)x.Attribute("Width") ?? 0;
            e.Height = (float?)x.Attribute("Height") ?? 0;
            if (e is XTextInputFieldElement f)
            {
                f.Name = (string)x.Attribute("Name");
                f.BackgroundText = (string)x.Attribute("BackgroundText");
            }
            var attrs = x.Element("Attributes");
            if (attrs != null)
                foreach (var a in attrs.Elements("Attribute")) e.Attributes.SetValue((string)a.Attribute("Name"), (string)a.Attribute("Value"));
            if (e is XTextContainerElement c)
                foreach (var child in x.Elements().Where(k => k.Name.LocalName != "Attributes"))
                {
                    var ce = FromXml(child);
                    if (ce is XTextTableColumnElement && e is XTextTableElement t) t.Columns.Add(ce);
                    else c.AppendChildElement(ce);
                }
            return e;
        }
    }
}
