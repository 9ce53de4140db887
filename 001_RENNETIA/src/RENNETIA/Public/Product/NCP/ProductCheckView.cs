using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TelriRa;
using RENNETIA.Common;

namespace RENNETIA.Public.Product.NCP
{
    /// <summary>
    /// Query screen with three filter boxes above a read-only grid. Double-clicking a row loads
    /// that record's details and closes the hosting form.
    /// </summary>
    public class ProductCheckView : XtraUserControl
    {
        /// <summary>
        /// One loading form per view, shown and hidden around each query.
        /// </summary>
        private LoadingForm loadingForm = new LoadingForm();
        private CheckProduct _CheckProduct;

        private IContainer components = null;
        private PanelControl panelControl1;
        private SimpleButton btnQuery;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private TextEdit txtQueryDate;
        private TextEdit txtOldTitle;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl lblCount;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn colId;
        private TextEdit txtShift;
        private LabelControl labelControl3;

        public ProductCheckView()
        {
            InitializeComponent();
        }
        public ProductCheckView(CheckProduct obj)
        {
            InitializeComponent();
            _CheckProduct = obj;
        }

        /// <summary>
        /// Texts, column keys and statement templates all come from the shared string table by
        /// number. The cast assumes each entry is a string.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)ResourceLookup.StringTable.Resolve(id);
        }

