/*
 * Modal dialog whose properties read the editors' live text, so callers read TemplateName and
 * Description after ShowDialog returns and check DialogResult to tell OK from Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENNETIA.Template
{
    /// <summary>
    /// Asks for the name and the description of a new template made from the open document.
    /// Written from its callers (DocumentForm, TemplateEditorForm, FieldEditorForm): built with the
    /// document's name, which it offers as the template name; OK answers DialogResult.OK.
    /// </summary>
    public class SaveAsTemplateForm : XtraForm
    {
        private TextEdit txtTemplateName;
        private MemoEdit txtDescription;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public SaveAsTemplateForm(string wsmc)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the text box this prefill writes
            // into.
            txtTemplateName.Text = wsmc;
        }

        public string TemplateName
        {
            // Returned as typed, with no trimming or empty check, so a blank name reaches the
            // caller unchanged.
            get { return txtTemplateName.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Sets no AcceptButton or CancelButton, so pressing Enter or Escape does not trigger OK or
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            txtTemplateName = new TextEdit { Name = "txtTemplateName", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(360, 21) };
            txtDescription = new MemoEdit { Name = "txtDescription", Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(360, 80) };
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Location = new System.Drawing.Point(216, 128) };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", Location = new System.Drawing.Point(297, 128) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            ClientSize = new System.Drawing.Size(384, 162);
            Controls.AddRange(new Control[] { txtTemplateName, txtDescription, btnOK, btnCancel });
            Name = "SaveAsTemplateForm";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
