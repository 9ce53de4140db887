/*
 * Filters records by up to three text criteria, shows the matches in the grid, and opens a detail
 * window for a double-clicked row. The search turns each filled box into a SQL condition, runs one
 * query and shows the row count. Pressing Enter runs the same search. A double-click reads the
 * row's id, loads its detail rows, renames their columns and passes the table to ShowItemForm.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RENNETIA.Product.NCP
{
    /// <summary>
    /// 系统查看
    /// </summary>
    public partial class ProductSearchControl : DevExpress.XtraEditors.XtraUserControl
    {
        public ProductSearchControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks up text by numeric id in Resources3.StringTable. The designer also calls it for
        /// grid captions and field names.
        /// </summary>
        private static string GetResourceText(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            // With all three boxes empty, a message is shown and no query runs.
            if (string.IsNullOrEmpty(txt_Country.Text) && string.IsNullOrEmpty(txt_Site.Text) && string.IsNullOrEmpty(txt_State.Text))
            {
                XtraMessageBox.Show(GetResourceText(101510), GetResourceText(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The finally block hides the loading form even when the query throws.
            infLoding.Show();
            try
            {
            string province = RENNETIA.Common.PublicObj.GetWhereSql(txt_Country.Text);
            string city = RENNETIA.Common.PublicObj.GetWhereSql(txt_State.Text);
            string area = RENNETIA.Common.PublicObj.GetWhereSql(txt_Site.Text);
            string provinceWhere = "";
            string cityWhere = "";
            string areaWhere = "";
            // An empty pattern falls back to the shared fragment 101540, so the query template
            // always gets three arguments.
            if (string.IsNullOrEmpty(province))
            {
                provinceWhere = GetResourceText(101540);
            }
            else
            {
                provinceWhere = string.Format(province, GetResourceText(105706));
            }
            if (string.IsNullOrEmpty(city))
            {
                cityWhere = GetResourceText(101540);
            }
            else
            {
                cityWhere = string.Format(city, GetResourceText(105716));
            }
            if (string.IsNullOrEmpty(area))
            {
                areaWhere = GetResourceText(101540);
            }
            else
            {
                areaWhere = string.Format(area, GetResourceText(21810));
            }
            // The three fragments fill template 105728 in order, and only the first result table
            // is used.
            DataTable dt = DBHelper.GetDataSet(string.Format(GetResourceText(105728), provinceWhere, cityWhere, areaWhere)).Tables[0];
            gridControl1.DataSource = dt;
            RENNETIA.Common.PublicObj.ShowDBCountInfo(CDRDCount, dt.Rows.Count);
            }
            finally
            {
                infLoding.Hide();
            }
        }

        /// <summary>
        /// Nothing happens when no row is focused or the row is not a DataRowView. Failures go to
        /// PublicObj.ShowError instead of propagating.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                object dr = gridView1.GetFocusedRow();
                if (dr != null)
                {
                    DataRowView drv = dr as DataRowView;
                    if (drv != null)
                    {
                        // The id column must hold a boxed int. Any other type throws
                        // InvalidCastException, which the catch below handles.
                        int ksgyi = (int)drv[GetResourceText(9114)];
                        DataTable dt = DBHelper.GetDataSet(string.Format(GetResourceText(105896), ksgyi)).Tables[0];

                        foreach (DataColumn varItem in dt.Columns)
                        {
                            string str = varItem.Caption;
                            // Caption equals ColumnName unless it was set separately. The first
                            // two cases assign the name they already match.
                            switch (str)
                            {
                                case "间隔时段":
                                    varItem.ColumnName = "间隔时段";
                                    break;
                                case "注吸气序号":
                                    varItem.ColumnName = "注吸气序号";
                                    break;
                                // The short codes t1, p1, p2, pk and p3 become headers with units
                                // in seconds or bar.
                                case "t1":
                                    varItem.ColumnName = "升压段时间/s";
                                    break;
                                case "p1":
                                    varItem.ColumnName = "升压段压力/bar";
                                    break;
                                case "p2":
                                    varItem.ColumnName = "结束压力/bar";
                                    break;
                                case "pk":
                                    varItem.ColumnName = "保压时间/s";
                                    break;
                                case "p3":
                                    varItem.ColumnName = "放气压力/bar";
                                    break;
                                default:
                                    // 105716 is the same text used as the column in the second
                                    // search condition. Columns matching none of the cases keep
                                    // their names.
                                    if (str == GetResourceText(105716))
                                    {
                                        varItem.ColumnName = GetResourceText(106036);
                                    }
                                    else if (str == GetResourceText(106014))
                                    {
                                        varItem.ColumnName = GetResourceText(106108);
                                    }
                                    break;
                            }
                        }
                        // Each double-click opens a new non-modal window.
                        new ShowItemForm(dt, "注吸气系统").Show();
                    } 
                } 
            }
            catch (Exception ex)
            {
                RENNETIA.Common.PublicObj.ShowError(ex);
            } 
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Passing null is allowed because the handler never reads sender or args. The base
                // call still runs afterward.
                Btn_Search_Click(null, null);
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
