namespace TemplateEditor2
{
    using System;
    using System.Windows.Forms;
    using DCSoft.Writer;
    using DCSoft.Writer.Commands;
    using DCSoft.Writer.Controls;

    // The form's designer is not in the first commit: this is the plainest one that creates the
    // controls the form's code uses and wires the handlers it has (as FieldEditorForm's).
    internal partial class TemplateEditorForm
    {
        private MenuStrip mainMenu;
        private ToolStrip mainToolBar;
        private StatusStrip mainStatus;
        private Panel treePanel;
        private ElementEventTemplate fieldEventTemplate;
        // The editor as the code of TemplateEditorForm.TemplateChooser.cs names it: the same control as DataBinder.
        private WriterControl wControler;
        private ToolStripButton closeButton;

        private void InitializeComponent()
        {
            System.ComponentModel.Container container = new System.ComponentModel.Container();
            this.components = container;
            WriterControl editor = new WriterControl();
            this.DataBinder = editor;
            this.wControler = editor;
            this.pageSetup = new WriterCommandControler(container);
            this.fieldEventTemplate = new ElementEventTemplate();
            this.defaultContextMenu = new ContextMenuStrip(container);
            this.imageContextMenu = new ContextMenuStrip(container);
            this.tableContextMenu = new ContextMenuStrip(container);
            TreeView fieldTree = new TreeView();
            this.navigationTree = fieldTree;
            TreeView commonItemTree = new TreeView();
            this.itemTree = commonItemTree;
            this.treePanel = new Panel();
            this.mainMenu = new MenuStrip();
            this.mainToolBar = new ToolStrip();
            this.mainStatus = new StatusStrip();
            ToolStripStatusLabel status = new ToolStripStatusLabel();
            this.statusPositionLabel = status;
            this.closeButton = new ToolStripButton();
            this.SuspendLayout();
            // DataBinder
            editor.Name = "DataBinder";
            editor.Dock = DockStyle.Fill;
            editor.GlobalEventTemplate_Field = this.fieldEventTemplate;
            editor.SelectionChanged += new WriterEventHandler(this.ShowCaretPosition);
            this.fieldEventTemplate.Name = "fieldEventTemplate";
            this.fieldEventTemplate.MouseDblClick += new ElementMouseEventHandler(this.HandleInputFieldMouseDown);
            // the two trees: the record's fields, and the stored common items
            fieldTree.Name = "navigationTree";
            fieldTree.Dock = DockStyle.Fill;
            fieldTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.OnTreeNodeClick);
            commonItemTree.Name = "itemTree";
            commonItemTree.Dock = DockStyle.Bottom;
            commonItemTree.Height = 250;
            commonItemTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.OnTreeNodeEdit);
            this.treePanel.Name = "treePanel";
            this.treePanel.Dock = DockStyle.Left;
            this.treePanel.Width = 220;
            this.treePanel.Controls.Add(fieldTree);
            this.treePanel.Controls.Add(commonItemTree);
            // menu: save, save as template, close
            ToolStripMenuItem fileMenu = new ToolStripMenuItem { Name = "fileMenu" };
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnSaveClicked) { Name = "saveMenuItem" });
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnSaveAsTemplateClicked) { Name = "saveAsTemplateMenuItem" });
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnFormClosing) { Name = "closeMenuItem" });
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Items.Add(fileMenu);
            // tool bar: save, close
            this.closeButton.Name = "closeButton";
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            this.mainToolBar.Name = "mainToolBar";
            this.mainToolBar.Items.Add(new ToolStripButton(null, null, this.OnSaveRequested) { Name = "saveButton" });
            this.mainToolBar.Items.Add(this.closeButton);
            // status bar: the caret position
            status.Name = "statusPositionLabel";
            this.mainStatus.Name = "mainStatus";
            this.mainStatus.Items.Add(status);
            // TemplateEditorForm
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(editor);
            this.Controls.Add(this.treePanel);
            this.Controls.Add(this.mainToolBar);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.mainStatus);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "TemplateEditorForm";
            this.Load += new EventHandler(this.ExportDocument);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
