/*
 * Drives the client's forms through xUnit. Each test resets the test database and signs in a unit
 * and a user. It builds a document body with an off-screen editor, stores a template or case
 * document, and opens a form from the client assembly by type name. It then presses menu items or
 * tree nodes, answers the dialogs this raises through the Ui helpers, and checks both the controls
 * and the stored records. SignIn must run before any form opens, since saved records are stamped
 * from the unit and user it puts in SysPublicObj.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
using Xunit;

namespace Tests
{
    public class EditorTests2
    {
        /// <summary>
        /// Forms are looked up by full type name in this assembly; an unknown name makes GetType
        /// return null and CreateInstance throw.
        /// </summary>
        static readonly System.Reflection.Assembly Client = typeof(PublicObj).Assembly;

        static void SignIn()
        {
            // The database is recreated first, so the unit saved next gets its ID in a fresh
            // store; tests later compare stored DWID values with that ID.
            TestDb.Create();
            var unit = new BDWXX { DWMC = "市场监督管理局", DWID = "DW001" };
            NHDBHelper.SaveOrUpdate((object)unit);
            SysPublicObj.DWInfo = unit;
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "张三" };
        }

        /// <summary>
        /// The form is shown non-modally and messages are pumped once, so its load handlers have
        /// run before the test reads its controls.
        /// </summary>
        static Form Open(string typeName, params object[] args)
        {
            var form = (Form)Activator.CreateInstance(Client.GetType(typeName), args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Click(Form form, string itemName)
        {
            // Walks the menu depth-first, yielding each item before its drop-down children, so an
            // item at any depth can be found by name.
            IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
            {
                foreach (ToolStripItem item in items)
                {
                    yield return item;
                    if (item is ToolStripDropDownItem menu)
                        foreach (var sub in Items(menu.DropDownItems)) yield return sub;
                }
            }
            // Single throws if no item or more than one item has the name.
            Items(form.MainMenuStrip.Items).Single(i => i.Name == itemName).PerformClick();
        }

        /// <summary>
        /// Tests call Single on this list, so they expect exactly one input field in the body.
        /// </summary>
        static List<XTextInputFieldElement> Fields(WriterControl editor)
        {
            return editor.Document.Body.GetElementsByType(typeof(XTextInputFieldElement)).Cast<XTextInputFieldElement>().ToList();
        }

        // A document body in the editor's own format, Base64 as the records keep it.
        static string Body(Action<WriterControl> write)
        {
            using (var editor = new WriterControl())
            using (var ms = new MemoryStream())
            using (var w = new StreamWriter(ms, Encoding.UTF8))
            {
                write(editor);
                // FileSave is given the writer, so the document is written into the memory stream
                // in the editor's format.
                editor.ExecuteCommand("FileSave", false, w);
                // The writer buffers, so it is flushed before the stream's bytes are read; without
                // this the Base64 text could be cut short.
                w.Flush();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        static XTextInputFieldElement Field(string attribute, string value)
        {
            // The "N" format gives 32 hex digits with no hyphens, so each field gets its own ID.
            // The value fills both the background text and the attribute: Field("fn", "DSR") shows
            // DSR and stores fn=DSR.
            var f = new XTextInputFieldElement { ID = Guid.NewGuid().ToString("N"), BackgroundText = value };
            f.Attributes.SetValue(attribute, value);
            return f;
        }

        [Fact]
        public void TemplateEditFormOpensATemplateWithItsBodyAndItsSaveStopsAtTheHiddenCommandName()
        {
            SignIn();
            string body = Body(e => { e.ExecuteCommand("InsertString", false, "当事人："); e.ExecuteCommand("InsertInputField", false, Field("fn", "DSR")); });
            // Version 1 and creator u02 differ from the signed-in user u01, so the save's stamping
            // can be seen: the version rises to 2, the modifier becomes u01, and the creator stays
            // u02.
            var template = new TelriRa.Template { WSFL = "ZHI_ZHAO", WSMC = "现场检查笔录", MBMC = "通用", MBText = body, Version = 1, CreatedBy = "u02", CreatedByName = "李四" };
            NHDBHelper.SaveOrUpdate((object)template);

            using (var form = Open("TemplateEditor.TemplateEditForm", template.ID))
            {
                // The title ends with the category, the type name and the template name, joined
                // without separators.
                Assert.EndsWith("ZHI_ZHAO现场检查笔录通用", form.Text);
                var editor = Ui.Named<WriterControl>(form, "writerControl");
                Assert.Equal("DSR", Fields(editor).Single().Attributes.GetValue("fn"));
                Assert.StartsWith("当事人：", editor.Document.Body.Text);
                // The save command's name is a hidden string (38896): the editor writes nothing,
                // so the template is stored with an empty body and its version raised.
                var boxes = Ui.Boxes(() => Click(form, "SaveMenuItem"), DialogResult.OK);
                Assert.Single(boxes);
                form.Close();
            }
            var saved = NHDBHelper.FindById<TelriRa.Template>(template.ID);
            Assert.Equal(2, saved.Version);
            Assert.True(string.IsNullOrEmpty(saved.MBText));
            Assert.Equal("u01", saved.ModifiedBy);
            Assert.Equal("张三", saved.ModifiedByName);
            // Its creator stays the one who made it.
            Assert.Equal("u02", saved.CreatedBy);
            Assert.Equal(SysPublicObj.DWInfo.ID, saved.DWID);
        }
        [Fact]
        public void WorksheetEditFormListsAnArchivesDocumentsOpensRenamesAndDeletesThem()
        {
            SignIn();
            string body = Body(e => { e.ExecuteCommand("InsertString", false, "当事人："); e.ExecuteCommand("InsertInputField", false, Field("fn", "DSR")); });
            var record = new DXAJWS { DXAJID = "case1", WSFL = "分类一", WSMC = "文书1-1", WSSLMC = "文书1-1", WSNR = body, Version = 1 };
            NHDBHelper.SaveOrUpdate((object)record);
            // The editor of one archive (DXAJ) and its documents; nothing in the repository opens it,
            // and its menu for a new document from a template (nodeMenu) is given to no node.
            using (var form = Open("RENNETIA.Template.DXAJ.WorksheetEditForm", "case1"))
            {
                var tree = Ui.Named<TreeView>(form, "documentTree");
                // Tree nodes are keyed by category, then type name, then record ID, so the
                // document's node sits three levels down.
                var node = tree.Nodes["分类一"].Nodes["文书1-1"].Nodes[record.ID];
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                void Menu(string item)
                {
                    // Reflection calls the tree's protected handler, so the form's click code runs
                    // without real mouse input. The named item is then taken from the node's
                    // context menu.
                    typeof(TreeView).GetMethod("OnNodeMouseClick", flags).Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Right, 1, 0, 0) });
                    node.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Name == item).PerformClick();
                }
                // A double-click opens the document in the case-document editor, with its field.
                typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", flags).Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
                // The double-click must have opened exactly one MDI child.
                var editor = form.MdiChildren.Single();
                Assert.Equal("文书1-1", editor.Text);
                Assert.Equal("DSR", Fields(Ui.Named<WriterControl>(editor, "editorControl")).Single().Attributes.GetValue("fn"));
                // A new document from a template opens beside it, though the open one bears the type's name.
                NHDBHelper.SaveOrUpdate((object)new TelriRa.Template { WSFL = "分类一", WSMC = "文书1-1", MBMC = "通用", MBText = body, Version = 1 });
                tree.SelectedNode = tree.Nodes["分类一"].Nodes["文书1-1"];
                // The menu handler is invoked directly with a null sender. It works on the
                // selected node, which is set to the type node just above, and the picker is
                // answered by choosing the first template.
                Ui.Modal<TemplatePicker.TemplatePickerForm>(() => form.GetType().GetMethod("createFromTemplateMenuItem_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty }), picker =>
                {
                    Ui.Named<ListBox>(picker, "templateList").SelectedIndex = 0;
                    Ui.Named<Button>(picker, "buttonOK").PerformClick();
                });
                var added = form.MdiChildren.Single(f => f != editor);
                // Two records now exist: the original and the one made from the template.
                Assert.Equal(2, NHDBHelper.GetAll<DXAJWS>().Count);
                // The title is kept so the surviving node can be matched after the delete.
                string addedTitle = added.Text;
                added.Close();
                // Renamed, the record keeps the new name and the open window takes it.
                Ui.Modal<RENNETIA.Template.Common.EditWSMCForm>(() => Menu("renameMenuItem"), dialog =>
                {
                    Ui.Named<TextBox>(dialog, "nameBox").Text = "文书1-1（补）";
                    Ui.Named<Button>(dialog, "buttonOK").PerformClick();
                });
                Assert.Equal("文书1-1（补）", NHDBHelper.FindById<DXAJWS>(record.ID).WSSLMC);
                Assert.Equal("文书1-1（补）", editor.Text);
                // Deleted, once the user agrees: its window closes and the record goes.
                Assert.Single(Ui.Boxes(() => Menu("deleteMenuItem"), DialogResult.OK));
                Assert.Empty(form.MdiChildren);
                // After the delete, the type node keeps only the added document's node, titled as
                // its window was.
                Assert.Equal(addedTitle, Assert.Single(tree.Nodes["分类一"].Nodes["文书1-1"].Nodes.Cast<TreeNode>()).Text);
                form.Close();
            }
            // This is read after the form is disposed, so it checks the stored state rather than
            // the tree.
            Assert.Null(NHDBHelper.FindById<DXAJWS>(record.ID));
        }

        [Fact]
        public void TemplatePickerListsTheTemplatesOfOneCategoryAndTypeAndReturnsThePickedOne()
        {
            SignIn();
            // Two of the three templates share the category and type; the third has another type,
            // and the picker must leave it out.
            NHDBHelper.SaveOrUpdate((object)new TelriRa.Template { WSFL = "分类一", WSMC = "文书1-1", MBMC = "通用", Version = 1 });
            var picked = new TelriRa.Template { WSFL = "分类一", WSMC = "文书1-1", MBMC = "简易", Version = 1 };
            NHDBHelper.SaveOrUpdate((object)picked);
            NHDBHelper.SaveOrUpdate((object)new TelriRa.Template { WSFL = "分类一", WSMC = "文书1-2", MBMC = "其他", Version = 1 });
            using (var picker = new TemplatePicker.TemplatePickerForm("分类一", "文书1-1"))
            {
                Ui.Modal<TemplatePicker.TemplatePickerForm>(() => picker.ShowDialog(), shown =>
                {
                    var list = Ui.Named<ListBox>(shown, "templateList");
                    // The items are sorted before comparing, so the check does not depend on the
                    // list's order.
                    Assert.Equal(new[] { "简易", "通用" }, list.Items.Cast<string>().OrderBy(x => x));
                    list.SelectedIndex = list.Items.IndexOf("简易");
                    Ui.Named<Button>(shown, "buttonOK").PerformClick();
                });
                // ShowDialog has returned once OK was pressed; the result and the chosen ID are
                // read from the closed form.
                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Equal(picked.ID, picker.SelectedTemplateId);
            }
        }
    }
}
