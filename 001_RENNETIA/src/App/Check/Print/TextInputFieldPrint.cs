/*
 * Fills a DCSoft Writer text input field with a value read from a dynamic record, choosing the
 * record member by the field's Name attribute. SetValue clears the field, reads its name, and
 * copies the matching member through ConvertToString from DocPrint.
 */
namespace App.Check.Print
{
	using DCSoft.Writer.Dom;
	using TelriRa;

	public class TextInputFieldPrint : DocPrint
	{
		/// <summary>
		/// Record read by SetValue. Because it is dynamic, member lookups bind at run time, so it
		/// must be assigned before any field with a matching name is processed.
		/// </summary>
		private dynamic m_Hospital = null;

		///<summary>
		///替换文档中文字域的值
		///</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetValue(DCSoft.Writer.Dom.XTextInputFieldElement fieldElement)
		{
			// A null field is ignored and the document stays unchanged.
			if (fieldElement == null)
			{
				return;
			}
			// Clearing first means a field whose Name matches no case ends up blank instead of
			// keeping its existing text.
			fieldElement.Text = "";
			string name = fieldElement.Attributes.GetValue("Name") ;
			// Matching is exact and case-sensitive, so a field named "age" falls through and stays
			// empty.
			switch(name)
			{
			 	// Each case copies the record member with the same name as the case label.
			 	case "XB":
					fieldElement.Text = ConvertToString(m_Hospital.XB);
					break;
				case "Age":
					fieldElement.Text = ConvertToString(m_Hospital.Age);
					break;
				case "XXDZ":
					fieldElement.Text = ConvertToString(m_Hospital.XXDZ);
					break;
				case "QTHJDMC":
					fieldElement.Text=ConvertToString(m_Hospital.QTHJDMC);
					break;
				case "YAddressCounty":
					fieldElement.Text=ConvertToString(m_Hospital.YAddressCounty);
					break;
				case "BHLXRQT":
					fieldElement.Text=ConvertToString(m_Hospital.BHLXRQT);
					break;
				case "XJZZQK":
					fieldElement.Text=ConvertToString(m_Hospital.XJZZQK);
					break;
				case "ZYHM":
					fieldElement.Text=ConvertToString(m_Hospital.ZYHM);
					break;
				case "WorkUnit":
					fieldElement.Text=ConvertToString(m_Hospital.WorkUnit);
					break;
				case "Founddate":
					fieldElement.Text=ConvertToString(m_Hospital.Founddate);
					break;
				case "SWRQ":
					fieldElement.Text=ConvertToString(m_Hospital.SWRQ);
					break;
				case "RYQKFQ":
					fieldElement.Text=ConvertToString(m_Hospital.RYQKFQ);
					break;
				case "RYBQCZTW":
					fieldElement.Text=ConvertToString(m_Hospital.RYBQCZTW);
					break;
				case "Diagnosisdate":
					fieldElement.Text=ConvertToString(m_Hospital.Diagnosisdate);
					break;
				case "SWRQ8":
					fieldElement.Text=ConvertToString(m_Hospital.SWRQ8);
					break;
				case "SWSJ":
					fieldElement.Text=ConvertToString(m_Hospital.SWSJ);
					break;
				case "Matchingid":
					fieldElement.Text=ConvertToString(m_Hospital.Matchingid);
					break;
				case "CountryCode":
					fieldElement.Text=ConvertToString(m_Hospital.CountryCode);
					break;
				case "Nation":
					fieldElement.Text=ConvertToString(m_Hospital.Nation);
					break;
				case "Native":
					fieldElement.Text=ConvertToString(m_Hospital.Native);
					break;
				case "Occupationcode":
					fieldElement.Text=ConvertToString(m_Hospital.Occupationcode);
					break;
				case "CountryName":
					fieldElement.Text=ConvertToString(m_Hospital.CountryName);
					break;
				case "CURMACHINE":
					fieldElement.Text=ConvertToString(m_Hospital.CURMACHINE);
					break;
			}
		}
	}
}
