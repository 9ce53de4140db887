/*
 * Runs startup hooks, checks for exactly four command-line arguments, runs cleanup tasks, then
 * opens the update form with those arguments in order.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Bootstrap;
using Localization;
using Maintenance;

namespace AutoUpdateLauncher
{
    static class StartupProgram
    {
        #region Executes all

        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] b)
        {
            StartupHooks.Initialize();

            // Any count other than four shows a localized message and exits before cleanup or any
            // form runs.
            if (b.Length != 4)
            {
                MessageBox.Show(StringTable.GetString(0), StringTable.GetString(20));
                return;
            }

            // These rendering settings must be applied before Application.Run creates the first
            // form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            CleanupTasks.Run();

            Application.Run(new AutoUpdate.MainForm(b[0], b[1], b[2], b[3]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static StartupProgram() { RunStartupHooks(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunStartupHooks()
        {
            StartupHooks.Initialize();
        }
        #endregion
    }
}
