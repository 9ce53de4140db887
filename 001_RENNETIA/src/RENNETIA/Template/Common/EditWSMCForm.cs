/*
 * Lets the user change a name in a small fixed dialog. The constructor fills the text box, and OK
 * (or Enter) closes with DialogResult.OK. Cancel (or Escape) closes with DialogResult.Cancel and
 * leaves returnMC as it was.
 */
using System;
using System.Windows.Forms;

namespace RENNETIA.Template.Common
{
	/// <summary>
	/// Edits a document's name; written from its callers, which pass the current name, show it
	/// modally and read returnMC after OK.
	/// </summary>
	public class EditWSMCForm : Form
	{
		private TextBox nameBox;
		private Button buttonOK;
		private Button buttonCancel;

		/// <summary>The name entered; null until OK is clicked.</summary>
		public string returnMC;

		public EditWSMCForm(string name)
		{
			this.InitializeComponent();
			this.nameBox.Text = name;
		}

		private void buttonOK_Click(object a, EventArgs b)
		{
			// An empty box is still accepted and returned as an empty string, not null.
			this.returnMC = this.nameBox.Text;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void buttonCancel_Click(object a, EventArgs b)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void InitializeComponent()
		{
			this.nameBox = new TextBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.nameBox.Location = new System.Drawing.Point(12, 12);
			this.nameBox.Name = "nameBox";
			this.nameBox.Size = new System.Drawing.Size(260, 21);
			this.buttonOK.Location = new System.Drawing.Point(110, 45);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.Location = new System.Drawing.Point(195, 45);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(284, 80);
			this.Controls.Add(this.nameBox);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditWSMCForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
