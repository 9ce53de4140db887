using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA;
using TelriRa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// App.Reporting.MainForm: a check object's documents by tree node and date range (nothing opens it).
    /// </summary>
    public class ReportingTests
    {
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void OpensOnACheckObjectWithItsTreeAndTheLastNinetyDaysButItsSearchSqlIsHidden()
        {
            TestDb.Create();
            var party = new CheckObject { QYMDMC = "某某食品有限公司" };
            NHDBHelper.SaveOrUpdate((object)party);

            var type = typeof(NHDBHelper).Assembly.GetType("App.Reporting.MainForm");
            using (var form = (Form)Activator.CreateInstance(type, party.ID))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("住院医生站某某食品有限公司", form.Text);
                Assert.Equal(DateTime.Now.Date, Field<DateEdit>(form, "EndDateField").DateTime);
                Assert.Equal(DateTime.Now.Date.AddDays(-90), Field<DateEdit>(form, "StartDateField").DateTime);

                // Eight folders; each document kind under them (captions hidden) gets the 属性 menu.
                var tree = Field<TreeView>(form, "NodeTree");
                Assert.Equal(new[] { "内科", "动态医嘱", "出院会诊", "文件收藏夹", "住院病历", "患者资料", "数据浏览", "资料统计" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                var kinds = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).ToList();
                Assert.Equal(33, kinds.Count);
                Assert.All(kinds, k => Assert.Equal("属性", k.ContextMenuStrip.Items[0].Text));
                Assert.Equal(3, tree.ImageList.Images.Count);

                // A click on a kind searches; the query is a hidden string, so it stops at the empty SQL.
                var click = typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                var stop = Assert.Throws<TargetInvocationException>(() => click.Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(kinds[0], MouseButtons.Left, 1, 0, 0) }));
                Assert.Contains("Empty SQL", stop.InnerException.Message);
                Field<Form>(form, "LoadingForm").Close();
            }
        }
    }
}
