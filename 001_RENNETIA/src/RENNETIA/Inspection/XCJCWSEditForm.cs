/*
 * Hosts an MDI editor for one inspection, keyed by InspectionId, with a tree whose root nodes
 * gather stored AttachmentRecord entries as child nodes. On load the basic-info child opens first,
 * then records whose DocID equals InspectionId are attached under each root the filter accepts.
 * Choosing a template for a selected root creates and saves a new record, adds its node under the
 * matching root and opens a FieldEditorForm on it. MDI children are looked up again by caption or
 * by type, so asking for a window that is already open activates it.
 */
using DocumentFieldEditor;
using TelriRa;
using System;
using System.Linq;
using System.Windows.Forms;
using TemplatePicker;

namespace RENNETIA.Inspection
{
    public partial class XCJCWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key for every lookup here: records are loaded and created with DocID set to it, and it
        /// is passed on to BasicInfoForm and FieldEditorForm. Null or empty leaves the tree without
        /// record nodes and blocks adding documents.
        /// </summary>
        public string InspectionId;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel itemDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer itemPanelContainer;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem statusItem;
        private System.Windows.Forms.ContextMenuStrip checkItemContextMenu;
        private System.Windows.Forms.ToolStripMenuItem addCheckItemMenuItem;
        private System.Windows.Forms.TreeView ItemTree;
        private System.Windows.Forms.ContextMenuStrip ItemContextMenu;
        private DevExpress.XtraBars.Bar mainMenuBar;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem openOwnerFormButton;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraBars.BarButtonItem createRecordsButton;
        private System.Windows.Forms.ToolStripMenuItem treeItemMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeFormsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editItemMenuItem;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraBars.BarButtonItem optionButton;

        /// <summary>
        /// Leaves InspectionId null, so loading shows only the basic-info window and the bare tree.
        /// </summary>
        public XCJCWSEditForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InspectionId is set after InitializeComponent but before Load fires, which is when it is
        /// first read.
        /// </summary>
        public XCJCWSEditForm(string id)
        {
            InitializeComponent();
            this.InspectionId = id;
        }




        /// <summary>
        /// 构建目录树
        /// </summary>
        private void XCJCWSEditForm_Load(object sender, EventArgs e)
        {
            // Only level-0 nodes exist at this point, so every root gets checkItemContextMenu;
            // record nodes added below get ItemContextMenu instead.
            foreach (TreeNode item in ItemTree.Nodes)
            {
                SetRootContextMenu(item);
            }
            // Called before the InspectionId check, so the basic-info child opens even for a form
            // without an id.
            ShowBasicInfo_ItemClick(null, null);
            if (string.IsNullOrEmpty(InspectionId))
            {
                return;
            }
            RunSelectQuery(LookupObjectById(32214));
            // Pulls every record whose DocID equals InspectionId; a null or empty result leaves
            // the roots childless.
            var records = NHDBHelper.GetAll<AttachmentRecord>("DocID", InspectionId);
            if (records == null || records.Count <= 0)
            {
                return;
            }
            foreach (TreeNode tn in ItemTree.Nodes)
            {
                // One filter per root: its Node decides which records MatchesNode accepts, and
                // that same Node receives the new children.
                TreeNodeFilter filter = new TreeNodeFilter();
                filter.Node = tn;
                foreach (var std in records.Where(filter.MatchesNode))
                {
                    TreeNode node = new TreeNode();
                    // Node Name carries the record id and Text its Slmc value, the same pairing
                    // OpenDocument uses for the nodes it adds.
                    node.Name = (string)GetWsRecordId(std);
                    node.Text = (string)GetWsRecordSlmc(std);
                    node.ContextMenuStrip = this.ItemContextMenu;
                    // Image 1 marks a record node; the root switches to image 2 once it has at
                    // least one child.
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                    filter.Node.Nodes.Add(node);
                    filter.Node.ImageIndex = 2;
                    filter.Node.SelectedImageIndex = 2;
                }
            }


        }

