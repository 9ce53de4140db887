namespace DocumentFieldEditor
{
    using System.Windows.Forms;
    using DCSoft.Writer;
    using DCSoft.Writer.Commands;
    using DCSoft.Writer.Controls;

    // The form's designer is not in the first commit: this is the plainest one that creates the
    // controls the form's code uses and wires the handlers it has (as DocumentWindow's).
    internal partial class FieldEditorForm
    {
        private MenuStrip mainMenu;
        private ToolStrip mainToolBar;
        private StatusStrip mainStatus;
        private Panel treePanel;
        private ElementEventTemplate fieldEventTemplate;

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
            this.cachedValue005 = container;
            WriterControl editor = new WriterControl();
            this.Editor = editor;
            this.commandController = new WriterCommandControler(container);
            this.fieldEventTemplate = new ElementEventTemplate();
            this.defaultContextMenu = new ContextMenuStrip(container);
            this.imageContextMenu = new ContextMenuStrip(container);
            this.tableContextMenu = new ContextMenuStrip(container);
            TreeView fieldTree = new TreeView();
            this.fieldTree = fieldTree;
            TreeView itemTree = new TreeView();
            this.itemTree = itemTree;
            this.treePanel = new Panel();
            this.mainMenu = new MenuStrip();
            this.mainToolBar = new ToolStrip();
            this.mainStatus = new StatusStrip();
            ToolStripStatusLabel status = new ToolStripStatusLabel();
            this.statusLabel = status;
            ToolStripButton saveItem = new ToolStripButton();
            this.saveToolItem = saveItem;
            this.SuspendLayout();
            // Editor
            editor.Name = "Editor";
            editor.Dock = DockStyle.Fill;
            editor.GlobalEventTemplate_Field = this.fieldEventTemplate;
            editor.SelectionChanged += new WriterEventHandler(this.OnCaretPositionChanged);
            this.fieldEventTemplate.Name = "fieldEventTemplate";
            this.fieldEventTemplate.MouseDblClick += new ElementMouseEventHandler(this.HandleFieldClick);
            // the two trees: the document's fields, and the stored common items
            fieldTree.Name = "fieldTree";
            fieldTree.Dock = DockStyle.Fill;
            fieldTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.HandleTreeNodeClick);
            itemTree.Name = "itemTree";
            itemTree.Dock = DockStyle.Bottom;
            itemTree.Height = 250;
            itemTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.HandleAddTemplateClick);
            this.treePanel.Name = "treePanel";
            this.treePanel.Dock = DockStyle.Left;
            this.treePanel.Width = 220;
            this.treePanel.Controls.Add(fieldTree);
            this.treePanel.Controls.Add(itemTree);
            // menu: save, save as template, close
            ToolStripMenuItem fileMenu = new ToolStripMenuItem { Name = "fileMenu" };
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnSaveMenuClick) { Name = "saveMenuItem" });
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.SaveAsTemplate) { Name = "saveAsTemplateMenuItem" });
            fileMenu.DropDownItems.Add(new ToolStripMenuItem(null, null, this.OnFormShown) { Name = "closeMenuItem" });
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Items.Add(fileMenu);
            // tool bar: the save button, and the save item hidden once the document is loaded
            saveItem.Name = "saveToolItem";
            this.mainToolBar.Name = "mainToolBar";
            this.mainToolBar.Items.Add(new ToolStripButton(null, null, this.OnSaveButtonClick) { Name = "saveButton" });
            this.mainToolBar.Items.Add(saveItem);
            // status bar: the caret position
            status.Name = "statusLabel";
            this.mainStatus.Name = "mainStatus";
            this.mainStatus.Items.Add(status);
            // FieldEditorForm
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(editor);
            this.Controls.Add(this.treePanel);
            this.Controls.Add(this.mainToolBar);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.mainStatus);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "FieldEditorForm";
            this.Load += new System.EventHandler(this.LoadDocumentContent);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
