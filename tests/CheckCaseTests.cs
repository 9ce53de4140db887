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
        static string SignIn()
        {
            string dir = TestDb.Create();
            var unit = new BDWXX { DWMC = "市场监督管理局", DWID = "DW001", XZQHJC = "京", CFJGJC = "市监", DZ = "北京市", DH = "010-1", QZ1 = "京", QZ2 = "市监抽" };
            NHDBHelper.SaveOrUpdate((object)unit);
            SysPublicObj.DWInfo = unit;
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "张三" };
            return dir;
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs act; returns the exceptions Windows Forms hands to Application.ThreadException meanwhile.</summary>
        static List<Exception> Reported(Action act)
        {
            var seen = new List<Exception>();
            ThreadExceptionEventHandler handler = (s, e) => seen.Add(e.Exception);
            Application.ThreadException += handler;
            try { act(); }
            finally { Application.ThreadException -= handler; }
            return seen;
        }

        static object OnlyRow(GridControl grid)
        {
            return ((IList)grid.DataSource).Cast<object>().Single();
        }

        /// <summary>A sampling case with its product and party, stored as the editor's save stores them.</summary>
        static CheckProductDoc StoreSamplingCase()
        {
            var doc = new CheckProductDoc { ID = Guid.NewGuid().ToString("N"), CheckDate = DateTime.Today.ToString("yyyy-MM-dd"), QZ1 = "京", QZ2 = "市监抽", CheckNum1 = "2026", CheckNum2 = "007", DWID = SysPublicObj.DWInfo.ID };
            NHDBHelper.SaveOrUpdate((object)doc);
            NHDBHelper.SaveOrUpdate((object)new CheckProduct { DocID = doc.ID, ProductName = "复合肥料", ProductType = "肥料" });
            NHDBHelper.SaveOrUpdate((object)new CheckObjectForDoc { DocID = doc.ID, QYMDMC = "丰收农资店", LXR = "李四" });
            return doc;
        }

        // ---- sampling cases (CheckProductDoc): AddOrEditCheckDocForm and NYTRPCJFormNet ----

        [Fact]
        public void AddingASamplingCaseThroughTheEditorStopsAtItsBindingsAndSavesNothing()
        {
            SignIn();
            using (var form = new AddOrEditCheckDocForm())
            {
                // The form binds its editors to document members; the second, RunDate, is no member of
                // CheckProductDoc, so the load stops there and the rest of the editors stay unbound.
                var reported = Reported(() => { form.Show(); Application.DoEvents(); });
                Assert.Contains("RunDate", Assert.IsType<ArgumentException>(reported.Single()).Message);
                Assert.False(Field<SimpleButton>(form, "lockButton").Enabled);
                // Saving needs the second case number, which no editor left bound can fill: the
                // (hidden, blank) "fill in" message comes and nothing is stored.
                var boxes = Ui.Boxes(() => Field<SimpleButton>(form, "okButton").PerformClick(), DialogResult.OK);
                Assert.Equal(new[] { "系统提示|" }, boxes);
                form.Close();
            }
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
                Assert.Equal(DateTime.Today, Field<DateEdit>(list, "dt_endTime").DateTime);
                Assert.Equal(DateTime.Today.AddDays(-30), Field<DateEdit>(list, "dt_startTime").DateTime);
                // The query text (string 118434) is hidden, so the search runs an empty statement.
                var ex = Assert.ThrowsAny<Exception>(() => Field<SimpleButton>(list, "btnSearch").PerformClick());
                Assert.Contains("Empty SQL", ex.Message);
                Assert.Null(Field<GridControl>(list, "ggy_yTypeInfo").DataSource);
                Field<Form>(list, "loadingForm").Close();
                list.Close();
            }
        }

        [Fact]
        public void EditingASamplingCaseBringsBackItsProductAndParty()
        {
            SignIn();
            var stored = StoreSamplingCase();
            using (var form = new AddOrEditCheckDocForm(NHDBHelper.FindById<CheckProductDoc>(stored.ID)))
            {
                var reported = Reported(() => { form.Show(); Application.DoEvents(); });
                Assert.Contains("RunDate", reported.Single().Message);
                // The grids are filled before the bindings stop: the product and the party saved
                // under the case's DocID come back.
                Assert.Equal("复合肥料", ((CheckProduct)OnlyRow(Field<GridControl>(form, "ProductGrid"))).ProductName);
                Assert.Equal("丰收农资店", ((CheckObjectForDoc)OnlyRow(Field<GridControl>(form, "ObjectGrid"))).QYMDMC);
                Assert.True(Field<SimpleButton>(form, "lockButton").Enabled);
                form.Close();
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
                Assert.ThrowsAny<Exception>(() => Field<SimpleButton>(list, "btnSearch").PerformClick());
                // With no row listed the button shows its (hidden, blank) prompt and makes nothing.
                var boxes = Ui.Boxes(() => Field<SimpleButton>(list, "btn_zkyb").PerformClick(), DialogResult.OK);
                Assert.Equal(new[] { "|" }, boxes);
                Field<Form>(list, "loadingForm").Close();
                list.Close();
            }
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
            var bitmap = new Bitmap(40, 30);
            using (var g = Graphics.FromImage(bitmap)) g.Clear(Color.Red);
            return bitmap;
        }

        [Fact]
        public void APhotoIsSavedAndShownAgainAndLarge()
        {
            SignIn();
            string id;
            using (var photo = new RENNETIA.CheckObjectManage.CheckObjectPhoto())
            {
                photo.Image = Picture();
                photo.SavePhoto("CO-1");
                id = Field<TelriRa.CheckObjectPhoto>(photo, "photo").ID;
            }
            var saved = NHDBHelper.FindById<TelriRa.CheckObjectPhoto>(id);
            Assert.Equal("CO-1", saved.CheckObjectID);
            Assert.Equal("u01", saved.CreatedBy);
            Assert.Equal("张三", saved.ModifiedByName);

            using (var host = new Form())
            using (var photo = new RENNETIA.CheckObjectManage.CheckObjectPhoto(id))
            {
                host.Controls.Add(photo);
                host.Show();
                Assert.Equal(new Size(40, 30), photo.Image.Size);
                // Kept as a JPEG, so the red comes back nearly, not exactly.
                Color middle = ((Bitmap)photo.Image).GetPixel(20, 15);
                Assert.True(middle.R > 240 && middle.G < 16 && middle.B < 16, middle.ToString());
                var picture = Field<PictureEdit>(photo, "pictureEdit");
                Ui.Modal<ShowPicForm>(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picture, new object[] { EventArgs.Empty }),
                    large => Assert.Equal(new Size(40, 30), Field<PictureEdit>(large, "pictureEdit").Image.Size));
                host.Close();
            }
        }

        [Fact]
        public void APhotoWithoutAPictureIsNotSavedAndADeletedOneIsGone()
        {
            SignIn();
            using (var empty = new RENNETIA.CheckObjectManage.CheckObjectPhoto())
            {
                empty.SavePhoto("CO-1");
            }
            Assert.Empty(NHDBHelper.GetAll<TelriRa.CheckObjectPhoto>());
            string id;
            using (var photo = new RENNETIA.CheckObjectManage.CheckObjectPhoto())
            {
                photo.Image = Picture();
                photo.SavePhoto("CO-1");
                id = Field<TelriRa.CheckObjectPhoto>(photo, "photo").ID;
            }
            using (var photo = new RENNETIA.CheckObjectManage.CheckObjectPhoto(id))
            {
                photo.DeletePhoto();
            }
            Assert.Empty(NHDBHelper.GetAll<TelriRa.CheckObjectPhoto>());
        }
    }
}
