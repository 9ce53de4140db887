/*
 * Shows the text of one stored item, looked up by id, as a list of its lines, and lets the user
 * pick lines from it. The constructor loads the item, splits its text into lines and sets single
 * or multiple selection from the item's flag. On OK, the selected lines are joined with a
 * separator chosen from the item's SpaceChar value and stored in Result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace TextLines.Dialogs
{
	internal partial class TextLinesDialog : Form
	{
		public TextLinesDialog(string a)
		{
			// Result stays an empty string when the user cancels or confirms with nothing
			// selected.
			this.Result = "";
			InitializeInstance(this);
			this.InitializeComponent();
			this.commonItem = RENNETIA.NHDBHelper.FindById<CommonItem>(a);
			string b = "";
			StringReader stringReader = new StringReader(this.commonItem.ItemText);
			while ((b = stringReader.ReadLine()) != null)
			{
				this.listBoxLines.Items.Add(b);
			}
			if (this.commonItem.IsMore)
			{
				this.listBoxLines.SelectionMode = SelectionMode.MultiSimple;
			}
			else
			{
				this.listBoxLines.SelectionMode = SelectionMode.One;
			}
			// Clears any selection so no line starts out picked.
			this.listBoxLines.SelectedIndex = -1;
		}

		private static string LookupString(int id)
		{
			return (string)Resources3.StringTable.Resolve(id);
		}

		private void buttonCancel_Click(object a, EventArgs b)
		{
			this.Close();
		}

		protected override void Dispose(bool a)
		{
			if (a && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(a);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TextLinesDialog));
			this.listBoxLines = new ListBoxControl();
			this.buttonOk = new SimpleButton();
			this.buttonCancel = new SimpleButton();
			((ISupportInitialize)this.listBoxLines).BeginInit();
			base.SuspendLayout();
			this.listBoxLines.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.listBoxLines.Location = new Point(1, 1);
			this.listBoxLines.Name = "listBoxControl1";
			this.listBoxLines.Size = new Size(481, 298);
			this.listBoxLines.TabIndex = 0;
			this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonOk.Appearance.Font = new Font(LookupString(4538), 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.buttonOk.Appearance.Options.UseFont = true;
			this.buttonOk.Location = new Point(298, 311);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(75, 39);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "确认";
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonCancel.Appearance.Font = new Font(LookupString(4538), 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.buttonCancel.Appearance.Options.UseFont = true;
			this.buttonCancel.Location = new Point(384, 311);
			this.buttonCancel.Name = "buttonCancle";
			this.buttonCancel.Size = new Size(75, 39);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "取消";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(484, 362);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.buttonOk);
			base.Controls.Add(this.listBoxLines);
			base.Icon = (Icon)componentResourceManager.GetObject(LookupString(548));
			base.MaximizeBox = false;
			base.MaximumSize = new Size(500, 400);
			base.MinimizeBox = false;
			base.MinimumSize = new Size(500, 400);
			base.Name = LookupString(64668);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Console";
			((ISupportInitialize)this.listBoxLines).EndInit();
			base.ResumeLayout(false);
		}

		private void buttonOk_Click(object a, EventArgs b)
		{
			// Confirming with no selection still closes with OK, leaving Result empty.
			if (this.listBoxLines.SelectedItems.Count <= 0)
			{
				this.DialogResult = DialogResult.OK;
				return;
			}
			string a2 = "";
			string spaceChar = this.commonItem.SpaceChar;
			// If SpaceChar matches none of these values, the separator stays empty and the lines
			// are joined with nothing between them.
			if (spaceChar == LookupString(60822))
			{
				a2 = LookupString(7486);
			}
			else if (spaceChar == LookupString(60846))
			{
				a2 = LookupString(60454);
			}
			else if (spaceChar == LookupString(60854))
			{
				a2 = LookupString(60460);
			}
			else if (spaceChar == LookupString(60862))
			{
				a2 = LookupString(64648);
			}
			else if (spaceChar == LookupString(60876))
			{
				a2 = LookupString(64658);
			}
			for (int i = 0; i < this.listBoxLines.SelectedItems.Count; i++)
			{
				// The separator goes only between items, so three selected lines give line1,
				// separator, line2, separator, line3.
				if (i < this.listBoxLines.SelectedItems.Count - 1)
				{
					this.Result = this.Result + this.listBoxLines.SelectedItems[i].ToString() + a2;
				}
				else
				{
					this.Result = this.Result + this.listBoxLines.SelectedItems[i].ToString();
				}
			}
			this.DialogResult = DialogResult.OK;
		}

		public object Result;

		private CommonItem commonItem;

		private IContainer components;

		private ListBoxControl listBoxLines;

		private SimpleButton buttonOk;

		private SimpleButton buttonCancel;
	}
}
