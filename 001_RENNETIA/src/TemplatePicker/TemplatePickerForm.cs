using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TemplatePicker
{
	/// <summary>
	/// Lists the templates of one category (WSFL) and document type (WSMC) by template name and
	/// lets the user pick one; written from its callers, which show it modally and read
	/// SelectedTemplateId after OK.
	/// </summary>
	public class TemplatePickerForm : Form
	{
		private ListBox templateList;
		private Button buttonOK;
		private Button buttonCancel;
		private IList<TelriRa.Template> templates;

		/// <summary>The ID of the template picked; empty until OK is clicked on a template.</summary>
		public string SelectedTemplateId = "";

		public TemplatePickerForm(string category, string type)
		{
			this.InitializeComponent();
			this.templates = RENNETIA.NHDBHelper.GetAll<TelriRa.Template>("WSFL", category, "WSMC", type);
			foreach (TelriRa.Template template in this.templates)
			{
				this.templateList.Items.Add(template.MBMC);
			}
			if (this.templateList.Items.Count > 0)
			{
				this.templateList.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// With no template selected nothing is returned and the dialog stays open.
		/// </summary>
		private void buttonOK_Click(object a, EventArgs b)
		{
			if (this.templateList.SelectedIndex < 0)
			{
				return;
			}
			this.SelectedTemplateId = this.templates[this.templateList.SelectedIndex].ID;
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
			this.templateList = new ListBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.templateList.Location = new System.Drawing.Point(12, 12);
			this.templateList.Name = "templateList";
			this.templateList.Size = new System.Drawing.Size(260, 200);
			this.templateList.DoubleClick += new EventHandler(this.buttonOK_Click);
			this.buttonOK.Location = new System.Drawing.Point(110, 222);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.Location = new System.Drawing.Point(195, 222);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(284, 257);
			this.Controls.Add(this.templateList);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TemplatePickerForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
