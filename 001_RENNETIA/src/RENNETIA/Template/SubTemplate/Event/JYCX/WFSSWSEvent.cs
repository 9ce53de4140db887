/*
 * Fills named input fields of a DCSoft Writer document from docObj after loading, and lets the
 * user set two fields through dialogs on double-click. Init and Save both run the base
 * implementation first; Init fills the fields only when the base call does not return true.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using RENNETIA.Template.Public;
using DCSoft.Writer;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
namespace RENNETIA.Template.SubTemplate.Event.JYCX
{
    public class WFSSWSEvent : WSEventBase
    {
        /// <summary>
        /// 加载完成后执行的方法，返回true，可以把文档保存到数据库
        /// </summary>
        /// <returns></returns>
        public override bool Init()
        {
            // When the base Init returns true, the method returns at once and no fields are
            // filled.
            if (base.Init() == true)
            {
                return true;
            }
            #region 回填文档级中填单位
            // Every input field in the body is matched by its "FieldName" attribute; fields with
            // other names, or none, keep their text.
            var fs = from at in writerControl.Document.Body.GetElementsByType(typeof(XTextInputFieldElement))
                     select at;
            foreach (XTextElement ele in fs)
            {
                string fldName = ele.Attributes.GetValue("FieldName") as string;
                if (fldName == "ZBSC")
                {
                    ele.Text = docObj.ZBSC;
                }
                else if (fldName == "DFYJHF")
                {
                    // This is the same field the double-click date dialog edits, so a user's pick
                    // can later be replaced by docObj.DFYJHFRQ.
                    ele.Text = docObj.DFYJHFRQ;
                }
                else if (fldName == "WFSX")
                {
                    ele.Text = docObj.WFSX;
                }
            }
            #endregion
            // Both paths return true.
            return true;
        }


        /// <summary>
        /// 保存前执行的方法,可以校验数据或修改文档数据
        /// </summary>
        public override void Save()
        {
            base.Save();
        }

        public override void elementEventTemplate_MouseDblClick(object eventSender, ElementMouseEventArgs args)
        {
            XTextInputFieldElement ele;
            // Double-clicks on any other element type do nothing.
            if (args.Element is XTextInputFieldElement)
            {
                ele = args.Element as XTextInputFieldElement;
                string fldName = ele.Attributes.GetValue("FieldName") as string;
                if (fldName == "DFYJHF")
                {
                    RQForm form = new RQForm();
                    // Text changes only when the dialog returns OK; cancelling keeps the current
                    // value.
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ele.Text = form.returnDate;
                    }
                    return;
                }
                else if (fldName == "CFJD")
                {
                    // CFJD is not filled by Init, so this dialog is its only source of text here.
                    CSForm form = new CSForm();
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ele.Text = form.Selection;
                    }
                    return;
                }
            }
        }
    }
}
