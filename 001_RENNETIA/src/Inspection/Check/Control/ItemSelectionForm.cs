/*
 * Shows a dialog where a test item picked from a fixed drop-down decides which categories fill a
 * multi-select list. The list is rebuilt on load and on every drop-down change. OK writes the
 * chosen categories to SelectedItemsText as one comma-joined string and closes with
 * DialogResult.OK, so callers should read that field only after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
namespace Inspection.Check.Control
{

	public class ItemSelectionForm : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit;
		/// <summary>
		/// Clicking this button runs the cancel handler, which closes the form with
		/// DialogResult.Cancel.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.ListBoxControl listBoxControl;
		/// <summary>
		/// Starts as null, and the OK handler appends to it, so it stays null when nothing is
		/// selected.
		/// </summary>
		public string SelectedItemsText;
		public ItemSelectionForm()
		{
			InitializeComponent();
		}
		private void InitializeComponent()
		{
			this.comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.listBoxControl = new DevExpress.XtraEditors.ListBoxControl();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).BeginInit();
			this.SuspendLayout();
			// 
			// comboBoxEdit
			// 
			this.comboBoxEdit.Location = new System.Drawing.Point(2, 4);
			this.comboBoxEdit.Name = "comboBoxEdit";
			this.comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit.Properties.DisplayFormat.FormatString = "";
			this.comboBoxEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.comboBoxEdit.Properties.EditFormat.FormatString = "";
			this.comboBoxEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.comboBoxEdit.Size = new System.Drawing.Size(175, 21);
			this.comboBoxEdit.TabIndex = 2;
			this.comboBoxEdit.Properties.Items.AddRange(new object[] {
            "血液输血章节",
            "输血前血型检测",
            "乙肝病毒检测（ELISA）",
            "丙肝病毒检测（ELISA）",
            "艾滋病毒检测（ELISA）",
            "梅毒螺旋体检测（ELISA）",
            "谷丙转氨酶检测",
            "血清肌酐测定",
            "站外输血患者AST",
            "血细胞比容",
            "血红蛋白",
            "机采血小板计数",
            "血清总蛋白",
            "血清白蛋白",
            "CD34+细胞计数",
            "红细胞压积(摄片后)",
            "血小板计数(摄片后)",
            "白细胞计数(摄片后)",
            "甲胎蛋白测定",
            "级联检测"});
			this.comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEdit.EditValue = "血液输血章节";
			this.comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SelectedIndexChanged);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(183, 3);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(50, 23);
			this.simpleButton1.TabIndex = 5;
			this.simpleButton1.Text = "选中";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.Location = new System.Drawing.Point(239, 3);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(50, 23);
			this.simpleButtonOK.TabIndex = 5;
			this.simpleButtonOK.Text = "确定";
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// listBoxControl
			// 
			this.listBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.listBoxControl.Location = new System.Drawing.Point(2, 32);
			this.listBoxControl.Name = "listBoxControl";
			this.listBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.listBoxControl.Size = new System.Drawing.Size(287, 231);
			this.listBoxControl.TabIndex = 6;
			// 
			// ItemSelectionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.listBoxControl);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.comboBoxEdit);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(308, 304);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(300, 300);
			this.Name = "ItemSelectionForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "选择检验项目";
			this.Load += new System.EventHandler(this.CPSLSYJYXMForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).EndInit();
			this.ResumeLayout(false);

		}
		private void CPSLSYJYXMForm_Load(object sender, System.EventArgs e)
		{
			FillListBox();
		}
		private void comboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FillListBox();
		}
		/// <summary>
		/// Each known drop-down entry maps to a comma-separated category string that is split into
		/// list items, so the first entry gives two items. Any other text maps to "", which Split
		/// turns into one empty item.
		/// </summary>
		private void FillListBox()
		{
			// Clearing first keeps categories from the previous entry out of the list.
			listBoxControl.Items.Clear();
			string str = comboBoxEdit.Text;

			if ( str == "血液输血章节")
			{
				str = "一般检验,一般生化";
			}
			else if ( str == "输血前血型检测")
			{
				str = "一般生化";
			}
			else if ( str == "乙肝病毒检测（ELISA）")
			{
				str = "一般生化";
			}
			else if ( str == "丙肝病毒检测（ELISA）")
			{
				str = "一般生化";
			}
			else if ( str == "艾滋病毒检测（ELISA）")
			{
				str = "一般生化";
			}
			else if ( str == "梅毒螺旋体检测（ELISA）")
			{
				str = "一般生化";
			}
			else if ( str == "谷丙转氨酶检测")
			{
				str = "一般生化";
			}
			else if ( str == "血清肌酐测定")
			{
				str = "一般生化";
			}
			else if ( str == "站外输血患者AST")
			{
				str = "一般检验";
			}
			else if ( str == "血细胞比容")
			{
				str = "一般检验";
			}
			else if ( str == "血红蛋白")
			{
				str = "一般检验";
			}
			else if ( str == "机采血小板计数")
			{
				str = "一般检验";
			}
			else if ( str == "血清总蛋白")
			{
				str = "一般生化";
			}
			else if ( str == "血清白蛋白")
			{
				str = "一般生化";
			}
			else if ( str == "CD34+细胞计数")
			{
				str = "一般检验";
			}
			else if ( str == "红细胞压积(摄片后)")
			{
				str = "一般检验";
			}
			else if ( str == "血小板计数(摄片后)")
			{
				str = "一般检验";
			}
			else if ( str == "白细胞计数(摄片后)")
			{
				str = "一般检验";
			}
			else if ( str == "甲胎蛋白测定")
			{
				str = "免疫检查";
			}
			else if ( str == "级联检测")
			{
				str = "级联检测";
			}
			else
			{
				str = "";
			}

			foreach ( string str1 in str.Split(new char[]{','}))
			{
				listBoxControl.Items.Add(str1);
			}
		}
		private void simpleButtonOK_Click(object sender, System.EventArgs e)
		{
			// Adds every selected item but the last with a trailing comma, then adds the last
			// without one, so selecting A and B gives "A,B".
			for ( int num = 0;num < listBoxControl.SelectedItems.Count - 1;num ++)
			{
				SelectedItemsText = SelectedItemsText + (string)listBoxControl.SelectedItems[num] + ",";
			}
			if ( listBoxControl.SelectedItems.Count >= 1)
			{
				SelectedItemsText = SelectedItemsText + (string)listBoxControl.SelectedItems[listBoxControl.SelectedItems.Count - 1];
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		private void simpleButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}

}
