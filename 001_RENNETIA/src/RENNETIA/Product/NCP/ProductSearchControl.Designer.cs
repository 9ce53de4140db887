namespace RENNETIA.Product.NCP
{
    partial class ProductSearchControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtpsd = new DevExpress.XtraEditors.PanelControl();
            this.txt_State = new DevExpress.XtraEditors.TextEdit();
            this.txt_Site = new DevExpress.XtraEditors.TextEdit();
            this.txt_Country = new DevExpress.XtraEditors.TextEdit();
            this.labelcity = new DevExpress.XtraEditors.LabelControl();
            this.lbltjname = new DevExpress.XtraEditors.LabelControl();
            this.lableqx = new DevExpress.XtraEditors.LabelControl();
            this.Btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CDRName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DWRQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CharSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CDRDCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtpsd)).BeginInit();
            this.xtpsd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtpsd
            // 
            this.xtpsd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtpsd.Controls.Add(this.txt_State);
            this.xtpsd.Controls.Add(this.txt_Site);
            this.xtpsd.Controls.Add(this.txt_Country);
            this.xtpsd.Controls.Add(this.labelcity);
            this.xtpsd.Controls.Add(this.lbltjname);
            this.xtpsd.Controls.Add(this.lableqx);
            this.xtpsd.Controls.Add(this.Btn_Search);
            this.xtpsd.Location = new System.Drawing.Point(3, 3);
            this.xtpsd.Name = "xtpsd";
            this.xtpsd.Size = new System.Drawing.Size(830, 69);
            this.xtpsd.TabIndex = 0;
            // 
            // txt_State
            // 
            this.txt_State.Location = new System.Drawing.Point(98, 37);
            this.txt_State.Name = "txt_State";
            this.txt_State.Size = new System.Drawing.Size(136, 20);
            this.txt_State.TabIndex = 4;
            // 
            // txt_Site
            // 
            this.txt_Site.Location = new System.Drawing.Point(329, 9);
            this.txt_Site.Name = "txt_Site";
            this.txt_Site.Size = new System.Drawing.Size(136, 20);
            this.txt_Site.TabIndex = 3;
            // 
            // txt_Country
            // 
            this.txt_Country.Location = new System.Drawing.Point(98, 9);
            this.txt_Country.Name = "txt_Country";
            this.txt_Country.Size = new System.Drawing.Size(136, 20);
            this.txt_Country.TabIndex = 3;
            // 
            // labelcity
            // 
            this.labelcity.Location = new System.Drawing.Point(251, 11);
            this.labelcity.Name = "labelcity";
            this.labelcity.Size = new System.Drawing.Size(60, 14);
            this.labelcity.TabIndex = 1;
            this.labelcity.Text = "操作员：";
            // 
            // lbltjname
            // 
            this.lbltjname.Location = new System.Drawing.Point(29, 40);
            this.lbltjname.Name = "lbltjname";
            this.lbltjname.Size = new System.Drawing.Size(60, 14);
            this.lbltjname.TabIndex = 2;
            this.lbltjname.Text = "工序序号：";
            // 
            // lableqx
            // 
            this.lableqx.Location = new System.Drawing.Point(29, 9);
            this.lableqx.Name = "lableqx";
            this.lableqx.Size = new System.Drawing.Size(48, 14);
            this.lableqx.TabIndex = 1;
            this.lableqx.Text = "系统方式：";
            // 
            // Btn_Search
            // 
            this.Btn_Search.Location = new System.Drawing.Point(484, 7);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(59, 47);
            this.Btn_Search.TabIndex = 0;
            this.Btn_Search.Text = "查询";
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(3, 78);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(830, 436);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.CDRName,
            this.DWRQ,
            this.CharSymbol,
            this.ProTime,
            this.gridColumn5});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView1.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = GetResourceText(9114);
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.AllowEdit = false;
            this.gridColumnID.OptionsColumn.AllowFocus = false;
            this.gridColumnID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnID.OptionsColumn.AllowShowHide = false;
            this.gridColumnID.OptionsColumn.ReadOnly = true;
            // 
            // CDRName
            // 
            this.CDRName.Caption = "系统方式";
            this.CDRName.FieldName = "CDRMODE";
            this.CDRName.Name = "CDRName";
            this.CDRName.OptionsColumn.AllowEdit = false;
            this.CDRName.OptionsColumn.AllowFocus = false;
            this.CDRName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.CDRName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.CDRName.OptionsColumn.ReadOnly = true;
            this.CDRName.Visible = true;
            this.CDRName.VisibleIndex = 0;
            // 
            // DWRQ
            // 
            this.DWRQ.Caption = "段位";
            this.DWRQ.FieldName = "DWRQ";
            this.DWRQ.Name = "DWRQ";
            this.DWRQ.OptionsColumn.AllowEdit = false;
            this.DWRQ.OptionsColumn.AllowFocus = false;
            this.DWRQ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.DWRQ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.DWRQ.OptionsColumn.ReadOnly = true;
            this.DWRQ.Visible = true;
            this.DWRQ.VisibleIndex = 1;
            // 
            // CharSymbol
            // 
            this.CharSymbol.Caption = "状态";
            this.CharSymbol.FieldName = "ncr_state";
            this.CharSymbol.Name = "CharSymbol";
            this.CharSymbol.OptionsColumn.AllowEdit = false;
            this.CharSymbol.OptionsColumn.AllowFocus = false;
            this.CharSymbol.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.CharSymbol.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.CharSymbol.OptionsColumn.ReadOnly = true;
            this.CharSymbol.Visible = true;
            this.CharSymbol.VisibleIndex = 2;
            // 
            // ProTime
            // 
            this.ProTime.Caption = "工序序号";
            this.ProTime.FieldName = "proc_step";
            this.ProTime.Name = "ProTime";
            this.ProTime.OptionsColumn.AllowEdit = false;
            this.ProTime.OptionsColumn.AllowFocus = false;
            this.ProTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ProTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ProTime.OptionsColumn.ReadOnly = true;
            this.ProTime.Visible = true;
            this.ProTime.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = GetResourceText(106072);
            this.gridColumn5.FieldName = GetResourceText(105978);
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // CDRDCount
            // 
            this.CDRDCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CDRDCount.Location = new System.Drawing.Point(3, 520);
            this.CDRDCount.Name = "CDRDCount";
            this.CDRDCount.Size = new System.Drawing.Size(84, 14);
            this.CDRDCount.TabIndex = 2;
            this.CDRDCount.Text = GetResourceText(102198);
            // 
            // ProductSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CDRDCount);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.xtpsd);
            this.Name = "ProductSearchControl";
            this.Size = new System.Drawing.Size(836, 541);
            ((System.ComponentModel.ISupportInitialize)(this.xtpsd)).EndInit();
            this.xtpsd.ResumeLayout(false);
            this.xtpsd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LoadingForm infLoding = new LoadingForm();
        private DevExpress.XtraEditors.PanelControl xtpsd;
        private DevExpress.XtraEditors.SimpleButton Btn_Search;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DWRQ;
        private DevExpress.XtraGrid.Columns.GridColumn CDRName;
        private DevExpress.XtraEditors.TextEdit txt_Site;
        private DevExpress.XtraEditors.TextEdit txt_State;
        private DevExpress.XtraEditors.LabelControl lableqx;
        private DevExpress.XtraEditors.LabelControl labelcity;
        private DevExpress.XtraEditors.LabelControl lbltjname;
        private DevExpress.XtraGrid.Columns.GridColumn CharSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn ProTime;
        private DevExpress.XtraEditors.LabelControl CDRDCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.TextEdit txt_Country;

    }
}