        #region 【查询按钮事件】
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The query runs if at least one of the three boxes has text. Any single box is
            // enough.
            if (string.IsNullOrEmpty(txtOldTitle.Text) && string.IsNullOrEmpty(txtShift.Text)
                && string.IsNullOrEmpty(txtQueryDate.Text))
            {
                XtraMessageBox.Show("查询条件不能为空！", "操作信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The form is shown before the try block so that the finally block hides it even when
            // the query throws.
            loadingForm.Show();
            try
            {

            string oldTitleWhere = PublicObj.GetWhereSql(txtOldTitle.Text);
            string queryDateWhere = PublicObj.GetWhereSql(txtQueryDate.Text);
            string shiftWhere = PublicObj.GetWhereSql(txtShift.Text);
            string newTitleWord = "";
            string dateWord = "";
            string shiftWord = "";

            // With no condition from a box, a fixed fragment fills its slot, so the template
            // always gets three arguments.
            if (string.IsNullOrEmpty(oldTitleWhere))
            {
                newTitleWord = GetResourceString(101540);
            }
            else
            {
                // The fragment from GetWhereSql is itself a format string, and its {0} receives
                // the column name.
                newTitleWord = string.Format(oldTitleWhere, GetResourceString(105706));
            }

            if (string.IsNullOrEmpty(queryDateWhere))
            {
                dateWord = GetResourceString(101540);
            }
            else
            {
                dateWord = string.Format(queryDateWhere, GetResourceString(105716));
            }

            if (string.IsNullOrEmpty(shiftWhere))
            {
                shiftWord = GetResourceString(101540);
            }
            else
            {
                shiftWord = string.Format(shiftWhere, GetResourceString(21810));
            }

            // Arguments go in title, date, shift order and must match the template's placeholders.
            string sql = string.Format(GetResourceString(105728), newTitleWord, dateWord, shiftWord);

            // Only the first result set is bound. The count label shows its row count.
            DataTable dt = DBHelper.GetDataSet(sql).Tables[0];

            gridControl1.DataSource = dt;
            PublicObj.ShowDBCountInfo(lblCount, dt.Rows.Count);
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
            finally
            {
                loadingForm.Hide();
            }
        }
        #endregion

        /// <summary>
        /// This view must sit two parents below a Form. Otherwise the final Close call throws, and
        /// the catch block reports it.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                object focusedRow = gridView1.GetFocusedRow();
                // With no focused row, or a row not backed by a DataRowView, nothing happens.
                if (focusedRow != null)
                {
                    DataRowView rowView = focusedRow as DataRowView;
                    if (rowView != null)
                    {
                        // The key is the same resource used as colId's caption. The cast throws
                        // unless the stored value is a boxed int.
                        int id = (int)rowView[GetResourceString(9114)];
                        DataTable dt = DBHelper.GetDataSet(string.Format(GetResourceString(105896), id)).Tables[0];
                        foreach (DataColumn dr in dt.Columns)
                        {
                            string queryWord = dr.Caption;
                            if (queryWord == GetResourceString(105706))
                            {
                                dr.ColumnName = "车箱号";
                            }
                            else if (queryWord == GetResourceString(105978))
                            {
                                dr.ColumnName = "序号";
                            }
                            else if (queryWord == GetResourceString(106014))
                            {
                                dr.ColumnName = "生报数";
                            }
                            else if (queryWord == GetResourceString(106002))
                            {
                                dr.ColumnName = "熟车箱号";
                            }
                            else if (queryWord == GetResourceString(21360))
                            {
                                dr.ColumnName = "注数";
                            }
                            else if (queryWord == GetResourceString(105966))
                            {
                                dr.ColumnName = GetResourceString(106060);
                            }
                            else if (queryWord == GetResourceString(105990))
                            {
                                dr.ColumnName = GetResourceString(106084);
                            }
                            else if (queryWord == GetResourceString(105716))
                            {
                                dr.ColumnName = GetResourceString(106036);
                            }
                            else if (queryWord == GetResourceString(21810))
                            {
                                dr.ColumnName = GetResourceString(106048);
                            }
                        }
                        (this.Parent.Parent as Form).Close();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        #region 【设置快捷键Enter键为搜索按钮】
        /// <summary>
        /// Enter anywhere in the control runs the query, then the key still goes to base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Passing null arguments is allowed because the handler never reads them.
                this.btnQuery_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 【重载方法：关闭窗体事件】
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion    

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.txtQueryDate = new TextEdit();
            this.txtShift = new TextEdit();
            this.txtOldTitle = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.btnQuery = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colId = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.lblCount = new LabelControl();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtQueryDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtShift.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtOldTitle.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelControl1.Controls.Add(this.txtQueryDate);
            this.panelControl1.Controls.Add(this.txtShift);
            this.panelControl1.Controls.Add(this.txtOldTitle);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnQuery);
            this.panelControl1.Location = new Point(3, 3);
            this.panelControl1.Name = GetResourceString(21114);
            this.panelControl1.Size = new Size(830, 69);
            this.panelControl1.TabIndex = 0;
            // 
            // txtQueryDate
            // 
            this.txtQueryDate.Location = new Point(98, 37);
            this.txtQueryDate.Name = GetResourceString(106120);
            this.txtQueryDate.Size = new Size(136, 21);
            this.txtQueryDate.TabIndex = 4;
            // 
            // txtShift
            // 
            this.txtShift.Location = new Point(329, 9);
            this.txtShift.Name = GetResourceString(106138);
            this.txtShift.Size = new Size(136, 21);
            this.txtShift.TabIndex = 3;
            // 
            // txtOldTitle
            // 
            this.txtOldTitle.Location = new Point(98, 9);
            this.txtOldTitle.Name = GetResourceString(106156);
            this.txtOldTitle.Size = new Size(136, 21);
            this.txtOldTitle.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(251, 11);
            this.labelControl3.Name = GetResourceString(5892);
            this.labelControl3.Size = new Size(60, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = GetResourceString(106172);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(29, 40);
            this.labelControl2.Name = GetResourceString(5194);
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = GetResourceString(64162);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(29, 9);
            this.labelControl1.Name = GetResourceString(5152);
            this.labelControl1.Size = new Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = GetResourceString(106186);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(484, 7);
            this.btnQuery.Name = GetResourceString(12176);
            this.btnQuery.Size = new Size(59, 47);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = GetResourceString(20974);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new Point(3, 78);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = GetResourceString(12476);
            this.gridControl1.Size = new Size(830, 436);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colId,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = GetResourceString(12504);
            this.gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView1.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = GetResourceString(9114);
            this.colId.Name = GetResourceString(21722);
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colId.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colId.OptionsColumn.AllowShowHide = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "车箱号";
            this.gridColumn1.FieldName = GetResourceString(105706);
            this.gridColumn1.Name = GetResourceString(106198);
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = GetResourceString(106036);
            this.gridColumn2.FieldName = GetResourceString(105716);
            this.gridColumn2.Name = GetResourceString(106212);
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = GetResourceString(106048);
            this.gridColumn3.FieldName = GetResourceString(21810);
            this.gridColumn3.Name = GetResourceString(106228);
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = GetResourceString(106060);
            this.gridColumn4.FieldName = GetResourceString(105966);
            this.gridColumn4.Name = GetResourceString(106244);
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "序号";
            this.gridColumn5.FieldName = GetResourceString(105978);
            this.gridColumn5.Name = GetResourceString(106260);
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCount.Location = new Point(3, 520);
            this.lblCount.Name = GetResourceString(8206);
            this.lblCount.Size = new Size(84, 14);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = GetResourceString(102198);
            // 
            // ProductCheckView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = GetResourceString(106276);
            this.Size = new Size(836, 541);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.txtQueryDate.Properties)).EndInit();
            ((ISupportInitialize)(this.txtShift.Properties)).EndInit();
            ((ISupportInitialize)(this.txtOldTitle.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
