namespace DocumentTemplates
{
    using System.Windows.Forms;
    using DCSoft.Writer;
    using DCSoft.Writer.Commands;
    using DCSoft.Writer.Controls;

    // The form's designer is not in the first commit: this is the plainest one that creates the
    // controls the window's code uses and wires the handlers it has.
    internal partial class DocumentWindow
    {
        private MenuStrip MainMenu;
        private ToolStrip MainToolBar;
        private StatusStrip MainStatus;
        private ElementEventTemplate FieldEventTemplate;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Editor = new WriterControl();
            this.commandController = new WriterCommandControler(this.components);
            this.FieldEventTemplate = new ElementEventTemplate();
            this.defaultContextMenu = new ContextMenuStrip(this.components);
            this.imageContextMenu = new ContextMenuStrip(this.components);
            this.tableContextMenu = new ContextMenuStrip(this.components);
            this.MainMenu = new MenuStrip();
            this.MainToolBar = new ToolStrip();
            this.MainStatus = new StatusStrip();
            this.CaretPositionItem = new ToolStripStatusLabel();
            this.saveButton = new ToolStripButton();
            this.SuspendLayout();
            // Editor
            this.Editor.Name = "Editor";
            this.Editor.Dock = DockStyle.Fill;
            this.Editor.GlobalEventTemplate_Field = this.FieldEventTemplate;
            this.Editor.SelectionChanged += new WriterEventHandler(this.LogCaretPosition);
            this.FieldEventTemplate.Name = "FieldEventTemplate";
            this.FieldEventTemplate.MouseDblClick += new ElementMouseEventHandler(this.OnInputFieldClicked);
            // menu: save, close; insert the three kinds of input field
            ToolStripMenuItem fileMenu = new ToolStripMenuItem { Name = "FileMenu" };
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnApplyClicked) { Name = "SaveMenuItem" });
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnCancelClicked) { Name = "CloseMenuItem" });
            ToolStripMenuItem insertMenu = new ToolStripMenuItem { Name = "InsertMenu" };
            insertMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.InsertPlainTextField) { Name = "InsertTextFieldMenuItem" });
            insertMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.InsertNumberField) { Name = "InsertNumberFieldMenuItem" });
            insertMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.InsertDateField) { Name = "InsertDateFieldMenuItem" });
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Items.AddRange(new ToolStripItem[] { fileMenu, insertMenu });
            // tool bar: the save button (hidden once the template is loaded)
            this.saveButton.Name = "saveButton";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClicked);
            this.MainToolBar.Name = "MainToolBar";
            this.MainToolBar.Items.Add(this.saveButton);
            // status bar: the caret position
            this.CaretPositionItem.Name = "CaretPositionItem";
            this.MainStatus.Name = "MainStatus";
            this.MainStatus.Items.Add(this.CaretPositionItem);
            // DocumentWindow
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.Editor);
            this.Controls.Add(this.MainToolBar);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.MainStatus);
            this.MainMenuStrip = this.MainMenu;
            this.Name = "DocumentWindow";
            this.Load += new System.EventHandler(this.LoadTemplateContent);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
