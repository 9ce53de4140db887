/*
 * Shows a tree of document categories and types built by the designer, adds the saved records of
 * one owner ID as third-level nodes, and opens each record in a tabbed MDI editor window. The Load
 * handler fills the tree from the records whose DXAJID equals dxajID, and save_WS is the single
 * path that opens editors, either creating and saving a new record from a template or loading an
 * existing one by ID. Record nodes and open windows are linked only by text: a record node's Name
 * holds the record ID and its Text holds the record title, and windows are found by comparing
 * their Text with that title. The context menu handlers act on documentTree.SelectedNode, which
 * the click handler moves to whichever node was clicked, with any mouse button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using RENNETIA.Common;
using RENNETIA.Public;
using System.Collections;
using RENNETIA.Template.Common;
using DocumentTemplateEditor;
using TemplatePicker;

namespace RENNETIA.Template.DXAJ
{
    public partial class WorksheetEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 所属对象ID
        /// </summary>
        public string dxajID;

        /// <summary>
        /// Leaves dxajID null, so the Load handler adds no record nodes and any record created here
        /// is saved with a null DXAJID.
        /// </summary>
        public WorksheetEditForm()
        {
            InitializeComponent();
        }

        public WorksheetEditForm(string id)
        {
            InitializeComponent();
            // Set before Load fires, which is when leaf_show reads it to choose the records to
            // show.
            this.dxajID = id;
        }
        /// <summary>
        /// 加载时展示已保存的文书
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void leaf_show(object a, EventArgs b)
        {
            
            //根据id查询结果集，循环生存树
            if (!string.IsNullOrEmpty(dxajID))
            {
                // Records are matched to the tree by Name, not Text: WSFL against a level-0 node's
                // Name and WSMC against a level-1 node's Name; a record that matches no such pair
                // is not shown.
                IList<DocumentRecord> dxajwss = NHDBHelper.GetAll<DocumentRecord>("DXAJID", dxajID);
                if (dxajwss != null && dxajwss.Count > 0)
                {
                    foreach (TreeNode D1 in this.documentTree.Nodes)
                    {
                        foreach (TreeNode D2 in D1.Nodes)
                        {
                            foreach (DocumentRecord dxajws in dxajwss.Where(c => c.WSFL == D1.Name && c.WSMC == D2.Name))
                            {
                                // Each record node keeps the record ID in Name, which open, delete
                                // and rename pass to NHDBHelper, and the record title in Text,
                                // which is how open windows are found.
                                TreeNode D3 = new TreeNode();
                                D3.Name = dxajws.ID;
                                D3.Text = dxajws.WSSLMC;
                                D3.ContextMenuStrip = documentMenu;
                                D3.ImageIndex = 2;
                                D3.SelectedImageIndex = 2;
                                D2.Nodes.Add(D3);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 打开文书：已打开则激活，按模板新建并保存，或按记录ID打开
        /// </summary>
        /// <param name="title">窗口标题</param>
        /// <param name="templateId">模板ID</param>
        /// <param name="recordId">文书记录ID</param>
        private void save_WS(string title, string templateId, string recordId)
        {
            // Any open editor whose title equals title is activated and the method stops there, so
            // no second window for that title is opened.
            bool b = false;
            foreach (Form item in MdiChildren)
            {
                if (item.Text == title)
                {
                    item.Activate();
                    b = true;
                }
            }
            if (b)
                return;

            // A template ID selects the create path; a record ID alone selects the open path; when
            // both are given, or neither, the call returns without doing anything.
            if (!string.IsNullOrEmpty(templateId))
            {
                if (!string.IsNullOrEmpty(recordId))
                    return;

                //找相应的模版
                TelriRa.Template template = NHDBHelper.FindById<TelriRa.Template>(templateId);
                DocumentRecord dxajws = new DocumentRecord();
                dxajws.WSMC = template.WSMC;
                dxajws.WSFL = template.WSFL;

                Hashtable hashtable = new Hashtable();
                hashtable.Add("DXAJID", dxajID);
                hashtable.Add("WSFL", template.WSFL);
                hashtable.Add("WSMC", template.WSMC);
                IList<DocumentRecord> list = NHDBHelper.GetAllByProperty<DocumentRecord>(hashtable, null);
                // The count is taken before the new record is saved, so it does not include
                // itself. For example, with two existing records of the same category and type,
                // the new one is named WSMC + "2", or the next number not already used as a title;
                // the first one gets the plain WSMC.
                if (list.Count > 0)
                {
                    dxajws.WSSLMC = RENNETIA.Common.PublicObj.NextDocumentTitle(template.WSMC, list.Count, list.Select(x => x.WSSLMC));
                }
                else
                {
                    dxajws.WSSLMC = template.WSMC;
                }
                // The ID is generated before saving, so the tree node and the editor below both
                // carry the saved record's ID; the content starts as the template's MBText.
                dxajws.ID = Guid.NewGuid().ToString();
                dxajws.WSNR = template.MBText;
                dxajws.DXAJID = dxajID;
                dxajws.ModifiedBy = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                dxajws.ModifiedDate = DateTime.Now;
                dxajws.CreatedBy = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                dxajws.CreatedDate = DateTime.Now;
                NHDBHelper.SaveOrUpdate(dxajws);

                // Adds the new node under every level-1 node whose Name matches the type and whose
                // parent's Name matches the category, as leaf_show does, so the record appears
                // without reloading the tree.
                foreach (TreeNode item in this.documentTree.Nodes)
                {
                    foreach (TreeNode item2 in item.Nodes)
                    {
                        if (item.Name != dxajws.WSFL || item2.Name != dxajws.WSMC)
                        {
                            continue;
                        }
                        TreeNode treeNode = new TreeNode();
                        treeNode.ContextMenuStrip = documentMenu;
                        treeNode.Name = dxajws.ID;
                        treeNode.Text = dxajws.WSSLMC;
                        treeNode.ImageIndex = 2;
                        treeNode.SelectedImageIndex = 2;
                        item2.Nodes.Add(treeNode);
                    }
                }

                // The window title is the record title, which later lookups by title depend on.
                EditorForm editorForm = new EditorForm(dxajws.ID);
                editorForm.Text = dxajws.WSSLMC;
                editorForm.MdiParent = this;
                editorForm.Show();
                return;
            }

            if (string.IsNullOrEmpty(recordId))
                return;

            // The window title comes from the stored record, not from the caller's title argument.
            DocumentRecord record = NHDBHelper.FindById<DocumentRecord>(recordId);
            EditorForm ybcx = new EditorForm(recordId);
            ybcx.Text = record.WSSLMC;
            ybcx.MdiParent = this;
            ybcx.Show();

        }

        /// <summary>
        /// 单击时选中节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void documentTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selecting on every click, right clicks included, makes the context menu handlers act
            // on the node under the pointer rather than on the node selected before.
            this.documentTree.SelectedNode = e.Node;
        }

        private void importButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The message is shown only when the folder dialog returns OK.
            if (new FolderBrowserDialog().ShowDialog() == DialogResult.OK)
            {
                PublicObj.ShowMsg("SQL_5886");
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void documentTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only level-2 leaves are record nodes; a double click on a category, a type, or any
            // node with children does nothing.
            if (e.Node.Nodes.Count != 0 || e.Node.Level != 2)
            {
                return;
            }

            // Passing the node text as the title reuses an open window with that title, and the
            // empty template ID sends save_WS down the open-by-record-ID path.
            this.save_WS(e.Node.Text, "", e.Node.Name);
        }
        //打开选中的文书
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            // Only record nodes open; on a level-0 or level-1 node the click does nothing.
            if (this.documentTree.SelectedNode.Level == 2)
            {
                this.save_WS(this.documentTree.SelectedNode.Text, "", this.documentTree.SelectedNode.Name);
            }
        }


        /// <summary>
        /// 删除文书节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            if (this.documentTree.SelectedNode.Level != 2)
            {
                return;
            }
            if (XtraMessageBox.Show("当前操作会删除所有子节点，确定要继续吗？", "温馨提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Windows are matched by title, so every open editor showing this node's title is
                // closed.
                foreach (Form item2 in MdiChildren)
                {
                    if (item2.Text == documentTree.SelectedNode.Text)
                    {
                        item2.Close();
                    }
                }
                NHDBHelper.DeleteById<DocumentRecord>(this.documentTree.SelectedNode.Name);
                // The parent is read before Remove, because a removed node no longer has one; when
                // that type node is left with no records, its text colour is set back to black.
                TreeNode treeNode = documentTree.SelectedNode.Parent;
                documentTree.SelectedNode.Remove();
                if (treeNode.Nodes.Count == 0)
                {
                    treeNode.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        /// <summary>
        /// 根据所选模板新建文书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void createFromTemplateMenuItem_Click(object sender, EventArgs e)
        {
            // The selected node's parent Name and its own Name are passed, so this expects a
            // level-1 type node whose parent is its category; a level-0 node has no parent to
            // read.
            TemplatePickerForm editWSSLForm = new TemplatePickerForm(this.documentTree.SelectedNode.Parent.Name, documentTree.SelectedNode.Name);
            if (editWSSLForm.ShowDialog() == DialogResult.OK)
            {
                // No window title is passed: no open window, even one titled with the type's name,
                // stands in for the record created here.
                this.save_WS(null, editWSSLForm.SelectedTemplateId, "");
            }
        }
        /// <summary>
        /// 修改文书名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void renameMenuItem_Click(object sender, EventArgs e)
        {
            if (this.documentTree.SelectedNode.Level != 2)
            {
                return;
            }
            // The dialog starts with the current title.
            EditWSMCForm editWSMCForm = new EditWSMCForm(this.documentTree.SelectedNode.Text);
            if (editWSMCForm.ShowDialog() == DialogResult.OK)
            {
                DocumentRecord record = NHDBHelper.FindById<DocumentRecord>(this.documentTree.SelectedNode.Name);
                if (record != null)
                {
                    // A null result is stored as an empty string, while the windows and the node
                    // below take returnMC as it is.
                    record.WSSLMC = editWSMCForm.returnMC ?? "";
                    NHDBHelper.SaveOrUpdate(record);
                }
                // Windows are renamed before the node, because they are found by the node's old
                // Text; renaming the node first would leave none of them matching.
                foreach (Form item in MdiChildren)
                {
                    if (item.Text == this.documentTree.SelectedNode.Text)
                    {
                        item.Text = editWSMCForm.returnMC;
                    }
                }
                this.documentTree.SelectedNode.Text = editWSMCForm.returnMC;
            }
            
        }
    }
}