        /// <summary>
        /// 打开文书,模板ID不为空时按模板新建文书
        /// </summary>
        /// <param name="title">窗口标题</param>
        /// <param name="documentType">文书类型</param>
        /// <param name="jbxxId">基本信息ID</param>
        /// <param name="templateId">模板ID</param>
        /// <param name="documentId">文书ID</param>
        private void OpenDocument(string title, string documentType, string jbxxId, string templateId, string documentId)
        {
            // Every MDI child whose Text equals title is activated, and the method then returns
            // without creating or opening anything.
            bool found = false;
            foreach (Form form in this.MdiChildren)
            {
                if (form.Text == title)
                {
                    form.Activate();
                    found = true;
                }
            }
            if (found)
            {
                return;
            }
            // New-document branch, taken only when a template id is given and no document id; a
            // call with both or neither set does nothing after the caption check.
            if (!string.IsNullOrEmpty(templateId) && string.IsNullOrEmpty(documentId))
            {
                TelriRa.Template template = NHDBHelper.FindById<TelriRa.Template>(templateId);
                AttachmentRecord obj = new AttachmentRecord();
                SetWsRecordMc(obj, GetTemplateMc(template));
                SetWsRecordFl(obj, GetTemplateFl(template));
                //查询已有的同类文书
                System.Collections.Hashtable properties = new System.Collections.Hashtable();
                properties.Add("DocID", jbxxId);
                properties.Add("WSFL", GetTemplateFl(template));
                properties.Add("WSMC", GetTemplateMc(template));
                var templateList = NHDBHelper.GetAllByProperty<AttachmentRecord>(properties);
                // Numbering counts existing records of the same record, type and name: with none
                // the title is the template name alone, and with two already stored it becomes the
                // name followed by 2, or the next number not already used as a title.
                if (templateList.Count > 0)
                {
                    SetWsRecordSlmc(obj, RENNETIA.Common.PublicObj.NextDocumentTitle((string)GetTemplateMc(template), templateList.Count, templateList.Select(r => (string)GetWsRecordSlmc(r))));
                }
                else
                {
                    SetWsRecordSlmc(obj, GetTemplateMc(template));
                }
                Guid guid = Guid.NewGuid();
                // The id is a new GUID in its 32-character hex form without dashes; it also
                // becomes the node Name and the document id handed to the editor.
                SetWsRecordId(obj, guid.ToString().Replace("-", ""));
                // The template text seeds the new record's Nr.
                SetWsRecordNr(obj, GetTemplateText(template));
                obj.DocID = jbxxId;
                // Created and modified fields take the same user and the current local time.
                object user = GetCurrentUser();
                SetWsRecordModifiedBy(obj, GetUserCode(user));
                SetWsRecordModifiedByName(obj, GetUserName(user));
                SetWsRecordModifiedDate(obj, DateTime.Now);
                SetWsRecordCreatedBy(obj, GetUserCode(user));
                SetWsRecordCreatedByName(obj, GetUserName(user));
                SetWsRecordCreatedDate(obj, DateTime.Now);
                SetWsRecordModifiedBy(obj, GetUserCode(user));
                SetWsRecordModifiedByName(obj, GetUserName(user));
                SetWsRecordModifiedDate(obj, DateTime.Now);
                // Saved before the tree and editor are touched, so FieldEditorForm opens after the
                // record has gone through SaveOrUpdate.
                NHDBHelper.SaveOrUpdate<AttachmentRecord>(obj);
                // The new node goes only under a root whose Name equals the record's Mc, and only
                // when the record's Fl equals the value LookupObjectById(1966) returns, the same
                // value AddDocument hands to the picker.
                foreach (TreeNode tn in ItemTree.Nodes)
                {
                    if ((string)GetWsRecordFl(obj) != (string)LookupObjectById(1966))
                    {
                        continue;
                    }
                    if (tn.Name != (string)GetWsRecordMc(obj))
                    {
                        continue;
                    }
                    TreeNode node = new TreeNode();
                    node.ContextMenuStrip = this.ItemContextMenu;
                    node.Name = (string)GetWsRecordId(obj);
                    node.Text = (string)GetWsRecordSlmc(obj);
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                    tn.Nodes.Add(node);
                    tn.ImageIndex = 2;
                    tn.SelectedImageIndex = 2;
                }
                // The editor gets the record id, and its caption comes from Slmc, so a later
                // OpenDocument call with that caption finds and activates it.
                FieldEditorForm editor = new FieldEditorForm(documentType, jbxxId, (string)GetWsRecordId(obj));
                editor.Text = (string)GetWsRecordSlmc(obj);
                editor.MdiParent = this;
                editor.Show();
                return;
            }
            if (string.IsNullOrEmpty(templateId) && !string.IsNullOrEmpty(documentId))
            {
                // Opens an already stored document by id, using the caller's title as the caption
                // the check above compares against.
                FieldEditorForm editor = new FieldEditorForm(documentType, jbxxId, documentId);
                editor.Text = title;
                editor.MdiParent = this;
                editor.Show();
            }
        }

