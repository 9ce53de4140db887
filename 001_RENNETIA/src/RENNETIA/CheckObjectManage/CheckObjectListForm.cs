/*
 * Lets the user browse, search, add, edit and delete check object records across all categories.
 * LoadCheckObjects fills the grid; it runs on load, on 查找, after a deletion, and after an add or
 * edit dialog returns OK. Unlike the picker dialog, name matching is passed to
 * NHDBHelper.GetAllLikeValue rather than done in memory. Add and edit both go through
 * EditCheckObject, which passes a record ID to EditCheckObjectForm; an empty ID is used for a new
 * record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace RENNETIA.CheckObjectManage
{
    /// <summary>
    /// 检查对象管理：lists the TelriRa.CheckObject records, finds them by name (QYMDMC), adds, edits
    /// and deletes one. Written from its caller (the main window opens it as an MDI child); a record
    /// is edited in the small CheckObjectEditForm dialog below.
    /// </summary>
    public class CheckObjectListForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds designer components; it stays null here, so Dispose only releases it when
        /// something has set it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gridCheckObject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCheckObject;
        private DevExpress.XtraGrid.Columns.GridColumn colQYMDMC;
        private DevExpress.XtraGrid.Columns.GridColumn colFRFZR;
        private DevExpress.XtraGrid.Columns.GridColumn colDZ;
        private DevExpress.XtraGrid.Columns.GridColumn colLXR;
        private DevExpress.XtraGrid.Columns.GridColumn colDH;
        private DevExpress.XtraGrid.Columns.GridColumn colXZ;
        private DevExpress.XtraGrid.Columns.GridColumn colDXLB;

        public CheckObjectListForm()
        {
            InitializeComponent();
        }

        #region 事件
        private void CheckObjectListForm_Load(object sender, EventArgs e)
        {
            LoadCheckObjects();
        }

        /// <summary>
        /// 查找 点击事件: by name, anywhere in QYMDMC; an empty name lists all
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            LoadCheckObjects();
        }

        /// <summary>
        /// 新增 点击事件
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An ID that finds no record starts a new one of the user's unit.
            EditCheckObject("");
        }

        /// <summary>
        /// 修改 点击事件
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Uses the focused row; the cast gives null when the grid is empty.
            CheckObject checkObject = this.gridViewCheckObject.GetFocusedRow() as CheckObject;
            if (checkObject == null)
            {
                XtraMessageBox.Show("请选择要修改的检查对象！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the ID is passed, so the editor works from the stored record rather than this
            // grid object.
            EditCheckObject(checkObject.ID);
        }

        private void gridViewCheckObject_DoubleClick(object sender, EventArgs e)
        {
            // A double click anywhere in the view edits the focused row, not the row that was
            // clicked.
            btnEdit_Click(sender, e);
        }

        /// <summary>
        /// 删除 点击事件
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            CheckObject checkObject = this.gridViewCheckObject.GetFocusedRow() as CheckObject;
            if (checkObject == null)
            {
                XtraMessageBox.Show("请选择要删除的检查对象！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The name is joined into the question; a null name shows as empty quotes.
            if (XtraMessageBox.Show("确定要删除“" + checkObject.QYMDMC + "”吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Deletes the object bound to the grid, then reloads so the grid shows what is stored
            // now.
            NHDBHelper.Delete<CheckObject>(checkObject);
            LoadCheckObjects();
        }

        /// <summary>
        /// 关闭 点击事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 加载检查对象列表, filtered by the name in the find box
        /// </summary>
        private void LoadCheckObjects()
        {
            // Trimmed first, so text made only of spaces counts as empty and lists every record.
            string name = (this.txtName.Text ?? string.Empty).Trim();
            // An empty name fetches all records; otherwise the match rules, such as case, are
            // decided by NHDBHelper on QYMDMC.
            IList<CheckObject> list = name.Length == 0
                ? NHDBHelper.GetAll<CheckObject>()
                : NHDBHelper.GetAllLikeValue<CheckObject>("QYMDMC", name);
            // Copies the result into a new List before binding it.
            this.gridCheckObject.DataSource = new List<CheckObject>(list);
        }

        private void EditCheckObject(string checkObjectId)
        {
            // The using block disposes the dialog after it closes; Cancel leaves the grid as it
            // was.
            using (EditCheckObjectForm form = new EditCheckObjectForm(checkObjectId))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    LoadCheckObjects();
                }
            }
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
        /// Same layout as the picker, plus 修改, 删除 and a 乡镇 (XZ) column; the grid is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gridCheckObject = new DevExpress.XtraGrid.GridControl();
            this.gridViewCheckObject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQYMDMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFRFZR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLXR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDXLB = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCheckObject)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Text = "企业名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(85, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 21);
            this.txtName.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(275, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(60, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(355, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(421, 10);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(487, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(553, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridCheckObject
            // 
            this.gridCheckObject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheckObject.Location = new System.Drawing.Point(2, 45);
            this.gridCheckObject.MainView = this.gridViewCheckObject;
            this.gridCheckObject.Name = "gridCheckObject";
            this.gridCheckObject.Size = new System.Drawing.Size(880, 455);
            this.gridCheckObject.TabIndex = 6;
            this.gridCheckObject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCheckObject});
            // 
            // gridViewCheckObject
            // 
            this.gridViewCheckObject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQYMDMC,
            this.colFRFZR,
            this.colDZ,
            this.colLXR,
            this.colDH,
            this.colXZ,
            this.colDXLB});
            this.gridViewCheckObject.GridControl = this.gridCheckObject;
            this.gridViewCheckObject.Name = "gridViewCheckObject";
            this.gridViewCheckObject.OptionsBehavior.Editable = false;
            this.gridViewCheckObject.OptionsView.ShowGroupPanel = false;
            this.gridViewCheckObject.DoubleClick += new System.EventHandler(this.gridViewCheckObject_DoubleClick);
            // 
            // colQYMDMC
            // 
            this.colQYMDMC.Caption = "企业名称";
            this.colQYMDMC.FieldName = "QYMDMC";
            this.colQYMDMC.Name = "colQYMDMC";
            this.colQYMDMC.Visible = true;
            this.colQYMDMC.VisibleIndex = 0;
            this.colQYMDMC.Width = 200;
            // 
            // colFRFZR
            // 
            this.colFRFZR.Caption = "法人/负责人";
            this.colFRFZR.FieldName = "FRFZR";
            this.colFRFZR.Name = "colFRFZR";
            this.colFRFZR.Visible = true;
            this.colFRFZR.VisibleIndex = 1;
            this.colFRFZR.Width = 90;
            // 
            // colDZ
            // 
            this.colDZ.Caption = "地址";
            this.colDZ.FieldName = "DZ";
            this.colDZ.Name = "colDZ";
            this.colDZ.Visible = true;
            this.colDZ.VisibleIndex = 2;
            this.colDZ.Width = 220;
            // 
            // colLXR
            // 
            this.colLXR.Caption = "联系人";
            this.colLXR.FieldName = "LXR";
            this.colLXR.Name = "colLXR";
            this.colLXR.Visible = true;
            this.colLXR.VisibleIndex = 3;
            this.colLXR.Width = 80;
            // 
            // colDH
            // 
            this.colDH.Caption = "电话";
            this.colDH.FieldName = "DH";
            this.colDH.Name = "colDH";
            this.colDH.Visible = true;
            this.colDH.VisibleIndex = 4;
            this.colDH.Width = 100;
            // 
            // colXZ
            // 
            this.colXZ.Caption = "乡镇";
            this.colXZ.FieldName = "XZ";
            this.colXZ.Name = "colXZ";
            this.colXZ.Visible = true;
            this.colXZ.VisibleIndex = 5;
            this.colXZ.Width = 80;
            // 
            // colDXLB
            // 
            this.colDXLB.Caption = "对象类别";
            this.colDXLB.FieldName = "DXLB";
            this.colDXLB.Name = "colDXLB";
            this.colDXLB.Visible = true;
            this.colDXLB.VisibleIndex = 6;
            this.colDXLB.Width = 80;
            // 
            // CheckObjectListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 502);
            this.Controls.Add(this.gridCheckObject);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelName);
            this.Name = "CheckObjectListForm";
            this.Text = "检查对象管理";
            this.Load += new System.EventHandler(this.CheckObjectListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCheckObject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
