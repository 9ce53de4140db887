/*
 * Manages the inspection's document tree: SaveInspectionItems copies the document records of a
 * chosen batch into attachment records under the current inspection and rebuilds the tree, while
 * CreateRecords goes the other way, creating a new batch header and copying every attachment of
 * the inspection into it. Tree nodes carry a record id in Name and a display title in Text. The
 * open, delete and rename handlers rely on these, matching open MDI child windows by the title.
 * Several actions refuse to run until InspectionId is set, that is, until the basic info has been
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TelriRa;
using RENNETIA.Template.Common;
using RENNETIA.Template.DXAJ;
using TemplatePicker;

namespace RENNETIA.Inspection
{

    public partial class XCJCWSEditForm : XtraForm
    {
        /// <summary>
        /// Requires a saved inspection. The user picks a batch, and its document records become
        /// attachments of this inspection. The tree is then rebuilt from a fresh database query
        /// rather than from the new objects, so it shows every attachment of the inspection, old
        /// and new.
        /// </summary>
        void SaveInspectionItems(object sender, ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(InspectionId))
            {
                ShowMessage("请先保存简易程序基本信息，再进行其他操作！");
                return;
            }
            try
            {
                DXAJSelectForm sf = new DXAJSelectForm("下发");
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    string dxajID = sf.returnID;
                    // Records of the chosen batch are looked up by the DXAJID column. An empty
                    // batch adds nothing, but the tree is still refreshed below.
                    IList<DocumentRecord> jsonList = NHDBHelper.GetAll<DocumentRecord>("DXAJID", dxajID);
                    IList<AttachmentRecord> ws = new List<AttachmentRecord>();
                    foreach (var wsModel in jsonList)
                    {
                        AttachmentRecord m = new AttachmentRecord();
                        // Ids are new GUIDs with the dashes stripped: the 36-character GUID text
                        // minus its four dashes gives a 32-character id.
                        SetWsRecordId(m, Guid.NewGuid().ToString().Replace("-", ""));
                        SetWsRecordFl(m, GetDxajFl(wsModel));
                        SetWsRecordMc(m, GetDxajMc(wsModel));
                        SetWsRecordSlmc(m, GetDxajWsSlmc(wsModel));
                        SetWsRecordNr(m, GetDxajNr(wsModel));
                        // The parent id ties the new attachment to the current inspection.
                        SetWsRecordParentId(m, InspectionId);
                        SetWsRecordModifiedBy(m, GetUserCode(GetCurrentUser()));
                        SetWsRecordModifiedByName(m, GetUserName(GetCurrentUser()));
                        SetWsRecordModifiedDate(m, GetNow());
                        SetWsRecordCreatedBy(m, GetUserCode(GetCurrentUser()));
                        SetWsRecordCreatedByName(m, GetUserName(GetCurrentUser()));
                        SetWsRecordCreatedDate(m, GetNow());
                        ws.Add(m);
                        NHDBHelper.SaveOrUpdateObjs(ws);
                    }

                    // Reloads by DocID; when nothing comes back, the tree is left exactly as it
                    // was.
                    ws = NHDBHelper.GetAll<AttachmentRecord>("DocID", InspectionId);
                    if (ws != null && ws.Count > 0)
                    {
                        TreeNode node;
                        foreach (TreeNode bigType in this.ItemTree.Nodes)
                        {
                            // Each top-level category is cleared and refilled, so repeated runs do
                            // not duplicate nodes. TreeNodeFilter2 decides which attachments
                            // belong under this category.
                            bigType.Nodes.Clear();
                            TreeNodeFilter2 filter = new TreeNodeFilter2();
                            filter.Node = bigType;
                            foreach (AttachmentRecord d in ws.Where(filter.MatchesNodeAlt))
                            {
                                node = new TreeNode();
                                // Name holds the record id used later for delete and rename; Text
                                // holds the displayed title used to find open windows.
                                node.Name = (string)GetWsRecordId(d);
                                node.Text = (string)GetWsRecordSlmc(d);
                                node.ContextMenuStrip = this.ItemContextMenu;
                                node.ImageIndex = 1;
                                node.SelectedImageIndex = 1;
                                bigType.Nodes.Add(node);
                                // Image index 2 marks a category that has at least one child.
                                bigType.ImageIndex = 2;
                                bigType.SelectedImageIndex = 2;
                            }
                        }
                    }
                    ShowMessage("下发完成!");
                }

            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Creates one batch header for this inspection and copies each of its attachments into
        /// document records that point at that header.
        /// </summary>
        void CreateRecords(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(InspectionId))
                {
                    ShowMessage("请先保存简易程序基本信息，再进行其他操作！");
                    return;
                }
                InspectionBasicInfo xcjcJbxx = NHDBHelper.FindById<InspectionBasicInfo>(InspectionId);
                if (xcjcJbxx != null)
                {
                    DocumentInfo dxaJ = new DocumentInfo();
                    IList<WorkflowRecord> sxwf = NHDBHelper.GetAll<WorkflowRecord>("PID", GetJbxxId(xcjcJbxx));
                    // The first workflow record found by PID supplies this field; with none found,
                    // it is set to an empty string.
                    SetDxajAy(dxaJ, sxwf != null && sxwf.Count > 0 ? GetSxwfWfxw(sxwf[0]) : "");
                    SetDxajId(dxaJ, Guid.NewGuid().ToString().Replace("-", ""));
                    SetDxajZflb(dxaJ, "");
                    SetDxajBz(dxaJ, "");
                    SetDxajFl(dxaJ, "下发");
                    SetDxajCreatedBy(dxaJ, GetUserCode(GetCurrentUser()));
                    SetDxajCreatedByName(dxaJ, GetUserName(GetCurrentUser()));
                    SetDxajCreatedDate(dxaJ, GetNow());
                    SetDxajModifiedBy(dxaJ, GetUserCode(GetCurrentUser()));
                    SetDxajModifiedByName(dxaJ, GetUserName(GetCurrentUser()));
                    SetDxajModifiedDate(dxaJ, GetNow());
                    SetDxajVersion(dxaJ, 0);
                    // The header is saved before its children so that its id is already stored. It
                    // is saved even when the inspection has no attachments.
                    NHDBHelper.SaveOrUpdate(dxaJ);
                    IList<DocumentRecord> dxajwsList = new List<DocumentRecord>();
                    IList<AttachmentRecord> ws = NHDBHelper.GetAll<AttachmentRecord>("DocID", GetJbxxId(xcjcJbxx));
                    if (ws != null && ws.Count > 0)
                    {
                        DocumentRecord dxajSave;
                        foreach (var wsModel in ws)
                        {
                            dxajSave = new DocumentRecord();
                            SetDxajWsId(dxajSave, Guid.NewGuid().ToString().Replace("-", ""));
                            SetDxajWsDxajId(dxajSave, GetDxajId(dxaJ));
                            SetDxajWsFl(dxajSave, GetWsRecordFl(wsModel));
                            SetDxajWsMc(dxajSave, GetWsRecordMc(wsModel));
                            SetDxajWsSlmc(dxajSave, GetWsRecordSlmc(wsModel));
                            SetDxajWsNr(dxajSave, GetWsRecordNr(wsModel));
                            SetDxajWsCreatedBy(dxajSave, GetUserCode(GetCurrentUser()));
                            SetDxajWsCreatedByName(dxajSave, GetUserName(GetCurrentUser()));
                            SetDxajWsCreatedDate(dxajSave, GetNow());
                            SetDxajWsModifiedBy(dxajSave, GetUserCode(GetCurrentUser()));
                            SetDxajWsModifiedByName(dxajSave, GetUserName(GetCurrentUser()));
                            SetDxajWsModifiedDate(dxajSave, GetNow());
                            SetDxajWsVersion(dxajSave, 0);
                            dxajwsList.Add(dxajSave);
                        }

                        // All children are saved in a single batch call after the loop.
                        NHDBHelper.SaveOrUpdateObjs(dxajwsList);
                    }
                    ShowMessage("批量转法制完成!");
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        void OpenOwnerForm(object sender, ItemClickEventArgs e)
        {
            CloseEditor(this);
        }

        /// <summary>
        /// The node's Name is passed as the record id, so the click opens the existing attachment
        /// rather than a new one.
        /// </summary>
        private void OnTreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if ((e.Node.Nodes == null || e.Node.Nodes.Count == 0) && e.Node.Level == 1)//判断该节点是不是第二层节点
            {
                OpenDocument(e.Node.Text, "ZFWS", InspectionId, "", e.Node.Name);
            }
        }

        /// <summary>
        /// Context-menu way of opening. Unlike the mouse click, it checks only the level, not
        /// whether the node has children.
        /// </summary>
        void OnTreeItemAction(object sender, EventArgs e)
        {
            if (this.ItemTree.SelectedNode.Level == 1)
            {
                OpenDocument(this.ItemTree.SelectedNode.Text, "ZFWS", InspectionId, "", this.ItemTree.SelectedNode.Name);
            }
        }

        /// <summary>
        /// Deletes the selected attachment after confirmation. Matching windows are closed first,
        /// then the row is deleted by id, then the node is removed.
        /// </summary>
        void CloseOpenForms(object sender, EventArgs e)
        {
            if (this.ItemTree.SelectedNode.Level != 1)
                return;
            if (ShowMessageBox("确认删除违法行为处理文书?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            Form[] forms = (Form[])GetMdiChildren(this);
            for (int i = 0; i < forms.Length; i++)
            {
                Form form = forms[i];
                if (form.Text == this.ItemTree.SelectedNode.Text)
                    CloseWindow(form);
            }
            NHDBHelper.DeleteById<AttachmentRecord>(this.ItemTree.SelectedNode.Name);
            // Parent is read before Remove because a removed node no longer has one. A category
            // left with no children is set back to black text.
            TreeNode parentNode = this.ItemTree.SelectedNode.Parent;
            this.ItemTree.SelectedNode.Remove();
            if (parentNode.Nodes.Count == 0)
                parentNode.ForeColor = Color.Black;
        }

        void AddCheckItem(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(InspectionId))
            {
                ShowMessage("请先保存简易程序基本信息，再进行其他操作！");
                return;
            }
            // The selected node's Name is handed to the picker. The document then opens with an
            // empty record id and the chosen template, that is, as a new record.
            TemplatePickerForm form = new TemplatePickerForm("下发", this.ItemTree.SelectedNode.Name);
            if (form.ShowDialog() == DialogResult.OK)
            {
                OpenDocument("", "ZFWS", InspectionId, (string)form.SelectedTemplateId, "");
            }
        }

        /// <summary>
        /// Renames the selected attachment in the ZFWS table, in its open windows and in the tree.
        /// </summary>
        void EditItem(object sender, EventArgs e)
        {
            if (this.ItemTree.SelectedNode.Level != 1)
                return;
            EditWSMCForm esf = new EditWSMCForm(this.ItemTree.SelectedNode.Text);
            if (esf.ShowDialog() != DialogResult.OK)
                return;
            // Single quotes are doubled so that names containing apostrophes still form valid SQL;
            // a null value becomes an empty string.
            ExecuteNonQueryCommand(string.Format("UPDATE ZFWS set WSMC='{0}' WHERE ID='{1}'",
                (esf.returnMC ?? "").Replace("'", "''"),
                (this.ItemTree.SelectedNode.Name ?? "").Replace("'", "''")));
            // Windows are matched on the node's old text, so this loop must run before the node
            // text is changed on the last line.
            Form[] forms = (Form[])GetMdiChildren(this);
            for (int i = 0; i < forms.Length; i++)
            {
                Form form = forms[i];
                if (form.Text == this.ItemTree.SelectedNode.Text)
                    form.Text = esf.returnMC;
            }
            this.ItemTree.SelectedNode.Text = esf.returnMC;
        }
    }
}
