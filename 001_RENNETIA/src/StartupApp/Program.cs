/*
 * Starts the client by setting two database connection strings, the date format and database
 * versions, then filling ClientManager's static service addresses and enabling skins. It then
 * passes two gates: activation, which shows an activation dialog and exits if it fails, and a
 * login dialog that must return OK. Only then does the update main form run the message loop.
 */
namespace StartupApp {
using System;
using System.Windows.Forms;

internal static class StartupProgram {
    [STAThread]
    static void Main() {
        Resources2.EmbeddedResources.EnsureHooked();

        // Each database path is a resolved suffix appended to the startup folder, then wrapped
        // between a shared prefix and a per-database suffix.
        string dbPath = Application.StartupPath + Resources3.StringTable.Resolve(6072);
        RENNETIA.DBHelper.connectionString = Resources3.StringTable.Resolve(6090) + dbPath + Resources3.StringTable.Resolve(6224);

        dbPath = Application.StartupPath + Resources3.StringTable.Resolve(6332);
        RENNETIA.NHDBHelper.SetConnectionString(Resources3.StringTable.Resolve(6090) + dbPath + Resources3.StringTable.Resolve(6354));

        RENNETIA.Public.SetSysDateFormat.SetDateTimeFormat();
        RENNETIA.Common.ClientManager.SoftVersion = Resources3.StringTable.Resolve(6462);

        // A false result ends the program before any window is created.
        if (!RENNETIA.Common.ClientManager.GetWSDBVersion()) {
            return;
        }

        RENNETIA.Common.ClientManager.GetLocalDBVersion();
        RENNETIA.Common.ClientManager.GetFLFGYJVersion();
        RENNETIA.Common.ClientManager.GetFLFGYWVersion();
        RENNETIA.Common.ClientManager.GetWSDBVersion();
        RENNETIA.Public.UpdateWSDB.Update();

        // These addresses are assigned only after the version checks and UpdateWSDB.Update above
        // have run.
        RENNETIA.Common.ClientManager.ServiceUrl = Resources3.StringTable.Resolve(6480);
        RENNETIA.Common.ClientManager.UpdateFileUrl = Resources3.StringTable.Resolve(6574);
        RENNETIA.Common.ClientManager.UpdateDataUrl = Resources3.StringTable.Resolve(6674);
        RENNETIA.Common.ClientManager.UpdateFLFGYWFileUrl = Resources3.StringTable.Resolve(6774);
        RENNETIA.Common.ClientManager.UpdateFLFGYJFileUrl = Resources3.StringTable.Resolve(6886);
        RENNETIA.Common.ClientManager.UpdateWSUrl = Resources3.StringTable.Resolve(6998);
        RENNETIA.Common.ClientManager.SoftType = Resources3.StringTable.Resolve(7112);
        RENNETIA.Common.ClientManager.SoftVersionType = Resources3.StringTable.Resolve(7124);

        // SetCompatibleTextRenderingDefault must be called before the first window is created, or
        // Windows Forms throws.
        DevExpress.Skins.SkinManager.EnableFormSkins();
        DevExpress.UserSkins.BonusSkins.Register();
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        Startup.Startup2.Prepare();

        // Main returns whatever the activation dialog returns.
        if (!RENNETIA.Common.ClientManager.IsActivedAndCanUsed()) {
            RENNETIA.OnlineActiveForm activeForm = new RENNETIA.OnlineActiveForm();
            activeForm.ShowDialog();
            return;
        }

        UserLogin.LoginForm loginForm = new UserLogin.LoginForm();
        if (loginForm.ShowDialog() != DialogResult.OK) {
            return;
        }

        Application.Run(new ClientUpdater.MainForm());
    }

    /// <summary>
    /// This runs before Main, so the hook call in Main is a repeat.
    /// </summary>
    static StartupProgram() {
        Resources2.EmbeddedResources.EnsureHooked();
    }
}
}
