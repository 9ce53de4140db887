/*
 * Fills the named input fields of a DCSoft Writer document with values from a case record, a
 * linked CheckObject and the unit info, so the document can be printed. SetValue is called once
 * per field element. It first writes a fixed table text into the field, then reads the field's
 * name attribute and overwrites the text when that name matches one of the string-table entries.
 * The case record comes from the constructor and is kept in basicInfo. The CheckObject is looked
 * up by the record's DSRID on each call, and its DXLB category decides which party fields are
 * filled and which are reset. Officer fields take the first and second entries of a
 * comma-separated ZFRY list.
 */
namespace App.Enforcement.Inspection.Print
{
	using System;
	using App.Check.Print;
	using RENNETIA;
	using RENNETIA.Public;
	using TelriRa;

	public class DANGCHANGCHUFAJDSPrint : DocPrint
	{
		/// <summary>
		/// Holds the case record for the life of this object; every SetValue call reads from it, so
		/// it must be set before any field is filled.
		/// </summary>
		private BasicInfo basicInfo;

		/// <summary>
		/// DocumentForm hands over the case record (BasicInfo) it shows.
		/// </summary>
		public DANGCHANGCHUFAJDSPrint(dynamic obj)
		{
			// obj is dynamic, so the conversion to BasicInfo happens at run time, and a value of
			// another type fails at this assignment.
			basicInfo = obj;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetValue(DCSoft.Writer.Dom.XTextInputFieldElement fieldElement)
		{
			// A null element returns at once and changes nothing.
			if (fieldElement == null)
			{
				return;
			}
			// Writing the default text first means a field whose name matches none of the branches
			// below ends with this text, not with whatever it held before.
			SetElementText(fieldElement, ResolveText(30074));
			// Field names are compared with StringEquals, an ordinal and case-sensitive ==, so a
			// template name must match the table entry exactly.
			string name = (string)GetAttributeValue(GetElementAttributes(fieldElement), ResolveText(35076));

			if (StringEquals(name, ResolveText(33780)))
			{
				SetElementText(fieldElement, CheckString((string)GetPenaltyDate(basicInfo)));
			}
			else if (StringEquals(name, ResolveText(35132)))
			{
				// For the long-text fields, a null or empty record value gives the default text;
				// otherwise the value goes through Tools.ExtractTextFromBytes.
				if (IsNullOrEmptyText(GetBasisText(basicInfo)))
				{
					SetElementText(fieldElement, ResolveText(30074));
				}
				else
				{
					SetElementText(fieldElement, FormatDisplay(GetBasisText(basicInfo)));
				}
			}
			else if (StringEquals(name, ResolveText(35098)))
			{
				// The four parts of the document number are region, authority, year and serial,
				// placed at {0} to {3} of a format string taken from the table.
				object[] args = new object[4];
				args[0] = CheckString((string)GetRegionCode(basicInfo));
				args[1] = CheckString((string)GetAuthorityName(basicInfo));
				args[2] = CheckString((string)GetRecordYear(basicInfo));
				// The serial is converted to a string before formatting, so a numeric format in
				// the table string has no effect. An XH of 7 always shows as "7".
				args[3] = CheckString(GetSerialNumber(basicInfo).ToString());
				// string.Format throws FormatException if the table format refers to an index
				// above 3.
				SetElementText(fieldElement, FormatText(ResolveText(35150), args));
			}
			else if (StringEquals(name, ResolveText(33808)))
			{
				SetElementText(fieldElement, CheckString((string)GetOfficerName(basicInfo)));
			}
			else if (StringEquals(name, ResolveText(33870)))
			{
				if (IsNullOrEmptyText(GetSubjectDescription(basicInfo)))
				{
					SetElementText(fieldElement, ResolveText(30074));
				}
				else
				{
					SetElementText(fieldElement, FormatDisplay(GetSubjectDescription(basicInfo)));
				}
			}
			else if (StringEquals(name, ResolveText(9078)))
			{
				if (IsNullOrEmptyText(GetFactsText(basicInfo)))
				{
					SetElementText(fieldElement, ResolveText(30074));
				}
				else
				{
					SetElementText(fieldElement, FormatDisplay(GetFactsText(basicInfo)));
				}
			}
			else if (StringEquals(name, ResolveText(35118)) || StringEquals(name, ResolveText(35106)))
			{
				// Both names take the unit name from the process-wide SysPublicObj.DWInfo, not
				// from the case record.
				SetElementText(fieldElement, CheckString((string)GetUnitName(GetSystemInfo())));
			}

			// This lookup runs on every SetValue call, even for fields unrelated to the party. If
			// it returns null, or the category is empty, every party field keeps the text set
			// earlier.
			CheckObject checkObject = NHDBHelper.GetObjectByPropertyName<CheckObject>((string)ResolveText(9114), GetRecordId(basicInfo));
			if (checkObject != null && !IsNullOrEmptyText(GetCategory(checkObject)))
			{
				// The first category fills the address, company, phone and legal-representative
				// fields. It also resets the second category's field names to the default text, so
				// a template holding both sets shows only one.
				if (StringEquals(GetCategory(checkObject), ResolveText(21440)))
				{
					if (StringEquals(name, ResolveText(26246)))
					{
						SetElementText(fieldElement, CheckString((string)GetAddress(checkObject)));
					}
					else if (StringEquals(name, ResolveText(35206)))
					{
						SetElementText(fieldElement, CheckString((string)GetCompanyName(checkObject)));
					}
					else if (StringEquals(name, ResolveText(35228)))
					{
						SetElementText(fieldElement, CheckString((string)GetPhone(checkObject)));
					}
					else if (StringEquals(name, ResolveText(35214)))
					{
						SetElementText(fieldElement, CheckString((string)GetLegalRepresentative(checkObject)));
					}
					else if (StringEquals(name, ResolveText(35198))
						|| StringEquals(name, ResolveText(26120))
						|| StringEquals(name, ResolveText(26296))
						|| StringEquals(name, ResolveText(26030))
						|| StringEquals(name, ResolveText(11746))
						|| StringEquals(name, ResolveText(35188)))
					{
						SetElementText(fieldElement, ResolveText(30074));
					}
				}
				// This is a separate if, not an else-if. The second category fills the address,
				// age, ID, gender, company and phone fields, and resets the first category's names
				// to the default text.
				if (StringEquals(GetCategory(checkObject), ResolveText(21460)))
				{
					if (StringEquals(name, ResolveText(35198)))
					{
						SetElementText(fieldElement, CheckString((string)GetAddress(checkObject)));
					}
					else if (StringEquals(name, ResolveText(26120)))
					{
						// A table suffix is appended to the age. An NL of "35" displays as "35"
						// followed by that suffix.
						SetElementText(fieldElement, ConcatText(CheckString((string)GetAge(checkObject)), ResolveText(33934)));
					}
					else if (StringEquals(name, ResolveText(26296)))
					{
						SetElementText(fieldElement, CheckString((string)GetIdNumber(checkObject)));
					}
					else if (StringEquals(name, ResolveText(26030)))
					{
						SetElementText(fieldElement, CheckString((string)GetGender(checkObject)));
					}
					else if (StringEquals(name, ResolveText(11746)))
					{
						SetElementText(fieldElement, CheckString((string)GetCompanyName(checkObject)));
					}
					else if (StringEquals(name, ResolveText(35188)))
					{
						SetElementText(fieldElement, CheckString((string)GetPhone(checkObject)));
					}
					else if (StringEquals(name, ResolveText(26246))
						|| StringEquals(name, ResolveText(35206))
						|| StringEquals(name, ResolveText(35228))
						|| StringEquals(name, ResolveText(35214)))
					{
						SetElementText(fieldElement, ResolveText(30074));
					}
				}
			}

			// There are four officer fields. The first two use the first list entry and the last
			// two use the second.
			if (StringEquals(name, ResolveText(35238))
				|| StringEquals(name, ResolveText(35252))
				|| StringEquals(name, ResolveText(35268))
				|| StringEquals(name, ResolveText(35282)))
			{
				// With no officer list the method returns, and the field keeps the text it already
				// has.
				if (IsNullOrEmptyText(GetEnforcementOfficers(basicInfo)))
				{
					return;
				}
				// The list is split on commas only. "A, B" yields "A" and " B", which is why
				// entries are trimmed before they are shown.
				string[] officers = (string[])SplitText(GetEnforcementOfficers(basicInfo), new char[] { ',' });
				if (officers.Length == 0)
				{
					return;
				}
				if (StringEquals(name, ResolveText(35238)))
				{
					SetElementText(fieldElement, CheckString((string)TrimText(officers[0])));
				}
				if (StringEquals(name, ResolveText(35252)))
				{
					SetElementText(fieldElement, CheckString((string)ResolveZfzjhText(officers[0])));
				}
				// With a single name, such as "A", the method returns here, so the second
				// officer's two fields keep the default text.
				if (officers.Length < 2)
				{
					return;
				}
				if (StringEquals(name, ResolveText(35268)))
				{
					SetElementText(fieldElement, CheckString((string)TrimText(officers[1])));
				}
				if (StringEquals(name, ResolveText(35282)))
				{
					SetElementText(fieldElement, CheckString((string)ResolveZfzjhText(TrimText(officers[1]))));
				}
			}
		}
		/// <summary>
		/// Every field name, the default text, the suffix and the number format are looked up here
		/// by integer id.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ResolveText(int a)
		{
			return Resources3.StringTable.Resolve(a);
		}
		/// <summary>
		/// The cast throws InvalidCastException for anything that is not an XTextElement.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetElementText(object a, object b)
		{
			((DCSoft.Writer.Dom.XTextElement)a).Text = (string)b;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetElementAttributes(object item)
		{
			return ((DCSoft.Writer.Dom.XTextElement)item).Attributes;
		}
		/// <summary>
		/// This reads the attribute stored under the given key from the element's attribute list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAttributeValue(object a, object b)
		{
			return ((DCSoft.Writer.Dom.XAttributeList)a).GetValue((string)b);
		}
		/// <summary>
		/// This is a string == comparison: ordinal and case-sensitive, and two nulls count as
		/// equal.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object a, object b)
		{
			return (string)a == (string)b;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRegionCode(object a)
		{
			return ((BasicInfo)a).XZQHJC;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAuthorityName(object a)
		{
			return ((BasicInfo)a).CFJGJC;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRecordYear(object a)
		{
			return ((BasicInfo)a).NF;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetSerialNumber(object a)
		{
			return ((BasicInfo)a).XH;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object FormatText(object a, object b)
		{
			return string.Format((string)a, (object[])b);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSystemInfo()
		{
			return SysPublicObj.DWInfo;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUnitName(object a)
		{
			return ((DwInfo)a).DWMC;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetFactsText(object a)
		{
			return ((BasicInfo)a).WFSS;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsNullOrEmptyText(object a)
		{
			return string.IsNullOrEmpty((string)a);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object FormatDisplay(object a)
		{
			return Tools.ExtractTextFromBytes(a);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBasisText(object a)
		{
			return ((BasicInfo)a).CFYJNR;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSubjectDescription(object a)
		{
			return ((BasicInfo)a).GZSX;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetOfficerName(object a)
		{
			return ((BasicInfo)a).SFDCZX;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPenaltyDate(object a)
		{
			return ((BasicInfo)a).CFRQ;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRecordId(object a)
		{
			return ((BasicInfo)a).DSRID;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCategory(object a)
		{
			return ((CheckObject)a).DXLB;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCompanyName(object a)
		{
			return ((CheckObject)a).QYMDMC;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetLegalRepresentative(object a)
		{
			return ((CheckObject)a).FRFZR;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPhone(object a)
		{
			return ((CheckObject)a).DH;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAddress(object a)
		{
			return ((CheckObject)a).DZ;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetGender(object a)
		{
			return ((CheckObject)a).XB;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAge(object a)
		{
			return ((CheckObject)a).NL;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatText(object a, object b)
		{
			return string.Concat((string)a, (string)b);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetIdNumber(object a)
		{
			return ((CheckObject)a).SFZ;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetEnforcementOfficers(object a)
		{
			return ((BasicInfo)a).ZFRY;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SplitText(object a, object b)
		{
			return ((string)a).Split((char[])b);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object TrimText(object a)
		{
			return ((string)a).Trim();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ResolveZfzjhText(object a)
		{
			return Tools.GetUserZjhByName((string)a);
		}
	}
}
