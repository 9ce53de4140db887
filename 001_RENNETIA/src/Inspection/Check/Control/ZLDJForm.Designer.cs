namespace Inspection.Check.Control
{
    partial class ZLDJForm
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
            if (disposing && ( components != null ))
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
            this.lbStructure = new DevExpress.XtraEditors.ListBoxControl( );
            this.cboStructFilter = new DevExpress.XtraEditors.ComboBoxEdit( );
            ( (System.ComponentModel.ISupportInitialize) ( this.lbStructure ) ).BeginInit( );
            ( (System.ComponentModel.ISupportInitialize) ( this.cboStructFilter.Properties ) ).BeginInit( );
            this.SuspendLayout( );
            // 
            // lbStructure
            // 
            this.lbStructure.Location = new System.Drawing.Point( 7, 39 );
            this.lbStructure.Name = "lbStructure";
            this.lbStructure.Size = new System.Drawing.Size( 212, 140 );
            this.lbStructure.TabIndex = 3;
            this.lbStructure.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.lbStructure_MouseDoubleClick );
            // 
            // cboStructFilter
            // 
            this.cboStructFilter.EditValue = "全部";
            this.cboStructFilter.Location = new System.Drawing.Point( 7, 12 );
            this.cboStructFilter.Name = "cboStructFilter";
            this.cboStructFilter.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.cboStructFilter.Properties.DisplayFormat.FormatString = "C";
            this.cboStructFilter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboStructFilter.Properties.EditFormat.FormatString = "C";
            this.cboStructFilter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboStructFilter.Properties.Items.AddRange( new object[] {
            "全部",
            "本区县",
            "本单位",
            "我和我下级",
            "仅我"} );
            this.cboStructFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStructFilter.Size = new System.Drawing.Size( 212, 21 );
            this.cboStructFilter.TabIndex = 2;
            this.cboStructFilter.SelectedIndexChanged += new System.EventHandler( this.cboStructFilter_SelectedIndexChanged );
            // 
            // ZLDJForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 225, 189 );
            this.Controls.Add( this.lbStructure );
            this.Controls.Add( this.cboStructFilter );
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size( 233, 223 );
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 233, 223 );
            this.Name = "ZLDJForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "组领导";
            this.Load += new System.EventHandler( this.ZLDJForm_Load );
            ( (System.ComponentModel.ISupportInitialize) ( this.lbStructure ) ).EndInit( );
            ( (System.ComponentModel.ISupportInitialize) ( this.cboStructFilter.Properties ) ).EndInit( );
            this.ResumeLayout( false );

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lbStructure;
        private DevExpress.XtraEditors.ComboBoxEdit cboStructFilter;
    }
}