        /// <summary>
        /// 为根节点设置右键菜单
        /// </summary>
        private void SetRootContextMenu(TreeNode node)
        {
            // Level 0 is a root; deeper nodes passed in keep their own menu.
            if (node.Level == 0)
            {
                node.ContextMenuStrip = this.checkItemContextMenu;
            }
        }

        /// <summary>
        /// 为子节点设置右键菜单
        /// </summary>
        private void SetChildContextMenus(TreeNode node)
        {
            // Only direct children at level 1 are changed; grandchildren are not visited.
            foreach (TreeNode child in node.Nodes)
            {
                if (child.Level == 1)
                {
                    child.ContextMenuStrip = this.ItemContextMenu;
                }
            }
        }

        private void ItemTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any mouse click, a right-click included, makes the node the selection, so handlers
            // reading SelectedNode, such as AddDocument_ItemClick, see the node the user clicked.
            ItemTree.SelectedNode = e.Node;
        }

        /// <summary>
        /// 打开基本信息窗口
        /// </summary>
        private void ShowBasicInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool found = false;
            foreach (Form form in this.MdiChildren)
            {
                // Exact type comparison: a subclass of BasicInfoForm would not count as a match.
                if (form.GetType() == typeof(BasicInfoForm))
                {
                    form.Activate();
                    found = true;
                }
            }
            if (found)
            {
                return;
            }
            // Built with the current InspectionId, which may be null when called from Load.
            BasicInfoForm basicInfoForm = new BasicInfoForm(InspectionId);
            basicInfoForm.MdiParent = this;
            basicInfoForm.Show();
        }

        /// <summary>
        /// 选择模板新建文书
        /// </summary>
        private void AddDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a selected root qualifies; a record node at level 1 or no selection returns
            // silently.
            if (ItemTree.SelectedNode == null || ItemTree.SelectedNode.Level != 0)
            {
                return;
            }
            if (string.IsNullOrEmpty(InspectionId))
            {
                // Without an id there is no DocID to store, so a message is shown and no picker
                // opens.
                ShowMessage(LookupObjectById(26694));
                return;
            }
            // The picker receives the LookupObjectById(1966) value and the root's Name, the same
            // pair OpenDocument checks when placing the new node.
            TemplatePickerForm picker = new TemplatePickerForm((string)LookupObjectById(1966), ItemTree.SelectedNode.Name);
            if (picker.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Empty title and document id route OpenDocument into its new-document branch; a
                // cancelled dialog does nothing.
                OpenDocument("", (string)LookupObjectById(32290), InspectionId, (string)picker.SelectedTemplateId, "");
            }
        }


    }
}
