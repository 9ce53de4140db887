/*
 * A fixed-size modal dialog with a single-day calendar. OK and Cancel (also Enter and Esc, through
 * AcceptButton and CancelButton) set DialogResult and close it. SelectedDate reads the calendar
 * whichever button was pressed.
 */
using System;
using System.Windows.Forms;

namespace DatePicker
{
	/// <summary>
	/// Lets the user pick one date; written from its callers (FieldEditorForm, TemplateEditorForm),
	/// which show it modally and read SelectedDate after OK.
	/// </summary>
	internal class DatePickerDialog : Form
	{
		private MonthCalendar monthCalendar;
		private Button buttonOK;
		private Button buttonCancel;

		public DatePickerDialog()
		{
			this.InitializeComponent();
		}

		/// <summary>The date chosen in the calendar.</summary>
		public DateTime SelectedDate
		{
			// MaxSelectionCount is 1, so SelectionStart is the picked day; .Date drops any time
			// part.
			get { return this.monthCalendar.SelectionStart.Date; }
		}

		private void buttonOK_Click(object a, EventArgs b)
		{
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
			this.monthCalendar = new MonthCalendar();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.monthCalendar.Location = new System.Drawing.Point(9, 9);
			this.monthCalendar.MaxSelectionCount = 1;
			this.monthCalendar.Name = "monthCalendar";
			this.buttonOK.Location = new System.Drawing.Point(60, 180);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.Location = new System.Drawing.Point(145, 180);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(240, 215);
			this.Controls.Add(this.monthCalendar);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DatePickerDialog";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
