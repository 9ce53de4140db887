/*
 * Shows one DwInfo record in a two-column grid of text boxes and saves it back.
 * InitializeComponent builds a label and a TextEdit for each Fields entry and files the editor in
 * `editors` under the property name. Load and Save then use that name to copy values by
 * reflection. Load takes the record held in SysPublicObj.DWInfo, or the first stored one, or a new
 * one. Save copies the text back, stamps the dates, stores the record and puts it back into
 * SysPublicObj.DWInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace RENNETIA.Public
{
    /// <summary>
    /// 本单位信息：shows and saves the unit's BDWXX record. The record is the one
    /// SysPublicObj.DWInfo holds; when that is null, the first BDWXX in the database, or a new one.
    /// Written from its caller (the main window's ribbon), with a TextEdit per string field of BDWXX.
    /// </summary>
    public class BDWXXForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The string fields of BDWXX (the key ID aside, it is assigned on save) with their captions.
        /// </summary>
        private static readonly string[][] Fields = new string[][]
        {
            new[] { "DWMC", "单位名称" },
            new[] { "Code", "单位编码" },
            new[] { "LXR", "联系人" },
            new[] { "DH", "电话" },
            new[] { "CZ", "传真" },
            new[] { "DZ", "地址" },
            new[] { "YB", "邮编" },
            new[] { "EMAIL", "电子邮箱" },
            new[] { "QZ1", "QZ1" },
            new[] { "QZ2", "QZ2" },
            new[] { "XZQHJC", "行政区划简称" },
            new[] { "CFJGJC", "处罚机关简称" },
            new[] { "DWID", "单位ID" },
            new[] { "PID", "上级单位ID" },
            new[] { "CreatedBy", "创建人" },
            new[] { "CreatedByName", "创建人姓名" },
            new[] { "ModifiedBy", "修改人" },
            new[] { "ModifiedByName", "修改人姓名" },
        };

        /// <summary>
        /// The record being edited. Load sets it and Save writes through it, so Save depends on
        /// Load having run.
        /// </summary>
        private DwInfo dwInfo;
        /// <summary>
        /// Maps each property name to its editor and holds one entry per Fields row. A name added
        /// to Fields gets an editor, a load and a save with no other change.
        /// </summary>
        private readonly Dictionary<string, TextEdit> editors = new Dictionary<string, TextEdit>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public BDWXXForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载单位信息
        /// </summary>
        private void BDWXXForm_Load(object sender, EventArgs e)
        {
            // Uses the shared record first, so this form edits the same object other code reads.
            dwInfo = SysPublicObj.DWInfo;
            if (dwInfo == null)
            {
                // Falls back to the first stored record, or to a blank DwInfo when none is
                // returned.
                dwInfo = NHDBHelper.GetAll<DwInfo>().FirstOrDefault() ?? new DwInfo();
            }
            foreach (string[] field in Fields)
            {
                // The name must be a public property of DwInfo; otherwise GetProperty returns null
                // and this line throws.
                editors[field[0]].EditValue = typeof(DwInfo).GetProperty(field[0]).GetValue(dwInfo, null);
            }
        }

        /// <summary>
        /// 保存 点击事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (string[] field in Fields)
            {
                object value = editors[field[0]].EditValue;
                // A null editor value stays null, and anything else is stored as its string. Every
                // property named in Fields must therefore accept a string.
                typeof(DwInfo).GetProperty(field[0]).SetValue(dwInfo, value == null ? null : value.ToString(), null);
            }
            // MinValue is the default of an unset DateTime, so only a record with no creation
            // stamp gets one here.
            if (dwInfo.CreatedDate == DateTime.MinValue)
            {
                dwInfo.CreatedDate = DateTime.Now;
            }
            dwInfo.ModifiedDate = DateTime.Now;
            NHDBHelper.SaveOrUpdate((object)dwInfo);
            // Publishes the saved record, so later readers of SysPublicObj.DWInfo see the edits.
            SysPublicObj.DWInfo = dwInfo;
            XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 关闭 点击事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Fields entry i goes to column i % 2 and row i / 2, each row 30 pixels tall. For example,
        /// i = 3 gives x = 312 and y = 45. With 18 entries there are 9 rows, so the buttons sit at
        /// y = 15 + 9*30 + 10 = 295 and the client height is 335.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // field labels and editors, two columns
            // 
            for (int i = 0; i < Fields.Length; i++)
            {
                int x = 12 + (i % 2) * 300, y = 15 + (i / 2) * 30;
                DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
                label.Location = new System.Drawing.Point(x, y + 3);
                label.Name = "label" + Fields[i][0];
                label.Text = Fields[i][1] + "：";
                DevExpress.XtraEditors.TextEdit edit = new DevExpress.XtraEditors.TextEdit();
                edit.Location = new System.Drawing.Point(x + 95, y);
                edit.Name = "txt" + Fields[i][0];
                edit.Size = new System.Drawing.Size(190, 21);
                edit.TabIndex = i;
                this.Controls.Add(label);
                this.Controls.Add(edit);
                editors[Fields[i][0]] = edit;
            }
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(420, 15 + (Fields.Length + 1) / 2 * 30 + 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = Fields.Length;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(510, 15 + (Fields.Length + 1) / 2 * 30 + 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = Fields.Length + 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BDWXXForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 15 + (Fields.Length + 1) / 2 * 30 + 50);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BDWXXForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单位信息";
            this.Load += new System.EventHandler(this.BDWXXForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
