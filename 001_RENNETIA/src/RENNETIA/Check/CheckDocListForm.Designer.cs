namespace RENNETIA.Check
{
    partial class CheckDocListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckDocListForm));
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.comboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAddToRecord = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCategory
            // 
            this.labelCategory.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCategory.Location = new System.Drawing.Point(398, 15);
            this.labelCategory.Name = LookupText(21588);
            this.labelCategory.Size = new System.Drawing.Size(70, 17);
            this.labelCategory.TabIndex = 23;
            this.labelCategory.Text = LookupText(115352);
            // 
            // comboCategory
            // 
            this.comboCategory.EditValue = LookupText(11534);
            this.comboCategory.Location = new System.Drawing.Point(474, 14);
            this.comboCategory.Name = LookupText(22892);
            this.comboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCategory.Properties.Items.AddRange(new object[] {
            LookupText(11534),
            LookupText(1720),
            LookupText(1762)});
            this.comboCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCategory.Size = new System.Drawing.Size(100, 20);
            this.comboCategory.TabIndex = 24;
            // 
            // btnAddToRecord
            // 
            this.btnAddToRecord.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddToRecord.Appearance.Options.UseFont = true;
            this.btnAddToRecord.Image = ((System.Drawing.Image)(resources.GetObject(LookupText(30586))));
            this.btnAddToRecord.Location = new System.Drawing.Point(775, 9);
            this.btnAddToRecord.Name = LookupText(30620);
            this.btnAddToRecord.Size = new System.Drawing.Size(76, 30);
            this.btnAddToRecord.TabIndex = 21;
            this.btnAddToRecord.Text = LookupText(117958);
            this.btnAddToRecord.Click += new System.EventHandler(this.btnAddToRecord_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(LookupText(119506))));
            this.btnDelete.Location = new System.Drawing.Point(710, 9);
            this.btnDelete.Name = LookupText(119540);
            this.btnDelete.Size = new System.Drawing.Size(59, 30);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = LookupText(20512);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject(LookupText(35828))));
            this.btnAdd.Location = new System.Drawing.Point(645, 9);
            this.btnAdd.Name = LookupText(35856);
            this.btnAdd.Size = new System.Drawing.Size(59, 30);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = LookupText(21078);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject(LookupText(35920))));
            this.btnRefresh.Location = new System.Drawing.Point(580, 9);
            this.btnRefresh.Name = LookupText(12176);
            this.btnRefresh.Size = new System.Drawing.Size(59, 30);
            this.btnRefresh.TabIndex = 20;
            this.btnRefresh.Text = LookupText(20974);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(75, 14);
            this.dateStart.Name = LookupText(33656);
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Properties.DisplayFormat.FormatString = LookupText(21004);
            this.dateStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateStart.Size = new System.Drawing.Size(141, 20);
            this.dateStart.TabIndex = 17;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(240, 14);
            this.dateEnd.Name = LookupText(33634);
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Properties.DisplayFormat.FormatString = LookupText(21004);
            this.dateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEnd.Size = new System.Drawing.Size(141, 20);
            this.dateEnd.TabIndex = 18;
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(222, 18);
            this.labelTo.Name = LookupText(5794);
            this.labelTo.Size = new System.Drawing.Size(12, 14);
            this.labelTo.TabIndex = 14;
            this.labelTo.Text = LookupText(21108);
            // 
            // labelDate
            // 
            this.labelDate.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDate.Location = new System.Drawing.Point(13, 15);
            this.labelDate.Name = LookupText(5892);
            this.labelDate.Size = new System.Drawing.Size(56, 17);
            this.labelDate.TabIndex = 15;
            this.labelDate.Text = LookupText(118232);
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.Font = new System.Drawing.Font(LookupText(4538), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(-101, 52);
            this.labelTitle.Name = LookupText(5152);
            this.labelTitle.Size = new System.Drawing.Size(85, 19);
            this.labelTitle.TabIndex = 16;
            this.labelTitle.Text = LookupText(116412);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(2, 59);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = LookupText(119562);
            this.gridControl.Size = new System.Drawing.Size(1027, 528);
            this.gridControl.TabIndex = 13;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font(LookupText(4538), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.Row.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colRowNumber,
            this.colField1,
            this.colDate,
            this.colField2,
            this.colCategory,
            this.colField3,
            this.colField4,
            this.colField5,
            this.colField6});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = LookupText(12240);
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = LookupText(9114);
            this.colId.FieldName = LookupText(9114);
            this.colId.Name = LookupText(12262);
            // 
            // colRowNumber
            // 
            this.colRowNumber.Caption = LookupText(20588);
            this.colRowNumber.FieldName = LookupText(20178);
            this.colRowNumber.Name = LookupText(30144);
            this.colRowNumber.OptionsColumn.AllowFocus = false;
            this.colRowNumber.OptionsColumn.ReadOnly = true;
            this.colRowNumber.Visible = true;
            this.colRowNumber.VisibleIndex = 0;
            this.colRowNumber.Width = 30;
            // 
            // colField1
            // 
            this.colField1.Caption = LookupText(118196);
            this.colField1.FieldName = LookupText(117878);
            this.colField1.Name = LookupText(12338);
            this.colField1.OptionsColumn.AllowFocus = false;
            this.colField1.OptionsColumn.ReadOnly = true;
            this.colField1.Visible = true;
            this.colField1.VisibleIndex = 1;
            this.colField1.Width = 70;
            // 
            // colDate
            // 
            this.colDate.Caption = LookupText(118232);
            this.colDate.FieldName = LookupText(112460);
            this.colDate.Name = LookupText(12300);
            this.colDate.OptionsColumn.AllowFocus = false;
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colDate.Width = 70;
            // 
            // colField2
            // 
            this.colField2.Caption = LookupText(118270);
            this.colField2.FieldName = LookupText(25994);
            this.colField2.Name = LookupText(12364);
            this.colField2.OptionsColumn.AllowFocus = false;
            this.colField2.OptionsColumn.ReadOnly = true;
            this.colField2.Visible = true;
            this.colField2.VisibleIndex = 3;
            this.colField2.Width = 160;
            // 
            // colCategory
            // 
            this.colCategory.Caption = LookupText(115352);
            this.colCategory.FieldName = LookupText(112526);
            this.colCategory.Name = LookupText(12408);
            this.colCategory.OptionsColumn.AllowFocus = false;
            this.colCategory.OptionsColumn.ReadOnly = true;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 4;
            this.colCategory.Width = 126;
            // 
            // colField3
            // 
            this.colField3.Caption = LookupText(21734);
            this.colField3.FieldName = LookupText(21750);
            this.colField3.Name = LookupText(33564);
            this.colField3.OptionsColumn.AllowFocus = false;
            this.colField3.OptionsColumn.ReadOnly = true;
            this.colField3.Visible = true;
            this.colField3.VisibleIndex = 5;
            this.colField3.Width = 126;
            // 
            // colField4
            // 
            this.colField4.Caption = LookupText(21790);
            this.colField4.FieldName = LookupText(21810);
            this.colField4.Name = LookupText(20562);
            this.colField4.OptionsColumn.AllowFocus = false;
            this.colField4.OptionsColumn.ReadOnly = true;
            this.colField4.Visible = true;
            this.colField4.VisibleIndex = 6;
            this.colField4.Width = 126;
            // 
            // colField5
            // 
            this.colField5.Caption = LookupText(118314);
            this.colField5.FieldName = LookupText(22030);
            this.colField5.Name = LookupText(33514);
            this.colField5.OptionsColumn.AllowFocus = false;
            this.colField5.OptionsColumn.ReadOnly = true;
            this.colField5.Visible = true;
            this.colField5.VisibleIndex = 7;
            this.colField5.Width = 100;
            // 
            // colField6
            // 
            this.colField6.Caption = LookupText(112966);
            this.colField6.FieldName = LookupText(112698);
            this.colField6.Name = LookupText(20596);
            this.colField6.OptionsColumn.AllowFocus = false;
            this.colField6.OptionsColumn.ReadOnly = true;
            this.colField6.Visible = true;
            this.colField6.VisibleIndex = 8;
            this.colField6.Width = 155;
            // 
            // panelTop
            // 
            this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTop.Controls.Add(this.dateStart);
            this.panelTop.Controls.Add(this.labelCategory);
            this.panelTop.Controls.Add(this.labelDate);
            this.panelTop.Controls.Add(this.comboCategory);
            this.panelTop.Controls.Add(this.labelTo);
            this.panelTop.Controls.Add(this.btnAddToRecord);
            this.panelTop.Controls.Add(this.dateEnd);
            this.panelTop.Controls.Add(this.btnDelete);
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Controls.Add(this.btnAdd);
            this.panelTop.Location = new System.Drawing.Point(2, 3);
            this.panelTop.Name = LookupText(21114);
            this.panelTop.Size = new System.Drawing.Size(1027, 50);
            this.panelTop.TabIndex = 25;
            // 
            // CheckDocListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 588);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.gridControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LookupText(548))));
            this.Name = LookupText(119764);
            this.Text = LookupText(1904);
            this.Load += new System.EventHandler(this.CheckDocListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelCategory;
        private DevExpress.XtraEditors.ComboBoxEdit comboCategory;
        private DevExpress.XtraEditors.SimpleButton btnAddToRecord;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelTo;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colField1;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colField2;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colField3;
        private DevExpress.XtraGrid.Columns.GridColumn colField4;
        private DevExpress.XtraGrid.Columns.GridColumn colField5;
        private DevExpress.XtraGrid.Columns.GridColumn colField6;
        private DevExpress.XtraEditors.PanelControl panelTop;
    }
}
