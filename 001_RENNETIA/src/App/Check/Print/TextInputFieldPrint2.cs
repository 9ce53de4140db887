/*
 * Fills the input fields of a DCSoft Writer document with text for a printed check record,
 * choosing each field's value by its "ID" attribute. SetValue runs two switches one after the
 * other, so an ID is looked up in the first and then in the second. An ID found in neither leaves
 * the field's text as it was. The values come from the private fields below rather than from the
 * record the constructor stores.
 */
using System;
using System.Linq;
using DCSoft.Writer.Dom;

namespace App.Check.Print
{
    /// <summary>
    /// Document printer whose SetValue is called once for each input field element.
    /// </summary>
    public class TextInputFieldPrint2:DocPrint
    {
        /// <summary>
        /// Held as dynamic, so any member access on it would be bound at run time.
        /// </summary>
        private dynamic printData;

        /// <summary>
        /// DocumentForm hands over the one record it shows.
        /// </summary>
        public TextInputFieldPrint2(dynamic obj)
        {
            printData = obj;
        }

        // The values SetValue reads: the part of the class that took them from the record is not
        // in the first commit, so they stay null and their fields print empty.
        private dynamic jl;
        private string jldw, yc, ybbh, ycbm, azdd, dlyc, xh, jdyj, jdjg, jljtbhgxm, bdwd, bjyg, bjzdsjz, bz, chenjiang, djjg,
            dldkdx, dlyw, hjwd, jcdxz, jdjljs, jdjz, juanchi, wcfw, wdjkdz, wdjxh, xdwc, ybcs, ybmc, ywhkqwdcha, zuo;
        private System.DateTime? jsrq;
        /// <summary>
        /// The -1 start value matches none of the cases 0 to 3 tested under "沉浆", so by default no
        /// temperature sentence is appended.
        /// </summary>
        private int wdwdjg = -1;

        /// <summary>
        /// Appends a sentence to the field's text (the note after the sediment text, the
        /// out-of-range sentence after the error text).
        /// </summary>
        private void NewTextX4(XTextInputFieldElement fieldElement, string text)
        {
            // C# string concatenation treats a null operand as empty, so a null Text becomes just
            // the appended sentence.
            fieldElement.Text = fieldElement.Text + text;
        }

