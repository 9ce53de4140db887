using System.Configuration;

namespace RENNETIA.Sync
{
    /// <summary>
    /// The cloud and upload servers' addresses: the settings CloudServerUrl and XFServerUrl of the program's config file.
    /// </summary>
    public static class SyncSettings
    {
        /// <summary>
        /// The cloud server's address that DWWSSyncForm hands every sync form.
        /// </summary>
        public static string CloudServerUrl = ConfigurationManager.AppSettings["CloudServerUrl"];

        /// <summary>
        /// host:port of the upload and file services (net.tcp).
        /// </summary>
        public static string XFServerUrl = ConfigurationManager.AppSettings["XFServerUrl"];
    }
}
