namespace DataGridForms
{
    partial class MainGridForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainGridForm));
            this.Btn_导出Excel = new DevExpress.XtraEditors.SimpleButton();
            this.ddBtn_删除 = new DevExpress.XtraEditors.SimpleButton();
            this.startDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.yCBXJBXX_GridControl = new DevExpress.XtraGrid.GridControl();
            this.yCBXJBXX_GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.yCBXJBXX_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yCBXJBXX_RowNumberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yCBXJBXX_GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yCBXJBXX_GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yCBXJBXX_GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yCBXJBXX_GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yCBXJBXX_GridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yCBXJBXX_GridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yCBXJBXX_GridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ddBtn_查询 = new DevExpress.XtraEditors.SimpleButton();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ddBtn_添加 = new DevExpress.XtraEditors.SimpleButton();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.toolbarPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.yCBXJBXX_GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yCBXJBXX_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarPanel)).BeginInit();
            this.toolbarPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_导出Excel
            // 
            this.Btn_导出Excel.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_导出Excel.Appearance.Options.UseFont = true;
            this.Btn_导出Excel.Image = ((System.Drawing.Image)(resources.GetObject(GetResourceString(20372))));
            this.Btn_导出Excel.Location = new System.Drawing.Point(668, 9);
            this.Btn_导出Excel.Name = "Btn_导出Excel";
            this.Btn_导出Excel.Size = new System.Drawing.Size(83, 30);
            this.Btn_导出Excel.TabIndex = 24;
            this.Btn_导出Excel.Text = "导出Excel";
            this.Btn_导出Excel.Click += new System.EventHandler(this.Btn_导出Excel_Click);
            // 
            // ddBtn_删除
            // 
            this.ddBtn_删除.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddBtn_删除.Appearance.Options.UseFont = true;
            this.ddBtn_删除.Image = ((System.Drawing.Image)(resources.GetObject(GetResourceString(20452))));
            this.ddBtn_删除.Location = new System.Drawing.Point(579, 9);
            this.ddBtn_删除.Name = "ddBtn_删除";
            this.ddBtn_删除.Size = new System.Drawing.Size(83, 30);
            this.ddBtn_删除.TabIndex = 21;
            this.ddBtn_删除.Text = "删除";
            this.ddBtn_删除.Click += new System.EventHandler(this.ddBtn_删除_Click);
            // 
            // startDateLabel
            // 
            this.startDateLabel.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startDateLabel.Location = new System.Drawing.Point(16, 16);
            this.startDateLabel.Name = GetResourceString(5152);
            this.startDateLabel.Size = new System.Drawing.Size(28, 17);
            this.startDateLabel.TabIndex = 14;
            this.startDateLabel.Text = GetResourceString(20520);
            // 
            // yCBXJBXX_GridControl
            // 
            this.yCBXJBXX_GridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.yCBXJBXX_GridControl.Location = new System.Drawing.Point(2, 59);
            this.yCBXJBXX_GridControl.MainView = this.yCBXJBXX_GridView;
            this.yCBXJBXX_GridControl.Name = "yCBXJBXX_GridControl";
            this.yCBXJBXX_GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.yCBXJBXX_GridControl.Size = new System.Drawing.Size(993, 505);
            this.yCBXJBXX_GridControl.TabIndex = 23;
            this.yCBXJBXX_GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.yCBXJBXX_GridView});
            // 
            // yCBXJBXX_GridView
            // 
            this.yCBXJBXX_GridView.Appearance.HeaderPanel.Font = new System.Drawing.Font(GetResourceString(4538), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yCBXJBXX_GridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.yCBXJBXX_GridView.Appearance.Row.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yCBXJBXX_GridView.Appearance.Row.Options.UseFont = true;
            this.yCBXJBXX_GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.yCBXJBXX_ID,
            this.yCBXJBXX_RowNumberColumn,
            this.yCBXJBXX_GridColumn1,
            this.yCBXJBXX_GridColumn2,
            this.yCBXJBXX_GridColumn3,
            this.yCBXJBXX_GridColumn4,
            this.yCBXJBXX_GridColumn5,
            this.yCBXJBXX_GridColumn6,
            this.yCBXJBXX_GridColumn7});
            this.yCBXJBXX_GridView.GridControl = this.yCBXJBXX_GridControl;
            this.yCBXJBXX_GridView.Name = "yCBXJBXX_GridView";
            this.yCBXJBXX_GridView.OptionsBehavior.ReadOnly = true;
            this.yCBXJBXX_GridView.OptionsCustomization.AllowFilter = false;
            this.yCBXJBXX_GridView.OptionsCustomization.AllowGroup = false;
            this.yCBXJBXX_GridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.yCBXJBXX_GridView.OptionsCustomization.AllowSort = false;
            this.yCBXJBXX_GridView.OptionsMenu.EnableColumnMenu = false;
            this.yCBXJBXX_GridView.OptionsMenu.EnableFooterMenu = false;
            this.yCBXJBXX_GridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.yCBXJBXX_GridView.OptionsView.ShowGroupPanel = false;
            this.yCBXJBXX_GridView.DoubleClick += new System.EventHandler(this.yCBXJBXX_GridView_DoubleClick);
            // 
            // yCBXJBXX_ID
            // 
            this.yCBXJBXX_ID.Caption = "yCBXJBXX_ID";
            this.yCBXJBXX_ID.FieldName = "yCBXJBXX_ID";
            this.yCBXJBXX_ID.Name = GetResourceString(20562);
            // 
            // yCBXJBXX_RowNumberColumn
            // 
            this.yCBXJBXX_RowNumberColumn.Caption = GetResourceString(20588);
            this.yCBXJBXX_RowNumberColumn.FieldName = GetResourceString(20178);
            this.yCBXJBXX_RowNumberColumn.Name = GetResourceString(20596);
            this.yCBXJBXX_RowNumberColumn.OptionsColumn.AllowFocus = false;
            this.yCBXJBXX_RowNumberColumn.OptionsColumn.ReadOnly = true;
            this.yCBXJBXX_RowNumberColumn.Visible = true;
            this.yCBXJBXX_RowNumberColumn.VisibleIndex = 0;
            this.yCBXJBXX_RowNumberColumn.Width = 43;
            // 
            // yCBXJBXX_GridColumn1
            // 
            this.yCBXJBXX_GridColumn1.Caption = GetResourceString(20622);
            this.yCBXJBXX_GridColumn1.FieldName = GetResourceString(20364);
            this.yCBXJBXX_GridColumn1.Name = GetResourceString(20630);
            this.yCBXJBXX_GridColumn1.OptionsColumn.AllowFocus = false;
            this.yCBXJBXX_GridColumn1.OptionsColumn.ReadOnly = true;
            this.yCBXJBXX_GridColumn1.Visible = true;
            this.yCBXJBXX_GridColumn1.VisibleIndex = 1;
            this.yCBXJBXX_GridColumn1.Width = 146;
            // 
            // yCBXJBXX_GridColumn2
            // 
            this.yCBXJBXX_GridColumn2.Caption = GetResourceString(20650);
            this.yCBXJBXX_GridColumn2.FieldName = GetResourceString(20662);
            this.yCBXJBXX_GridColumn2.Name = GetResourceString(20674);
            this.yCBXJBXX_GridColumn2.OptionsColumn.AllowFocus = false;
            this.yCBXJBXX_GridColumn2.OptionsColumn.ReadOnly = true;
            this.yCBXJBXX_GridColumn2.Visible = true;
            this.yCBXJBXX_GridColumn2.VisibleIndex = 2;
            this.yCBXJBXX_GridColumn2.Width = 150;
            // 
            // yCBXJBXX_GridColumn3
            // 
            this.yCBXJBXX_GridColumn3.Caption = GetResourceString(20690);
            this.yCBXJBXX_GridColumn3.FieldName = GetResourceString(20700);
            this.yCBXJBXX_GridColumn3.Name = GetResourceString(20710);
            this.yCBXJBXX_GridColumn3.OptionsColumn.AllowFocus = false;
            this.yCBXJBXX_GridColumn3.OptionsColumn.ReadOnly = true;
            this.yCBXJBXX_GridColumn3.Visible = true;
            this.yCBXJBXX_GridColumn3.VisibleIndex = 3;
            this.yCBXJBXX_GridColumn3.Width = 130;
            // 
            // yCBXJBXX_GridColumn4
            // 
            this.yCBXJBXX_GridColumn4.Caption = GetResourceString(20732);
            this.yCBXJBXX_GridColumn4.FieldName = GetResourceString(20748);
            this.yCBXJBXX_GridColumn4.Name = GetResourceString(20760);
            this.yCBXJBXX_GridColumn4.OptionsColumn.AllowFocus = false;
            this.yCBXJBXX_GridColumn4.OptionsColumn.ReadOnly = true;
            this.yCBXJBXX_GridColumn4.Visible = true;
            this.yCBXJBXX_GridColumn4.VisibleIndex = 4;
            this.yCBXJBXX_GridColumn4.Width = 130;
            // 
            // yCBXJBXX_GridColumn5
            // 
            this.yCBXJBXX_GridColumn5.Caption = GetResourceString(20788);
            this.yCBXJBXX_GridColumn5.FieldName = GetResourceString(20800);
            this.yCBXJBXX_GridColumn5.Name = GetResourceString(20812);
            this.yCBXJBXX_GridColumn5.OptionsColumn.AllowFocus = false;
            this.yCBXJBXX_GridColumn5.OptionsColumn.ReadOnly = true;
            this.yCBXJBXX_GridColumn5.Visible = true;
            this.yCBXJBXX_GridColumn5.VisibleIndex = 6;
            this.yCBXJBXX_GridColumn5.Width = 130;
            // 
            // yCBXJBXX_GridColumn6
            // 
            this.yCBXJBXX_GridColumn6.Caption = GetResourceString(20836);
            this.yCBXJBXX_GridColumn6.FieldName = GetResourceString(20848);
            this.yCBXJBXX_GridColumn6.Name = GetResourceString(20860);
            this.yCBXJBXX_GridColumn6.OptionsColumn.AllowFocus = false;
            this.yCBXJBXX_GridColumn6.OptionsColumn.ReadOnly = true;
            this.yCBXJBXX_GridColumn6.Visible = true;
            this.yCBXJBXX_GridColumn6.VisibleIndex = 7;
            this.yCBXJBXX_GridColumn6.Width = 136;
            // 
            // yCBXJBXX_GridColumn7
            // 
            this.yCBXJBXX_GridColumn7.Caption = GetResourceString(20884);
            this.yCBXJBXX_GridColumn7.FieldName = GetResourceString(20894);
            this.yCBXJBXX_GridColumn7.Name = GetResourceString(20904);
            this.yCBXJBXX_GridColumn7.OptionsColumn.AllowFocus = false;
            this.yCBXJBXX_GridColumn7.OptionsColumn.ReadOnly = true;
            this.yCBXJBXX_GridColumn7.Visible = true;
            this.yCBXJBXX_GridColumn7.VisibleIndex = 5;
            this.yCBXJBXX_GridColumn7.Width = 130;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = GetResourceString(26584);
            this.repositoryItemCheckEdit1.Name = GetResourceString(26598);
            // 
            // ddBtn_查询
            // 
            this.ddBtn_查询.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddBtn_查询.Appearance.Options.UseFont = true;
            this.ddBtn_查询.Image = ((System.Drawing.Image)(resources.GetObject(GetResourceString(20926))));
            this.ddBtn_查询.Location = new System.Drawing.Point(401, 9);
            this.ddBtn_查询.Name = "ddBtn_查询";
            this.ddBtn_查询.Size = new System.Drawing.Size(83, 30);
            this.ddBtn_查询.TabIndex = 18;
            this.ddBtn_查询.Text = "查询";
            this.ddBtn_查询.Click += new System.EventHandler(this.ddBtn_查询_Click);
            // 
            // startDateEdit
            // 
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(46, 13);
            this.startDateEdit.Name = GetResourceString(20982);
            this.startDateEdit.Properties.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startDateEdit.Properties.Appearance.Options.UseFont = true;
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Properties.DisplayFormat.FormatString = GetResourceString(21004);
            this.startDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startDateEdit.Properties.Mask.PlaceHolder = '-';
            this.startDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.startDateEdit.Size = new System.Drawing.Size(157, 24);
            this.startDateEdit.TabIndex = 13;
            // 
            // ddBtn_添加
            // 
            this.ddBtn_添加.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddBtn_添加.Appearance.Options.UseFont = true;
            this.ddBtn_添加.Image = ((System.Drawing.Image)(resources.GetObject(GetResourceString(21010))));
            this.ddBtn_添加.Location = new System.Drawing.Point(490, 9);
            this.ddBtn_添加.Name = "ddBtn_添加";
            this.ddBtn_添加.Size = new System.Drawing.Size(83, 30);
            this.ddBtn_添加.TabIndex = 19;
            this.ddBtn_添加.Text = "添加";
            this.ddBtn_添加.Click += new System.EventHandler(this.ddBtn_添加_Click);
            // 
            // endDateEdit
            // 
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(227, 13);
            this.endDateEdit.Name = GetResourceString(21086);
            this.endDateEdit.Properties.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endDateEdit.Properties.Appearance.Options.UseFont = true;
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateEdit.Properties.DisplayFormat.FormatString = GetResourceString(21004);
            this.endDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.endDateEdit.Size = new System.Drawing.Size(152, 24);
            this.endDateEdit.TabIndex = 15;
            // 
            // endDateLabel
            // 
            this.endDateLabel.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endDateLabel.Location = new System.Drawing.Point(209, 16);
            this.endDateLabel.Name = GetResourceString(5194);
            this.endDateLabel.Size = new System.Drawing.Size(14, 17);
            this.endDateLabel.TabIndex = 16;
            this.endDateLabel.Text = GetResourceString(21108);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolbarPanel.Controls.Add(this.Btn_导出Excel);
            this.toolbarPanel.Controls.Add(this.endDateLabel);
            this.toolbarPanel.Controls.Add(this.ddBtn_删除);
            this.toolbarPanel.Controls.Add(this.endDateEdit);
            this.toolbarPanel.Controls.Add(this.ddBtn_添加);
            this.toolbarPanel.Controls.Add(this.startDateEdit);
            this.toolbarPanel.Controls.Add(this.startDateLabel);
            this.toolbarPanel.Controls.Add(this.ddBtn_查询);
            this.toolbarPanel.Location = new System.Drawing.Point(2, 3);
            this.toolbarPanel.Name = "toolbarPanel";
            this.toolbarPanel.Size = new System.Drawing.Size(993, 50);
            this.toolbarPanel.TabIndex = 25;
            // 
            // MainGridForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 564);
            this.Controls.Add(this.toolbarPanel);
            this.Controls.Add(this.yCBXJBXX_GridControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "YBCXJBXXManageUIForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医保查询(多功能查询？详细查询)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.yCBXJBXX_GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yCBXJBXX_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarPanel)).EndInit();
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton Btn_导出Excel;
        private DevExpress.XtraEditors.SimpleButton ddBtn_删除;
        private DevExpress.XtraEditors.LabelControl startDateLabel;
        private DevExpress.XtraGrid.GridControl yCBXJBXX_GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView yCBXJBXX_GridView;
        private DevExpress.XtraGrid.Columns.GridColumn yCBXJBXX_ID;
        private DevExpress.XtraGrid.Columns.GridColumn yCBXJBXX_RowNumberColumn;
        private DevExpress.XtraGrid.Columns.GridColumn yCBXJBXX_GridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn yCBXJBXX_GridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn yCBXJBXX_GridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn yCBXJBXX_GridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn yCBXJBXX_GridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn yCBXJBXX_GridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn yCBXJBXX_GridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton ddBtn_查询;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.SimpleButton ddBtn_添加;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.LabelControl endDateLabel;
        private DevExpress.XtraEditors.PanelControl toolbarPanel;
    }
}
