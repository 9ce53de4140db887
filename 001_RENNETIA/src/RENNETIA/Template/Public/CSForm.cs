namespace RENNETIA.Template.Public
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Modal entry dialog for the decision field (CFJD) of the audit document; after
    /// DialogResult.OK the caller reads Selection, the text entered, which stays unset when the
    /// dialog closes any other way. Written from its caller (WFSSWSEvent): nothing there names a
    /// list to choose from, so the text is typed.
    /// </summary>
    public class CSForm : Form
    {
        private string _selection;
        private IContainer components;
        private MemoEdit selectionMemoEdit;
        private SimpleButton okButton;
        private SimpleButton cancelButton;

        public string Selection
        {
            get
            {
                return this._selection;
            }
            set
            {
                this._selection = value;
            }
        }

        public CSForm()
        {
            this.InitializeComponent();
        }

        private void OkButton_Click(object a, EventArgs b)
        {
            // An empty entry has nothing to write into the field, so the dialog stays open.
            if (string.IsNullOrEmpty(this.selectionMemoEdit.Text))
            {
                return;
            }
            this._selection = this.selectionMemoEdit.Text;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Leaves DialogResult unset, so the caller sees Cancel and Selection stays unchanged.
        /// </summary>
        private void CancelButton_Click(object a, EventArgs b)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.selectionMemoEdit = new MemoEdit();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            ((ISupportInitialize) this.selectionMemoEdit.Properties).BeginInit();
            this.SuspendLayout();
            this.selectionMemoEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.selectionMemoEdit.Location = new Point(6, 6);
            this.selectionMemoEdit.Name = "selectionMemoEdit";
            this.selectionMemoEdit.Size = new Size(372, 150);
            this.selectionMemoEdit.TabIndex = 0;
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(303, 166);
            this.okButton.Name = "OKButton";
            this.okButton.Size = new Size(75, 30);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "确 定";
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.Location = new Point(222, 166);
            this.cancelButton.Name = "CancelButton";
            this.cancelButton.Size = new Size(75, 30);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "取消";
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 206);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.selectionMemoEdit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CSForm";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize) this.selectionMemoEdit.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
