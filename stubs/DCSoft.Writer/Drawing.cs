// Stand-in for DCSoft.Writer's DCSoft.Drawing and DCSoft.Printing types, written for this project.
using System.Collections.Generic;
using System.Drawing;

namespace DCSoft.Drawing
{
    public class XFontValue
    {
        public XFontValue(Font font) : this(font.Name, font.Size) { }
        internal XFontValue(string name, float size) { Name = name; Size = size; }
        internal string Name { get; }
        internal float Size { get; }
        public override string ToString() { return $"{Name},{Size}"; }
    }

    public class ContentStyle
    {
        public bool BorderLeft { get; set; }
        public bool BorderTop { get; set; }
        public bool BorderRight { get; set; }
        public bool BorderBottom { get; set; }
        public float BorderWidth { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public float PaddingTop { get; set; }
        public float PaddingBottom { get; set; }
        public XFontValue Font { get; set; }

        internal string Key
        {
            get { return $"{BorderLeft}|{BorderTop}|{BorderRight}|{BorderBottom}|{BorderWidth}|{BorderColor.ToArgb()}|{PaddingTop}|{PaddingBottom}|{Font}"; }
        }
    }

    public class ContentStyleContainer
    {
        internal List<ContentStyle> Styles { get; } = new List<ContentStyle>();

        public int GetStyleIndex(ContentStyle style)
        {
            if (style == null) return -1;
            int i = Styles.FindIndex(s => s.Key == style.Key);
            if (i >= 0) return i;
            Styles.Add(style);
            return Styles.Count - 1;
        }
    }
}

namespace DCSoft.Printing
{
    public class PrintPage
    {
        internal int PageIndex { get; set; }
    }
}
