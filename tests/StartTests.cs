/*
 * Drives the client's activation, upgrade and login windows end to end. The activation and upgrade
 * tests start a local PCService host on a free port and point ClientManager's static ServiceUrl at
 * it. Each then presses the form's button and checks three things: the request reached the
 * service, exactly one refusal box was shown, and the dialog did not close with OK. The login test
 * seeds a unit and an active user in a fresh test database. It checks that each failed attempt
 * raises one box, while the right password closes the form with OK and fills SysPublicObj.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        /// <summary>
        /// Creates the service, points the static ServiceUrl at the chosen port and returns the
        /// started host for the caller to dispose. Because ServiceUrl is static, every test that
        /// opens a host overwrites it.
        /// </summary>
        static ServiceHost Server(out Services.PCService service)
        {
            int port = Ui.FreePort();
            service = new Services.PCService(new string[0]);
            ClientManager.ServiceUrl = "http://127.0.0.1:" + port + "/PCService.svc";
            // A lambda cannot capture an out parameter, so the service is copied into a local
            // before Task.Run uses it.
            var pc = service;
            // Opened on another thread: Mono leaves an ambient transaction on the thread that opens a WCF host.
            return System.Threading.Tasks.Task.Run(() => Services.Program.Start(port, pc)).Result;
        }

        [Fact]
        public void ActivationSendsTheMachineCodeAndReportsTheRefusal()
        {
            using (var host = Server(out var service))
            using (var form = new OnlineActiveForm())
            {
                form.Show();
                // LastRequestCode being set shows that the click reached the local service, and
                // the single box is the refusal it sent back.
                var boxes = Ui.Boxes(() => Ui.Find<SimpleButton>(form, "在线激活").PerformClick());
                Assert.False(string.IsNullOrEmpty(service.LastRequestCode));
                Assert.StartsWith("激活失败|", Assert.Single(boxes));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void ATypedCodeThatIsNoLicenceIsRefused()
        {
            using (var form = new OnlineActiveForm())
            {
                form.Show();
                // The last MemoEdit is where a code is typed. This text is no licence, so
                // activation fails without any server being started.
                form.Controls.OfType<MemoEdit>().Last().Text = "bm90IGEgbGljZW5jZQ==";
                var boxes = Ui.Boxes(() => Ui.Find<SimpleButton>(form, "激活").PerformClick());
                Assert.StartsWith("激活失败|", Assert.Single(boxes));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void TheUpgradeIsAnsweredUnpaid()
        {
            using (var host = Server(out var service))
            using (var form = new ClientUpdate.ClientUpdateForm())
            {
                form.Show();
                // Same shape as activation: the upgrade request reaches the service and comes back
                // refused in one box.
                var boxes = Ui.Boxes(() => Ui.Find<SimpleButton>(form, "升级为付费版").PerformClick());
                Assert.False(string.IsNullOrEmpty(service.LastRequestCode));
                Assert.StartsWith("升级失败|", Assert.Single(boxes));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void LoginLetsInAKeptUserAndRefusesAWrongPasswordOrAnEmptyName()
        {
            TestDb.Create();
            var unit = new BDWXX { DWMC = "某县农业执法大队" };
            NHDBHelper.SaveOrUpdate((object)unit);
            NHDBHelper.SaveOrUpdate((object)new User { UserName = "张三", Password = "123", DWID = unit.ID, IsActive = 1 });
            using (var form = new UserLogin.LoginForm())
            {
                form.Show();
                // The first and last TextEdit are taken as the name and password boxes, so adding
                // another TextEdit around them would break these lookups.
                var name = form.Controls.OfType<TextEdit>().First();
                var password = form.Controls.OfType<TextEdit>().Last();
                var login = Ui.Find<SimpleButton>(form, "登录");

                // With both boxes empty the click raises one box and the form stays open.
                Assert.Single(Ui.Boxes(login.PerformClick));
                name.Text = "张三";
                password.Text = "321";
                Assert.Single(Ui.Boxes(login.PerformClick));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                password.Text = "123";
                // Success shows no box. The user and the unit found through the user's DWID end up
                // in SysPublicObj.
                Assert.Empty(Ui.Boxes(login.PerformClick));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("张三", SysPublicObj.CurrentUser.UserName);
                Assert.Equal("某县农业执法大队", SysPublicObj.DWInfo.DWMC);
            }
        }
    }
}
