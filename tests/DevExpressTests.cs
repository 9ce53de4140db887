/*
 * Checks the DevExpress WinForms controls the program builds on, using only library code: editors
 * on an XtraForm, a GridControl bound to a DataTable, a BarManager item clicked through a menu
 * entry, and a grid export to .xls read back with NPOI's HSSFWorkbook. Each UI test builds its
 * controls, shows them on a form and pumps Application.DoEvents before it sets or reads values, so
 * handles and bindings exist first. The Table helper supplies the ID/Name data that the grid tests
 * bind.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Tests
{
    public class DevExpressTests
    {
        /// <summary>
        /// Reads the arguments two at a time as (ID, Name), so the count must be even; for example
        /// (1, "甲", 2, "乙") gives two rows with IDs 1 and 2.
        /// </summary>
        static DataTable Table(params object[] idNamePairs)
        {
            var t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Name", typeof(string));
            for (int i = 0; i < idNamePairs.Length; i += 2) t.Rows.Add(idNamePairs[i], idNamePairs[i + 1]);
            return t;
        }

        [Fact]
        public void EditorsOnAnXtraFormReturnWhatWasEnteredThroughEditValue()
        {
            var text = new TextEdit();
            var combo = new ComboBoxEdit();
            combo.Properties.Items.AddRange(new object[] { "苹果", "香蕉", "梨" });
            var date = new DateEdit();
            using (var form = new XtraForm())
            {
                form.Controls.AddRange(new Control[] { text, combo, date });
                form.Show();
                // Pumping messages after Show lets the form create its editors' handles before
                // their values are set.
                Application.DoEvents();

                text.Text = "hello";
                combo.SelectedIndex = 1;
                // The date is given as text, and the DateEdit must parse it into the DateTime that
                // its EditValue is compared with below.
                date.Text = "2023-12-01";
                // A second pump lets the editors process the new text and selection before
                // EditValue is read.
                Application.DoEvents();

                Assert.Equal("hello", text.EditValue);
                Assert.Equal("香蕉", combo.EditValue);
                Assert.Equal(new DateTime(2023, 12, 1), date.EditValue);
                form.Close();
            }
        }

        [Fact]
        public void GridReportsTheFocusedRowAndFollowsANewDataSource()
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            var colName = new GridColumn { FieldName = "Name", Caption = "名称", VisibleIndex = 1 };
            view.Columns.AddRange(new[] { new GridColumn { FieldName = "ID", Caption = "编号", VisibleIndex = 0 }, colName });
            grid.MainView = view;
            grid.DataSource = Table(1, "甲", 2, "乙", 3, "丙");
            using (var form = new XtraForm())
            {
                form.Controls.Add(grid);
                form.Show();
                Application.DoEvents();

                // Row handle 1 is the table's second row, so the focused row has ID 2 and the Name
                // "乙".
                view.FocusedRowHandle = 1;
                Assert.Equal(1, view.FocusedRowHandle);
                Assert.Equal("乙", view.GetRowCellValue(view.FocusedRowHandle, colName));
                Assert.Equal(2, view.GetFocusedDataRow()["ID"]);

                // After rebinding, the view keeps its columns by FieldName, and focus returns to
                // row handle 0, the first row of the new table.
                grid.DataSource = Table(10, "X", 20, "Y");
                Application.DoEvents();
                Assert.Equal(2, view.RowCount);
                Assert.Equal(0, view.FocusedRowHandle);
                Assert.Equal("X", view.GetFocusedDataRow()["Name"]);
                Assert.Equal(20, view.GetRowCellValue(1, "ID"));
                form.Close();
            }
        }

        [Fact]
        public void ClickingTheMenuEntryOfABarButtonItemRaisesItemClick()
        {
            using (var form = new XtraForm())
            using (var manager = new BarManager())
            {
                var bar = new Bar { BarName = "Main" };
                var save = new BarButtonItem { Caption = "保存" };
                manager.Bars.Add(bar);
                manager.Items.Add(save);
                bar.LinksPersistInfo.Add(new LinkPersistInfo(save));
                BarItem clicked = null;
                save.ItemClick += (s, e) => clicked = e.Item;
                manager.Form = form;
                form.Show();
                Application.DoEvents();

                // The click goes through a ToolStripMenuItem found on the form by its caption, so
                // the bar's link must appear as exactly one such entry or Single throws.
                var entry = form.Controls.OfType<MenuStrip>().SelectMany(m => m.Items.OfType<ToolStripMenuItem>()).Single(i => i.Text == "保存");
                entry.PerformClick();
                Application.DoEvents();

                // Assert.Same checks that the handler received this very item instance.
                Assert.Same(save, clicked);
                form.Close();
            }
        }

        [Fact]
        public void ExportToXlsWritesTheCaptionsAndRowsReadBackByNpoi()
        {
            // A Guid-named folder keeps each run's file apart, and the finally block deletes it
            // even when an assertion fails.
            string dir = Path.Combine(Path.GetTempPath(), "dxexport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                using (var grid = new GridControl())
                {
                    var view = new GridView();
                    view.Columns.AddRange(new[]
                    {
                        new GridColumn { FieldName = "ID", Caption = "编号", VisibleIndex = 0 },
                        new GridColumn { FieldName = "Name", Caption = "名称", VisibleIndex = 1 },
                    });
                    grid.MainView = view;
                    grid.DataSource = Table(1, "甲", 2, "乙");
                    string path = Path.Combine(dir, "grid.xls");

                    view.ExportToXls(path);

                    using (var fs = File.OpenRead(path))
                    using (var wb = new HSSFWorkbook(fs))
                    {
                        var sheet = wb.GetSheetAt(0);
                        // LastRowNum is zero-based, hence the +1; each row is read as
                        // "cell0,cell1", with row 0 holding the column captions and then one row
                        // per data row.
                        var rows = Enumerable.Range(0, sheet.LastRowNum + 1)
                            .Select(r => sheet.GetRow(r).GetCell(0) + "," + sheet.GetRow(r).GetCell(1)).ToArray();
                        Assert.Equal(new[] { "编号,名称", "1,甲", "2,乙" }, rows);
                    }
                }
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
