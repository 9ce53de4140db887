namespace TemplateEditor
{
    using System.Windows.Forms;
    using DCSoft.Writer;
    using DCSoft.Writer.Commands;
    using DCSoft.Writer.Controls;

    // The form's designer is not in the first commit: this is the plainest one that creates the
    // controls the form's code uses and wires the handlers it has (as DocumentWindow's).
    internal partial class TemplateEditForm
    {
        private MenuStrip MainMenu;
        private ToolStrip MainToolBar;
        private StatusStrip MainStatus;
        private ElementEventTemplate FieldEventTemplate;

        /// <summary>
        /// The obfuscator's per-instance start-up hook, which is not in the repository; like
        /// Startup.Startup2.Prepare it does nothing.
        /// </summary>
        internal static void PrepareForm(object a)
        {
        }

        private void InitializeComponent()
        {
            System.ComponentModel.Container container = new System.ComponentModel.Container();
            this.components = container;
            WriterControl editor = new WriterControl();
            this.writerControl = editor;
            this.commandController = new WriterCommandControler(container);
            this.FieldEventTemplate = new ElementEventTemplate();
            this.imageContextMenu = new ContextMenuStrip(container);
            this.tableContextMenu = new ContextMenuStrip(container);
            this.defaultContextMenu = new ContextMenuStrip(container);
            this.MainMenu = new MenuStrip();
            this.MainToolBar = new ToolStrip();
            this.MainStatus = new StatusStrip();
            ToolStripStatusLabel status = new ToolStripStatusLabel();
            this.statusLabel = status;
            ToolStripButton save = new ToolStripButton();
            this.saveButton = save;
            this.SuspendLayout();
            // writerControl
            editor.Name = "writerControl";
            editor.Dock = DockStyle.Fill;
            editor.GlobalEventTemplate_Field = this.FieldEventTemplate;
            editor.SelectionChanged += new WriterEventHandler(this.UpdateStatusBar);
            this.FieldEventTemplate.Name = "FieldEventTemplate";
            this.FieldEventTemplate.MouseDblClick += new ElementMouseEventHandler(this.HandleElementMouseDown);
            // menu: save, close; insert the three kinds of input field
            ToolStripMenuItem fileMenu = new ToolStripMenuItem { Name = "FileMenu" };
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnSaveMenuClick) { Name = "SaveMenuItem" });
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnCloseClick) { Name = "CloseMenuItem" });
            ToolStripMenuItem insertMenu = new ToolStripMenuItem { Name = "InsertMenu" };
            insertMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnInsertFieldKind0Click) { Name = "InsertField0MenuItem" });
            insertMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnInsertFieldKind1Click) { Name = "InsertField1MenuItem" });
            insertMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnInsertFieldKind2Click) { Name = "InsertField2MenuItem" });
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Items.AddRange(new ToolStripItem[] { fileMenu, insertMenu });
            // tool bar: the save button (hidden once the template is loaded)
            save.Name = "saveButton";
            save.Click += new System.EventHandler(this.OnSaveClick);
            this.MainToolBar.Name = "MainToolBar";
            this.MainToolBar.Items.Add(save);
            // status bar: the caret position
            status.Name = "statusLabel";
            this.MainStatus.Name = "MainStatus";
            this.MainStatus.Items.Add(status);
            // TemplateEditForm
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(editor);
            this.Controls.Add(this.MainToolBar);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.MainStatus);
            this.MainMenuStrip = this.MainMenu;
            this.Name = "TemplateEditForm";
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
