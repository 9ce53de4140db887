/*
 * Cuts text into pieces at each occurrence of Token, one piece per ParseNext call, and leaves each
 * piece in Result. Occurrences between single quotes are skipped. When Token begins or ends with a
 * letter, digit or underscore, occurrences that merge into a longer word are skipped too, so GO
 * inside GOTO is no match. Token must be set before the first call, and position carries over
 * between calls, so each call resumes just after the last token found.
 */
using System;

namespace RENNETIA.Common.SqlScript
{
	/// <summary>
	/// 按分隔符逐段拆分文本，引号内的分隔符不算，分隔符是单词时只按整个单词匹配
	/// </summary>
	public class StringParser
	{
		private string text;
		private bool ignoreCase;
		private int position;
		private string result;
		public string Token { get; set; }
		public string Result
		{
			get
			{
				return this.result;
			}
		}
		public int Length
		{
			get
			{
				return this.text.Length;
			}
		}
		public StringParser(string text, bool ignoreCase)
		{
			this.text = text;
			this.ignoreCase = ignoreCase;
		}
		/// <summary>
		/// Example with "a GO b" and Token "GO": the first call gives Result "a " and returns 4.
		/// The second gives " b" and returns 6, equal to Length, which means the text is used up.
		/// </summary>
		public int ParseNext()
		{
			int start = this.position;
			bool inString = false;
			for (int i = start; i < this.text.Length; i++)
			{
				if (this.text[i] == '\'')
				{
					// Every quote flips the state, so a doubled '' inside a quoted string flips
					// twice and leaves the scan still in the string.
					inString = !inString;
				}
				else if (!inString && this.IsTokenAt(i))
				{
					this.result = this.text.Substring(start, i - start);
					this.position = i + this.Token.Length;
					return this.position;
				}
			}
			this.result = this.text.Substring(start);
			this.position = this.text.Length;
			return this.position;
		}
		private bool IsTokenAt(int i)
		{
			if (string.Compare(this.text, i, this.Token, 0, this.Token.Length, this.ignoreCase) != 0)
			{
				return false;
			}
			int end = i + this.Token.Length;
			if (IsWordChar(this.Token[0]) && i > 0 && IsWordChar(this.text[i - 1]))
			{
				return false;
			}
			return !(IsWordChar(this.Token[this.Token.Length - 1]) && end < this.text.Length && IsWordChar(this.text[end]));
		}
		private static bool IsWordChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_';
		}
		public static bool StartsWith(string text, string value, bool ignoreCase)
		{
			return text.StartsWith(value, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
		}
		public override string ToString()
		{
			return this.text;
		}
	}
}
