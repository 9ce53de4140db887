using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENNETIA
{
    partial class AboutForm : XtraForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.softVersionLabel = new System.Windows.Forms.Label();
            this.flfgywVersionCaptionLabel = new System.Windows.Forms.Label();
            this.endDateLabel = new System.Windows.Forms.Label();
            this.endDateCaptionLabel = new System.Windows.Forms.Label();
            this.flfgyjVersionCaptionLabel = new System.Windows.Forms.Label();
            this.localDbVersionCaptionLabel = new System.Windows.Forms.Label();
            this.localDbVersionLabel = new System.Windows.Forms.Label();
            this.noteLabel1 = new System.Windows.Forms.Label();
            this.wsDbVersionCaptionLabel = new System.Windows.Forms.Label();
            this.wsDbVersionLabel = new System.Windows.Forms.Label();
            this.softVersionCaptionLabel = new System.Windows.Forms.Label();
            this.serviceNumberCaptionLabel = new System.Windows.Forms.Label();
            this.flfgyjVersionLabel = new System.Windows.Forms.Label();
            this.noteLabel2 = new System.Windows.Forms.Label();
            this.flfgywVersionLabel = new System.Windows.Forms.Label();
            this.noteLabel3 = new System.Windows.Forms.Label();
            this.serviceNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceNumberTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // softVersionLabel
            // 
            this.softVersionLabel.AutoSize = true;
            this.softVersionLabel.Location = new System.Drawing.Point(151, 70);
            this.softVersionLabel.Name = "softVersionLabel";
            this.softVersionLabel.Size = new System.Drawing.Size(55, 14);
            this.softVersionLabel.TabIndex = 0;
            this.softVersionLabel.Text = "SoftLabel";
            // 
            // flfgywVersionCaptionLabel
            // 
            this.flfgywVersionCaptionLabel.AutoSize = true;
            this.flfgywVersionCaptionLabel.Location = new System.Drawing.Point(31, 193);
            this.flfgywVersionCaptionLabel.Name = "flfgywVersionCaptionLabel";
            this.flfgywVersionCaptionLabel.Size = new System.Drawing.Size(103, 14);
            this.flfgywVersionCaptionLabel.TabIndex = 1;
            this.flfgywVersionCaptionLabel.Text = "ServiceStateLabel";
            // 
            // endDateLabel
            // 
            this.endDateLabel.AutoSize = true;
            this.endDateLabel.Location = new System.Drawing.Point(151, 10);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(79, 14);
            this.endDateLabel.TabIndex = 0;
            this.endDateLabel.Text = "DateStartLbl";
            // 
            // endDateCaptionLabel
            // 
            this.endDateCaptionLabel.AutoSize = true;
            this.endDateCaptionLabel.Location = new System.Drawing.Point(55, 10);
            this.endDateCaptionLabel.Name = "endDateCaptionLabel";
            this.endDateCaptionLabel.Size = new System.Drawing.Size(79, 14);
            this.endDateCaptionLabel.TabIndex = 1;
            this.endDateCaptionLabel.Text = "DateStartLbl";
            // 
            // flfgyjVersionCaptionLabel
            // 
            this.flfgyjVersionCaptionLabel.AutoSize = true;
            this.flfgyjVersionCaptionLabel.Location = new System.Drawing.Point(31, 162);
            this.flfgyjVersionCaptionLabel.Name = "flfgyjVersionCaptionLabel";
            this.flfgyjVersionCaptionLabel.Size = new System.Drawing.Size(103, 14);
            this.flfgyjVersionCaptionLabel.TabIndex = 0;
            this.flfgyjVersionCaptionLabel.Text = "SoftVersionLabel";
            // 
            // localDbVersionCaptionLabel
            // 
            this.localDbVersionCaptionLabel.AutoSize = true;
            this.localDbVersionCaptionLabel.Location = new System.Drawing.Point(79, 100);
            this.localDbVersionCaptionLabel.Name = "localDbVersionCaptionLabel";
            this.localDbVersionCaptionLabel.Size = new System.Drawing.Size(55, 14);
            this.localDbVersionCaptionLabel.TabIndex = 0;
            this.localDbVersionCaptionLabel.Text = "localDbLbl";
            // 
            // localDbVersionLabel
            // 
            this.localDbVersionLabel.AutoSize = true;
            this.localDbVersionLabel.Location = new System.Drawing.Point(151, 100);
            this.localDbVersionLabel.Name = "localDbVersionLabel";
            this.localDbVersionLabel.Size = new System.Drawing.Size(55, 14);
            this.localDbVersionLabel.TabIndex = 1;
            this.localDbVersionLabel.Text = "localDbLbl";
            // 
            // noteLabel1
            // 
            this.noteLabel1.AutoSize = true;
            this.noteLabel1.Location = new System.Drawing.Point(43, 253);
            this.noteLabel1.Name = "noteLabel1";
            this.noteLabel1.Size = new System.Drawing.Size(151, 14);
            this.noteLabel1.TabIndex = 12;
            this.noteLabel1.Text = "InternalServiceFlagLabel";
            // 
            // wsDbVersionCaptionLabel
            // 
            this.wsDbVersionCaptionLabel.AutoSize = true;
            this.wsDbVersionCaptionLabel.Location = new System.Drawing.Point(43, 131);
            this.wsDbVersionCaptionLabel.Name = "wsDbVersionCaptionLabel";
            this.wsDbVersionCaptionLabel.Size = new System.Drawing.Size(91, 14);
            this.wsDbVersionCaptionLabel.TabIndex = 1;
            this.wsDbVersionCaptionLabel.Text = "ServiceNumber";
            // 
            // wsDbVersionLabel
            // 
            this.wsDbVersionLabel.AutoSize = true;
            this.wsDbVersionLabel.Location = new System.Drawing.Point(151, 131);
            this.wsDbVersionLabel.Name = "wsDbVersionLabel";
            this.wsDbVersionLabel.Size = new System.Drawing.Size(91, 14);
            this.wsDbVersionLabel.TabIndex = 0;
            this.wsDbVersionLabel.Text = "ServiceNumber";
            // 
            // softVersionCaptionLabel
            // 
            this.softVersionCaptionLabel.AutoSize = true;
            this.softVersionCaptionLabel.Location = new System.Drawing.Point(79, 70);
            this.softVersionCaptionLabel.Name = "softVersionCaptionLabel";
            this.softVersionCaptionLabel.Size = new System.Drawing.Size(55, 14);
            this.softVersionCaptionLabel.TabIndex = 1;
            this.softVersionCaptionLabel.Text = "SoftLabel";
            // 
            // serviceNumberCaptionLabel
            // 
            this.serviceNumberCaptionLabel.AutoSize = true;
            this.serviceNumberCaptionLabel.Location = new System.Drawing.Point(91, 40);
            this.serviceNumberCaptionLabel.Name = "serviceNumberCaptionLabel";
            this.serviceNumberCaptionLabel.Size = new System.Drawing.Size(43, 14);
            this.serviceNumberCaptionLabel.TabIndex = 1;
            this.serviceNumberCaptionLabel.Text = "FLFGY";
            // 
            // flfgyjVersionLabel
            // 
            this.flfgyjVersionLabel.AutoSize = true;
            this.flfgyjVersionLabel.Location = new System.Drawing.Point(151, 162);
            this.flfgyjVersionLabel.Name = "flfgyjVersionLabel";
            this.flfgyjVersionLabel.Size = new System.Drawing.Size(103, 14);
            this.flfgyjVersionLabel.TabIndex = 1;
            this.flfgyjVersionLabel.Text = "SoftVersionLabel";
            // 
            // noteLabel2
            // 
            this.noteLabel2.AutoSize = true;
            this.noteLabel2.Location = new System.Drawing.Point(43, 284);
            this.noteLabel2.Name = "noteLabel2";
            this.noteLabel2.Size = new System.Drawing.Size(148, 14);
            this.noteLabel2.TabIndex = 14;
            this.noteLabel2.Text = "InternalServiceFlagEnum";
            // 
            // flfgywVersionLabel
            // 
            this.flfgywVersionLabel.AutoSize = true;
            this.flfgywVersionLabel.Location = new System.Drawing.Point(151, 193);
            this.flfgywVersionLabel.Name = "flfgywVersionLabel";
            this.flfgywVersionLabel.Size = new System.Drawing.Size(103, 14);
            this.flfgywVersionLabel.TabIndex = 0;
            this.flfgywVersionLabel.Text = "ServiceStateLabel";
            // 
            // noteLabel3
            // 
            this.noteLabel3.AutoSize = true;
            this.noteLabel3.Location = new System.Drawing.Point(43, 309);
            this.noteLabel3.Name = "noteLabel3";
            this.noteLabel3.Size = new System.Drawing.Size(128, 14);
            this.noteLabel3.TabIndex = 16;
            this.noteLabel3.Text = "ClientIdentifierCodeLabel";
            // 
            // serviceNumberTextEdit
            // 
            this.serviceNumberTextEdit.Location = new System.Drawing.Point(154, 37);
            this.serviceNumberTextEdit.Name = "serviceNumberTextEdit";
            this.serviceNumberTextEdit.Properties.ReadOnly = true;
            this.serviceNumberTextEdit.Size = new System.Drawing.Size(100, 20);
            this.serviceNumberTextEdit.TabIndex = 17;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 362);
            this.Controls.Add(this.serviceNumberTextEdit);
            this.Controls.Add(this.flfgyjVersionCaptionLabel);
            this.Controls.Add(this.endDateCaptionLabel);
            this.Controls.Add(this.endDateLabel);
            this.Controls.Add(this.flfgywVersionCaptionLabel);
            this.Controls.Add(this.softVersionLabel);
            this.Controls.Add(this.noteLabel3);
            this.Controls.Add(this.noteLabel2);
            this.Controls.Add(this.noteLabel1);
            this.Controls.Add(this.softVersionCaptionLabel);
            this.Controls.Add(this.wsDbVersionCaptionLabel);
            this.Controls.Add(this.serviceNumberCaptionLabel);
            this.Controls.Add(this.wsDbVersionLabel);
            this.Controls.Add(this.flfgyjVersionLabel);
            this.Controls.Add(this.localDbVersionLabel);
            this.Controls.Add(this.flfgywVersionLabel);
            this.Controls.Add(this.localDbVersionCaptionLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 401);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 401);
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.serviceNumberTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label localDbVersionCaptionLabel;
        private System.Windows.Forms.Label localDbVersionLabel;
        private System.Windows.Forms.Label wsDbVersionLabel;
        private System.Windows.Forms.Label wsDbVersionCaptionLabel;
        private System.Windows.Forms.Label softVersionLabel;
        private System.Windows.Forms.Label softVersionCaptionLabel;
        private System.Windows.Forms.Label serviceNumberCaptionLabel;
        private System.Windows.Forms.Label endDateLabel;
        private System.Windows.Forms.Label endDateCaptionLabel;
        private System.Windows.Forms.Label flfgyjVersionCaptionLabel;
        private System.Windows.Forms.Label flfgywVersionLabel;
        private System.Windows.Forms.Label flfgyjVersionLabel;
        private System.Windows.Forms.Label flfgywVersionCaptionLabel;
        private System.Windows.Forms.Label noteLabel1;
        private System.Windows.Forms.Label noteLabel2;
        private System.Windows.Forms.Label noteLabel3;
        private DevExpress.XtraEditors.TextEdit serviceNumberTextEdit;
    }
}
