/*
 * Provides a product search panel that builds a filtered query from three text boxes, shows the
 * matching rows in a grid, and copies the product the user double-clicks into a shared product
 * object before closing the window that hosts the panel. The search runs from the button or from
 * Enter, and both paths go through the same handler. All queries, column names, captions and
 * messages come from the resource string table through GetResourceString. The double-click step
 * writes into the object passed to the constructor, so the caller reads the chosen product from it
 * after the window closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using TelriRa;
using RENNETIA.Common;

namespace RENNETIA.Public.Product.NCP
{
    /// <summary>
    /// Meant to be hosted two container levels below a Form, because the double-click handler
    /// closes Parent.Parent as that form.
    /// </summary>
    public class ProductQueryForm : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 加载提示窗口
        /// </summary>
        private LoadingForm loadingForm = new LoadingForm();

        /// <summary>
        /// 产品对象
        /// </summary>
        private CheckProduct checkProduct;

        /// <summary>
        /// 初始化控件
        /// </summary>
        public ProductQueryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="obj">产品对象</param>
        public ProductQueryForm(CheckProduct obj)
        {
            InitializeComponent();
            // Keeps the caller's object so the double-click handler can fill it in place.
            checkProduct = obj;
        }

        /// <summary>
        /// 查询按钮事件，按条件加载数据到表格中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // At least one of the three boxes must hold text; otherwise a message is shown and the
            // method returns before the loading window appears.
            if (string.IsNullOrEmpty(txtZh.Text) && string.IsNullOrEmpty(txtScdw.Text) && string.IsNullOrEmpty(txtProductName.Text))
            {
                XtraMessageBox.Show(GetResourceString(101510), GetResourceString(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The finally block hides the loading window even when the query throws.
            loadingForm.Show();
            try
            {
            // Each box's text is turned into a format string with one placeholder for the column
            // name; an empty result means no condition for that field.
            string zhWhere = PublicObj.GetWhereSql(txtZh.Text);
            string scdwWhere = PublicObj.GetWhereSql(txtScdw.Text);
            string nameWhere = PublicObj.GetWhereSql(txtProductName.Text);
            string zhCondition = "";
            string scdwCondition = "";
            string nameCondition = "";
            // A field with no condition gets the resource fallback string 101540 instead. For
            // example, with only the name box filled, the first two conditions are the fallback
            // string and only the third is built from the user's input.
            if (string.IsNullOrEmpty(zhWhere))
            {
                zhCondition = GetResourceString(101540);
            }
            else
            {
                zhCondition = string.Format(zhWhere, GetResourceString(106288));
            }
            if (string.IsNullOrEmpty(scdwWhere))
            {
                scdwCondition = GetResourceString(101540);
            }
            else
            {
                scdwCondition = string.Format(scdwWhere, GetResourceString(102754));
            }
            if (string.IsNullOrEmpty(nameWhere))
            {
                nameCondition = GetResourceString(101540);
            }
            else
            {
                nameCondition = string.Format(nameWhere, GetResourceString(101528));
            }

            // The three conditions fill the query template's placeholders in the fixed order box
            // one, box two, name; only the first table of the result is bound.
            DataTable table = DBHelper.GetDataSet(string.Format(GetResourceString(106300), zhCondition, scdwCondition, nameCondition)).Tables[0];
            //绑定表格
            gridControl.DataSource = table;
            // Writes the number of returned rows into the count label.
            PublicObj.ShowDBCountInfo(lblCount, table.Rows.Count);
            }
            finally
            {
                loadingForm.Hide();
            }
        }

        /// <summary>
        /// 表格行双击事件，将选中的产品信息回填到产品对象并关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Returns quietly when no row is focused or the row is not backed by a
                // DataRowView.
                object focusedRow = gridView.GetFocusedRow();
                if (focusedRow == null) return;
                DataRowView rowView = focusedRow as DataRowView;
                if (rowView == null) return;
                // The key column is cast straight to int; a different type throws and is caught
                // below.
                int id = (int)rowView[GetResourceString(9114)];
                // Reloads the full record by key, since the grid rows need not carry every field
                // copied below.
                DataTable table = DBHelper.GetDataSet(string.Format(GetResourceString(106470), (object)id)).Tables[0];
                // When no record comes back, the product object is left as it was, but the window
                // still closes.
                if (table.Rows.Count > 0)
                {
                    DataRow row = table.Rows[0];
                    // Fields without a source column are set to empty strings, overwriting any
                    // earlier values.
                    checkProduct.ProductType = GetResourceString(1804);
                    checkProduct.ProductName = row[GetResourceString(101528)].ToString();
                    checkProduct.SCDW = row[GetResourceString(102754)].ToString();
                    checkProduct.SB = row[GetResourceString(106540)].ToString();
                    checkProduct.CFZB = "";
                    checkProduct.ZXBZ = "";
                    checkProduct.ZH = row[GetResourceString(106288)].ToString();
                    checkProduct.GGXH = "";
                    checkProduct.TXDZ = "";
                    checkProduct.YB = row[GetResourceString(22170)].ToString();
                    checkProduct.LXR = "";
                    checkProduct.DH = row[GetResourceString(22214)].ToString();
                    checkProduct.CZ = "";
                }
                (Parent.Parent as Form).Close();
            }
            catch (Exception ex)
            {
                // On any error the message is shown and the window stays open.
                PublicObj.ShowError(ex);
            }
        }

        #region 重写键盘事件
        /// <summary>
        /// 重写键盘回车事件，执行查询
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Null sender and args are passed, so the handler must not use them.
                btnSearch_Click(null, null);
            }
            // The key still goes to the base handling after the search.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion 重写键盘事件

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every displayed and queried text in this control is looked up by numeric id here.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Layout only; wires the search button's Click and the grid view's DoubleClick to the two
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSearch = new DevExpress.XtraEditors.PanelControl();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.txtScdw = new DevExpress.XtraEditors.TextEdit();
            this.txtZh = new DevExpress.XtraEditors.TextEdit();
            this.lblScdw = new DevExpress.XtraEditors.LabelControl();
            this.lblProductName = new DevExpress.XtraEditors.LabelControl();
            this.lblZh = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScdw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScdw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.Controls.Add(this.txtProductName);
            this.panelSearch.Controls.Add(this.txtScdw);
            this.panelSearch.Controls.Add(this.txtZh);
            this.panelSearch.Controls.Add(this.lblScdw);
            this.panelSearch.Controls.Add(this.lblProductName);
            this.panelSearch.Controls.Add(this.lblZh);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Location = new System.Drawing.Point(3, 3);
            this.panelSearch.Name = GetResourceString(21114);
            this.panelSearch.Size = new System.Drawing.Size(830, 69);
            this.panelSearch.TabIndex = 0;
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(98, 37);
            this.txtProductName.Name = GetResourceString(102054);
            this.txtProductName.Size = new System.Drawing.Size(136, 21);
            this.txtProductName.TabIndex = 4;
            // 
            // txtScdw
            // 
            this.txtScdw.Location = new System.Drawing.Point(317, 9);
            this.txtScdw.Name = GetResourceString(103216);
            this.txtScdw.Size = new System.Drawing.Size(136, 21);
            this.txtScdw.TabIndex = 3;
            // 
            // txtZh
            // 
            this.txtZh.Location = new System.Drawing.Point(98, 9);
            this.txtZh.Name = GetResourceString(106552);
            this.txtZh.Size = new System.Drawing.Size(136, 21);
            this.txtZh.TabIndex = 3;
            // 
            // lblScdw
            // 
            this.lblScdw.Location = new System.Drawing.Point(251, 11);
            this.lblScdw.Name = GetResourceString(5892);
            this.lblScdw.Size = new System.Drawing.Size(60, 14);
            this.lblScdw.TabIndex = 1;
            this.lblScdw.Text = GetResourceString(103254);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(29, 40);
            this.lblProductName.Name = GetResourceString(5194);
            this.lblProductName.Size = new System.Drawing.Size(60, 14);
            this.lblProductName.TabIndex = 2;
            this.lblProductName.Text = GetResourceString(102090);
            // 
            // lblZh
            // 
            this.lblZh.Location = new System.Drawing.Point(29, 9);
            this.lblZh.Name = GetResourceString(5152);
            this.lblZh.Size = new System.Drawing.Size(60, 14);
            this.lblZh.TabIndex = 1;
            this.lblZh.Text = GetResourceString(106570);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(472, 7);
            this.btnSearch.Name = GetResourceString(12176);
            this.btnSearch.Size = new System.Drawing.Size(59, 47);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = GetResourceString(20974);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(3, 78);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = GetResourceString(12476);
            this.gridControl.Size = new System.Drawing.Size(830, 436);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colZh,
            this.colScdw,
            this.colProductName,
            this.colInfo,
            this.colSb});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = GetResourceString(12504);
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = GetResourceString(9114);
            this.colId.Name = GetResourceString(21722);
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.AllowShowHide = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colZh
            // 
            this.colZh.Caption = GetResourceString(106584);
            this.colZh.FieldName = GetResourceString(106288);
            this.colZh.Name = GetResourceString(106596);
            this.colZh.OptionsColumn.AllowEdit = false;
            this.colZh.OptionsColumn.AllowFocus = false;
            this.colZh.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colZh.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colZh.OptionsColumn.ReadOnly = true;
            this.colZh.Visible = true;
            this.colZh.VisibleIndex = 0;
            // 
            // colScdw
            // 
            this.colScdw.Caption = GetResourceString(103150);
            this.colScdw.FieldName = GetResourceString(102754);
            this.colScdw.Name = GetResourceString(103302);
            this.colScdw.OptionsColumn.AllowEdit = false;
            this.colScdw.OptionsColumn.AllowFocus = false;
            this.colScdw.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colScdw.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colScdw.OptionsColumn.ReadOnly = true;
            this.colScdw.Visible = true;
            this.colScdw.VisibleIndex = 1;
            // 
            // colProductName
            // 
            this.colProductName.Caption = GetResourceString(101918);
            this.colProductName.FieldName = GetResourceString(101528);
            this.colProductName.Name = GetResourceString(102118);
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowFocus = false;
            this.colProductName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colProductName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 2;
            // 
            // colInfo
            // 
            this.colInfo.Caption = GetResourceString(21620);
            this.colInfo.FieldName = GetResourceString(101894);
            this.colInfo.Name = GetResourceString(105682);
            this.colInfo.OptionsColumn.AllowEdit = false;
            this.colInfo.OptionsColumn.AllowFocus = false;
            this.colInfo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colInfo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colInfo.OptionsColumn.ReadOnly = true;
            this.colInfo.Visible = true;
            this.colInfo.VisibleIndex = 3;
            // 
            // colSb
            // 
            this.colSb.Caption = GetResourceString(106612);
            this.colSb.FieldName = GetResourceString(106540);
            this.colSb.Name = GetResourceString(106624);
            this.colSb.OptionsColumn.AllowEdit = false;
            this.colSb.OptionsColumn.AllowFocus = false;
            this.colSb.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSb.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSb.OptionsColumn.ReadOnly = true;
            this.colSb.Visible = true;
            this.colSb.VisibleIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.Location = new System.Drawing.Point(3, 520);
            this.lblCount.Name = GetResourceString(8206);
            this.lblCount.Size = new System.Drawing.Size(84, 14);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = GetResourceString(102198);
            // 
            // ProductQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelSearch);
            this.Name = GetResourceString(106640);
            this.Size = new System.Drawing.Size(836, 541);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScdw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Dispose frees this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelSearch;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colZh;
        private DevExpress.XtraGrid.Columns.GridColumn colScdw;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.TextEdit txtZh;
        private DevExpress.XtraEditors.LabelControl lblProductName;
        private DevExpress.XtraEditors.LabelControl lblZh;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colSb;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.TextEdit txtScdw;
        private DevExpress.XtraEditors.LabelControl lblScdw;
        #endregion

    }


}
