/*
 * A fixed 300x100 borderless splash window, centred and kept out of the taskbar, with a white
 * background under a resource image; its constructor runs the shared startup preparation before
 * building its properties.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RENNETIA
{
    public partial class LoadingForm : Form
    {
        private System.ComponentModel.IContainer components;

        public LoadingForm()
        {
            Startup.Startup2.Prepare();
            PrepareForm(this);
            InitializeComponent();
        }

        /// <summary>
        /// Stand-in for the obfuscator's hook, which is not in the repository: it does nothing.
        /// </summary>
        private static void PrepareForm(object form)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and the check
            // prevents a null dereference.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes pin the window at its 300x100 client size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = (System.Drawing.Image)RENNETIA.Properties.Resources.g1LPbrNHp57();
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 100);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 100);
            this.Name = Resources3.StringTable.Resolve(7134);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Resources3.StringTable.Resolve(7134);
            this.ResumeLayout(false);
        }
    }
}
