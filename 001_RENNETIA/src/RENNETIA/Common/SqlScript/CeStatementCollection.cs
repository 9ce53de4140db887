/*
 * Serializable string list holding the statements that CeScript.Parse collects.
 */
using System;
using System.Collections.Generic;

namespace RENNETIA.Common.SqlScript
{
	[Serializable]
	public class CeStatementCollection : List<string>
	{
		public CeStatementCollection()
		{
		}
	}
}
