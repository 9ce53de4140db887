/*
 * Loads, when the dialog is first shown, every DocumentInfo whose FL equals the category passed to
 * the constructor into a read-only grid. 确定 or a double-click copies the focused row's ID into
 * returnID and closes with OK. 取消 closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENNETIA.Template.DXAJ
{
    /// <summary>
    /// 选择案件: lists the stored cases (DXAJ, DocumentInfo) of one category (FL, e.g. "下发")
    /// and picks one; after DialogResult.OK the caller reads returnID, the picked case's ID, and
    /// copies its documents (DXAJWS, DXAJID = returnID). Written from its callers
    /// (YBCXWSEditForm.MenuActions, XCJCWSEditForm.DocumentTree).
    /// </summary>
    public class DXAJSelectForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 选中案件的ID; empty until OK
        /// </summary>
        public string returnID = "";

        /// <summary>
        /// 案件分类 (DXAJ.FL) of the listed cases
        /// </summary>
        private string fl;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridCases;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCases;
        private DevExpress.XtraGrid.Columns.GridColumn colAY;
        private DevExpress.XtraGrid.Columns.GridColumn colZFLB;
        private DevExpress.XtraGrid.Columns.GridColumn colBZ;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public DXAJSelectForm(string fl)
        {
            InitializeComponent();
            // Load runs only when the form is first shown, so setting fl after InitializeComponent
            // is still early enough for the query.
            this.fl = fl;
        }

        #region 事件
        private void DXAJSelectForm_Load(object sender, EventArgs e)
        {
            // The results are copied into a List, which the grid binds to directly. Each row shows
            // the AY, ZFLB, BZ, CreatedByName and CreatedDate properties. An empty result leaves
            // the grid empty, and then 确定 does nothing.
            this.gridCases.DataSource = new List<DocumentInfo>(NHDBHelper.GetAll<DocumentInfo>("FL", this.fl));
        }

        /// <summary>
        /// 确定 点击事件: takes the focused case; with none there is nothing to return and the
        /// dialog stays open
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The focused row is null when the grid has no rows, and the as-cast also yields null
            // for any row that is not a DocumentInfo.
            DocumentInfo dxaj = this.gridViewCases.GetFocusedRow() as DocumentInfo;
            if (dxaj == null)
            {
                return;
            }
            this.returnID = dxaj.ID;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 双击行 picks the case as 确定 does
        /// </summary>
        private void gridViewCases_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }

        /// <summary>
        /// 取消 点击事件: returnID stays empty
        /// </summary>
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
        /// The grid is anchored on all four sides and the buttons to the bottom right, so enlarging
        /// the dialog grows the grid and keeps the buttons in the corner. The view is not editable,
        /// so a click focuses a row instead of editing a cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridCases = new DevExpress.XtraGrid.GridControl();
            this.gridViewCases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZFLB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCases)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCases
            // 
            this.gridCases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCases.Location = new System.Drawing.Point(12, 12);
            this.gridCases.MainView = this.gridViewCases;
            this.gridCases.Name = "gridCases";
            this.gridCases.Size = new System.Drawing.Size(560, 300);
            this.gridCases.TabIndex = 0;
            this.gridCases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCases});
            // 
            // gridViewCases
            // 
            this.gridViewCases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAY,
            this.colZFLB,
            this.colBZ,
            this.colCreatedByName,
            this.colCreatedDate});
            this.gridViewCases.GridControl = this.gridCases;
            this.gridViewCases.Name = "gridViewCases";
            this.gridViewCases.OptionsBehavior.Editable = false;
            this.gridViewCases.OptionsView.ShowGroupPanel = false;
            this.gridViewCases.DoubleClick += new System.EventHandler(this.gridViewCases_DoubleClick);
            // 
            // colAY
            // 
            this.colAY.Caption = "案由";
            this.colAY.FieldName = "AY";
            this.colAY.Name = "colAY";
            this.colAY.Visible = true;
            this.colAY.VisibleIndex = 0;
            this.colAY.Width = 200;
            // 
            // colZFLB
            // 
            this.colZFLB.Caption = "执法类别";
            this.colZFLB.FieldName = "ZFLB";
            this.colZFLB.Name = "colZFLB";
            this.colZFLB.Visible = true;
            this.colZFLB.VisibleIndex = 1;
            this.colZFLB.Width = 90;
            // 
            // colBZ
            // 
            this.colBZ.Caption = "备注";
            this.colBZ.FieldName = "BZ";
            this.colBZ.Name = "colBZ";
            this.colBZ.Visible = true;
            this.colBZ.VisibleIndex = 2;
            this.colBZ.Width = 110;
            // 
            // colCreatedByName
            // 
            this.colCreatedByName.Caption = "创建人";
            this.colCreatedByName.FieldName = "CreatedByName";
            this.colCreatedByName.Name = "colCreatedByName";
            this.colCreatedByName.Visible = true;
            this.colCreatedByName.VisibleIndex = 3;
            this.colCreatedByName.Width = 70;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "创建时间";
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 4;
            this.colCreatedDate.Width = 90;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(414, 324);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(495, 324);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DXAJSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 359);
            this.Controls.Add(this.gridCases);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "DXAJSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择案件";
            this.Load += new System.EventHandler(this.DXAJSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCases)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
