/*
 * Lets the user pick one check object record, optionally limited to one category, and hands it
 * back to whoever opened the dialog. Loading the form and pressing 查找 both call LoadCheckObjects,
 * which fetches the category from NHDBHelper and then keeps only the names that contain the find
 * text. 确定 and a double click both store the focused row in checkObject and close the dialog with
 * OK; 取消 closes it with Cancel. 新增 opens EditCheckObjectForm with the category already filled in,
 * and refreshes the list if that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace RENNETIA.CheckObjectManage
{
    /// <summary>
    /// 选择检查对象：lists the TelriRa.CheckObject records of one category (DXLB, the text the
    /// caller passes; none or an empty one lists every category), finds them by name (QYMDMC) and
    /// returns the one chosen with 确定. 新增 adds a record of that category through
    /// EditCheckObjectForm. Written from its callers (the check document editors, the case and
    /// inspection forms), which read the choice back as CurrentCheckObject, checkObject or GetData()
    /// after an OK result.
    /// </summary>
    public class CheckObjectForm : DevExpress.XtraEditors.XtraForm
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
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridCheckObject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCheckObject;
        private DevExpress.XtraGrid.Columns.GridColumn colQYMDMC;
        private DevExpress.XtraGrid.Columns.GridColumn colFRFZR;
        private DevExpress.XtraGrid.Columns.GridColumn colDZ;
        private DevExpress.XtraGrid.Columns.GridColumn colLXR;
        private DevExpress.XtraGrid.Columns.GridColumn colDH;
        private DevExpress.XtraGrid.Columns.GridColumn colDXLB;

        /// <summary>
        /// 对象类别 the list is filtered by
        /// </summary>
        private readonly string checkObjectType;

        /// <summary>
        /// 所选检查对象 (null until 确定 picks one)
        /// </summary>
        public CheckObject checkObject;

        /// <summary>
        /// 所选检查对象
        /// </summary>
        public CheckObject CurrentCheckObject
        {
            // CurrentCheckObject, GetData and the public field all give back the same reference.
            get { return checkObject; }
        }

        /// <summary>
        /// Passes null on, so the list shows every category.
        /// </summary>
        public CheckObjectForm()
            : this(null)
        {
        }

        /// <param name="checkObjectType">对象类别 (DXLB)</param>
        public CheckObjectForm(string checkObjectType)
        {
            // Stored before InitializeComponent and before Load, which reads it through
            // LoadCheckObjects.
            this.checkObjectType = checkObjectType;
            InitializeComponent();
        }

        /// <summary>
        /// 返回所选检查对象
        /// </summary>
        public object GetData()
        {
            // Returned as object, so callers cast it back; it is null if the user cancelled or
            // never confirmed a row.
            return checkObject;
        }

        #region 事件
        private void CheckObjectForm_Load(object sender, EventArgs e)
        {
            LoadCheckObjects();
        }

        /// <summary>
        /// 查找 点击事件: by name, anywhere in QYMDMC; an empty name lists all of the category
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            LoadCheckObjects();
        }

        /// <summary>
        /// 新增 点击事件: the new record takes the category of the list
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (EditCheckObjectForm form = new EditCheckObjectForm(""))
            {
                // Sets the category before the editor is shown; with no category, DXLB is set to
                // null.
                form.checkObject.DXLB = checkObjectType;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // Reloads only on OK, and the find text still filters the list, so a new
                    // record whose name lacks that text stays hidden.
                    LoadCheckObjects();
                }
            }
        }

        /// <summary>
        /// 确定 点击事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Takes the focused row, not the row under the mouse; the cast gives null when the
            // grid has no rows.
            CheckObject selected = this.gridViewCheckObject.GetFocusedRow() as CheckObject;
            if (selected == null)
            {
                XtraMessageBox.Show("请选择检查对象！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Assigning checkObject before DialogResult means the caller sees the choice as soon
            // as ShowDialog returns OK.
            checkObject = selected;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridViewCheckObject_DoubleClick(object sender, EventArgs e)
        {
            // A double click anywhere in the view, even on a header, confirms whichever row has
            // focus.
            btnOK_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves checkObject untouched, so a value picked earlier stays readable.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 加载检查对象列表, filtered by the category and the name in the find box
        /// </summary>
        private void LoadCheckObjects()
        {
            // Trims the text, so "  食品 " searches for "食品" and a box of only spaces lists
            // everything.
            string name = (this.txtName.Text ?? string.Empty).Trim();
            // A null or empty category fetches all records; otherwise the field name and value go
            // to NHDBHelper.
            IList<CheckObject> list = string.IsNullOrEmpty(checkObjectType)
                ? NHDBHelper.GetAll<CheckObject>()
                : NHDBHelper.GetAll<CheckObject>("DXLB", checkObjectType);
            List<CheckObject> shown = new List<CheckObject>();
            foreach (CheckObject item in list)
            {
                // string.Contains matches case-sensitively in any position, so "食品" matches
                // "县食品厂". A record with a null name only shows when the search is empty.
                if (name.Length == 0 || (item.QYMDMC != null && item.QYMDMC.Contains(name)))
                {
                    shown.Add(item);
                }
            }
            // Binds a new list on every load, never the one NHDBHelper returned.
            this.gridCheckObject.DataSource = shown;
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
        /// The grid is read-only, and each column binds to a CheckObject property through its
        /// FieldName.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridCheckObject = new DevExpress.XtraGrid.GridControl();
            this.gridViewCheckObject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQYMDMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFRFZR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLXR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDH = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(435, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(501, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridCheckObject
            // 
            this.gridCheckObject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheckObject.Location = new System.Drawing.Point(2, 45);
            this.gridCheckObject.MainView = this.gridViewCheckObject;
            this.gridCheckObject.Name = "gridCheckObject";
            this.gridCheckObject.Size = new System.Drawing.Size(740, 375);
            this.gridCheckObject.TabIndex = 5;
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
            this.colDZ.Width = 200;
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
            // colDXLB
            // 
            this.colDXLB.Caption = "对象类别";
            this.colDXLB.FieldName = "DXLB";
            this.colDXLB.Name = "colDXLB";
            this.colDXLB.Visible = true;
            this.colDXLB.VisibleIndex = 5;
            this.colDXLB.Width = 70;
            // 
            // CheckObjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 422);
            this.Controls.Add(this.gridCheckObject);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckObjectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择检查对象";
            this.Load += new System.EventHandler(this.CheckObjectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCheckObject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
