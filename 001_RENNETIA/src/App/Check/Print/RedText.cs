using System.Security;

namespace App.Check.Print
{
    /// <summary>
    /// A heading shown in red followed by plain text, written out as WordprocessingML runs.
    /// Written from its caller, TextInputFieldPrint2: new RedText(heading) + text, ToXmlForWord().
    /// </summary>
    public class RedText
    {
        private readonly string redPart;
        private readonly string plainPart;

        public RedText(string text) : this(text, "")
        {
        }

        private RedText(string red, string plain)
        {
            redPart = red ?? "";
            plainPart = plain ?? "";
        }

        public static RedText operator +(RedText left, object right)
        {
            return new RedText(left.redPart, left.plainPart + right);
        }

        public string ToXmlForWord()
        {
            return "<w:r><w:rPr><w:color w:val=\"FF0000\"/></w:rPr><w:t>" + SecurityElement.Escape(redPart) + "</w:t></w:r>"
                + "<w:r><w:t>" + SecurityElement.Escape(plainPart) + "</w:t></w:r>";
        }
    }
}
