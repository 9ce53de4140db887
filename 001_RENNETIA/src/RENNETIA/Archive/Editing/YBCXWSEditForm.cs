/*
 * Hosts an MDI workspace for one record's documents: a tree of categories, document types under
 * them and saved documents under those, with editor windows opened as MDI children. BuildTreeNodes
 * fills the tree from AttachmentRecord rows whose DocID is BasicInfoId, matching each row's WSFL
 * to a root node's Name and its WSMC to a child's Name, and opens the basic info window.
 * SaveNodeData either creates a record from a template, adds its node and opens a FieldEditorForm
 * on it, or opens an editor on an existing record. Both window openers first look for a matching
 * open child and activate it instead of opening another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
using DocumentFieldEditor;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit.API.Native;
using System.Collections;
using NHibernate.Cfg;
using DevExpress.XtraRichEdit.Layout;

namespace RENNETIA.Archive.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {

        #region 变量
        /// <summary>
        /// Key of the record whose documents are shown. The parameterless constructor leaves it
        /// null, and then BuildTreeNodes stops after opening the basic info window and adds no
        /// document nodes.
        /// </summary>
        public string BasicInfoId;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelContainer;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager mdiManager;
        private DevExpress.XtraBars.BarDockControl topBarDock;
        private DevExpress.XtraBars.BarDockControl bottomBarDock;
        private DevExpress.XtraBars.BarDockControl leftBarDock;
        private DevExpress.XtraBars.BarDockControl rightBarDock;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarStaticItem rywoKFB6WH;
        /// <summary>
        /// Menu given to document-type nodes at level 1 of the tree.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip treeContextMenu;
        private System.Windows.Forms.ToolStripMenuItem addMenuItem;
        private System.Windows.Forms.TreeView treeView;
        /// <summary>
        /// Menu given to document nodes at level 2, both those loaded in BuildTreeNodes and those
        /// created in SaveNodeData.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private DevExpress.XtraBars.Bar mainMenuBar;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem importButton;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private System.Windows.Forms.ToolStripMenuItem expandAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collapseAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeMenuItem;
        /// <summary>
        /// Supplies the node icons: index 2 marks a document node, and index 3 marks a type node
        /// holding at least one document.
        /// </summary>
        private System.Windows.Forms.ImageList treeImages;
        private DevExpress.XtraBars.BarButtonItem openButton;
        #endregion

        #region 构造器
        public YBCXWSEditForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 传入BasicInfoId的构造器
        /// </summary>
        public YBCXWSEditForm(string id)
        {
            // Stored before InitializeComponent, so the id is already set before the form's
            // controls are created.
            BasicInfoId = id;
            InitializeComponent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 初始化文件树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BuildTreeNodes(object sender, EventArgs e)
        {
            // Only the direct children of each root are passed on, and ApplyTreeContextMenu also
            // checks Level, so roots and deeper nodes keep their own menus.
            foreach (TreeNode tnp in this.treeView.Nodes)
            {
                ApplyTreeContextMenu(tnp);
            }
            // Runs before the id check, so the basic info window opens even when BasicInfoId is
            // empty.
            OpenBasicInfoForm(null, null);
            if (string.IsNullOrEmpty(BasicInfoId))
                return;
            IList<AttachmentRecord> ts = NHDBHelper.GetAll<AttachmentRecord>("DocID", this.BasicInfoId);
            if (ts == null || ts.Count <= 0)
                return;
            foreach (TreeNode tnp in this.treeView.Nodes)
            {
                foreach (TreeNode tns in tnp.Nodes)
                {
                    // Each record that matches both names gets its own leaf. A record whose WSFL
                    // or WSMC matches no node is not shown, and one that matches several
                    // same-named nodes is added under each of them.
                    foreach (AttachmentRecord m in ts.Where(x => x.WSFL == tnp.Name && x.WSMC == tns.Name))
                    {
                        TreeNode tn = new TreeNode();
                        // A document node's Name holds the record ID and its Text holds the number
                        // WSSLMC. Opening a document relies on Name being the record id.
                        tn.Name = m.ID;
                        tn.Text = m.WSSLMC;
                        tn.ContextMenuStrip = this.contextMenu;
                        tn.ImageIndex = 2;
                        tn.SelectedImageIndex = 2;
                        tns.Nodes.Add(tn);
                        // Switches the type node's icon to show that it now holds documents.
                        tns.ImageIndex = 3;
                        tns.SelectedImageIndex = 3;
                    }
                }
            }
        }

        /// <summary>
        /// 创建文书编辑窗口
        /// </summary>
        /// <param name="text">窗口标题</param>
        /// <param name="xmmc"></param>
        /// <param name="jbxxId"></param>
        /// <param name="templateId">模板ID，新建文书时使用</param>
        /// <param name="wsid">已有文书ID</param>
        private void SaveNodeData(string text, string xmmc, string jbxxId, string templateId, string wsid)
        {

            AttachmentRecord ws;
            bool flag;
            flag = false;
            // The duplicate check compares window titles. Every open child whose Text equals text
            // is activated, and opening stops if any of them matched.
            Form[] children = MdiChildren;
            for (int i = 0; i < children.Length; i++)
            {
                Form child = children[i];
                if (string.Equals(child.Text, text))
                {
                    //如果要打开的表单已打开，激活焦点
                    child.Activate();
                    flag = true;
                }
            }
            if (flag)
                return;

            // Exactly one of templateId and wsid should be set. Template only creates a new
            // document, wsid only opens an existing one, and any other combination opens nothing.
            if (!string.IsNullOrEmpty(templateId) && string.IsNullOrEmpty(wsid))
            {
                TelriRa.Template t = NHDBHelper.FindById<TelriRa.Template>(templateId);
                ws = new AttachmentRecord();
                ws.WSMC = t.WSMC;
                ws.WSFL = t.WSFL;

                // Numbers the new document by counting the record's existing documents that match
                // on the DocID, WSFL and WSMC keys with this template's category and name. With
                // none found, WSSLMC is the template name alone. With 2 found, it is the name
                // followed by "2", or the next number not already used as a title.
                IList<AttachmentRecord> multi = NHDBHelper.GetAllByProperty<AttachmentRecord>(new Hashtable { { "DocID", jbxxId }, { "WSFL", t.WSFL }, { "WSMC", t.WSMC } });
                if (multi.Count > 0)
                    ws.WSSLMC = RENNETIA.Common.PublicObj.NextDocumentTitle(t.WSMC, multi.Count, multi.Select(x => x.WSSLMC));
                else
                    ws.WSSLMC = t.WSMC;

                // A fresh GUID string becomes the key. It is also used as the new tree node's Name
                // and as the editor's document id.
                ws.ID = Guid.NewGuid().ToString();
                // The new document starts with the template's text as its content.
                ws.WSNR = t.MBText;
                ws.DocID = jbxxId;
                ws.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                ws.ModifiedBy = SysPublicObj.CurrentUser.Code;
                ws.ModifiedDate = DateTime.Now;
                ws.CreatedBy = SysPublicObj.CurrentUser.Code;
                ws.CreatedByName = SysPublicObj.CurrentUser.UserName;
                ws.CreatedDate = DateTime.Now;
                ws.Version = 0;
                // Saved before the node and the editor are created, so both refer to a record that
                // is already stored.
                NHDBHelper.SaveOrUpdate<AttachmentRecord>(ws);

                foreach (TreeNode tns in treeView.Nodes)
                {
                    foreach (TreeNode tn in tns.Nodes)
                    {
                        // Only the type node named WSMC, under the category named WSFL, receives
                        // the new leaf. This mirrors how BuildTreeNodes places loaded records.
                        if (!string.Equals(tns.Name, ws.WSFL))
                            continue;
                        if (!string.Equals(tn.Name, ws.WSMC))
                            continue;
                        TreeNode node = new TreeNode();
                        node.ContextMenuStrip = this.contextMenu;
                        node.Name = ws.ID;
                        node.Text = ws.WSSLMC;
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        tn.Nodes.Add(node);
                        tn.ImageIndex = 3;
                        tn.SelectedImageIndex = 3;
                    }
                }

                FieldEditorForm fm = new FieldEditorForm(xmmc, jbxxId, ws.ID);
                // The window is titled with the numbered name rather than the text argument. A
                // later call that passes that name as text finds this window and activates it.
                fm.Text = ws.WSSLMC;
                fm.MdiParent = this;
                fm.Show();
            }
            else if (string.IsNullOrEmpty(templateId) && !string.IsNullOrEmpty(wsid))
            {
                FieldEditorForm fm = new FieldEditorForm(xmmc, jbxxId, wsid);
                // Here the caller's text becomes the title, so a later call with the same text
                // activates this window instead of opening a second one.
                fm.Text = text;
                fm.MdiParent = this;
                fm.Show();
            }
        }

        /// <summary>
        /// 为第一级子节点设置右键菜单
        /// </summary>
        /// <param name="node"></param>
        private void ApplyTreeContextMenu(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                // Level is counted from the tree's roots, so this assigns menus only when node is
                // itself a root.
                if (child.Level != 1)
                    continue;
                child.ContextMenuStrip = this.treeContextMenu;
            }
        }

        /// <summary>
        /// 为第二级子节点设置右键菜单
        /// </summary>
        /// <param name="node"></param>
        private void ApplyItemContextMenu(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                // Assigns menus only when node sits at level 1, so that its document children get
                // contextMenu.
                if (child.Level != 2)
                    continue;
                child.ContextMenuStrip = this.contextMenu;
            }
        }
        #endregion
        /// <summary>
        /// 鼠标点击节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right-click in a TreeView does not change the selection by itself. Selecting on
            // every click means SelectedNode is the node under the mouse when its context menu
            // opens.
            this.treeView.SelectedNode = e.Node;
        }
        /// <summary>
        /// 打开基本信息窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenBasicInfoForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool found;
            found = false;
            Form[] children = MdiChildren;
            for (int i = 0; i < children.Length; i++)
            {
                Form child = children[i];
                // Matches by exact type rather than by title, so only one BasicInfoQueryForm is
                // kept open whatever its caption is.
                if (child.GetType() == typeof(BasicInfoQueryForm))
                {
                    //如果已打开基本信息，直接激活焦点
                    child.Activate();
                    found = true;
                }
            }
            if (found)
                return;

            // BasicInfoId may be null here if the parameterless constructor was used.
            BasicInfoQueryForm form = new BasicInfoQueryForm(BasicInfoId);
            form.MdiParent = this;
            form.Show();
        }
    }
}
