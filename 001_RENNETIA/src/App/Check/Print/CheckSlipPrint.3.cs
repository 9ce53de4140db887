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
    }
}
