/*
 * Exercises the shared pickers and product search controls on their own, without the main window.
 * Each picker is built, opened modally through Pick and driven by setting its named or private
 * editors and clicking a button or double-clicking a list. The test then reads the public member
 * its callers use. A second instance closed through Cancel or its cancel button shows what is
 * handed back when nothing is confirmed: null in most cases, an empty string for SelectionDialog.
 * The search controls are hosted in a bare Form and checked for the table they bind and the
 * messages they raise.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Inspection.Check.Control;
using RENNETIA;
using RENNETIA.Product;
using RENNETIA.Product.RecordList;
using RENNETIA.Public;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The shared pickers hand back what was chosen or typed, through the member their callers read;
    /// closing them any other way hands back nothing. The product controls search their tables.
    /// </summary>
    public class PickerTests
    {
        /// <summary>
        /// Reads a private instance field by name from the object's runtime type. Private fields of
        /// a base class are not returned by this lookup, so the field must be declared by that
        /// exact class.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls the protected OnMouseDoubleClick through reflection, raising the same event a left
        /// double-click would. Callers set SelectedIndex first, because that is the entry they
        /// expect back.
        /// </summary>
        static void DoubleClick(Control list)
        {
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
        }

        /// <summary>Opens the picker modally, runs use on it, and returns how the dialog ended.</summary>
        static DialogResult Pick<T>(T form, Action<T> use) where T : Form
        {
            DialogResult result = DialogResult.None;
            // ShowDialog blocks until the dialog ends, so result holds how it ended by the time
            // the test reads it.
            Ui.Modal<T>(() => result = form.ShowDialog(), use);
            return result;
        }

        static DialogResult Cancel<T>(T form) where T : Form
        {
            // A modal form closed with Close, without a result set, reports Cancel.
            return Pick(form, f => f.Close());
        }

        [Fact]
        public void UnitAndInstitutionPickersHandBackBothBoxesOnlyOnOk()
        {
            TestDb.Create();
            var sldw = new SLDWForm();
            Assert.Equal(DialogResult.OK, Pick(sldw, f =>
            {
                Ui.Named<ComboBoxEdit>(f, "comboBox1").Text = "京";
                Ui.Named<ComboBoxEdit>(f, "comboBox2").Text = "农执";
                Ui.Find<SimpleButton>(f, "确定").PerformClick();
            }));
            // The two boxes are joined with nothing between them: 京 plus 农执 gives 京农执.
            Assert.Equal("京农执", sldw.SLDW);
            var cancelled = new SLDWForm();
            Assert.Equal(DialogResult.Cancel, Cancel(cancelled));
            Assert.Null(cancelled.SLDW);

            var institution = new ConnectionForm();
            Assert.Equal(DialogResult.OK, Pick(institution, f =>
            {
                Field<ComboBoxEdit>(f, "comboBoxEdit1").Text = "沪";
                Field<ComboBoxEdit>(f, "comboBoxEdit2").Text = "检测站";
                Field<SimpleButton>(f, "simpleButton1").PerformClick();
            }));
            // The separator between the two parts is a hidden string.
            Assert.StartsWith("沪", institution.Selection);
            Assert.EndsWith("检测站", institution.Selection);
            var none = new ConnectionForm();
            Assert.Equal(DialogResult.Cancel, Cancel(none));
            Assert.Null(none.Selection);
        }

        [Fact]
        public void ModelDialogReportsOkAndHandsBackGradeThenModel()
        {
            TestDb.Create();
            var dialog = new SelectionDialog();
            Assert.Equal(DialogResult.OK, Pick(dialog, f =>
            {
                Ui.Named<ComboBoxEdit>(f, "comboBoxEdit2").EditValue = "40Cr";
                Ui.Named<ComboBoxEdit>(f, "comboBoxEdit1").Text = "4120-1";
                Ui.Find<SimpleButton>(f, "确定").PerformClick();
            }));
            // Grade first, then model, with no separator: 40Cr plus 4120-1 gives 40Cr4120-1.
            Assert.Equal("40Cr4120-1", dialog.SelectedValue);
            var cancelled = new SelectionDialog();
            Assert.Equal(DialogResult.Cancel, Cancel(cancelled));
            // Unlike the other pickers, a cancelled SelectionDialog hands back the empty string,
            // not null.
            Assert.Equal("", cancelled.SelectedValue);
        }

        [Fact]
        public void DateCodePickerHandsBackTheDoubleClickedFormat()
        {
            TestDb.Create();
            var form = new SCRQPHForm();
            Assert.Equal(DialogResult.OK, Pick(form, f =>
            {
                Ui.Named<DateEdit>(f, "DE_SCRQ").DateTime = new DateTime(2024, 3, 5);
                var list = Ui.Named<ListBoxControl>(f, "lbox_barCode");
                // For 5 March 2024 the list offers five spellings: unpadded with -, ., / and \,
                // and zero-padded with no separator. Index 4 is therefore 20240305.
                Assert.Equal(new object[] { "2024-3-5", "2024.3.5", "2024/3/5", @"2024\3\5", "20240305" }, list.Items.ToArray());
                list.SelectedIndex = 4;
                DoubleClick(list);
            }));
            Assert.Equal("20240305", form.dateFormat);
            var cancelled = new SCRQPHForm();
            Assert.Equal(DialogResult.Cancel, Cancel(cancelled));
            Assert.Null(cancelled.dateFormat);
        }

        [Fact]
        public void ItemPickerJoinsTheChosenEntriesWithCarets()
        {
            TestDb.Create();
            var form = new ItemPickerForm();
            string[] chosen = null;
            Assert.Equal(DialogResult.OK, Pick(form, f =>
            {
                // Choosing the first category fills the list with that category's entries.
                Field<ComboBoxEdit>(f, "comboBoxEdit1").SelectedIndex = 0;
                var list = Ui.Named<ListBoxControl>(f, "listBoxControl1");
                // The categories and their entries are hidden strings; the first category lists twelve.
                Assert.Equal(12, list.Items.Count);
                list.SetSelected(1, true);
                list.SetSelected(3, true);
                chosen = list.SelectedItems.Cast<object>().Select(Convert.ToString).ToArray();
                Ui.Named<SimpleButton>(f, "btnOK").PerformClick();
            }));
            // The expected text is built from the list's own selection, items 1 and 3 joined by ^
            // in the form "a^b", because the entries themselves cannot be spelled out here.
            Assert.Equal(string.Join("^", chosen), form.returnStr);
            var cancelled = new ItemPickerForm();
            Assert.Equal(DialogResult.Cancel, Pick(cancelled, f => Ui.Named<SimpleButton>(f, "btnCancel").PerformClick()));
            Assert.Null(cancelled.returnStr);
        }

        [Fact]
        public void RemarkChecklistWritesOnlyWhenAGroupIsTicked()
        {
            TestDb.Create();
            var form = new RENNETIA.Public.SelectionForm();
            Assert.Equal(DialogResult.OK, Pick(form, f =>
            {
                Field<CheckEdit>(f, "chkZrf").Checked = true;
                // The group must be ticked and at least one of its rows enabled for the save to
                // write anything.
                Field<GridView>(f, "viewZrf").SetRowCellValue(0, "IsEnabled", true);
                Ui.Named<SimpleButton>(f, "btnSave").PerformClick();
            }));
            // The headings and remarks are hidden strings, so the text is empty but written.
            Assert.NotNull(form.ReturnStr);
            var untouched = new RENNETIA.Public.SelectionForm();
            // Saved with nothing ticked, the picker still ends OK, yet ReturnStr stays null. OK
            // alone therefore does not mean text was written.
            Assert.Equal(DialogResult.OK, Pick(untouched, f => Ui.Named<SimpleButton>(f, "btnSave").PerformClick()));
            Assert.Null(untouched.ReturnStr);
            var cancelled = new RENNETIA.Public.SelectionForm();
            Assert.Equal(DialogResult.Cancel, Pick(cancelled, f => Ui.Named<SimpleButton>(f, "btnCancel").PerformClick()));
            Assert.Null(cancelled.ReturnStr);

            // Tens are written without a leading 一: 10 is 十, 12 is 十二, 20 is 二十 and 99 is 九十九.
            Assert.Equal(new[] { "一", "八", "十", "十二", "二十", "九十九" },
                new[] { 1, 8, 10, 12, 20, 99 }.Select(Tools.DigitToChinese).ToArray());
        }

        [Fact]
        public void StandardPickerHandsBackTheListedOrTheComposedStandard()
        {
            TestDb.Create();
            var listed = new SelectionForm2("");
            Assert.Equal(DialogResult.OK, Pick(listed, f =>
            {
                Ui.Named<ComboBoxEdit>(f, "txt_C").Text = "GB 2763-2021";
                Ui.Find<SimpleButton>(f, "确定").PerformClick();
            }));
            Assert.Equal("GB 2763-2021", listed.SelectedValue);

            var composed = new SelectionForm2("");
            Assert.Equal(DialogResult.OK, Pick(composed, f =>
            {
                // checkEdit1 switches to the composed standard, and checkEdit2 must stay unticked.
                Ui.Named<CheckEdit>(f, "checkEdit1").Checked = true;
                Assert.False(Ui.Named<CheckEdit>(f, "checkEdit2").Checked);
                Ui.Named<ComboBoxEdit>(f, "txt_ZYBZ").Text = "Q/";
                Ui.Named<TextEdit>(f, "txt_D").Text = "ABC 001";
                Ui.Named<ComboBoxEdit>(f, "txt_I").Text = "S";
                Ui.Find<SimpleButton>(f, "确定").PerformClick();
            }));
            // The three parts are joined in the order txt_ZYBZ, txt_D, txt_I with nothing added:
            // Q/ plus ABC 001 plus S gives Q/ABC 001S.
            Assert.Equal("Q/ABC 001S", composed.SelectedValue);

            var cancelled = new SelectionForm2("");
            // 返回 ends the dialog as Cancel, and no value is handed back.
            Assert.Equal(DialogResult.Cancel, Pick(cancelled, f => Ui.Find<SimpleButton>(f, "返回").PerformClick()));
            Assert.Null(cancelled.SelectedValue);
        }

        [Fact]
        public void TestItemPickerHandsBackTheChosenItemsThroughItsOkButton()
        {
            TestDb.Create();
            var form = new ItemSelectionForm();
            Assert.Equal(DialogResult.OK, Pick(form, f =>
            {
                var list = Ui.Named<ListBoxControl>(f, "listBoxControl");
                Assert.Equal(new object[] { "一般检验", "一般生化" }, list.Items.ToArray());
                list.SetSelected(0, true);
                list.SetSelected(1, true);
                Ui.Find<SimpleButton>(f, "确定").PerformClick();
            }));
            // The chosen items are joined by a comma with no space.
            Assert.Equal("一般检验,一般生化", form.SelectedItemsText);

            var cancelled = new ItemSelectionForm();
            Assert.Equal(DialogResult.Cancel, Pick(cancelled, f =>
            {
                var combo = Ui.Named<ComboBoxEdit>(f, "comboBoxEdit");
                // Setting the combo refills the list with a single group: 甲胎蛋白测定 leaves only 免疫检查.
                combo.EditValue = "甲胎蛋白测定";
                var list = Ui.Named<ListBoxControl>(f, "listBoxControl");
                Assert.Equal(new object[] { "免疫检查" }, list.Items.ToArray());
                list.SetSelected(0, true);
                // Selecting with 选中 does not confirm: the dialog still ends as Cancel and hands
                // back null.
                Ui.Find<SimpleButton>(f, "选中").PerformClick();
            }));
            Assert.Null(cancelled.SelectedItemsText);
        }

        [Fact]
        public void ListPickersHandBackTheDoubleClickedEntry()
        {
            TestDb.Create();
            var kind = new ListSelectionForm();
            Assert.Equal(DialogResult.OK, Pick(kind, f =>
            {
                var list = Ui.Named<ListBoxControl>(f, "listBoxControl2");
                list.SelectedIndex = 1;
                DoubleClick(list);
            }));
            // The second entry of listBoxControl2 is 风险监测.
            Assert.Equal("风险监测", kind.SelectedValue);

            var reason = new Inspection.Check.Control.SelectionForm();
            Assert.Equal(DialogResult.OK, Pick(reason, f =>
            {
                var list = Field<ListBoxControl>(f, "listBox1");
                // The reason list is filled only after a result is chosen in the combo. After 未通过,
                // the second reason is 出现其他后果.
                Assert.Empty(list.Items);
                Field<ComboBoxEdit>(f, "repositoryItemComboBox1").EditValue = "未通过";
                list.SelectedIndex = 1;
                DoubleClick(list);
            }));
            Assert.Equal("出现其他后果", reason.SelectedValue);

            var leader = new ZLDJForm();
            Assert.Equal(DialogResult.OK, Pick(leader, f =>
            {
                Ui.Named<ComboBoxEdit>(f, "cboStructFilter").EditValue = "本区县";
                var list = Ui.Named<ListBoxControl>(f, "lbStructure");
                // The 本区县 filter lists exactly these two entries in this order.
                Assert.Equal(new object[] { "校判", "车班长" }, list.Items.ToArray());
                list.SelectedIndex = 1;
                DoubleClick(list);
            }));
            Assert.Equal("车班长", leader.SelectedValue);

            foreach (Form cancelled in new Form[] { new ListSelectionForm(), new Inspection.Check.Control.SelectionForm(), new ZLDJForm() })
            {
                Assert.Equal(DialogResult.Cancel, Cancel(cancelled));
                // SelectedValue is a public field on all three types, so it is read by reflection
                // through the loop's Form variable.
                Assert.Null(cancelled.GetType().GetField("SelectedValue").GetValue(cancelled));
            }
        }

        [Fact]
        public void QuantityPickerHandsBackTheCaptionAndItsUnit()
        {
            TestDb.Create();
            var form = new ZXSLForm();
            Pick(form, f => Field<SimpleButton>(f, "simpleButton12").PerformClick());
            // The captions are hidden strings, so only the unit this button names is known.
            Assert.Equal("%台班", form.returnUnit);
            // On OK the caption comes back as "" rather than null, unlike the cancelled case
            // below.
            Assert.Equal("", form.returnStr);
            var cancelled = new ZXSLForm();
            Cancel(cancelled);
            Assert.Null(cancelled.returnStr);
            Assert.Null(cancelled.returnUnit);
        }

        [Fact]
        public void StockListShowsTheRowsMatchingTheTypedIdAndPart()
        {
            TestDb.Create();
            // Four rows: 101 and 102 with tScrap 0, 103 with tScrap 2, and 201 with tScrap 1. No
            // search below ever returns 103.
            DBHelper.ExecuteNonQuery("insert into tStock (tScrap, PT_PART, STL_ID) values (0, 'P-100A', 101)");
            DBHelper.ExecuteNonQuery("insert into tStock (tScrap, PT_PART, STL_ID) values (0, 'P-200B', 102)");
            DBHelper.ExecuteNonQuery("insert into tStock (tScrap, PT_PART, STL_ID) values (2, 'P-100C', 103)");
            DBHelper.ExecuteNonQuery("insert into tStock (tScrap, PT_PART, STL_ID) values (1, 'Q-100D', 201)");
            using (var host = new Form())
            {
                var control = new RecordListControl();
                host.Controls.Add(control);
                host.Show();
                var id = Ui.Named<TextEdit>(control, "idTextEdit");
                var part = Ui.Named<TextEdit>(control, "partTextEdit");
                var grid = Ui.Named<GridControl>(control, "stockGrid");
                var search = Ui.Named<SimpleButton>(control, "searchButton");
                // Reads the STL_ID column of the bound table, sorted, so the order of the rows
                // does not matter. It fails while the grid is unbound, so it is called only after
                // a search has bound a table.
                Func<int[]> ids = () => ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["STL_ID"])).OrderBy(x => x).ToArray();

                // With no criteria the search is refused with one box, and the grid stays unbound.
                Assert.Single(Ui.Boxes(search.PerformClick));
                Assert.Null(grid.DataSource);

                // P 100 matches only P-100A: P-200B lacks 100, Q-100D lacks P, and P-100C has
                // tScrap 2. A search with criteria raises no box.
                part.Text = "P 100";
                Assert.Empty(Ui.Boxes(search.PerformClick));
                Assert.Equal(new[] { 101 }, ids());

                part.Text = "";
                // Id 10 matches 101 and 102; 103 would also match but has tScrap 2.
                id.Text = "10";
                Ui.Boxes(search.PerformClick);
                Assert.Equal(new[] { 101, 102 }, ids());

                id.Text = "20";
                // Id 20 together with part D leaves 201 alone, so a tScrap of 1 is still listed.
                part.Text = "D";
                Ui.Boxes(search.PerformClick);
                Assert.Equal(new[] { 201 }, ids());

                // The apostrophe does not stop the query: one box reports the result, and the grid
                // is bound to an empty table rather than keeping the last rows.
                part.Text = "it's none";
                Assert.Single(Ui.Boxes(search.PerformClick));
                Assert.Empty(ids());
            }
        }

        [Fact]
        public void DetailWindowShowsTheRowsItIsGivenUnderItsTitle()
        {
            var rows = new DataTable();
            rows.Columns.Add("零件号");
            rows.Columns.Add("数量", typeof(int));
            rows.Rows.Add("P-100A", 3);
            rows.Rows.Add("P-200B", 5);
            using (var form = new ShowItemForm(rows, "行项目明细"))
            {
                form.Show();
                // Lets the shown window finish laying out its grid before it is read.
                Application.DoEvents();
                Assert.Equal("行项目明细", form.Text);
                var view = (GridView)Ui.Named<GridControl>(form, "gridControl").MainView;
                Assert.Equal(2, view.RowCount);
                // Rows keep the order they were given in, so row 1 is P-200B, whose 数量 is 5.
                Assert.Equal(5, view.GetRowCellValue(1, "数量"));
            }
        }

        /// <summary>
        /// The searches of these controls are hidden strings (their SQL, or the column their
        /// criteria name); what they keep is the refusal of a search with no criteria.
        /// </summary>
        [Theory]
        [InlineData(typeof(RENNETIA.Product.NCP.ProductSearchControl), "Btn_Search", "gridControl1")]
        [InlineData(typeof(RENNETIA.Public.Product.NCP.ProductQueryForm), "btnSearch", "gridControl")]
        [InlineData(typeof(RENNETIA.Public.Product.NCP.ProductCheckView), "btnQuery", "gridControl1")]
        [InlineData(typeof(RENNETIA.Public.Product.Selection.ProductSearchControl), "sbtnQuery", "gridControlQuery")]
        [InlineData(typeof(RENNETIA.Public.Product.Selection.ProductSelectionControl), "btnQuery", "gridControl")]
        public void ProductSearchWithoutCriteriaIsRefused(Type controlType, string button, string grid)
        {
            TestDb.Create();
            using (var host = new Form())
            {
                var control = (Control)Activator.CreateInstance(controlType);
                host.Controls.Add(control);
                host.Show();
                // A click with no criteria is refused once and binds nothing to the grid.
                Assert.Single(Ui.Boxes(Field<SimpleButton>(control, button).PerformClick));
                Assert.Null(Field<GridControl>(control, grid).DataSource);
            }
        }
    }
}
