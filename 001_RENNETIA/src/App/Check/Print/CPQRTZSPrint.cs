/*
 * Fills the named input fields of a DCSoft Writer document from one dynamic record. The
 * constructor stores that record, and SetValue is then called once per field element: it clears
 * the field, reads its NAME attribute, picks the matching member of the record, and writes that
 * member's text through GetFieldText.
 */
using TelriRa;
using RENNETIA.Public;
using DCSoft.Writer.Dom;

namespace App.Check.Print
{
   public class CPQRTZSPrint : DocPrint
    {//格式化打印
        /// <summary>
        /// All four fields hold the same record, set in the constructor, so a member read through
        /// any of them gives the same value.
        /// </summary>
        private dynamic mainData;
        private dynamic extraData;
        private dynamic detailData;
        private dynamic otherData;

        /// <summary>
        /// DocumentForm hands over the one record it shows; every field is read from it.
        /// </summary>
        public CPQRTZSPrint(dynamic obj)
        {
            mainData = obj;
            extraData = obj;
            detailData = obj;
            otherData = obj;
        }

        /// <summary>
        /// The result is the element's own Text, so the caller sees it only through the element it
        /// passed in.
        /// </summary>
        public void SetValue(XTextInputFieldElement fieldElement)
        {
            #region 设置域值  
            // A null element is ignored and nothing is cleared.
            if (fieldElement == null)
            {
                return;
            }
            // Clearing first means a NAME that matches no case, or a null record in a guarded
            // case, leaves the field empty.
            fieldElement.Text = "";
            string tempName = fieldElement.Attributes.GetValue("NAME");
            switch (tempName)
            {
                // A field whose NAME is this literal shows SysPublicObj.DWInfo.DWMC instead of a
                // record member.
                case "苏州市新界港口有限公司"://单位名称
                    fieldElement.Text = SysPublicObj.DWInfo.DWMC;
                    break;
                case "Field01":
                    if (extraData != null)
                    {
                        fieldElement.Text = GetFieldText(extraData.Field01);
                    }
                    break;
                case "Field02":
                    if (detailData != null)
                    {
                        fieldElement.Text = GetFieldText(detailData.Field02);
                    }
                    break;
                // Both names fall through to one branch, so a Field14 element prints the same
                // value as Field03.
                case "Field03":
                case "Field14":
                    if (detailData != null)
                    {
                        fieldElement.Text = GetFieldText(detailData.Field03);
                    }
                    break;
                // From Field10 to Field13 the record member is ValueNN, not FieldNN.
                case "Field10":
                    if (detailData != null)
                    {
                        fieldElement.Text = GetFieldText(detailData.Value10);
                    }
                    break;
                case "Field11":
                    if (detailData != null)
                    {
                        fieldElement.Text = GetFieldText(detailData.Value11);
                    }
                    break;
                case "Field12":
                    if (detailData != null)
                    {
                        fieldElement.Text = GetFieldText(detailData.Value12);
                    }
                    break;
                case "Field13":
                    if (otherData != null)
                    {
                        fieldElement.Text = GetFieldText(otherData.Value13);
                    }
                    break;
                case "Field04":
                    fieldElement.Text = GetFieldText(mainData.Field04);
                    break;
                case "Field05":
                    fieldElement.Text = GetFieldText(mainData.Field05);
                    break;
                case "Field06":
                    fieldElement.Text = GetFieldText(mainData.Field06);
                    break;
                case "Field07":
                    fieldElement.Text = GetFieldText(mainData.Field07);
                    break;
                // Field08 and Field09 likewise read Value08 and Value09.
                case "Field08":
                    fieldElement.Text = GetFieldText(mainData.Value08);
                    break;
                case "Field09":
                    fieldElement.Text = GetFieldText(mainData.Value09);
                    break;
            }
            #endregion 
        }

    }
}
