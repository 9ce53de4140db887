/*
 * Lists records for a date range in a read-only grid and lets the user add, open, delete or export
 * them. Load fills the two date boxes, and the query handler formats SQL text from the string
 * table with those dates, adds a 1-based row-number column and binds the result to the grid.
 * Delete reruns the query to refresh the grid. Add and double click open the edit form, with or
 * without a record ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA;
using RENNETIA.Archive.Editing;
using RENNETIA.Common;

namespace DataGridForms
{
    internal partial class MainGridForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A single loading form is kept for the form's lifetime and is shown and hidden around
        /// each query.
        /// </summary>
        private LoadingForm loadingForm = new RENNETIA.LoadingForm();
        public MainGridForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The designer also uses this lookup for fonts, captions, field names and date formats;
        /// the result is null when the resolved value is not a string.
        /// </summary>
        internal static string GetResourceString(int id)
        {
            return Resources3.StringTable.Resolve(id) as string;
        }
        private void ddBtn_添加_Click(object sender, EventArgs e)
        {
            new YBCXWSEditForm().Show();
        }
        private void yCBXJBXX_GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // With no focused row this is null, so a double click on an empty grid does
                // nothing.
                DataRowView focusedRow = this.yCBXJBXX_GridView.GetFocusedRow() as DataRowView;
                if (focusedRow != null)
                    new YBCXWSEditForm(focusedRow["yCBXJBXX_ID"].ToString()).Show();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        private void ddBtn_关闭_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        private void ddBtn_删除_Click(object sender, EventArgs e)
        {
            try
            {
                object focusedRow = this.yCBXJBXX_GridView.GetFocusedRow();
                if (focusedRow == null)
                {
                    XtraMessageBox.Show(GetResourceString(20296), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // On OK, the record is deleted by its ID, then rows with the same ID are removed
                // from the material table, then the query reruns.
                if (XtraMessageBox.Show("确定删除当前发票明细吗，删除后无法再恢复", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    DataRowView selectedRow = focusedRow as DataRowView;
                    if (selectedRow == null)
                        return;
                    string str = selectedRow["yCBXJBXX_ID"].ToString();
                    NHDBHelper.DeleteById<CheckRecord>(str);
                    NHDBHelper.ExecuteNonQuery(string.Format("Delete YCBXJBBX_MaterialCollection Where YCBXJBXX_ID='{0}'", (object)str.Replace("'", "''")));
                    this.ddBtn_查询_Click(sender, e);
                }
                else
                {
                      return;
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        private void Btn_导出Excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(2007)|*.xlsx";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            this.yCBXJBXX_GridControl.ExportToXlsx(saveFileDialog.FileName);
        }
        private void ddBtn_查询_Click(object sender, EventArgs e)
        {
            this.loadingForm.Show();
            try
            {
            // Adding one day to the end date carries the range past the selected end day, so an
            // end of day D is passed as midnight of D+1.
            string sql = string.Format(GetResourceString(19644), this.startDateEdit.DateTime.ToString(), this.endDateEdit.DateTime.AddDays(1).ToString());
            DataTable dataTable = NHDBHelper.GetDataTable(sql);
            string rowNumberColumn = GetResourceString(20178);
            // This name matches the FieldName of the row-number grid column, so the numbers bind
            // to it; the first row gets 1 and the third gets 3.
            dataTable.Columns.Add(rowNumberColumn, typeof(int));
            for (int index = 1; index <= dataTable.Rows.Count; ++index)
                dataTable.Rows[index - 1][rowNumberColumn] = index;
            this.yCBXJBXX_GridControl.DataSource = dataTable;
            }
            finally
            {
                // The finally block hides the loading form even if the query throws.
                this.loadingForm.Hide();
            }
        }
        private void MainGridForm_Load(object sender, EventArgs e)
        {
            // Both defaults are at midnight, with the start 90 days before today.
            this.endDateEdit.DateTime = DateTime.Now.Date;
            this.startDateEdit.DateTime = DateTime.Now.AddDays(-90).Date;
        }
    }
}
