/*
 * Holds GO, the word that separates statements in a script.
 */
using System;

namespace RENNETIA.Common.SqlScript
{
	public static class Constants
	{
		/// <summary>
		/// 脚本中语句之间的分隔符
		/// </summary>
		public const string GO = "GO";
	}
}
