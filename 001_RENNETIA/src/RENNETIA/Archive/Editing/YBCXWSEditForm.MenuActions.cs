/*
 * Menu and tree handlers of the document edit form move worksheets between a case (BasicInfoId)
 * and archive documents, and open tree entries. Export writes each worksheet of the case to files.
 * Every handler except the tree ones first needs a non-empty BasicInfoId. Records are stored
 * through NHDBHelper and get new ids built from a fresh GUID passed through ReplaceString. The
 * tree has three levels: category nodes (level 0) named by Wsfl, name nodes (level 1) named by
 * Wsmc, and record leaves (level 2) named by record id with SubCode as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TelriRa;
using RENNETIA.Template.DXAJ;
using TemplatePicker;

namespace RENNETIA.Archive.Editing
{
    /// <summary>
    /// 文书编辑窗体
    /// </summary>
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        #region 模板编辑
        /// <summary>
        /// Adds a document to the case from a chosen template; it acts only when a level-1 name
        /// node is selected.
        /// </summary>
        private void CopyRecordToNewArchive(object sender, ItemClickEventArgs e)
        {
            if (GetTreeViewSelectedNode(this.treeView) != null && GetTreeNodeLevel(GetTreeViewSelectedNode(this.treeView)) == 1)
            {
                // Without a case id there is nothing to attach to, so the handler shows the same
                // message as the other handlers and stops.
                if (IsNullOrEmptyString(BasicInfoId))
                {
                    ShowMessage(BoxInt(26694));
                    return;
                }
                // The picker gets the parent category name and the selected name node's name, so
                // it can offer templates for that slot.
                TemplatePickerForm ti = new TemplatePickerForm((string)GetTreeNodeName(GetTreeNodeParent(GetTreeViewSelectedNode(this.treeView))), (string)GetTreeNodeName(GetTreeViewSelectedNode(this.treeView)));

                if (ShowFormDialog(ti) == DialogResult.OK)
                {
                    // Unlike the tree handlers, this call passes an empty text and record name
                    // together with the picked template id. The tree handlers instead pass a
                    // leaf's text and name and an empty template id.
                    SaveNodeData("", (string)BoxInt(26714), BasicInfoId, (string)ti.SelectedTemplateId, "");
                }
            }
        }


        #endregion
        #region 保存到附件数据库
        /// <summary>
        /// Copies the case's record and all its worksheets into a new archive document, so they can
        /// later be pulled into another case by ImportFromArchiveSelection.
        /// </summary>
        private void CreateArchiveFromRecord(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (IsNullOrEmptyString(BasicInfoId))
                {
                    ShowMessage(BoxInt(26694));
                    return;
                }
                // If no record has this id, nothing is created and no message is shown.
                CheckRecord j = NHDBHelper.FindById<CheckRecord>(BasicInfoId);
                if (j != null)
                {
                    DocumentInfo jz = new DocumentInfo();
                    // Each new id is a fresh GUID string with BoxInt(21422) replaced by an empty
                    // string, the same scheme used for every record created in this form.
                    SetDocumentInfoId(jz, ReplaceString(NewGuid().ToString(), BoxInt(21422), ""));
                    SetDocumentInfoAy(jz, GetItemInfoAy(j));
                    SetDocumentInfoZflb(jz, GetItemInfoZflb(j));
                    SetDocumentInfoBz(jz, "");
                    // The category is BoxInt(2066), the same value ImportFromArchiveSelection
                    // passes to its picker, so documents made here are the ones it offers.
                    SetDocumentInfoFl(jz, BoxInt(2066));
                    SetDocumentInfoCreatedBy(jz, GetUserCode(GetCurrentUser()));
                    SetDocumentInfoCreatedByName(jz, GetUserName(GetCurrentUser()));
                    SetDocumentInfoCreatedDate(jz, GetNow());
                    SetDocumentInfoModifiedBy(jz, GetUserCode(GetCurrentUser()));
                    SetDocumentInfoModifiedByName(jz, GetUserName(GetCurrentUser()));
                    SetDocumentInfoModifiedDate(jz, GetNow());
                    // New rows start at version 0, with creator and modifier both set to the
                    // current user and time.
                    SetDocumentInfoVersion(jz, 0);
                    SetDocumentInfoDwid(jz, GetDwInfoDwid(GetDwInfo()));
                    // The document header is saved before its worksheets, which refer to it
                    // through GetDocumentInfoId(jz).
                    NHDBHelper.SaveOrUpdate(jz);
                    IList<DocumentRecord> dxajwsList = new List<DocumentRecord>();
                    // Attachments are looked up by the record's own item id, not by BasicInfoId
                    // directly.
                    IList<AttachmentRecord> wsList = NHDBHelper.GetAll<AttachmentRecord>((string)BoxInt(21250), GetItemInfoId(j));
                    if (wsList != null && wsList.Count > 0)
                    {
                        foreach (AttachmentRecord item in wsList)
                        {
                            DocumentRecord dxajwsItem = new DocumentRecord();
                            SetDocumentWorkSheetId(dxajwsItem, ReplaceString(NewGuid().ToString(), BoxInt(21422), ""));
                            SetDocumentWorkSheetDocumentId(dxajwsItem, GetDocumentInfoId(jz));
                            SetDocumentWorkSheetWsfl(dxajwsItem, GetWorkSheetWsfl(item));
                            SetDocumentWorkSheetWsmc(dxajwsItem, GetWorkSheetWsmc(item));
                            SetDocumentWorkSheetSubCode(dxajwsItem, GetWorkSheetSubCode(item));
                            SetDocumentWorkSheetWsnr(dxajwsItem, GetWorkSheetWsnr(item));
                            SetDocumentWorkSheetCreatedBy(dxajwsItem, GetUserCode(GetCurrentUser()));
                            SetDocumentWorkSheetCreatedByName(dxajwsItem, GetUserName(GetCurrentUser()));
                            SetDocumentWorkSheetCreatedDate(dxajwsItem, GetNow());
                            SetDocumentWorkSheetModifiedBy(dxajwsItem, GetUserCode(GetCurrentUser()));
                            SetDocumentWorkSheetModifiedByName(dxajwsItem, GetUserName(GetCurrentUser()));
                            SetDocumentWorkSheetModifiedDate(dxajwsItem, GetNow());
                            SetDocumentWorkSheetVersion(dxajwsItem, 0);
                            SetDocumentWorkSheetDwid(dxajwsItem, GetDwInfoDwid(GetDwInfo()));
                            dxajwsList.Add(dxajwsItem);
                        }
                        // Saved in one batch after the loop; if the case has no attachments, the
                        // header is still saved and the success message still appears.
                        NHDBHelper.SaveOrUpdateObjs(dxajwsList);
                    }
                    ShowMessage(BoxInt(26726));
                }
            }
            catch (Exception ex)
            {
                // Any failure, including from the database, is reported to the user rather than
                // thrown, so work already saved stays saved.
                ShowError(ex);
            }
        }

        #endregion
        #region 关联文书
        /// <summary>
        /// Copies every worksheet of a chosen archive document into the current case as new
        /// attachments, then adds leaves for them to the tree.
        /// </summary>
        private void ImportFromArchiveSelection(object sender, ItemClickEventArgs e)
        {
            if (IsNullOrEmptyString(BasicInfoId))
            {
                ShowMessage(BoxInt(26694));
                return;
            }
            try
            {
                // Only archive documents of category BoxInt(2066) are offered, matching those made
                // by CreateArchiveFromRecord.
                DXAJSelectForm dx = new DXAJSelectForm((string)BoxInt(2066));
                if (ShowFormDialog(dx) == DialogResult.OK)
                {
                    string id = dx.returnID;
                    // The worksheets are fetched by the document id the picker returned.
                    IList<DocumentRecord> wsList = NHDBHelper.GetAll<DocumentRecord>((string)BoxInt(26750), id);
                    IList<AttachmentRecord> list = new List<AttachmentRecord>();
                    AttachmentRecord zwsItem = null;
                    foreach (DocumentRecord item in wsList)
                    {
                        zwsItem = new AttachmentRecord();
                        SetWorkSheetId(zwsItem, ReplaceString(NewGuid().ToString(), BoxInt(21422), ""));
                        SetWorkSheetWsfl(zwsItem, GetDocumentWorkSheetWsfl(item));
                        SetWorkSheetWsmc(zwsItem, GetDocumentWorkSheetWsmc(item));
                        SetWorkSheetSubCode(zwsItem, GetDocumentWorkSheetSubCode(item));
                        SetWorkSheetNr(zwsItem, GetDocumentWorkSheetWsnr(item));
                        // Each copy gets a new id and is linked to the current case. Its category,
                        // name, subcode and content are copied over, so it can be matched to tree
                        // nodes below.
                        SetWorkSheetDocId(zwsItem, BasicInfoId);
                        SetWorkSheetModifiedBy(zwsItem, GetUserCode(GetCurrentUser()));
                        SetWorkSheetModifiedByName(zwsItem, GetUserName(GetCurrentUser()));
                        SetWorkSheetModifiedDate(zwsItem, GetNow());
                        SetWorkSheetCreatedBy(zwsItem, GetUserCode(GetCurrentUser()));
                        SetWorkSheetCreatedByName(zwsItem, GetUserName(GetCurrentUser()));
                        SetWorkSheetCreatedDate(zwsItem, GetNow());
                        list.Add(zwsItem);
                        NHDBHelper.SaveOrUpdateObjs(list);
                    }
                    // Reloads every attachment of the case, not only the ones just imported;
                    // records already shown in the tree are skipped below.
                    list = NHDBHelper.GetAll<AttachmentRecord>((string)BoxInt(21250), BasicInfoId);
                    // A leaf is added only under the category node whose name equals the record's
                    // Wsfl and the name node whose name equals its Wsmc. If no node matches, the
                    // record stays in the database but gets no leaf.
                    foreach (AttachmentRecord zItem in list)
                    {
                        foreach (TreeNode n in this.treeView.Nodes)
                        {
                            foreach (TreeNode node in n.Nodes)
                            {
                                if (!StringEquals(GetTreeNodeName(n), GetWorkSheetWsfl(zItem)))
                                {
                                    continue;
                                }
                                if (!StringEquals(GetTreeNodeName(node), GetWorkSheetWsmc(zItem)))
                                {
                                    continue;
                                }
                                // ContainsKey compares node names, and leaves are named by record
                                // id, so an id already present is never added twice.
                                if (node.Nodes.ContainsKey((string)GetWorkSheetId(zItem)))
                                {
                                    continue;
                                }
                                TreeNode subNode = new TreeNode();
                                SetTreeNodeContextMenu(subNode, this.contextMenu);
                                SetTreeNodeName(subNode, GetWorkSheetId(zItem));
                                // Leaves show the subcode as text and keep the id as their name,
                                // which the open handlers pass back to SaveNodeData.
                                SetTreeNodeText(subNode, GetWorkSheetSubCode(zItem));
                                SetTreeNodeImageIndex(subNode, 2);
                                SetTreeNodeSelectedImageIndex(subNode, 2);
                                AddTreeNode(GetTreeNodeChildren(node), subNode);
                                // Image 3 marks a name node that has at least one record; the leaf
                                // itself uses image 2.
                                SetTreeNodeImageIndex(node, 3);
                                SetTreeNodeSelectedImageIndex(node, 3);
                            }
                        }
                    }
                    ShowMessage(BoxInt(26766));
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }
        #endregion
        #region 导出
        /// <summary>
        /// Exports each worksheet of the case as a file into a new subfolder of a folder the user
        /// picks.
        /// </summary>
        private void ExportDocumentsToFolder(object sender, ItemClickEventArgs e)
        {
            if (IsNullOrEmptyString(BasicInfoId))
            {
                ShowMessage(BoxInt(26778));
                return;
            }
            FolderBrowserDialog fb = new FolderBrowserDialog();
            if (ShowCommonDialog(fb) == DialogResult.OK)
            {
                CheckRecord j = NHDBHelper.FindById<CheckRecord>(BasicInfoId);
                string url = (string)GetSelectedPath(fb);
                // The subfolder name is built by formatting record fields. Zflb is wrapped between
                // BoxInt(26856) and BoxInt(26862) only when it is not empty; otherwise that slot
                // is left empty.
                string folderName = (string)FormatString(BoxInt(26812), new object[] { GetItemInfoXzqhjc(j), GetItemInfoCfjgjc(j), IsNullOrEmptyString(GetItemInfoZflb(j)) ? "" : ConcatThree(BoxInt(26856), GetItemInfoZflb(j), BoxInt(26862)), GetItemInfoNf(j), GetItemInfoXh(j) });
                url = (string)ConcatThree(url, BoxInt(986), folderName);
                // An existing folder is reused as is, so files from an earlier export stay
                // alongside the new ones.
                if (!DirectoryExists(url))
                {
                    CreateDirectory(url);
                }
                IList<AttachmentRecord> wsList = NHDBHelper.GetAll<AttachmentRecord>((string)BoxInt(21250), BasicInfoId);
                // One writer control is reused for all worksheets: each pass loads the next
                // content into it, replacing the previous document, before saving.
                DCSoft.Writer.Controls.WriterControl c = new DCSoft.Writer.Controls.WriterControl();
                foreach (AttachmentRecord item in wsList)
                {
                    using (MemoryStream ms = new MemoryStream((byte[])ToContentBytes(GetWorkSheetWsnr(item))))
                    {
                        LoadDocument(c, ms, BoxInt(26868));
                    }
                    DCSoft.Writer.Commands.FileSaveCommandParameter fc = new DCSoft.Writer.Commands.FileSaveCommandParameter();
                    SetFileFormat(fc, BoxInt(26878));
                    using (MemoryStream tempMs = new MemoryStream())
                    {
                        using (StreamWriter sw = new StreamWriter(tempMs, (Encoding)GetDefaultEncoding()))
                        {
                            // Each file is named by the record's subcode plus the suffix
                            // BoxInt(26888), so the export writes one file per subcode.
                            SetFileName(fc, ConcatFour(url, BoxInt(986), GetWorkSheetSubCode(item), BoxInt(26888)));
                            ExecuteCommand(c, BoxInt(26900), false, fc);
                        }
                    }
                }
                // The control is disposed only after the loop finishes.
                DisposeControl(c);
                ShowMessage(BoxInt(26924));
            }
        }

        #endregion
        /// <summary>
        /// Rebuilds the tree by calling BuildTreeNodes with this form as sender.
        /// </summary>
        private void ReloadTree(object sender, ItemClickEventArgs e)
        {
            BuildTreeNodes(this, e);
        }

        /// <summary>
        /// Opens a record on double-click; any node that has children is ignored.
        /// </summary>
        private void OnTreeNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (GetTreeNodeChildren(GetClickedNode(e)) != null && GetNodeCount(GetTreeNodeChildren(GetClickedNode(e))) != 0)
            {
                return;
            }
            // Level 2 is the document leaf under a name node; its text (the window title) and name
            // identify which record to open.
            if (GetTreeNodeLevel(GetClickedNode(e)) == 2)
            {
                SaveNodeData((string)GetTreeNodeText(GetClickedNode(e)), (string)BoxInt(26714), BasicInfoId, "", (string)GetTreeNodeName(GetClickedNode(e)));
            }
        }

        /// <summary>
        /// Selecting a level-2 leaf opens it the same way as a double-click, but without the
        /// child-count check.
        /// </summary>
        private void OnTreeNodeSelected(object sender, EventArgs e)
        {
            if (GetTreeNodeLevel(GetTreeViewSelectedNode(this.treeView)) == 2)
            {
                SaveNodeData((string)GetTreeNodeText(GetTreeViewSelectedNode(this.treeView)), (string)BoxInt(26714), BasicInfoId, "", (string)GetTreeNodeName(GetTreeViewSelectedNode(this.treeView)));
            }
        }
    }
}
