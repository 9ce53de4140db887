/*
 * Hosts a writer editor control in a window and hands document work to the WSEventBase object
 * passed to the constructor. On Load it attaches and starts the command controller, gives the
 * event object the editor, routes element double-clicks to it, and then calls its Init. Menu
 * handlers either forward to the event object or open a dialog and insert the returned text into
 * the editor.
 */
using System;
using System.Windows.Forms;
using DCSoft.Writer;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Controls;
using RENNETIA.Template.Public;
using RENNETIA.Template.SubTemplate.Event;
using DevExpress.XtraEditors;

namespace RENNETIA.Template.SubTemplate
{
    public partial class SubTemplateForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SubTemplateForm(WSEventBase eventBase)
        {
            InitializeComponent();
            wsBase = eventBase;
        }

        /// <summary>
        /// Set in the constructor and used by every handler, so it must be non-null before the form
        /// loads.
        /// </summary>
        public WSEventBase wsBase;

        #region private void SubTemplateForm_Load(object sender, EventArgs e) 
        private void SubTemplateForm_Load(object sender, EventArgs e)
        {
            // The controller is attached and started before wsBase.Init, so commands such as
            // insertText are available once Init runs.
            this.editor.CommandControler = this.commandControler;
            this.editor.CommandControler.Start();

            // Assigned before Init so that Init can work on this editor.
            wsBase.writerControl = editor;

            elementEventTemplate.MouseDblClick += new DCSoft.Writer.ElementMouseEventHandler(wsBase.elementEventTemplate_MouseDblClick);

            wsBase.Init();
        }
        #endregion
        //保存
        private void SaveMenuItem_Click(object sender, EventArgs e)
        {
            wsBase.Save();
        }
        //重载
        private void ReloadMenuItem_Click(object sender, EventArgs e)
        {
            wsBase.ReLoad();
        }

        private void InsertDateMenuItem_Click(object sender, EventArgs e)
        {
            RQForm f = new RQForm();
            // Text is inserted only when the dialog returns OK; cancelling leaves the document
            // unchanged.
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.InsertText(f.returnDate);
            }
        }

        private void InsertJeMenuItem_Click(object sender, EventArgs e)
        {
            JEForm f = new JEForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.InsertText(f.returnStr);
            }
        }

        private void CloseMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InsertText(string text)
        {
            // A null result becomes an empty string, so the command always receives a string
            // argument.
            if (string.IsNullOrEmpty(text))
            {
                text = "";
            }
            this.editor.ExecuteCommand("insertText", false, text);
        }

        private void SaveAsTemplateMenuItem_Click(object sender, EventArgs e)
        {
            wsBase.SaveAsTemplate();
        }

        private void LoadSysTemplateMenuItem_Click(object sender, EventArgs e)
        {
            // The system template reloads only if the user confirms with OK.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("是否确定加载病历文书模板？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                wsBase.ReloadSysTemplate();
            }
        }
    }
}
