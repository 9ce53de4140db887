namespace RENNETIA.Template.TextField
{
	public partial class DataItem
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.lstBox = new DevExpress.XtraEditors.CheckedListBoxControl();
			((System.ComponentModel.ISupportInitialize)(this.lstBox)).BeginInit();
			this.SuspendLayout();
			// 
			// EnumListBox
			// 
			this.lstBox.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstBox.Appearance.Options.UseFont = true;
			this.lstBox.CheckOnClick = true;
			this.lstBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstBox.Location = new System.Drawing.Point(0, 0);
			this.lstBox.MultiColumn = true;
			this.lstBox.Name = "EnumListBox";
			this.lstBox.Size = new System.Drawing.Size(602, 337);
			this.lstBox.TabIndex = 3;
			this.lstBox.SelectedIndexChanged += new System.EventHandler(this.lstBox_SelectedIndexChanged);
			// 
			// EnumDataItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lstBox);
			this.Name = "EnumDataItem";
			this.Size = new System.Drawing.Size(602, 337);
			this.Load += new System.EventHandler(this.EnumDataItem_Load);
			((System.ComponentModel.ISupportInitialize)(this.lstBox)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.CheckedListBoxControl lstBox;

	}
}
