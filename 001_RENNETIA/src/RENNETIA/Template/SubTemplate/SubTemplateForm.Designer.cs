namespace RENNETIA.Template.SubTemplate
{
    public partial class SubTemplateForm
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubTemplateForm));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertDateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertJeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSysTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editor = new DCSoft.Writer.Controls.WriterControl();
            this.elementEventTemplate = new DCSoft.Writer.ElementEventTemplate();
            this.commandControler = new DCSoft.Writer.Commands.WriterCommandControler(this.components);
            this.mainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandControler)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveMenuItem,
            this.reloadMenuItem,
            this.insertDateMenuItem,
            this.insertJeMenuItem,
            this.saveAsTemplateMenuItem,
            this.loadSysTemplateMenuItem,
            this.closeMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "menuStrip1";
            this.mainMenuStrip.Size = new System.Drawing.Size(784, 25);
            this.mainMenuStrip.TabIndex = 6;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // CreateFile
            // 
            this.saveMenuItem.Name = "CreateFile";
            this.saveMenuItem.Size = new System.Drawing.Size(44, 21);
            this.saveMenuItem.Text = "创建与时间有关的文档";
            this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
            // 
            // textToolStripMenuItem
            // 
            this.reloadMenuItem.Name = "textToolStripMenuItem";
            this.reloadMenuItem.Size = new System.Drawing.Size(68, 21);
            this.reloadMenuItem.Text = "加载文书";
            this.reloadMenuItem.Click += new System.EventHandler(this.ReloadMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.insertDateMenuItem.Name = "saveToolStripMenuItem";
            this.insertDateMenuItem.Size = new System.Drawing.Size(44, 21);
            this.insertDateMenuItem.Text = "保存";
            this.insertDateMenuItem.Click += new System.EventHandler(this.InsertDateMenuItem_Click);
            // 
            // SaveAsTemplate
            // 
            this.insertJeMenuItem.Name = "SaveAsTemplate";
            this.insertJeMenuItem.Size = new System.Drawing.Size(44, 21);
            this.insertJeMenuItem.Text = "SaveAsTemplate";
            this.insertJeMenuItem.Click += new System.EventHandler(this.InsertJeMenuItem_Click);
            // 
            // mToolStripMenuItem
            // 
            this.saveAsTemplateMenuItem.Name = "mToolStripMenuItem";
            this.saveAsTemplateMenuItem.Size = new System.Drawing.Size(116, 21);
            this.saveAsTemplateMenuItem.Text = "创建日期格式文档";
            this.saveAsTemplateMenuItem.Click += new System.EventHandler(this.SaveAsTemplateMenuItem_Click);
            // 
            // jEToolStripMenuItem
            // 
            this.loadSysTemplateMenuItem.Name = "jEToolStripMenuItem";
            this.loadSysTemplateMenuItem.Size = new System.Drawing.Size(92, 21);
            this.loadSysTemplateMenuItem.Text = "JE域";
            this.loadSysTemplateMenuItem.Click += new System.EventHandler(this.LoadSysTemplateMenuItem_Click);
            // 
            // reloadToolStripMenuItem
            // 
            this.closeMenuItem.Name = "reloadToolStripMenuItem";
            this.closeMenuItem.Size = new System.Drawing.Size(44, 21);
            this.closeMenuItem.Text = "重载";
            this.closeMenuItem.Click += new System.EventHandler(this.CloseMenuItem_Click);
            // 
            // writerControl1
            // 
            this.editor.AllowDrop = true;
            this.editor.AutoScroll = true;
            this.editor.BackColor = System.Drawing.Color.LightBlue;
            this.editor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.editor.BoundsSelection = null;
            this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editor.GlobalEventTemplate_Field = this.elementEventTemplate;
            this.editor.LastPrintPosition = 0;
            this.editor.LastPrintResult = null;
            this.editor.Location = new System.Drawing.Point(0, 25);
            this.editor.Name = "writerControl1";
            this.editor.SetRegisterCode("SISIKF");
            this.editor.Size = new System.Drawing.Size(784, 587);
            this.editor.TabIndex = 13;
            // 
            // elementEventTemplate1
            // 
            this.elementEventTemplate.Name = "elementEventTemplate1";
            // 
            // SubTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 612);
            this.Controls.Add(this.editor);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "SubTemplateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "子模板窗口";
            this.Load += new System.EventHandler(this.SubTemplateForm_Load);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandControler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertDateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertJeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reloadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsTemplateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSysTemplateMenuItem;
        internal DCSoft.Writer.Controls.WriterControl editor;
        private DCSoft.Writer.ElementEventTemplate elementEventTemplate;
        private DCSoft.Writer.Commands.WriterCommandControler commandControler;

    }
}
