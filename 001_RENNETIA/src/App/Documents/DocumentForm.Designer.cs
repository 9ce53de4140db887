namespace App.Documents
{
    using System.Windows.Forms;
    using DCSoft.Writer;
    using DCSoft.Writer.Commands;
    using DCSoft.Writer.Controls;

    // The form's designer is not in the first commit: this is the plainest one that creates the
    // controls the form's code uses and wires the handlers it has. OnFormShown (which closes the
    // form) is left unwired: wired to Shown it would close every document as soon as it opens.
    internal partial class DocumentForm
    {
        private MenuStrip mainMenu;
        private StatusStrip mainStatus;

        private void InitializeComponent()
        {
            this.disposableResource = new System.ComponentModel.Container();
            this.document = new WriterControl();
            this.commandController = new WriterCommandControler(this.disposableResource);
            this.defaultContextMenu = new ContextMenuStrip(this.disposableResource);
            this.tableContextMenu = new ContextMenuStrip(this.disposableResource);
            this.imageContextMenu = new ContextMenuStrip(this.disposableResource);
            this.mainMenu = new MenuStrip();
            this.mainStatus = new StatusStrip();
            ToolStripStatusLabel positionLabel = new ToolStripStatusLabel { Name = "positionLabel" };
            this.positionLabel = positionLabel;
            this.SuspendLayout();
            // document
            this.document.Name = "document";
            this.document.Dock = DockStyle.Fill;
            this.document.SelectionChanged += new WriterEventHandler(this.LogCaretPosition);
            // menu: save, save as template, save and print
            ToolStripMenuItem fileMenu = new ToolStripMenuItem { Name = "fileMenu" };
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnRefreshRequested) { Name = "saveMenuItem" });
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.SaveAsTemplate) { Name = "saveAsTemplateMenuItem" });
            ToolStripMenuItem printMenuItem = new ToolStripMenuItem(null, null, this.OnPrintRequested) { Name = "printMenuItem" };
            fileMenu.DropDownItems.Add(printMenuItem);
            // the print command, which raises the editor's print request (HandlePrintRequest)
            this.commandController.SetCommandName(printMenuItem, "FilePrint");
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Items.Add(fileMenu);
            this.mainStatus.Name = "mainStatus";
            this.mainStatus.Items.Add(positionLabel);
            // DocumentForm
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.document);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.mainStatus);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "DocumentForm";
            this.Load += new System.EventHandler(this.LoadPreviewStream);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
