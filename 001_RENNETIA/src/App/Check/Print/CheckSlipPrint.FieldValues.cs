/*
 * Fills one input field of the check slip with a value chosen by the field's "FieldLabel"
 * attribute. SetValue matches the label against a fixed set of codes: the year, month and day
 * fields of the two dates take values held elsewhere in the class, and "BDDW" takes CompanyName.
 * Many other labels are recognized but left unchanged. Any label not in the list gets a
 * placeholder text, so a mismatch shows on the printout.
 */
using System;
using DCSoft.Writer.Dom;

namespace App.Check.Print
{
    public partial class CheckSlipPrint : DocPrint
    {
        // 设置域的值
        public void SetValue ( XTextInputFieldElement fieldElement )
        {
            // A null element returns at once without changes, so no placeholder is written for it.
            if ( fieldElement == null )
            {
                return ;
            }
            // Convert.ToString turns a null attribute value into an empty string, which matches no
            // label and so ends in the placeholder branch.
            string FieldLabel = Convert.ToString ( fieldElement.Attributes.GetValue ( "FieldLabel" ) ) ;
            // Matching is exact and case-sensitive, so "aqrq_nians" would not match and would get
            // the placeholder.
            if ( FieldLabel == "AQRQ_nians" )
            {
                // 需要整改时间年
                fieldElement.Text =Convert.ToString(zgsj_year);
            }
            else if ( FieldLabel == "AQRQ_yues" )
            {
                // 需要整改时间月
                fieldElement.Text =Convert.ToString(zgsj_month);
            }
            else if ( FieldLabel == "AQRQ_rs" )
            {
                // 需要整改时间日
                fieldElement.Text =Convert.ToString(zgsj_day);
            }
            else if ( FieldLabel == "CJRQ_nians" )
            {
                // 创建时间年
                fieldElement.Text = Convert.ToString ( createTime_year ) ;
            }
            else if ( FieldLabel == "CJRQ_yues" )
            {
                // 创建时间月
                fieldElement.Text = Convert.ToString ( createTime_month ) ;
            }
            else if ( FieldLabel == "CJRQ_rs" )
            {
                // 创建时间日
                fieldElement.Text = Convert.ToString ( createTime_day ) ;
            }
            else if ( FieldLabel == "BDDW" )
            {
                // 被检单位
                fieldElement.Text = Convert.ToString ( CompanyName ) ;
            }
            else if ( FieldLabel == "GCLB" )
            {
                // 工程类别
            }
            else if ( FieldLabel == "XMNX" )
            {
                // 项目年限
            }
            else if ( FieldLabel == "JLFZRXM" )
            {
                // 建设监理单位项目总监理工程师姓名
            }
            else if ( FieldLabel == "JLFZRQZ" )
            {
                // 建设监理单位项目总监理工程师签字
            }
            else if ( FieldLabel == "DWFZRXM" )
            {
                // 装饰装修单位项目负责人姓名
            }
            else if ( FieldLabel == "DWFZRQZ" )
            {
                // 装饰装修单位项目负责人签字
            }
            else if ( FieldLabel == "DWFZRXM1" )
            {
                // 装饰装修单位企业负责人姓名
            }
            else if ( FieldLabel == "DWFZRQZ1" )
            {
                // 装饰装修单位企业负责人签字
            }
            else if ( FieldLabel == "JLDWMC" )
            {
                // 建设监理单位名称
            }
            else if ( FieldLabel == "ZSZXDW" )
            {
                // 具有资质的装饰装修企业名称
            }
            else if ( FieldLabel == "REPORT_CODE" )
            {
                // 建设单位代码号
            }
            else
            {
                // Labels with empty branches above keep whatever text the field already has; only
                // labels missing from the list reach this line.
                fieldElement.Text = "<未找到要显示的值>" ;
            }
        }
    }
}
