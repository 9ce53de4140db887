/*
 * Lets the user search product records by two text filters and pick one from a grid. The query
 * button or Enter builds SQL from templates held in the string table and fills the grid. The row
 * count is then shown in the bottom label. Double-clicking a row loads that row's detail by its
 * id, renames the detail columns, and closes the form two parents up. Every SQL fragment, caption
 * and control name is read through GetResourceText.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA.Common;
using TelriRa;

#endregion

namespace RENNETIA.Public.Product.Selection
{
    public class ProductSearchControl : XtraUserControl
    {
        /// <summary>
        /// Created with the control and only shown and hidden around a query, never recreated.
        /// </summary>
        private LoadingForm _loadingForm = new LoadingForm();
        private CheckProduct _product = null;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton sbtnQuery;
        private DevExpress.XtraGrid.GridControl gridControlQuery;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQuery;
        private DevExpress.XtraGrid.Columns.GridColumn colTDSS;
        private DevExpress.XtraGrid.Columns.GridColumn colGMPCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtBrand;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDate;
        private DevExpress.XtraGrid.Columns.GridColumn colId;

        public ProductSearchControl()
        {
            InitializeComponent();
        }

        public ProductSearchControl(CheckProduct obj)
            : this()
        {
            _product = obj;
        }

        #region 获取事件

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Both filters empty stops here, before the loading form is shown, so the database is
            // not queried unfiltered.
            if (string.IsNullOrEmpty(txtBrand.Text) && string.IsNullOrEmpty(txtCode.Text))
            {
                XtraMessageBox.Show(GetResourceText(101510), GetResourceText(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            _loadingForm.Show();
            // The finally hides the loading form even when the database call throws. No catch is
            // present, so such an exception leaves this handler.
            try
            {
            string brandWhere = PublicObj.GetWhereSql(txtBrand.Text);
            string codeWhere = PublicObj.GetWhereSql(txtCode.Text);
            string brandLimit = "",
                   codeLimit = "";
            // An empty fragment from GetWhereSql falls back to resource text 101540. Otherwise the
            // fragment is a format pattern whose {0} takes a field name: 102740 for the first box,
            // 102754 for the second.
            if (string.IsNullOrEmpty(brandWhere))
                brandLimit = GetResourceText(101540);
            else
                brandLimit = string.Format(brandWhere, GetResourceText(102740));
            if (string.IsNullOrEmpty(codeWhere))
                codeLimit = GetResourceText(101540);
            else
                codeLimit = string.Format(codeWhere, GetResourceText(102754));

            // The query template takes the first box's condition as {0} and the second's as {1},
            // so swapping the arguments swaps which field each box filters.
            DataTable table = DBHelper.GetDataSet(string.Format(GetResourceText(102766), brandLimit, codeLimit)).Tables[0];
            gridControlQuery.DataSource = table;
            PublicObj.ShowDBCountInfo(labelControl3, table.Rows.Count);
            }
            finally
            {
                _loadingForm.Hide();
            }
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            try
            {
                object focusedRow = gridViewQuery.GetFocusedRow();
                if (focusedRow != null)
                {
                    DataRowView rowView = focusedRow as DataRowView;
                    if (rowView != null)
                    {
                        // The focused row must be a DataRowView with an int under the column named
                        // by resource 9114. The same text is colId's caption. A missing column or
                        // other type throws and is reported by the catch below.
                        int id = (int)rowView[GetResourceText(9114)];
                        DataTable table = DBHelper.GetDataSet(string.Format(GetResourceText(102932), id)).Tables[0];
                        foreach (DataColumn column in table.Columns)
                        {
                            string caption = column.Caption;
                            // The caption-to-name pairs here match the FieldName-to-Caption pairs
                            // of the grid columns in InitializeComponent, for example 102740 to
                            // 103136 as on colTDSS. Changing one side without the other breaks the
                            // match.
                            if (caption == GetResourceText(21360))
                                column.ColumnName = GetResourceText(25730);
                            else if (caption == GetResourceText(103094))
                                column.ColumnName = GetResourceText(103174);
                            else if (caption == GetResourceText(103120))
                                column.ColumnName = GetResourceText(103200);
                            else if (caption == GetResourceText(103106))
                                column.ColumnName = GetResourceText(103186);
                            else if (caption == GetResourceText(103082))
                                column.ColumnName = GetResourceText(103162);
                            else if (caption == GetResourceText(102754))
                                column.ColumnName = GetResourceText(103150);
                            else if (caption == GetResourceText(102740))
                                column.ColumnName = GetResourceText(103136);
                        }
                        (Parent.Parent as Form).Close();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter runs the same query as the button. The key is still passed on to the base, so
            // it is not consumed here.
            if (keyData == Keys.Enter)
            {
                btnQuery_Click(null, null);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The explicit cast throws if the resolved value is not a string.
        /// </summary>
        private static string GetResourceText(int id)
        {
            return (string)ResourceLookup.StringTable.Resolve(id);
        }

        #region 界面事件

        /// <summary>
        /// Grid double-click is wired to BtnView_Click. colId has no FieldName and stays hidden;
        /// its caption is the key BtnView_Click reads the id by.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtBrand = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sbtnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlQuery = new DevExpress.XtraGrid.GridControl();
            this.gridViewQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTDSS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGMPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelControl3.Controls.Add(this.txtCode);
            this.panelControl3.Controls.Add(this.txtBrand);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.sbtnQuery);
            this.panelControl3.Location = new System.Drawing.Point(3, 3);
            this.panelControl3.Name = GetResourceText(21114);
            this.panelControl3.Size = new System.Drawing.Size(783, 73);
            this.panelControl3.TabIndex = 0;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(121, 39);
            this.txtCode.Name = GetResourceText(103216);
            this.txtCode.Size = new System.Drawing.Size(268, 21);
            this.txtCode.TabIndex = 4;
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(121, 11);
            this.txtBrand.Name = GetResourceText(103234);
            this.txtBrand.Size = new System.Drawing.Size(268, 21);
            this.txtBrand.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(52, 42);
            this.labelControl1.Name = GetResourceText(5194);
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = GetResourceText(103254);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(52, 11);
            this.labelControl2.Name = GetResourceText(5152);
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = GetResourceText(103268);
            // 
            // sbtnQuery
            // 
            this.sbtnQuery.Location = new System.Drawing.Point(412, 11);
            this.sbtnQuery.Name = GetResourceText(12176);
            this.sbtnQuery.Size = new System.Drawing.Size(59, 47);
            this.sbtnQuery.TabIndex = 0;
            this.sbtnQuery.Text = GetResourceText(20974);
            this.sbtnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gridControlQuery
            // 
            this.gridControlQuery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridControlQuery.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlQuery.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlQuery.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlQuery.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlQuery.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlQuery.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlQuery.Location = new System.Drawing.Point(3, 82);
            this.gridControlQuery.MainView = this.gridViewQuery;
            this.gridControlQuery.Name = GetResourceText(12476);
            this.gridControlQuery.Size = new System.Drawing.Size(783, 446);
            this.gridControlQuery.TabIndex = 1;
            this.gridControlQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQuery});
            // 
            // gridViewQuery
            // 
            this.gridViewQuery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTDSS,
            this.colGMPCode,
            this.colBatchNo,
            this.colBrand,
            this.colProductDate});
            this.gridViewQuery.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewQuery.GridControl = this.gridControlQuery;
            this.gridViewQuery.Name = GetResourceText(12504);
            this.gridViewQuery.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQuery.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQuery.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQuery.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gridViewQuery.OptionsCustomization.AllowFilter = false;
            this.gridViewQuery.OptionsCustomization.AllowGroup = false;
            this.gridViewQuery.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewQuery.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridViewQuery.OptionsMenu.EnableColumnMenu = false;
            this.gridViewQuery.OptionsMenu.EnableFooterMenu = false;
            this.gridViewQuery.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewQuery.OptionsView.ShowGroupPanel = false;
            this.gridViewQuery.DoubleClick += new System.EventHandler(this.BtnView_Click);
            // 
            // colId
            // 
            this.colId.Caption = GetResourceText(9114);
            this.colId.Name = GetResourceText(21722);
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.AllowShowHide = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colTDSS
            // 
            this.colTDSS.Caption = GetResourceText(103136);
            this.colTDSS.FieldName = GetResourceText(102740);
            this.colTDSS.Name = GetResourceText(103284);
            this.colTDSS.OptionsColumn.AllowEdit = false;
            this.colTDSS.OptionsColumn.AllowFocus = false;
            this.colTDSS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTDSS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTDSS.OptionsColumn.ReadOnly = true;
            this.colTDSS.Visible = true;
            this.colTDSS.VisibleIndex = 0;
            // 
            // colGMPCode
            // 
            this.colGMPCode.Caption = GetResourceText(103150);
            this.colGMPCode.FieldName = GetResourceText(102754);
            this.colGMPCode.Name = GetResourceText(103302);
            this.colGMPCode.OptionsColumn.AllowEdit = false;
            this.colGMPCode.OptionsColumn.AllowFocus = false;
            this.colGMPCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colGMPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colGMPCode.OptionsColumn.ReadOnly = true;
            this.colGMPCode.Visible = true;
            this.colGMPCode.VisibleIndex = 1;
            // 
            // colBatchNo
            // 
            this.colBatchNo.Caption = GetResourceText(103174);
            this.colBatchNo.FieldName = GetResourceText(103094);
            this.colBatchNo.Name = GetResourceText(103318);
            this.colBatchNo.OptionsColumn.AllowEdit = false;
            this.colBatchNo.OptionsColumn.AllowFocus = false;
            this.colBatchNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBatchNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBatchNo.OptionsColumn.ReadOnly = true;
            this.colBatchNo.Visible = true;
            this.colBatchNo.VisibleIndex = 2;
            // 
            // colBrand
            // 
            this.colBrand.Caption = GetResourceText(103186);
            this.colBrand.FieldName = GetResourceText(103106);
            this.colBrand.Name = GetResourceText(103334);
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.AllowFocus = false;
            this.colBrand.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBrand.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 3;
            // 
            // colProductDate
            // 
            this.colProductDate.Caption = GetResourceText(103200);
            this.colProductDate.FieldName = GetResourceText(103120);
            this.colProductDate.Name = GetResourceText(103352);
            this.colProductDate.OptionsColumn.AllowEdit = false;
            this.colProductDate.OptionsColumn.AllowFocus = false;
            this.colProductDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colProductDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductDate.OptionsColumn.ReadOnly = true;
            this.colProductDate.Visible = true;
            this.colProductDate.VisibleIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl3.Location = new System.Drawing.Point(3, 534);
            this.labelControl3.Name = GetResourceText(8206);
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = GetResourceText(102198);
            // 
            // ProductSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gridControlQuery);
            this.Controls.Add(this.panelControl3);
            this.Name = GetResourceText(103372);
            this.Size = new System.Drawing.Size(789, 555);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQuery)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
