/*
 * Fills the input fields of a DCSoft Writer document from this print's documentHandle, one field
 * per call. SetValue reads the field's Name, picks the documentHandle member with the same name,
 * and writes that value into the field's Text. A field whose name matches no case is left with
 * whatever text it already had. Most members are copied as they are, and a few are first turned
 * into text, with null becoming an empty string.
 */
using RENNETIA.Properties;
using System.Net.NetworkInformation;
using DevExpress.XtraExport;


namespace App.Check.Print
{
    public partial class CHOUYANGDANPrint : DocPrint
    {
        /// <summary>
        /// 设置字段的值
        /// </summary>
        public void SetValue(DCSoft.Writer.Dom.XTextInputFieldElement fieldElement)
        {
            // A null element is ignored instead of raising an exception, because the Name read
            // below would otherwise fail.
            if (fieldElement == null)
            {
                return;
            }

            // Matching uses the exact Name string. A C# string switch is case-sensitive, so "syr"
            // would match no case and the field would stay unchanged. A null Name also falls
            // through every case.
            string strFieldName = fieldElement.Name;
            switch (strFieldName)
            {
                #region 首页基本信息

                case "SYR":
                    // Members like this one are assigned directly with no null check, unlike the
                    // few converted members further down.
                    fieldElement.Text = this.documentHandle.SYR;
                    break;
                case "CLMC":
                    fieldElement.Text = this.documentHandle.CLMC;
                    break;
                case "ZLBZ":
                    fieldElement.Text = this.documentHandle.ZLBZ;
                    break;
                case "ZZL":
                    fieldElement.Text = this.documentHandle.ZZL;
                    break;
                case "PH":
                    fieldElement.Text = this.documentHandle.PH;
                    break;
                case "ENGINE_NUMBER":
                    fieldElement.Text = this.documentHandle.ENGINE_NUMBER;
                    break;
                case "ENGINE_TYPE":
                    fieldElement.Text = this.documentHandle.ENGINE_TYPE;
                    break;
                case "VIN_NO":
                    fieldElement.Text = this.documentHandle.VIN_NO;
                    break;
                case "CLXH":
                    fieldElement.Text = this.documentHandle.CLXH;
                    break;
                case "YT":
                    fieldElement.Text = this.documentHandle.YT;
                    break;
                case "DISPLA":
                    fieldElement.Text = this.documentHandle.DISPLA;
                    break;
                case "RATED_POWER":
                    fieldElement.Text = this.documentHandle.RATED_POWER;
                    break;
                case "MANUFACRURER":
                    fieldElement.Text = this.documentHandle.MANUFACRURER;
                    break;
                case "FDJCCRQ":
                    // The null test turns a missing value into an empty string. Otherwise ToString
                    // gives the value's default text form, which depends on its type and, for
                    // dates or numbers, on the current culture.
                    fieldElement.Text = this.documentHandle.FDJCCRQ == null ? "" : (this.documentHandle.FDJCCRQ).ToString();
                    break;
                case "CCRQ":
                    fieldElement.Text = this.documentHandle.CCRQ == null ? "" : (this.documentHandle.CCRQ).ToString();
                    break;
                case "HBBZ":
                    fieldElement.Text = this.documentHandle.HBBZ;
                    break;
                case "CZRHZSR":
                    fieldElement.Text = this.documentHandle.CZRHZSR;
                    break;
                case "ZSXZQH":
                    fieldElement.Text = this.documentHandle.ZSXZQH;
                    break;
                case "GDDJRQ":
                    // GDDJRQ follows the same null-to-empty rule as FDJCCRQ and CCRQ.
                    fieldElement.Text = this.documentHandle.GDDJRQ == null ? "" : (this.documentHandle.GDDJRQ).ToString();
                    break;
                case "ZQZL":
                    fieldElement.Text = this.documentHandle.ZQZL;
                    break;
                case "QYDH":
                    fieldElement.Text = this.documentHandle.QYDH;
                    break;
                case "ZT":
                    fieldElement.Text = this.documentHandle.ZT;
                    break;
                case "ZZXM":
                    fieldElement.Text = this.documentHandle.ZZXM;
                    break;
                case "ZZGZRQ":
                    // ZZGZRQ is the last member inside the region that gets the null-to-empty
                    // conversion.
                    fieldElement.Text = this.documentHandle.ZZGZRQ == null ? "" : (this.documentHandle.ZZGZRQ).ToString();
                    break;
                case "JCFS":
                    fieldElement.Text = this.documentHandle.JCFS;
                    break;

                #endregion
                // The cases after the region use the same name-to-member mapping. They are just
                // not grouped with the first-page fields.
                case "ZYHGZ":
                    fieldElement.Text = this.documentHandle.ZYHGZ;
                    break;

                // YXRQ and JYRQ are assigned directly, without the null-to-empty conversion used
                // for FDJCCRQ, CCRQ, GDDJRQ and ZZGZRQ.
                case "YXRQ":
                    fieldElement.Text = this.documentHandle.YXRQ;
                    break;
                case "JYRQ":
                    fieldElement.Text = this.documentHandle.JYRQ;
                    break;
                case "ZJXM":
                    fieldElement.Text = this.documentHandle.ZJXM;
                    break;
                case "HPBH":
                    fieldElement.Text = this.documentHandle.HPBH;
                    break;
                case "JYD":
                    fieldElement.Text = this.documentHandle.JYD;
                    break;
                case "YXQZ":
                    fieldElement.Text = this.documentHandle.YXQZ;
                    break;
                case "HLL4ZWB":
                    // Here the test is written as != null, but the outcome is the same: a null
                    // value gives an empty string, and any other value gives its ToString text.
                    fieldElement.Text = this.documentHandle.HLL4ZWB != null ? this.documentHandle.HLL4ZWB.ToString() : "";
                    break;

            }
        }
    }



}
