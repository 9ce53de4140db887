/*
 * Shows a single image in a PictureEdit that fills the form and scales the picture to fit, inside
 * an 800×600 dialog centred on its owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNETIA.CheckObjectManage
{
    /// <summary>
    /// 查看照片：shows a check object's photo large, zoomed to the window. Written from its caller
    /// (CheckObjectPhoto opens it on a double click of its picture).
    /// </summary>
    public class ShowPicForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;

        /// <param name="image">要显示的照片</param>
        public ShowPicForm(Image image)
        {
            InitializeComponent();
            // pictureEdit exists only after InitializeComponent, so the image is assigned after
            // that call.
            this.pictureEdit.Image = image;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.SuspendLayout();
            // 
            // pictureEdit
            // 
            this.pictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit.TabIndex = 0;
            // 
            // ShowPicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pictureEdit);
            this.MinimizeBox = false;
            this.Name = "ShowPicForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查看照片";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