        public void SetValue(XTextInputFieldElement fieldElement)
        {
            // A null element is skipped so that reading its Attributes cannot fail.
            if (fieldElement == null)
                return;

            // The first switch compares the ID as a string and covers the general record fields:
            // units, range, numbers, dates, client data and results.
            switch (fieldElement.Attributes.GetValue("ID").ToString())
            {
                case "计量单位2":
                    fieldElement.Text = this.jldw;
                    break;
                case "量程":
                    fieldElement.Text = this.yc;
                    break;
                case "被检油罐编号":
                    fieldElement.Text = this.ybbh;
                    break;
                case "检定日期":
                case "检定日期2":
                    // ToLongDateString formats the date with the current culture's long date
                    // pattern.
                    fieldElement.Text = this.jsrq.Value.ToLongDateString();
                    break;
                case "证书编号":
                    // jl is dynamic, so WorkCertificateCode, JcDate and the Client members are
                    // resolved at run time.
                    fieldElement.Text = this.jl.WorkCertificateCode;
                    break;
                case "证书编号1":
                    fieldElement.Text = this.jl.WorkCertificateCode+"(液)";
                    break;
                case "下检定日期":
                    fieldElement.Text = this.jl.JcDate;
                    break;
                case "计量检定员":
                    // The inspector and verifier fields are cleared on purpose, so the printout
                    // leaves them blank.
                    fieldElement.Text = "";
                    break;
                case "计量检定员1":
                    fieldElement.Text = "";
                    break;
                case "核验员":
                    fieldElement.Text = "";
                    break;
                case "核验员1":
                    fieldElement.Text = "";
                    break;
                case "单量油尺":
                case "J":
                    fieldElement.Text = this.dlyc;
                    break;

                case "安装地点":
                    fieldElement.Text = this.azdd;
                    break;
                  
                case "用户代码":
                case "用户单位名称":
                case "用户单位名称2":
                    // "用户代码" also prints the client's name, not a separate code.
                    fieldElement.Text = this.jl.Client.Name;
                    break;
                case "用户地址":
                    fieldElement.Text = this.jl.Client.Postaddress;
                    break;
                case "用户联系电话":
                    fieldElement.Text = this.jl.Client.Phone;
                    break;
                case "制造厂名称":
                    // The manufacturer fields reuse the client's name, address and phone.
                    fieldElement.Text = this.jl.Client.Name;
                    break;
                case "出厂编号":
                case "出厂编号2":
                case "出厂编号1":
                case "被检油尺编号":
                    fieldElement.Text = this.ycbm;
                    break;
                case "制造厂地址":
                    fieldElement.Text = this.jl.Client.Postaddress;
                    break;
                case "制造厂联系电话":
                    fieldElement.Text = this.jl.Client.Phone;
                    break;
                case "型号":
                    fieldElement.Text = this.xh;
                    break;
                case "开展本次检定的依据":
                case "开展本次检定的依据1":
                    fieldElement.Text = this.jdyj;
                    break;

                case "检定结果":
                case "检定结果1":
                case "检定结果2":
                    fieldElement.Text = this.jdjg;
                    break;
                case "检定结果说明":
                    // The red label and the list of failed items are joined into one Word XML
                    // string.
                    var s = (new RedText("检测结论不合格项目:") + this.jljtbhgxm).ToXmlForWord();
                    // Any "None" anywhere in the built string, not only the item list, is replaced
                    // with "无".
                    if (s.Contains("None"))
                        s = s.Replace("None", "无");

                    fieldElement.Text = s;
                    break;
                case "备注":
                    fieldElement.Text = bz;
                    break;
            }

            // The second switch covers the measurement fields and runs even when the first switch
            // has already set the text.
            switch (fieldElement.Attributes.GetValue("ID"))
            {
                case "被检油罐名称测量范围":
                    fieldElement.Text = ybmc;
                    break;
                case "油罐型号":
                    fieldElement.Text = xh;
                    break;
                case "油标尺刻度线":
                    fieldElement.Text = dldkdx;
                    break;
                case "检定环境温度":
                    fieldElement.Text = hjwd;
                    break;
                case "油标尺数":
                    fieldElement.Text = ybcs;
                    break;
                case "检定介质":
                    fieldElement.Text = jdjz;
                    break;
                case "检定时的本地温度":
                    fieldElement.Text = bdwd;
                    break;
                case "检定时的液温":
                    fieldElement.Text = dlyw;
                    break;
                case "温度计":
                    fieldElement.Text = wdjxh;
                    break;
                case "温度计刻度值":
                    fieldElement.Text = wdjkdz;
                    break;
                case "卷尺":
                    fieldElement.Text = juanchi;
                    break;
                case "卷尺刻度线值":
                    fieldElement.Text = jcdxz;
                    break;
                case "沉浆":
                    // The base text is set before the branch because NewTextX4 appends to whatever
                    // Text holds.
                    fieldElement.Text = chenjiang;
                    // wdwdjg picks one of four fixed sentences: 0 no difference, 1 the measured
                    // difference, 2 under 0.5℃, 3 over 0.5℃. Any other value adds nothing.
                    if (wdwdjg == 0)
                    {
                        this.NewTextX4(fieldElement, "检定过程中没有发生液体和空气温度的温度差");
                    }
                    else if (wdwdjg == 1)
                    {
                        // With ywhkqwdcha "0.3" the appended part ends in "温度差是0.3℃".
                        this.NewTextX4(fieldElement, "检定过程中，液体与空气温度之间的温度差是" + ywhkqwdcha + "℃");
                    }
                    else if (wdwdjg == 2)
                    {
                        this.NewTextX4(fieldElement, "检定过程中，液体与空气温度之间的温度差小于0.5℃，不需要计入温度带来的附加误差");
                    }
                    else if (wdwdjg == 3)
                    {
                        this.NewTextX4(fieldElement, "检定过程中，液体与空气温度之间的温度差大于0.5℃，需要计入温度带来的附加误差");
                    }
                    break;
                case "最大检定允许误差":
                    // With bjzdsjz "2" the field reads "±2mm。"; a null value gives "±mm。".
                    fieldElement.Text = "±" + bjzdsjz + "mm。";break;
                case "相对检定误差":
                    // The relative error text is shown first, and the out-of-range sentence is
                    // added after it only when the check below passes.
                    fieldElement.Text = xdwc;
                    // The comparison runs only when both djjg and wcfw are present, and wcfw must
                    // also be non-empty.
                    if (djjg != null && wcfw != null && wcfw != "")
                    {
                        // The test compares djjg with wcfw, not the displayed xdwc. For example,
                        // "1.2" against "1.0" appends the sentence. Equal values append nothing.
                        if (decimal.Parse(djjg) > decimal.Parse(wcfw))
                            NewTextX4(fieldElement, "相对检定误差超出最大检定允许误差。");
                    }
                    break;
                case "小数点位":
                    fieldElement.Text = zuo;break;
                case "被检油罐为":
                    fieldElement.Text = bjyg; break;
                case "检定结论说明":
                    fieldElement.Text = jdjljs;break;
            }

        }
    }
}
