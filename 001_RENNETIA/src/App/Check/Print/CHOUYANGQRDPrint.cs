/*
 * Fills the input fields of a DCSoft Writer document from one dynamic record. Each field carries a
 * FieldName attribute, and SetValue matches it against a fixed set of names and copies the
 * record's member of the same name into the field's text. The record is stored once at
 * construction, so SetValue can then be called for each field in any order.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DCSoft.Writer.Dom;
using TelriRa;

namespace App.Check.Print
{
    public class CHOUYANGQRDPrint : DocPrint
    {

        /// <summary>
        /// result, secondResult and thirdResult all hold the same record given to the constructor,
        /// so the field a case reads from does not change the value it gets.
        /// </summary>
        private dynamic result;
        private dynamic secondResult;
        private dynamic thirdResult;

        /// <summary>
        /// DocumentForm hands over the one record it shows; every field is read from it.
        /// </summary>
        public CHOUYANGQRDPrint(dynamic obj)
        {
            result = obj;
            secondResult = obj;
            thirdResult = obj;
        }
        public void SetValue(XTextInputFieldElement fieldElement)
        {
            // A null field is skipped before any attribute is read, so nothing is written.
            if (fieldElement == null)
            {
                return;
            }
            // The FieldName attribute picks the case. A name not listed below leaves the field's
            // text as it was, because the switch has no default.
            string status = fieldElement.Attributes.GetValue("FieldName");
            switch (status)
            {
                case "chouyangqrdFullName":
                    // Members are bound at run time through dynamic, so a record without the named
                    // member fails only when this case is reached, not at construction.
                    fieldElement.Text = thirdResult.chouyangqrdFullName;
                    break;
                case "chouyanggzdFullName":
                    fieldElement.Text = result.chouyanggzdFullName;
                    break;
                case "chouyangqrdLoginTime":
                    fieldElement.Text = result.chouyangqrdLoginTime;
                    break;
                case "chouyanggzdLoginTime":
                    fieldElement.Text = result.chouyanggzdLoginTime;
                    break;
                case "chouyangqrdCarry":
                    fieldElement.Text = secondResult.chouyangqrdCarry;
                    break;
                case "chouyanggzdCarry":
                    fieldElement.Text = result.chouyanggzdCarry;
                    break;
                case "chouyangqrdNumber":
                    fieldElement.Text = result.chouyangqrdNumber;
                    break;
                case "chouyanggzdNumber":
                    fieldElement.Text = result.chouyanggzdNumber;
                    break;
                case "chouyangqrdTare":
                    fieldElement.Text = result.chouyangqrdTare;
                    break;
                case "chouyanggzdTare":
                    fieldElement.Text = result.chouyanggzdTare;
                    break;
                case "chouyangqrdGross":
                    fieldElement.Text = secondResult.chouyangqrdGross;
                    break;
                case "chouyanggzdGross":
                    fieldElement.Text = result.chouyanggzdGross;
                    break;
                case "chouyangqrdPackagingType":
                    fieldElement.Text = result.chouyangqrdPackagingType;
                    break;
            }
        }
    }
}
