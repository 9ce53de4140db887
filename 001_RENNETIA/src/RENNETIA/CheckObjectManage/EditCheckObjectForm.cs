/*
 * Edits one check object in a dialog. The constructor loads the record and its photo.
 * InitializeComponent builds a label and a TextEdit for each Fields row and indexes the editors by
 * property name. Load copies the record's properties into those editors by reflection, and 保存
 * copies them back the same way, then saves the record and after it the photo. A new Fields row
 * therefore gets an editor, loading and saving with no other change. 取消 writes nothing to
 * checkObject.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Public;
using TelriRa;

namespace RENNETIA.CheckObjectManage
{
    /// <summary>
    /// 编辑检查对象：loads the TelriRa.CheckObject of the given ID (an ID that finds no record, an
    /// empty one included, starts a new record of the user's unit), shows one TextEdit per field and
    /// saves it with 保存, which refuses an empty 企业名称; the object's photo (CheckObjectPhoto) is
    /// shown under the fields and saved with it. Written from its callers (the case and
    /// inspection forms, which read the saved record back as checkObject after an OK result,
    /// CheckObjectForm's 新增, and CheckObjectListForm's 新增 and 修改).
    /// </summary>
    public class EditCheckObjectForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each row holds a property name and its label. The name is looked up with GetProperty, so
        /// it must match a public CheckObject property exactly, case included, or Load throws
        /// NullReferenceException. The property must also accept a string, since 保存 writes one.
        /// Even rows go in the left column and odd rows in the right.
        /// </summary>
        private static readonly string[][] Fields = new string[][]
        {
            new[] { "QYMDMC", "企业名称" },
            new[] { "FRFZR", "法人/负责人" },
            new[] { "XB", "性别" },
            new[] { "NL", "年龄" },
            new[] { "SFZ", "身份证号" },
            new[] { "DZ", "地址" },
            new[] { "YB", "邮编" },
            new[] { "LXR", "联系人" },
            new[] { "DH", "电话" },
            new[] { "CZ", "传真" },
            new[] { "JYFW", "经营范围" },
            new[] { "XZ", "乡镇" },
            new[] { "Cun", "村" },
            new[] { "GPS", "GPS" },
            new[] { "DXLB", "对象类别" },
        };

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Keyed by Fields[i][0] and filled by InitializeComponent; Load and 保存 both depend on that
        /// having run.
        /// </summary>
        private readonly Dictionary<string, TextEdit> editors = new Dictionary<string, TextEdit>();
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private CheckObjectPhoto photo;

        /// <summary>
        /// 所编辑的检查对象 (saved when the dialog returns OK)
        /// </summary>
        public CheckObject checkObject;

        /// <param name="checkObjectId">检查对象ID</param>
        public EditCheckObjectForm(string checkObjectId)
        {
            checkObject = NHDBHelper.FindById<CheckObject>(checkObjectId);
            if (checkObject == null)
            {
                checkObject = new CheckObject();
                checkObject.DWID = SysPublicObj.DWInfo == null ? null : SysPublicObj.DWInfo.ID;
            }
            // 照片: the one kept under this object's ID, else an empty one
            TelriRa.CheckObjectPhoto stored = string.IsNullOrEmpty(checkObject.ID) ? null : NHDBHelper.GetObjectByPropertyName<TelriRa.CheckObjectPhoto>("CheckObjectID", checkObject.ID);
            // Must exist before InitializeComponent, which positions it and reads its Height.
            photo = stored == null ? new CheckObjectPhoto() : new CheckObjectPhoto(stored.ID);
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// The editors are filled on load, so a caller may preset fields of a new record first.
        /// </summary>
        private void EditCheckObjectForm_Load(object sender, EventArgs e)
        {
            foreach (string[] field in Fields)
            {
                editors[field[0]].EditValue = typeof(CheckObject).GetProperty(field[0]).GetValue(checkObject, null);
            }
        }

        /// <summary>
        /// 保存 点击事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The ?? covers a null Text, and Trim makes a name of only spaces count as empty;
            // nothing is copied into the record before this check passes.
            if (string.IsNullOrEmpty((editors["QYMDMC"].Text ?? string.Empty).Trim()))
            {
                XtraMessageBox.Show("企业名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (string[] field in Fields)
            {
                object value = editors[field[0]].EditValue;
                // A null EditValue stays null; any other value is saved as its ToString().
                typeof(CheckObject).GetProperty(field[0]).SetValue(checkObject, value == null ? null : value.ToString(), null);
            }
            User user = SysPublicObj.CurrentUser;
            // An empty ID is taken as a record not yet saved, so the creation stamp is written on
            // the first save and kept on later edits.
            if (string.IsNullOrEmpty(checkObject.ID))
            {
                // 创建人 创建时间
                checkObject.CreatedDate = DateTime.Now;
                checkObject.CreatedBy = user == null ? null : user.Code;
                checkObject.CreatedByName = user == null ? null : user.UserName;
            }
            // 编辑人 编辑时间
            checkObject.ModifiedDate = DateTime.Now;
            checkObject.ModifiedBy = user == null ? null : user.Code;
            checkObject.ModifiedByName = user == null ? null : user.UserName;
            NHDBHelper.SaveOrUpdate((object)checkObject);
            // Saved after the record, with checkObject.ID as read at this point, so a new record's
            // photo takes whatever ID the save left on the object.
            photo.SavePhoto(checkObject.ID);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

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
        /// Entry i sits in column i % 2 and row i / 2, 30 px apart, so i = 14 lands at (12, 225).
        /// With 15 rows the photo starts at 15 + 8 * 30 + 10 = 265, and the buttons sit one photo
        /// height plus 10 lower. Tab order runs through editors 0–14, then 保存, 取消 and the photo.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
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
            int buttonTop = 15 + (Fields.Length + 1) / 2 * 30 + 10;
            // 
            // photo
            // 
            this.photo.Location = new System.Drawing.Point(12, buttonTop);
            this.photo.Name = "photo";
            this.photo.TabIndex = Fields.Length + 2;
            buttonTop += this.photo.Height + 10;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(420, buttonTop);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = Fields.Length;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(510, buttonTop);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = Fields.Length + 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EditCheckObjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, buttonTop + 40);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.photo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditCheckObjectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑检查对象";
            this.Load += new System.EventHandler(this.EditCheckObjectForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
