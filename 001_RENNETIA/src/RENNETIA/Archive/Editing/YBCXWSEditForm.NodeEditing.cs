/*
 * Handles tree-node actions on the edit form: deleting, adding and renaming document nodes in the
 * tree view. Delete and rename act only on a selected node at level 2. They keep any open MDI
 * child whose caption matches the node text in step, closing or retitling it, and they write the
 * change to the database before updating the tree. Adding needs BasicInfoId to be saved first,
 * then lets the user pick a template in a dialog and passes the choice to SaveNodeData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

using DWWSDB;
using TelriRa;
using RENNETIA.Template.Common;
using TemplatePicker;
namespace RENNETIA.Archive.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {

        private void DeleteSelectedNode(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode.Level != 2)
            {
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show("是否删除该文书？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // Windows are matched by the node's current text, so they must be closed before the
            // node is removed at the end.
            Form[] fs = this.MdiChildren;
            // Closes any MDI child whose caption equals the node text; a match is found only if
            // the caption and the node text agree exactly.
            foreach (Form m in fs)
            {
                if (m.Text == this.treeView.SelectedNode.Text)
                {
                    m.Close();
                }
            }

            // The node's Name is used as the record id, and the tree node is removed only after
            // this delete call returns.
            NHDBHelper.DeleteById<AttachmentRecord>(this.treeView.SelectedNode.Name);

            this.treeView.SelectedNode.Remove();
        }



        private void AddRecord(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(BasicInfoId))
            {
                ShowMessage("请先保存基本信息");
                return;
            }

            // A root node has no parent, so there is nothing to add under it.
            if (this.treeView.SelectedNode.Parent == null)
            {
                return;
            }

            // The picker receives the parent node's Name and the selected node's Name.
            TemplatePickerForm mcEditForm = new TemplatePickerForm(this.treeView.SelectedNode.Parent.Name, this.treeView.SelectedNode.Name);

            if (mcEditForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            SaveNodeData("", "修改文书", BasicInfoId, (string)mcEditForm.SelectedTemplateId, "");
        }

        private void EditSelectedNode(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode.Level != 2)
            {
                return;
            }

            Template.Common.EditWSMCForm mcEditForm = new Template.Common.EditWSMCForm(this.treeView.SelectedNode.Text);

            if (mcEditForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Single quotes are doubled so the name and id fit inside the SQL string literals, and
            // a null returnMC is written as an empty name.
            SQLHelper.ExecuteNonQuery(string.Format("update RWS_ZFWS set name='{0}' where id='{1}'",
                (mcEditForm.returnMC ?? string.Empty).Replace("'", "''"),
                this.treeView.SelectedNode.Name.Replace("'", "''")));

            //更新IE里的标题
            Form[] fs = this.MdiChildren;
            // Matching still uses the old node text, so windows are retitled before the node's own
            // text changes below.
            foreach (Form m in fs)
            {
                if (m.Text == this.treeView.SelectedNode.Text)
                {
                    m.Text = mcEditForm.returnMC;
                }
            }

            this.treeView.SelectedNode.Text = mcEditForm.returnMC;
        }

        /// <summary>
        /// Designer components are released only on an explicit Dispose(true), and then the base
        /// form finishes disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }




}
