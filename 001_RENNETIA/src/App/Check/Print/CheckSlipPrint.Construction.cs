using DCSoft.Writer;
using RENNETIA;
using Microsoft.CSharp.RuntimeBinder;
namespace App.Check.Print
{
    /// <summary>
    /// 安全检查监督检查表打印列表
    /// </summary>
    public partial class CheckSlipPrint : DocPrint
    {
        /// <summary>
        /// DocumentForm hands over the one record it shows.
        /// </summary>
        public CheckSlipPrint(dynamic obj)
        {
            printPayload = obj;
        }

        // The values SetValue reads: the part of the class that took them from the record is not
        // in the first commit, so they stay null and their fields print empty.
        private object zgsj_year, zgsj_month, zgsj_day, createTime_year, createTime_month, createTime_day, CompanyName;
    }
}
