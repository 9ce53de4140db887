/*
 * Drives the sampling-case and farm-product-case lists and editors, and the check object's photo
 * control, through their Windows Forms controls against the test database. Each test first calls
 * SignIn, which creates the database and sets the unit and user that the forms read from
 * SysPublicObj. The Store helpers then save a case with one product and one party, both keyed by
 * the case's ID. Private controls are read by reflection through Field and clicked with
 * PerformClick, and dialogs and message boxes are handled through Ui.Modal and Ui.Boxes. Results
 * are checked both on the forms and by reading rows back through NHDBHelper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using RENNETIA;
using RENNETIA.Check;
using RENNETIA.CheckObjectManage;
using RENNETIA.Public.Product;
using RENNETIA.Public;
using TelriRa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sampling case lists and editors (RENNETIA/Check) and the check object's photo control.
    /// Their control names are hidden strings, so controls are reached through their fields.
    /// </summary>
    public class CheckCaseTests
    {
        /// <summary>
        /// Must run before any form is built: the forms and the Store helpers read
        /// SysPublicObj.DWInfo, and its ID becomes each case's DWID.
        /// </summary>
        static string SignIn()
        {
            string dir = TestDb.Create();
            // QZ1 and QZ2 are the unit prefixes that the new-case editors are later expected to
            // show in their combos.
            var unit = new BDWXX { DWMC = "市场监督管理局", DWID = "DW001", XZQHJC = "京", CFJGJC = "市监", DZ = "北京市", DH = "010-1", QZ1 = "京", QZ2 = "市监抽" };
            NHDBHelper.SaveOrUpdate((object)unit);
            SysPublicObj.DWInfo = unit;
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "张三" };
            return dir;
        }

        static T Field<T>(object owner, string name)
        {
            // GetField with NonPublic | Instance finds only fields declared on the runtime type,
            // not private fields of a base class. A wrong name gives null, so the call fails with
            // a NullReferenceException, and a wrong T fails the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs act; returns the exceptions Windows Forms hands to Application.ThreadException meanwhile.</summary>
        static List<Exception> Reported(Action act)
        {
            var seen = new List<Exception>();
            // Windows Forms raises ThreadException for exceptions thrown in handlers that run from
            // the message loop, so the tests pump messages inside act to have load errors
            // collected here.
            ThreadExceptionEventHandler handler = (s, e) => seen.Add(e.Exception);
            Application.ThreadException += handler;
            // The handler is removed in finally, so an exception thrown by act itself still
            // unhooks it; that exception goes on to the caller and is not collected.
            try { act(); }
            finally { Application.ThreadException -= handler; }
            return seen;
        }

        static object OnlyRow(GridControl grid)
        {
            // Single throws unless the bound list holds exactly one row, so each use also checks
            // that no extra product or party row was added.
            return ((IList)grid.DataSource).Cast<object>().Single();
        }

        static string ErrorShownBy(Action act)
        {
            string error = null;
            // error stays null unless the callback runs on a ShowErrorForm that act opens.
            Ui.Modal<ShowErrorForm>(act, dialog => error = dialog.Controls.OfType<MemoEdit>().Single().Text);
            return error;
        }

        /// <summary>Types text into a bound editor and moves on, as a user leaves a field.</summary>
        static void TypeInto(Control editor, string text, Control next)
        {
            editor.Focus();
            editor.Text = text;
            // Moving focus lets the editor validate, and that is what writes the text into a
            // member bound with update-on-validation; the doc.YPWG and doc.Remark checks rely on
            // this.
            next.Focus();
        }

        /// <summary>Picks the stored check object named name in the CheckObjectForm that act opens.</summary>
        static void PickCheckObject(Action act, string name)
        {
            Ui.Modal<CheckObjectForm>(act, picker =>
            {
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(picker, "gridViewCheckObject");
                // FindIndex gives the list position of the first object with that name, used as
                // the row handle; this holds only while the view shows rows in list order.
                view.FocusedRowHandle = ((IList)Field<GridControl>(picker, "gridCheckObject").DataSource).Cast<CheckObject>().ToList().FindIndex(o => o.QYMDMC == name);
                Field<SimpleButton>(picker, "btnOK").PerformClick();
            });
        }

        /// <summary>A sampling case with its product and party, stored as the editor's save stores them.</summary>
        static CheckProductDoc StoreSamplingCase()
        {
            // These values are what the editing test reads back: CheckDate in the date editor,
            // CheckNum2 as "007", and SCRQPH, CYSL, CYSLDW and ProductType in the other editors.
            var doc = new CheckProductDoc { ID = Guid.NewGuid().ToString("N"), CheckDate = "2026-03-05", QZ1 = "京", QZ2 = "市监抽", CheckNum1 = "2026", CheckNum2 = "007", CYSL = "2", CYSLDW = "袋", SCRQPH = "20260301", ProductType = "肥料", DWID = SysPublicObj.DWInfo.ID };
            NHDBHelper.SaveOrUpdate((object)doc);
            // The product and the party are tied to the case only by DocID = doc.ID, which is how
            // the editor finds them again.
            NHDBHelper.SaveOrUpdate((object)new CheckProduct { DocID = doc.ID, ProductName = "复合肥料", ProductType = "肥料" });
            NHDBHelper.SaveOrUpdate((object)new CheckObjectForDoc { DocID = doc.ID, QYMDMC = "丰收农资店", LXR = "李四" });
            return doc;
        }

        // ---- sampling cases (CheckProductDoc): AddOrEditCheckDocForm and NYTRPCJFormNet ----

        [Fact]
        public void AddingASamplingCaseFromTheListNeedsItsSecondNumberAndItsSaveStopsAtTheHiddenDuplicateCheck()
        {
            SignIn();
            using (var list = new NYTRPCJFormNet())
            {
                list.Show();
                // DoEvents runs the messages the click queued, so errors in the editor's load are
                // caught by Reported instead of thrown.
                var reported = Reported(() => { Field<SimpleButton>(list, "btn_nf").PerformClick(); Application.DoEvents(); });
                // The editor opens without blocking, so it is found among the open forms; Single
                // fails if none or several are open.
                var form = Application.OpenForms.OfType<AddOrEditCheckDocForm>().Single();
                // The new case takes the unit's prefixes, shown in the editors bound to them.
                Assert.Equal("京", Field<ComboBoxEdit>(form, "ApprovalCombo").Text);
                Assert.Equal("市监抽", Field<ComboBoxEdit>(form, "NoteEdit").Text);
                Assert.Empty(reported);
                // lockButton is the sampling editor's open-documents button; it is off for a case
                // not yet saved and on for a stored one.
                Assert.False(Field<SimpleButton>(form, "lockButton").Enabled);
                // Saving needs the second number: the (hidden, blank) "fill in" message comes.
                var boxes = Ui.Boxes(() => Field<SimpleButton>(form, "okButton").PerformClick(), DialogResult.OK);
                Assert.Equal(new[] { "系统提示|" }, boxes);
                // With it typed, the save reaches the duplicate check, whose property names are hidden.
                TypeInto(Field<ComboBoxEdit>(form, "InspectorCombo"), "001", Field<ComboBoxEdit>(form, "NoteEdit"));
                Assert.Contains("Item has already been added", ErrorShownBy(() => Field<SimpleButton>(form, "okButton").PerformClick()));
                form.Dispose();
                // The list keeps its loading form in a field, and it is closed here before the
                // list itself.
                Field<Form>(list, "loadingForm").Close();
                list.Close();
            }
            // With no case or product rows stored, the failed save is shown to have written
            // nothing.
            Assert.Empty(NHDBHelper.GetAll<CheckProductDoc>());
            Assert.Empty(NHDBHelper.GetAll<CheckProduct>());
        }

        [Fact]
        public void FindingASamplingCaseInTheListByDateStopsAtItsHiddenQuery()
        {
            SignIn();
            StoreSamplingCase();
            using (var list = new NYTRPCJFormNet())
            {
                list.Show();
                // The list opens on a range from 30 days before today up to today.
                Assert.Equal(DateTime.Today, Field<DateEdit>(list, "dt_endTime").DateTime);
                Assert.Equal(DateTime.Today.AddDays(-30), Field<DateEdit>(list, "dt_startTime").DateTime);
                // The query text (string 118434) is hidden, so the search runs an empty statement.
                var ex = Assert.ThrowsAny<Exception>(() => Field<SimpleButton>(list, "btnSearch").PerformClick());
                Assert.Contains("Empty SQL", ex.Message);
                // After the failed search the grid still has no data source.
                Assert.Null(Field<GridControl>(list, "ggy_yTypeInfo").DataSource);
                Field<Form>(list, "loadingForm").Close();
                list.Close();
            }
        }

        [Fact]
        public void EditingASamplingCaseShowsItsValuesAndKeepsWhatIsTypedButItsSaveStopsAtTheHiddenDuplicateCheck()
        {
            SignIn();
            var stored = StoreSamplingCase();
            var doc = NHDBHelper.FindById<CheckProductDoc>(stored.ID);
            using (var form = new AddOrEditCheckDocForm(doc))
            {
                // Showing the form loads its grids; no load error may reach ThreadException.
                Assert.Empty(Reported(() => { form.Show(); Application.DoEvents(); }));
                // The product and the party saved under the case's DocID come back.
                Assert.Equal("复合肥料", ((CheckProduct)OnlyRow(Field<GridControl>(form, "ProductGrid"))).ProductName);
                Assert.Equal("丰收农资店", ((CheckObjectForDoc)OnlyRow(Field<GridControl>(form, "ObjectGrid"))).QYMDMC);
                Assert.True(Field<SimpleButton>(form, "lockButton").Enabled);
                // Each editor shows the member its code fills it with.
                Assert.Equal(new DateTime(2026, 3, 5), Field<DateEdit>(form, "DocDateEdit").DateTime);
                Assert.Equal("007", Field<ComboBoxEdit>(form, "InspectorCombo").Text);
                Assert.Equal("20260301", Field<ButtonEdit>(form, "ObjectButton").Text);
                Assert.Equal("2", Field<ButtonEdit>(form, "AttachmentButton").Text);
                Assert.Equal("袋", Field<ComboBoxEdit>(form, "CheckMethodCombo").Text);
                Assert.Equal("肥料", Field<ComboBoxEdit>(form, "SampleCombo").Text);
                TypeInto(Field<ButtonEdit>(form, "StandardButton"), "包装完好", Field<ComboBoxEdit>(form, "TypeCombo"));
                TypeInto(Field<ComboBoxEdit>(form, "TypeCombo"), "经销商", Field<ButtonEdit>(form, "StandardButton"));
                // The typed values land on the same doc instance that was passed to the
                // constructor.
                Assert.Equal("包装完好", doc.YPWG);
                Assert.Equal("经销商", doc.CheckObjectLink);
                // The duplicate check's property names are hidden strings (all empty), so the second
                // one added to its table is refused and nothing is saved.
                Assert.Contains("Item has already been added", ErrorShownBy(() => Field<SimpleButton>(form, "okButton").PerformClick()));
                form.Dispose();
            }
            // Reading the case back gives YPWG still null, so the typed value stayed in memory
            // only.
            Assert.Null(NHDBHelper.FindById<CheckProductDoc>(stored.ID).YPWG);
        }

        [Fact]
        public void PickingASamplingCasesProductAndPartyShowsThemInItsGrids()
        {
            SignIn();
            var stored = StoreSamplingCase();
            // A second stored check object, not linked to the case, for the picker to offer.
            NHDBHelper.SaveOrUpdate((object)new CheckObject { QYMDMC = "城北农资站", LXR = "赵六" });
            using (var form = new AddOrEditCheckDocForm(NHDBHelper.FindById<CheckProductDoc>(stored.ID)))
            {
                Reported(() => { form.Show(); Application.DoEvents(); });
                // The product dialog edits the case's product in place, with the case's product type.
                Ui.Modal<CheckProductForm>(() => Field<SimpleButton>(form, "searchButton").PerformClick(),
                    dialog => Field<CheckProduct>(dialog, "product").ProductName = "有机肥");
                var product = (CheckProduct)OnlyRow(Field<GridControl>(form, "ProductGrid"));
                Assert.Equal("有机肥", product.ProductName);
                Assert.Equal("肥料", product.ProductType);
                // A picker closed without a choice leaves the case's party as it was.
                Ui.Modal<CheckObjectForm>(() => Field<SimpleButton>(form, "addItemButton").PerformClick(), picker => { });
                Assert.Equal("丰收农资店", ((CheckObjectForDoc)OnlyRow(Field<GridControl>(form, "ObjectGrid"))).QYMDMC);
                // The party picked is copied onto the case's own party.
                PickCheckObject(() => Field<SimpleButton>(form, "addItemButton").PerformClick(), "城北农资站");
                // OnlyRow still finds one row, so picking overwrites the party's values rather
                // than adding a row.
                var party = (CheckObjectForDoc)OnlyRow(Field<GridControl>(form, "ObjectGrid"));
                Assert.Equal("城北农资站", party.QYMDMC);
                Assert.Equal("赵六", party.LXR);
                form.Dispose();
            }
        }

        [Fact]
        public void OpeningASamplingCasesDocumentsFromTheEditorFindsNoKindToOpen()
        {
            SignIn();
            var stored = StoreSamplingCase();
            using (var form = new AddOrEditCheckDocForm(NHDBHelper.FindById<CheckProductDoc>(stored.ID)))
            {
                Reported(() => { form.Show(); Application.DoEvents(); });
                // The document kinds are hidden strings and the list offering them is empty, so the
                // open button opens nothing.
                Assert.Equal(0, Field<ListBoxControl>(form, "candidateList").Items.Count);
                // Counting open forms before and after the click shows that no window was opened;
                // no message box appears either.
                int before = Application.OpenForms.Count;
                var boxes = Ui.Boxes(() => Field<SimpleButton>(form, "lockButton").PerformClick(), DialogResult.OK);
                Assert.Empty(boxes);
                Assert.Equal(before, Application.OpenForms.Count);
                form.Close();
            }
        }

        [Fact]
        public void MakingASamplingCaseAGeneralProcedureRecordStopsAtTheListsHiddenQuery()
        {
            SignIn();
            StoreSamplingCase();
            using (var list = new NYTRPCJFormNet())
            {
                list.Show();
                // The search fails first, so the grid has no rows when the button is pressed.
                Assert.ThrowsAny<Exception>(() => Field<SimpleButton>(list, "btnSearch").PerformClick());
                // With no row listed the button shows its (hidden, blank) prompt and makes nothing.
                var boxes = Ui.Boxes(() => Field<SimpleButton>(list, "btn_zkyb").PerformClick(), DialogResult.OK);
                Assert.Equal(new[] { "|" }, boxes);
                Field<Form>(list, "loadingForm").Close();
                list.Close();
            }
            // No general procedure record (YBCXJBXX) was made.
            Assert.Empty(NHDBHelper.GetAll<YBCXJBXX>());
        }

        [Fact]
        public void DeletingASamplingCaseStopsAtTheListsHiddenQuery()
        {
            SignIn();
            var stored = StoreSamplingCase();
            using (var list = new NYTRPCJFormNet())
            {
                list.Show();
                Assert.ThrowsAny<Exception>(() => Field<SimpleButton>(list, "btnSearch").PerformClick());
                // With no rows listed, delete shows only its prompt; the stored case and its
                // product are checked as still present.
                var boxes = Ui.Boxes(() => Field<SimpleButton>(list, "btn_delete").PerformClick(), DialogResult.OK);
                Assert.Equal(new[] { "|" }, boxes);
                Field<Form>(list, "loadingForm").Close();
                list.Close();
            }
            Assert.NotNull(NHDBHelper.FindById<CheckProductDoc>(stored.ID));
            Assert.Single(NHDBHelper.GetAll<CheckProduct>());
        }

        // ---- the check object's photo ----

        static Image Picture()
        {
            // A 40 by 30 bitmap filled with red; the photo tests check this size and colour after
            // a round trip through the database.
            var bitmap = new Bitmap(40, 30);
            // Disposing the Graphics frees only the drawing surface; the bitmap itself is
            // returned, and the caller owns it.
            using (var g = Graphics.FromImage(bitmap)) g.Clear(Color.Red);
            return bitmap;
        }

        [Fact]
        public void ACheckObjectsPhotoIsKeptWithItAndShownAgainAndLargeInItsEditor()
        {
            SignIn();
            using (var list = new CheckObjectListForm())
            {
                list.Show();
                // These forms are reached through Ui.Named by control name, not through their
                // private fields.
                Ui.Modal<EditCheckObjectForm>(() => Ui.Named<SimpleButton>(list, "btnAdd").PerformClick(), editor =>
                {
                    Ui.Named<TextEdit>(editor, "txtQYMDMC").Text = "丰收农资店";
                    Ui.Named<RENNETIA.CheckObjectManage.CheckObjectPhoto>(editor, "photo").Image = Picture();
                    Ui.Named<SimpleButton>(editor, "btnSave").PerformClick();
                });
                var stored = NHDBHelper.GetAll<CheckObject>().Single();
                var saved = NHDBHelper.GetAll<TelriRa.CheckObjectPhoto>().Single();
                // The photo row is linked to the object by CheckObjectID and stamped with the user
                // code and name that SignIn set.
                Assert.Equal(stored.ID, saved.CheckObjectID);
                Assert.Equal("u01", saved.CreatedBy);
                Assert.Equal("张三", saved.ModifiedByName);

                // Focusing the first and only row makes the edit button open the stored object.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridViewCheckObject").FocusedRowHandle = 0;
                Ui.Modal<EditCheckObjectForm>(() => Ui.Named<SimpleButton>(list, "btnEdit").PerformClick(), editor =>
                {
                    var photo = Ui.Named<RENNETIA.CheckObjectManage.CheckObjectPhoto>(editor, "photo");
                    Assert.Equal(new Size(40, 30), photo.Image.Size);
                    // Kept as a JPEG, so the red comes back nearly, not exactly.
                    Color middle = ((Bitmap)photo.Image).GetPixel(20, 15);
                    // The thresholds allow for JPEG loss: R above 240 and G and B below 16; on
                    // failure the pixel is shown in the message.
                    Assert.True(middle.R > 240 && middle.G < 16 && middle.B < 16, middle.ToString());
                    var picture = Field<PictureEdit>(photo, "pictureEdit");
                    // OnDoubleClick is protected, so it is invoked through reflection on Control
                    // to raise the picture edit's DoubleClick, which opens the large view.
                    Ui.Modal<ShowPicForm>(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picture, new object[] { EventArgs.Empty }),
                        large => Assert.Equal(new Size(40, 30), Field<PictureEdit>(large, "pictureEdit").Image.Size));
                    Ui.Named<SimpleButton>(editor, "btnSave").PerformClick();
                });
                // Saved again with the object, the photo stays one.
                Assert.Equal(saved.ID, NHDBHelper.GetAll<TelriRa.CheckObjectPhoto>().Single().ID);
                list.Close();
            }
        }

        [Fact]
        public void APhotoWithoutAPictureIsNotSavedAndADeletedOneIsGone()
        {
            SignIn();
            using (var empty = new RENNETIA.CheckObjectManage.CheckObjectPhoto())
            {
                // SavePhoto with no image writes no row, as checked just after.
                empty.SavePhoto("CO-1");
            }
            Assert.Empty(NHDBHelper.GetAll<TelriRa.CheckObjectPhoto>());
            string id;
            using (var photo = new RENNETIA.CheckObjectManage.CheckObjectPhoto())
            {
                photo.Image = Picture();
                photo.SavePhoto("CO-1");
                // The saved row's ID is read from the control's private photo entity.
                id = Field<TelriRa.CheckObjectPhoto>(photo, "photo").ID;
            }
            // The constructor that takes an ID loads that photo, and DeletePhoto then removes its
            // row.
            using (var photo = new RENNETIA.CheckObjectManage.CheckObjectPhoto(id))
            {
                photo.DeletePhoto();
            }
            Assert.Empty(NHDBHelper.GetAll<TelriRa.CheckObjectPhoto>());
        }
    
        // ---- farm-product cases (CheckNCPProductDoc): AddOrEditCheckNCPDocForm and NCPCJFormNet ----

        /// <summary>
        /// A farm-product case with its product and party, begun by the editor's new-case path (which
        /// gives it today's ReceiveDate) and stored as the editors store them; its save itself stops at
        /// the hidden duplicate check.
        /// </summary>
        static CheckNCPProductDoc StoreFarmProductCase()
        {
            CheckNCPProductDoc doc;
            // The editor is built only to take the document its constructor prepares; it is never
            // shown and is disposed at once.
            using (var editor = new AddOrEditCheckNCPDocForm())
                doc = Field<CheckNCPProductDoc>(editor, "Document");
            // These values are what the farm-product tests expect: CheckNum1 "2026" is the year
            // column and the sync window's value, and CheckNum2 "011" is shown in the stage combo.
            doc.ID = Guid.NewGuid().ToString("N"); doc.CheckNum1 = "2026"; doc.CheckNum2 = "011"; doc.CYSL = "3"; doc.CYSLDW = "千克"; doc.SCRQPH = "20260310"; doc.ProductType = "蔬菜"; doc.DWID = SysPublicObj.DWInfo.ID;
            NHDBHelper.SaveOrUpdate((object)doc);
            NHDBHelper.SaveOrUpdate((object)new CheckProduct { DocID = doc.ID, ProductName = "大白菜", ProductType = "蔬菜", SCDW = "城南农场" });
            // The general-procedure test expects this party to be copied into a CheckObject.
            NHDBHelper.SaveOrUpdate((object)new CheckObjectForDoc { DocID = doc.ID, QYMDMC = "城南农场", FRFZR = "王五", CheckObjectType = "生产者" });
            return doc;
        }

        /// <summary>Opens the farm-product list on its own range (the last 30 days up to today) and searches it.</summary>
        static NCPCJFormNet OpenNcpList()
        {
            var list = new NCPCJFormNet();
            list.Show();
            // The list is returned still open, and callers close it with CloseList.
            Field<SimpleButton>(list, "bnSearch").PerformClick();
            return list;
        }

        static System.Data.DataTable Listed(NCPCJFormNet list)
        {
            // The grid is bound to a DataTable, so the tests read rows by column name.
            return (System.Data.DataTable)Field<GridControl>(list, "ItemDataGrid").DataSource;
        }

        static void CloseList(NCPCJFormNet list)
        {
            // The loading form is held by the list, so it is closed first.
            Field<Form>(list, "loadingForm").Close();
            list.Close();
            list.Dispose();
        }

        /// <summary>
        /// The list writes its date bounds into the SQL as DateTime.ToString() text, which SQL CE reads
        /// as dates; SQLite behind the stand-in compares text, so the list runs here under a culture
        /// that writes dates as the database keeps them.
        /// </summary>
        static T IsoDates<T>(Func<T> act)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // InvariantCulture is read-only, so a clone is needed before its patterns can be set.
            var iso = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            iso.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            // DateTime.ToString() uses the general format, which joins the short date and long
            // time patterns with a space; a midnight date then prints as yyyy-MM-dd 00:00:00, and
            // such strings sort as text in the same order as the dates.
            iso.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            Thread.CurrentThread.CurrentCulture = iso;
            // The old culture is put back in finally, so a failing act does not leave the thread
            // on the changed culture.
            try { return act(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void AddingAFarmProductCaseFromTheListNeedsItsSecondNumberAndItsSaveStopsAtTheHiddenDuplicateCheck()
        {
            SignIn();
            var list = new NCPCJFormNet();
            list.Show();
            // The list's new button opens the editor, which fills the unit's details in.
            var reported = Reported(() => { Field<SimpleButton>(list, "bnCreate").PerformClick(); Application.DoEvents(); });
            var editor = Application.OpenForms.OfType<AddOrEditCheckNCPDocForm>().Single();
            var doc = Field<CheckNCPProductDoc>(editor, "Document");
            Assert.Equal("市场监督管理局", doc.DWMC);
            Assert.Equal("张三", doc.LXR);
            // A new case's CheckDate is today written as yyyy-MM-dd text.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), doc.CheckDate);
            Assert.Equal("京", Field<ComboBoxEdit>(editor, "ReviewComboBox").Text);
            Assert.Empty(reported);
            // In this editor okButton is the open-documents button, off for an unsaved case;
            // closeButton is the one that saves.
            Assert.False(Field<SimpleButton>(editor, "okButton").Enabled);
            // Saving needs the second number: the (hidden, blank) message comes. With it typed, the
            // save reaches the duplicate check, whose property names are hidden.
            Assert.Equal(new[] { "|" }, Ui.Boxes(() => Field<SimpleButton>(editor, "closeButton").PerformClick(), DialogResult.OK));
            // StageComboBox is the editor for CheckNum2, as the editing test shows with "011".
            TypeInto(Field<ComboBoxEdit>(editor, "StageComboBox"), "001", Field<ComboBoxEdit>(editor, "ReviewComboBox"));
            Assert.Contains("Item has already been added", ErrorShownBy(() => Field<SimpleButton>(editor, "closeButton").PerformClick()));
            editor.Dispose();
            CloseList(list);
            // No case row exists, so the refused save wrote nothing.
            Assert.Empty(NHDBHelper.GetAll<CheckNCPProductDoc>());
        }

        [Fact]
        public void AFarmProductCaseIsFoundInTheListByItsDate()
        {
            SignIn();
            var made = StoreFarmProductCase();
            // IsoDates wraps the search so that the list's date bounds are written as yyyy-MM-dd
            // text.
            var list = IsoDates(OpenNcpList);
            var rows = Listed(list).Rows.Cast<System.Data.DataRow>().ToList();
            Assert.Equal(made.ID, rows.Single()["ID"]);
            // The Number column holds 1 for the single listed row.
            Assert.Equal(1, rows.Single()["Number"]);
            // The year is read through colNum1's FieldName, so the check follows whichever column
            // that grid column binds.
            Assert.Equal("2026", rows.Single()[Field<DevExpress.XtraGrid.Columns.GridColumn>(list, "colNum1").FieldName]);
            // A range that ends the day before it was made does not hold it.
            Field<DateEdit>(list, "dtEnd").DateTime = DateTime.Today.AddDays(-1);
            // IsoDates needs a return value, so the lambda returns 0, which is ignored.
            IsoDates(() => { Field<SimpleButton>(list, "bnSearch").PerformClick(); return 0; });
            Assert.Equal(0, Listed(list).Rows.Count);
            CloseList(list);
        }

        [Fact]
        public void EditingAFarmProductCaseFromTheListShowsItsValuesButItsSaveStopsAtTheHiddenDuplicateCheck()
        {
            SignIn();
            StoreFarmProductCase();
            var list = IsoDates(OpenNcpList);
            // Focusing row 0 and raising the grid's protected OnDoubleClick opens the focused case
            // in the editor.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView").FocusedRowHandle = 0;
            var reported = Reported(() =>
            {
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<GridControl>(list, "ItemDataGrid"), new object[] { EventArgs.Empty });
                Application.DoEvents();
            });
            var editor = Application.OpenForms.OfType<AddOrEditCheckNCPDocForm>().Single();
            Assert.Empty(reported);
            // The product and the party saved under the case's DocID come back.
            Assert.Equal("大白菜", ((CheckProduct)OnlyRow(Field<GridControl>(editor, "ProductGrid"))).ProductName);
            Assert.Equal("城南农场", ((CheckObjectForDoc)OnlyRow(Field<GridControl>(editor, "ObjectGrid"))).QYMDMC);
            // okButton, the open-documents button, is on for a stored case.
            Assert.True(Field<SimpleButton>(editor, "okButton").Enabled);
            // Each editor shows the member its code fills it with.
            Assert.Equal("011", Field<ComboBoxEdit>(editor, "StageComboBox").Text);
            Assert.Equal("3", Field<ButtonEdit>(editor, "AttachmentButtonEdit").Text);
            Assert.Equal("千克", Field<ComboBoxEdit>(editor, "OwnerComboBox").Text);
            Assert.Equal("20260310", Field<ButtonEdit>(editor, "ProductButtonEdit").Text);
            var doc = Field<CheckNCPProductDoc>(editor, "Document");
            TypeInto(Field<TextEdit>(editor, "RemarkTextEdit"), "复检", Field<TextEdit>(editor, "NoteTextEdit"));
            Assert.Equal("复检", doc.Remark);
            // The duplicate check's property names are hidden strings (all empty), so the second one
            // added to its table is refused and nothing is saved.
            Assert.Contains("Item has already been added", ErrorShownBy(() => Field<SimpleButton>(editor, "closeButton").PerformClick()));
            editor.Dispose();
            // The database copy still has no Remark, so the typed value stayed in memory only.
            Assert.Null(NHDBHelper.FindById<CheckNCPProductDoc>(doc.ID).Remark);
            CloseList(list);
        }

        [Fact]
        public void PickingAFarmProductCasesProductAndPartyShowsThemInItsGrids()
        {
            SignIn();
            var stored = StoreFarmProductCase();
            NHDBHelper.SaveOrUpdate((object)new CheckObject { QYMDMC = "东郊合作社", LXR = "钱七" });
            using (var editor = new AddOrEditCheckNCPDocForm(NHDBHelper.FindById<CheckNCPProductDoc>(stored.ID)))
            {
                Reported(() => { editor.Show(); Application.DoEvents(); });
                // importButton opens the product dialog in this editor, where the sampling editor
                // uses searchButton.
                Ui.Modal<CheckProductForm>(() => Field<SimpleButton>(editor, "importButton").PerformClick(),
                    dialog => Field<CheckProduct>(dialog, "product").ProductName = "小油菜");
                var product = (CheckProduct)OnlyRow(Field<GridControl>(editor, "ProductGrid"));
                Assert.Equal("小油菜", product.ProductName);
                Assert.Equal("蔬菜", product.ProductType);
                Ui.Modal<CheckObjectForm>(() => Field<SimpleButton>(editor, "addItemButton").PerformClick(), picker => { });
                // A picker closed without a choice leaves the case's party as it was.
                Assert.Equal("城南农场", ((CheckObjectForDoc)OnlyRow(Field<GridControl>(editor, "ObjectGrid"))).QYMDMC);
                PickCheckObject(() => Field<SimpleButton>(editor, "addItemButton").PerformClick(), "东郊合作社");
                var party = (CheckObjectForDoc)OnlyRow(Field<GridControl>(editor, "ObjectGrid"));
                Assert.Equal("东郊合作社", party.QYMDMC);
                Assert.Equal("钱七", party.LXR);
                editor.Dispose();
            }
        }

        [Fact]
        public void SyncingChosenFarmProductCasesFromTheListHandsTheirNumbersToTheSyncWindow()
        {
            SignIn();
            var doc = StoreFarmProductCase();
            // No platform answers here.
            RENNETIA.SyncNet.SV.SVSettings.PlatformAddress = "http://127.0.0.1:" + Ui.FreePort() + "/";
            var list = IsoDates(OpenNcpList);
            // SelectRow marks the row as chosen, and the sync button takes the chosen rows.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView").SelectRow(0);
            Field<SimpleButton>(list, "bnSync").PerformClick();
            using (var sync = Application.OpenForms.OfType<WorkSync.SyncNet.NCPCJSyncForm>().Single())
            {
                // The window's dictionary maps each chosen case's ID to its CheckNum1, "2026"
                // here.
                Assert.Equal("2026", Field<Dictionary<string, string>>(sync, "dictionary")[doc.ID]);
                // Its thread tries the platform; the window stays until the thread has logged its failure.
                var log = sync.Controls.OfType<TextBox>().Single();
                // The loop pumps messages every 10 ms so the log updates reach the TextBox, and it
                // gives up after 60 seconds; the window is closed either way.
                for (var until = DateTime.Now.AddSeconds(60); !log.Text.Contains("Exception") && DateTime.Now < until; Thread.Sleep(10))
                    Application.DoEvents();
                sync.Close();
            }
            CloseList(list);
        }

        [Fact]
        public void OpeningAFarmProductCasesDocumentsFromTheEditorFindsNoKindToOpen()
        {
            SignIn();
            var stored = StoreFarmProductCase();
            using (var editor = new AddOrEditCheckNCPDocForm(NHDBHelper.FindById<CheckNCPProductDoc>(stored.ID)))
            {
                Reported(() => { editor.Show(); Application.DoEvents(); });
                // The document kinds are hidden strings and the list offering them is empty, so the
                // open button opens nothing.
                Assert.Equal(0, Field<ListBoxControl>(editor, "listBox").Items.Count);
                int before = Application.OpenForms.Count;
                // okButton is this editor's open-documents button, like lockButton in the sampling
                // editor.
                Assert.Empty(Ui.Boxes(() => Field<SimpleButton>(editor, "okButton").PerformClick(), DialogResult.OK));
                Assert.Equal(before, Application.OpenForms.Count);
                editor.Close();
            }
        }

        [Fact]
        public void MakingAFarmProductCaseAGeneralProcedureRecordNumbersItAfterTheLastAndCopiesItsProductAndParty()
        {
            SignIn();
            var doc = StoreFarmProductCase();
            // An existing record numbered 4 makes the new one 5 through MAX(XH)+1.
            NHDBHelper.SaveOrUpdate((object)new YBCXJBXX { XH = 4, NF = "2025" });
            var list = IsoDates(OpenNcpList);
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView").FocusedRowHandle = 0;
            // The boxes are answered OK to confirm, and only the first one's text is checked.
            var boxes = Ui.Boxes(() => Field<SimpleButton>(list, "btnRuRCJC").PerformClick(), DialogResult.OK);
            Assert.Equal("确认|您确认要纳入一般日常吗？", boxes.First());
            CloseList(list);
            // The next number is SELECT (MAX(XH)+1), which SQL CE types int.
            var made = NHDBHelper.GetAll<YBCXJBXX>().Single(r => r.XH != 4);
            Assert.Equal(5, made.XH);
            Assert.Equal(doc.CheckNum1, made.NF);
            // The product is copied into ProductForYBCX under the new record's ID, and the party
            // into a CheckObject, of which none existed before.
            Assert.Equal("大白菜", NHDBHelper.GetAll<ProductForYBCX>("DocID", made.ID).Single().ProductName);
            Assert.Equal("城南农场", NHDBHelper.GetAll<CheckObject>().Single().QYMDMC);
        }

        [Fact]
        public void MakingAGeneralProcedureRecordWithoutARowAsksForOneAndACancelMakesNothing()
        {
            SignIn();
            StoreFarmProductCase();
            var list = new NCPCJFormNet();
            list.Show();
            // No search has run, so no row is focused and the button only asks for one.
            var boxes = Ui.Boxes(() => Field<SimpleButton>(list, "btnRuRCJC").PerformClick(), DialogResult.OK);
            Assert.Equal(new[] { "确认|请选择要纳入一般日常监督的记录！" }, boxes);
            list.Close();
            list = IsoDates(OpenNcpList);
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView").FocusedRowHandle = 0;
            // Answering Cancel to the confirmation stops the action, so no record or product copy
            // is made.
            boxes = Ui.Boxes(() => Field<SimpleButton>(list, "btnRuRCJC").PerformClick(), DialogResult.Cancel);
            Assert.Equal(new[] { "确认|您确认要纳入一般日常吗？" }, boxes);
            CloseList(list);
            Assert.Empty(NHDBHelper.GetAll<YBCXJBXX>());
            Assert.Empty(NHDBHelper.GetAll<ProductForYBCX>());
        }

        [Fact]
        public void AFarmProductCaseIsDeletedWithItsLinkedRecords()
        {
            SignIn();
            var stored = StoreFarmProductCase();
            // A second case is kept to show that only the chosen one is removed.
            var kept = StoreFarmProductCase();
            // Four linked records carry the deleted case's DocID, and each table is checked empty
            // afterwards.
            NHDBHelper.SaveOrUpdate((object)new NCPSJYPWTD { DocID = stored.ID });
            NHDBHelper.SaveOrUpdate((object)new NCPZLAQJDCCCYGZD { DocID = stored.ID });
            NHDBHelper.SaveOrUpdate((object)new XCPSYSLWTJYXYS { DocID = stored.ID });
            NHDBHelper.SaveOrUpdate((object)new ZLJDCCJGTZD { DocID = stored.ID });
            var list = IsoDates(OpenNcpList);
            // The row handle is the DataTable index of the row with the stored ID; this assumes
            // the view shows rows in table order.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView").FocusedRowHandle = Listed(list).Rows.IndexOf(Listed(list).Select("ID = '" + stored.ID + "'")[0]);
            // The list is reloaded after the delete, as the check after it shows, so the click
            // also runs under IsoDates.
            var boxes = IsoDates(() => Ui.Boxes(() => Field<SimpleButton>(list, "bnDelete").PerformClick(), DialogResult.OK));
            Assert.Equal(new[] { "确认|您确认要删除所有选中的记录吗？" }, boxes);
            Assert.Equal(kept.ID, Listed(list).Rows.Cast<System.Data.DataRow>().Single()["ID"]);
            CloseList(list);

            // The kept case, its product and its party remain, each tied to the kept ID.
            Assert.Equal(kept.ID, NHDBHelper.GetAll<CheckNCPProductDoc>().Single().ID);
            Assert.Equal(kept.ID, NHDBHelper.GetAll<CheckProduct>().Single().DocID);
            Assert.Equal(kept.ID, NHDBHelper.GetAll<CheckObjectForDoc>().Single().DocID);
            Assert.Empty(NHDBHelper.GetAll<NCPSJYPWTD>());
            Assert.Empty(NHDBHelper.GetAll<NCPZLAQJDCCCYGZD>());
            Assert.Empty(NHDBHelper.GetAll<XCPSYSLWTJYXYS>());
            Assert.Empty(NHDBHelper.GetAll<ZLJDCCJGTZD>());
        }

        [Fact]
        public void DeletingWithoutARowAsksForOneAndACancelDeletesNothing()
        {
            SignIn();
            StoreFarmProductCase();
            var list = new NCPCJFormNet();
            list.Show();
            var boxes = Ui.Boxes(() => Field<SimpleButton>(list, "bnDelete").PerformClick(), DialogResult.OK);
            Assert.Equal(new[] { "确认|请选择要删除的记录！" }, boxes);
            list.Close();
            list = IsoDates(OpenNcpList);
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView").FocusedRowHandle = 0;
            boxes = Ui.Boxes(() => Field<SimpleButton>(list, "bnDelete").PerformClick(), DialogResult.Cancel);
            // Only the confirmation appears; after Cancel the list still shows the case and both
            // rows stay stored.
            Assert.Single(boxes);
            Assert.Equal(1, Listed(list).Rows.Count);
            CloseList(list);
            Assert.Single(NHDBHelper.GetAll<CheckNCPProductDoc>());
            Assert.Single(NHDBHelper.GetAll<CheckProduct>());
        }

    }
}
