/*
 * Fills the text input fields of a document with values from one record that is passed in at
 * construction. For each field it reads the field's Name attribute and copies the matching
 * property of the dynamic record through FormatValue. Both stored fields hold that same record, so
 * every value comes from one object. Property names are resolved only at run time, so a record
 * missing a named property fails when that field is set, not at compile time.
 */
using System.Data;
using System.Data.SqlClient;
using DCSoft.Printing;
using System.Windows.Forms;
using DCSoft.Writer.Dom;
using System.Drawing.Printing;
using DCSoft.Writer;

namespace App.Check.Print
{
    /// <summary>
    /// 卫生院2009年妇女保健情况表
    /// </summary>
    public partial class TextFieldPrint : DocPrint
    {
        /// <summary>
        /// Kept as dynamic so that each case can read the record's properties by name, whatever
        /// concrete type the caller supplies.
        /// </summary>
        private dynamic JCXX_XWSJ;
        /// <summary>
        /// Holds the same reference as JCXX_XWSJ and is read only for FIELD_25.
        /// </summary>
        private dynamic otherData;

        /// <summary>
        /// DocumentForm hands over the one record it shows; every field is read from it.
        /// </summary>
        public TextFieldPrint(dynamic obj)
        {
            JCXX_XWSJ = obj;
            otherData = obj;
        }

        /// <summary>
        /// 设置对象值
        /// </summary>
        /// <param name="fieldElement">文本输入域元素对象</param>
        public void SetValue(XTextInputFieldElement fieldElement)
        {
            // A null element is skipped and nothing is changed.
            if (fieldElement == null)
            {
                return;
            }

            // The text is cleared before the lookup so that a field whose name matches no case
            // ends up empty instead of keeping its earlier text.
            fieldElement.Text = "";
            // This Name attribute is the key for the switch below. A null name matches no case, so
            // the field falls through to default and stays empty.
            string fieldName = fieldElement.Attributes.GetValue(XWmlNames.Name);

            // Each case maps one field name to a record property of the same name. For example, a
            // field named DXFWB_HJ gets FormatValue(record.DXFWB_HJ).
            switch (fieldName)
            {
                //--全年妇女保健人数
                case "DXFWB_QNFNBJ1":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_QNFNBJ1);
                    break;
                //--一次随访2次及以上人数
                case "DXFWB_YCSFCJYS1":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_YCSFCJYS1);
                    break;
                //--年龄18岁及35-49岁
                case "DXFWB_NL_ZHXL1":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_NL_ZHXL1);
                    break;
                //--正常人数
                case "DXFWB_NL_ZCCJ1":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_NL_ZCCJ1);
                    break;
                //--妇科疾病
                case "DXFWB_FKJB_FKJB1":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_FKJB_FKJB1);
                    break;
                //--乳腺疾病
                case "DXFWB_FKJB_RXJB1":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_FKJB_RXJB1);
                    break;
                //--盆腔炎
                case "DXFWB_FKJB_PQY1":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_FKJB_PQY1);
                    break;

                //--子宫肌瘤
                case "DXFWB_FKJB_JLZ0":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_FKJB_JLZ0);
                    break;
                //--宫颈炎及慢性附件炎
                case "DXFWB_FKJB_GRL_MXFJY0":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_FKJB_GRL_MXFJY0);
                    break;
                //--婚检情况
                case "DXFWB_HJ":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_HJ);
                    break;
                //--行计生检查情况
                case "DXFWB_XJSJC":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_XJSJC);
                    break;
                //--孕前优生健康检查情况
                case "DXFWB_YQYSJKJC":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_YQYSJKJC);
                    break;
                //--备注（如妇女和居民卡建档情况等）
                case "DXFWB_BZ":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.DXFWB_BZ);
                    break;
                //--逐项说明
                case "XCP_ZXSM":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.XCP_ZXSM);
                    break;
                // The FIELD_15 to FIELD_22 cases follow the same pattern: the property has the
                // same name as the field.
                case "FIELD_15":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_15);
                    break;
                case "FIELD_16":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_16);
                    break;
                case "FIELD_17":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_17);
                    break;
                case "FIELD_18":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_18);
                    break;
                case "FIELD_19":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_19);
                    break;
                case "FIELD_20":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_20);
                    break;
                case "FIELD_21":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_21);
                    break;
                case "FIELD_22":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_22);
                    break;
                // Unlike the cases above, this field and FIELD_24 read a property whose name ends
                // in _VALUE. For example, FIELD_23 takes record.FIELD_23_VALUE.
                case "FIELD_23":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_23_VALUE);
                    break;
                case "FIELD_24":
                    fieldElement.Text = FormatValue(this.JCXX_XWSJ.FIELD_24_VALUE);
                    break;
                // This value is read through otherData. Because the constructor stores the same
                // object there, the result equals reading FIELD_25_VALUE from JCXX_XWSJ.
                case "FIELD_25":
                    fieldElement.Text = FormatValue(this.otherData.FIELD_25_VALUE);
                    break;
                // Names with no case keep the empty text set above.
                default:
                    break;
            }
        }
    }
}
