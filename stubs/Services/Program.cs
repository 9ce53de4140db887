// Stand-in for the registration server (PCService), written for this project: hosts MivaTor.IPCService on 127.0.0.1.
using System;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Xml.Linq;
using MivaTor;
using RENNETIA;
using RENNETIA.Common.SqlScript;
using TelriRa;

namespace Services
{
    /// <summary>
    /// Never grants a licence, never confirms a payment; GetUpdateInfo answers what it was given.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class PCService : IPCService
    {
        private readonly string[] updateInfo;

        /// <summary>The request code of the last call, as received.</summary>
        public string LastRequestCode { get; private set; }

        public PCService(string[] updateInfo)
        {
            this.updateInfo = updateInfo;
        }

        public string RegisterClient(string requestCode)
        {
            LastRequestCode = requestCode;
            return "未授权：注册服务拒绝了此机器码";
        }

        public string UpdateClientToPayVersion(string requestCode)
        {
            LastRequestCode = requestCode;
            return "未付款";
        }

        public string[] GetUpdateInfo(string requestCode)
        {
            LastRequestCode = requestCode;
            return updateInfo;
        }
    }

    public static class Program
    {
        /// <summary>
        /// Opens the services on http://127.0.0.1:port/ over the bindings the client uses.
        /// </summary>
        public static ServiceHost Start(int port, PCService pcService)
        {
            var host = new ServiceHost(pcService, new Uri("http://127.0.0.1:" + port + "/"));
            var binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.None;
            host.AddServiceEndpoint(typeof(IPCService), binding, "");
            host.Open();
            // Mono's dispatcher matches the To header exactly: let any path below the base address answer.
            foreach (ChannelDispatcher cd in host.ChannelDispatchers)
                foreach (EndpointDispatcher ed in cd.Endpoints)
                    ed.AddressFilter = new MatchAllMessageFilter();
            return host;
        }

        /// <summary>
        /// Serves the files of a folder over HTTP at http://127.0.0.1:port/files/, as the update server does.
        /// </summary>
        public static HttpListener ServeFiles(int port, string folder)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/files/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    string path = Path.Combine(folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring("/files/".Length)));
                    if (File.Exists(path))
                    {
                        byte[] body = File.ReadAllBytes(path);
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                    }
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        /// <summary>
        /// The database of the client's own services (ZenviRia), NHDBHelper's: a fresh file in the folder, made from the
        /// client's schema.sql beside the program.
        /// </summary>
        public static void CreateDatabase(string folder)
        {
            string file = Path.Combine(folder, "zenviria.sdf");
            File.Delete(file);
            new SqlCeEngine("Data Source=" + file).CreateDatabase();
            NHDBHelper.SetConnectionString("Data Source=" + file);
            var script = new CeScript(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            script.Parse();
            foreach (string statement in script.Results)
                NHDBHelper.ExecuteNonQuery(statement);
        }

        /// <summary>
        /// Reads the unit of the data file (unit.xml: each element a record of the TelriRa class it is named after, each
        /// attribute one of its properties) and hands it, with its serial number, users and check objects, to the three
        /// servers. The platform's access token is a hidden format in the client and comes out empty: that token, and
        /// the serial number its GetDWXX is asked with, speak for the unit. The client's own services (ZenviRia) accept
        /// the keys of their table SYS_SN: the serial number, and the keys their callers send, the XCJC client's
        /// (unit id:serial number) and the upload client's (unit id, a space, serial number).
        /// </summary>
        public static void Know(string file, PlatformService platform, CloudServer cloud, UploadService upload)
        {
            XElement root = XElement.Load(file);
            string sn = (string)root.Attribute("SerialNumber");
            var records = root.Elements().Select(e =>
            {
                object record = Activator.CreateInstance(typeof(DWXX).Assembly.GetType("TelriRa." + e.Name.LocalName, true));
                foreach (XAttribute a in e.Attributes())
                {
                    PropertyInfo p = record.GetType().GetProperty(a.Name.LocalName);
                    p.SetValue(record, Convert.ChangeType(a.Value, p.PropertyType, CultureInfo.InvariantCulture), null);
                }
                return record;
            }).ToList();
            DWXX unit = records.OfType<DWXX>().Single();
            platform.SetUnit(records.OfType<BDWXX>().Single(), sn, "");
            foreach (object record in records.Where(r => r is User || r is CheckObject)) platform.Put("", record);
            cloud.CheckUsed.SerialNumber = upload.SerialNumber = sn;
            cloud.CheckUsed.Unit = upload.Unit = unit;
            cloud.CheckUsed.Users.AddRange(records.OfType<User>());
            cloud.CheckUsed.Records.AddRange(records.OfType<CheckObject>());
            upload.Users.AddRange(records.OfType<DWUser>());
            upload.CheckObjects.AddRange(records.OfType<CheckObject>());
            using (var cn = new SqlCeConnection(NHDBHelper.connectionString))
            {
                cn.Open();
                foreach (string key in new[] { sn, unit.ID + ":" + sn, unit.ID + " " + sn })
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.CommandText = "insert into SYS_SN (SN) values (@SN)";
                    command.Parameters.Add(new SqlCeParameter("@SN", key));
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Services.exe PORT [VALUE ...]: the values are what GetUpdateInfo answers; the files of the
        /// folder "files" beside the program are served at http://127.0.0.1:PORT+1/files/; the
        /// supervision platform's contracts answer at http://127.0.0.1:PORT+2/ContractName; the cloud sync
        /// services at http://127.0.0.1:PORT+3/ (CloudServer's paths, the client's own ZenviRia services among them), but
        /// for the XCJC one, on PORT itself; the upload and file services at net.tcp://127.0.0.1:PORT+4/DWWS/. All of
        /// them know the unit of unit.xml (Know); ZenviRia's work on the database file zenviria.sdf beside the program.
        /// </summary>
        public static void Main(string[] args)
        {
            // Each host takes pool threads of its own: with Mono's small minimum the first answer waits for the pool to grow.
            ThreadPool.SetMinThreads(64, 64);
            int port = int.Parse(args[0]);
            Start(port, new PCService(args.Skip(1).ToArray()));
            ServeFiles(port + 1, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files"));
            var platform = new PlatformService();
            var cloud = new CloudServer();
            var upload = new UploadService();
            CreateDatabase(AppDomain.CurrentDomain.BaseDirectory);
            Know(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "unit.xml"), platform, cloud, upload);
            PlatformService.Start(port + 2, platform);
            cloud.Start(port + 3, port);
            cloud.StartZenviRia(port + 3);
            UploadServer.Start(port + 4, upload);
            Console.WriteLine("listening on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
