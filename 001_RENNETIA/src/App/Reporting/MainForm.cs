/*
 * Queries records for one source key and shows them in a grid, filtered by a tree selection and a
 * date range. On load the window title gets the source record's QYMDMC, the range defaults to the
 * last 90 days, and second-level tree nodes get a context menu. Clicking a leaf node stores its
 * parent's tag and its text as filter state and re-runs the query. The same state must be set
 * before a new document can be created through a template picker and a name dialog, saved, and
 * opened in the editor. Open and delete act on the grid's focused row, and export writes the grid
 * to a user-chosen file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using RENNETIA.Template.Common;
using TelriRa;
using TemplatePicker;
using TemplateEditor2;
namespace App.Reporting
{
    /// <summary>
    /// 按目录树和日期范围查询文书
    /// </summary>
    partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Comes from the constructor and is passed to every editor window this form opens.
        /// </summary>
        private string SourceKey = "";
        /// <summary>
        /// Stays empty until a leaf node is clicked. Both this and SelectedName must be non-empty
        /// for the filtered query and for document creation.
        /// </summary>
        private string SelectedNodeKey = "";
        private string SelectedName = "";
        /// <summary>
        /// A single instance is reused, shown and hidden around every query.
        /// </summary>
        private RENNETIA.LoadingForm LoadingForm = new RENNETIA.LoadingForm();
        private System.ComponentModel.IContainer ParentKey;
        private DevExpress.XtraBars.BarManager FilterCode;
        private DevExpress.XtraBars.Bar FilterName;
        private DevExpress.XtraBars.BarButtonItem CategoryKey;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.LabelControl ReportTitle;
        private DevExpress.XtraGrid.GridControl resultGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn admissionDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ageColumn;
        private DevExpress.XtraGrid.Columns.GridColumn bedNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn deptNameColumn;
        private DevExpress.XtraEditors.PanelControl QueryPanel;
        private DevExpress.XtraEditors.SimpleButton SearchButton;
        private DevExpress.XtraEditors.DateEdit StartDateField;
        private DevExpress.XtraEditors.SimpleButton newDocumentButton;
        private DevExpress.XtraEditors.DateEdit EndDateField;
        private DevExpress.XtraEditors.LabelControl UserKey;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit UserName;
        private DevExpress.XtraBars.Docking.DockManager DepartmentKey;
        private DevExpress.XtraBars.Docking.DockPanel treeDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer treeDockContainer;
        private System.Windows.Forms.TreeView NodeTree;
        private DevExpress.XtraEditors.PanelControl contentPanel;
        private DevExpress.XtraGrid.Columns.GridColumn caseNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sexColumn;
        private System.Windows.Forms.ImageList RecordName;
        private System.Windows.Forms.ContextMenuStrip CheckedNodeTag;
        private System.Windows.Forms.ToolStripMenuItem RemarkText;
        private DevExpress.XtraEditors.LabelControl StatusLabel;
        private DevExpress.XtraGrid.Columns.GridColumn dischargeDateColumn;

        public MainForm(string sourceKey)
        {
            // Must run first because it creates StatusLabel and the other controls used below.
            InitializeComponent();
            StatusLabel.Text = "";
            SourceKey = sourceKey;
        }
        /// <summary>
        /// 刷新查询结果
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            // Exceptions from the query are not caught here; the finally block only makes sure the
            // loading window is hidden before they reach the caller.
            LoadingForm.Show();
            try
            {
            string strSQL = "";
            // With no leaf selected, the query is filtered by date range only.
            if (string.IsNullOrEmpty(SelectedNodeKey) || string.IsNullOrEmpty(SelectedName))
            {
                // The end date is moved forward one day before formatting, so an end date of the
                // 10th at midnight is passed as the 11th at midnight.
                strSQL = string.Format("", StartDateField.DateTime.ToString(), EndDateField.DateTime.AddDays(1).ToString());
            }
            else
            {
                strSQL = string.Format("", SelectedNodeKey, SelectedName, StartDateField.DateTime.ToString(), EndDateField.DateTime.AddDays(1).ToString());
            }
            DataTable dt = (DataTable)NHDBHelper.GetDataTable(strSQL);
            // The row-number column is added after the fetch, so numbering follows the order in
            // which the query returned the rows.
            DataColumn numberColumn = dt.Columns.Add("", typeof(int));
            // The loop fills 1-based numbers: three rows get 1, 2 and 3.
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                dt.Rows[i - 1][numberColumn] = i;
            }
            resultGrid.DataSource = dt;
            }
            finally
            {
                LoadingForm.Hide();
            }
        }
        /// <summary>
        /// 打开选中行
        /// </summary>
        private void OpenSelectedRecord(object sender, EventArgs e)
        {
            try
            {
                // The focused row is null when the grid is empty; only rows bound as DataRowView
                // are opened, and anything else is ignored.
                object row = GridView.GetFocusedRow();
                if (row != null)
                {
                    DataRowView drv = row as DataRowView;
                    if (drv != null)
                    {
                        // The editor is opened modeless, using the row's key value and this form's
                        // SourceKey.
                        new TemplateEditorForm(drv[""].ToString(), SourceKey).Show();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        /// <summary>
        /// 关闭窗口功能
        /// </summary>
        private void OnCloseItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 确认后删除选中行并刷新
        /// </summary>
        private void DeleteSelectedRecord(object sender, EventArgs e)
        {
            try
            {
                object row = GridView.GetFocusedRow();
                // With no focused row, the user is told so and the method returns before asking
                // for confirmation.
                if (row == null)
                {
                    MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Any answer other than OK leaves the record untouched.
                if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                DataRowView drv = row as DataRowView;
                if (drv == null)
                {
                    return;
                }
                string id = drv[""].ToString();
                // After the delete, the query is re-run with the current filter and dates so the
                // grid no longer shows the row. Failures in either step are reported by the catch
                // below.
                NHDBHelper.ExecuteNonQuery(string.Format("", id));
                RefreshReport(sender, e);
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        /// <summary>
        /// 导出表格
        /// </summary>
        private void ExportToFile(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "";
            // The grid is written only when the user confirms a file name; the export uses the
            // DevExpress XLS format.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                resultGrid.ExportToXls(dialog.FileName);
            }
        }
        /// <summary>
        /// 初始化加载
        /// </summary>
        private void LoadTreeData(object sender, EventArgs e)
        {
            // The form title is extended with the QYMDMC value of the record found by SourceKey.
            CheckObject checkObject = NHDBHelper.FindById<CheckObject>(SourceKey);
            this.Text = this.Text + "" + checkObject.QYMDMC;
            EndDateField.DateTime = DateTime.Now.Date;
            // Both dates are truncated to midnight, so the default range runs from 90 days ago
            // through today.
            StartDateField.DateTime = DateTime.Now.AddDays(-90d).Date;
            foreach (TreeNode node in NodeTree.Nodes)
            {
                // Each root node is passed in, so only its direct children are examined.
                RemoveCheckedNodes(node);
            }
        }
        /// <summary>
        /// 为第二级节点设置右键菜单
        /// </summary>
        private void RemoveCheckedNodes(TreeNode parent)
        {
            // Only immediate children are visited, and of those only nodes at level 1 receive the
            // context menu.
            foreach (TreeNode node in parent.Nodes)
            {
                if (node.Level != 1)
                {
                    continue;
                }
                node.ContextMenuStrip = CheckedNodeTag;
            }
        }
        /// <summary>
        /// 选中树节点后查询
        /// </summary>
        private void OnTreeNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only leaf nodes trigger a query; clicks on nodes that have children are ignored.
            if (e.Node.Nodes == null || e.Node.Nodes.Count == 0)
            {
                // The parent's tag becomes the key and the leaf's text becomes the name; the
                // status label shows both joined.
                SelectedNodeKey = (string)e.Node.Parent.Tag;
                SelectedName = e.Node.Text;
                StatusLabel.Text = e.Node.Parent.Tag + "" + e.Node.Text;
                // Null arguments are passed because RefreshReport does not read its sender or
                // event args.
                RefreshReport(null, null);
            }
        }
        /// <summary>
        /// 按模板新建并保存
        /// </summary>
        private void CreateDocumentFromTemplate(object sender, EventArgs e)
        {
            // A leaf must have been clicked first, because this check uses the stored filter
            // state.
            if (string.IsNullOrEmpty(SelectedNodeKey) || string.IsNullOrEmpty(SelectedName))
            {
                MessageBox.Show("");
                return;
            }
            TreeNode selectedNode = NodeTree.SelectedNode;
            // The picker receives the selected node's parent tag and the node's own tag, whereas
            // SelectedName holds the node's text.
            TemplatePickerForm picker = new TemplatePickerForm((string)selectedNode.Parent.Tag, (string)selectedNode.Tag);
            if (picker.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the picker returns before any record is built.
                return;
            }
            MaintenanceRecord record = new MaintenanceRecord();
            // The ID is taken from the text of a new GUID.
            record.ID = Guid.NewGuid().ToString().Replace("", "");
            // The creator and modifier fields are set to the same current user. The two timestamps
            // come from separate DateTime.Now calls.
            record.CreatedBy = SysPublicObj.CurrentUser.Code;
            record.CreatedByName = SysPublicObj.CurrentUser.UserName;
            record.CreatedDate = DateTime.Now;
            record.ModifiedBy = SysPublicObj.CurrentUser.Code;
            record.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            record.ModifiedDate = DateTime.Now;
            record.WSFL = (string)NodeTree.SelectedNode.Parent.Tag;
            record.WSMC = (string)NodeTree.SelectedNode.Tag;
            // The body is copied from the MBText of the template the user picked.
            record.WSNR = NHDBHelper.FindById<TelriRa.Template>((string)picker.SelectedTemplateId).MBText;
            EditWSMCForm nameForm = new EditWSMCForm((string)NodeTree.SelectedNode.Tag);
            if (nameForm.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the name dialog discards the record, so nothing is saved.
                return;
            }
            record.WSSLMC = nameForm.returnMC;
            // The record is saved first, then opened in the editor by its new ID.
            NHDBHelper.SaveOrUpdate<MaintenanceRecord>(record);
            new TemplateEditorForm(record.ID, SourceKey).Show();
        }
    }
}
