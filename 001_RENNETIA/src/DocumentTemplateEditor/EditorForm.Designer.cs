namespace DocumentTemplateEditor
{
    using System.Windows.Forms;
    using DCSoft.Writer;
    using DCSoft.Writer.Commands;
    using DCSoft.Writer.Controls;

    // The form's designer is not in the first commit: this is the plainest one that creates the
    // controls the form's code uses and wires the handlers it has.
    internal partial class EditorForm
    {
        private MenuStrip mainMenu;
        private StatusStrip mainStatus;
        private ElementEventTemplate fieldEventTemplate;

        private void InitializeComponent()
        {
            this.disposableStream = new System.ComponentModel.Container();
            this.editorControl = new WriterControl();
            this.commandController = new WriterCommandControler(this.disposableStream);
            this.fieldEventTemplate = new ElementEventTemplate();
            this.defaultContextMenu = new ContextMenuStrip(this.disposableStream);
            this.imageContextMenu = new ContextMenuStrip(this.disposableStream);
            this.tableContextMenu = new ContextMenuStrip(this.disposableStream);
            this.mainMenu = new MenuStrip();
            this.mainStatus = new StatusStrip();
            ToolStripStatusLabel positionLabel = new ToolStripStatusLabel { Name = "statusLabel" };
            this.statusLabel = positionLabel;
            this.SuspendLayout();
            // editorControl
            this.editorControl.Name = "editorControl";
            this.editorControl.Dock = DockStyle.Fill;
            this.editorControl.GlobalEventTemplate_Field = this.fieldEventTemplate;
            this.editorControl.SelectionChanged += new WriterEventHandler(this.ShowPointerPosition);
            this.fieldEventTemplate.Name = "fieldEventTemplate";
            this.fieldEventTemplate.MouseDblClick += new ElementMouseEventHandler(this.OnInputFieldClick);
            // menu: save, save as, close; insert the three kinds of input field
            ToolStripMenuItem fileMenu = new ToolStripMenuItem { Name = "fileMenu" };
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnSaveClick) { Name = "saveMenuItem" });
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnSaveAsClick) { Name = "saveAsMenuItem" });
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnCloseClick) { Name = "closeMenuItem" });
            ToolStripMenuItem insertMenu = new ToolStripMenuItem { Name = "insertMenu" };
            insertMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.InsertFieldKindZero) { Name = "insertTextFieldMenuItem" });
            insertMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.InsertFieldKindOne) { Name = "insertNumberFieldMenuItem" });
            insertMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.InsertFieldKindTwo) { Name = "insertDateFieldMenuItem" });
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Items.AddRange(new ToolStripItem[] { fileMenu, insertMenu });
            this.mainStatus.Name = "mainStatus";
            this.mainStatus.Items.Add(positionLabel);
            // EditorForm
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.editorControl);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.mainStatus);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "EditorForm";
            this.Load += new System.EventHandler(this.LoadTemplateContent);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
