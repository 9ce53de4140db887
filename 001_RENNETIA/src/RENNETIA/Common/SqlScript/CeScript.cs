/*
 * Reads SQL script text from a file or a reader, strips its comments, and splits it into
 * statements using a StringParser whose separator token starts as Constants.GO. Parse fills
 * Results and can change the separator when a chunk begins with the GO text. Construct the object,
 * then call Parse before reading Results.
 */
using System;
using System.IO;
using System.Text;
namespace RENNETIA.Common.SqlScript
{
	public class CeScript
	{
		private StringParser parser;
		private CeStatementCollection _result;
		public CeStatementCollection Results
		{
			get
			{
				return this._result;
			}
		}
		public CeScript(string sqlFilename)
		{
			string text = string.Empty;
			using (StreamReader reader = File.OpenText(sqlFilename))
			{
				text = reader.ReadToEnd();
			}
			this._result = new CeStatementCollection();
			// Comments are removed before parsing, so a separator inside a comment never splits
			// the script.
			this.parser = new StringParser(CeScript.RemoveComments(text), false);
			this.parser.Token = Convert.ToString(Constants.GO);
		}
		public CeScript(TextReader sqlCode)
		{
			this._result = new CeStatementCollection();
			this.parser = new StringParser(CeScript.RemoveComments(sqlCode.ReadToEnd()), false);
			this.parser.Token = Convert.ToString(Constants.GO);
		}
		public int Parse()
		{
			int endposition = 0;
			// Clearing makes each Parse call return only that run's statements.
			this._result.Clear();
			while (endposition < this.parser.Length)
			{
				endposition = this.parser.ParseNext();
				string statement = this.parser.Result.Trim();
				string token;
				// A chunk that starts with the separator text is not stored; everything after its
				// first eight characters becomes the new separator.
				if (this.SplitCode(statement, out token))
				{
					this.parser.Token = token;
				}
				else
				{
					// Empty chunks, such as the space between two adjacent separators, are
					// skipped.
					if (statement != null && statement.Length > 0)
					{
						this._result.Add(statement);
					}
				}
			}
			return this._result.Count;
		}
		public override string ToString()
		{
			return this.parser.ToString();
		}
		/// <summary>
		/// Removes block and line comments but keeps single-quoted text as it is, so comment
		/// markers inside string literals survive.
		/// </summary>
		protected static string RemoveComments(string source)
		{
			int i = 0;
			int length = source.Length;
			StringBuilder stringBuilder = new StringBuilder();
			bool inBlockComment = false;
			bool inString = false;
			while (i < length)
			{
				// Inside a string every character is copied, and the next quote ends it, so a
				// doubled quote closes the string and at once reopens it.
				if (inString)
				{
					stringBuilder.Append(source[i]);
					if (source[i] == '\'')
					{
						inString = false;
					}
				}
				else if (inBlockComment)
				{
					// An unclosed block comment drops everything up to the end of the source.
					if (source[i] == '*' && i < length - 1 && source[i + 1] == '/')
					{
						i++;
						inBlockComment = false;
					}
				}
				else if (source[i] == '\'' && i < length - 1)
				{
					stringBuilder.Append(source[i]);
					inString = true;
				}
				else if (source[i] == '/' && i < length - 1 && source[i + 1] == '*')
				{
					i++;
					inBlockComment = true;
				}
				else if (source[i] == '-' && i < length - 1 && source[i + 1] == '-')
				{
					i++;
					while (i < length && source[i] != '\n')
					{
						i++;
					}
					// Stepping back lets the outer loop keep the newline itself, so "a -- x\nb"
					// becomes "a \nb".
					i--;
				}
				else
				{
					stringBuilder.Append(source[i]);
				}
				i++;
			}
			return stringBuilder.ToString();
		}
		private bool SplitCode(string line, out string token)
		{
			bool result;
			if (StringParser.StartsWith(line, Convert.ToString(Constants.GO.Trim()), true))
			{
				token = line.Substring(8).Trim();
				result = true;
			}
			else
			{
				token = string.Empty;
				result = false;
			}
			return result;
		}
	}
}
