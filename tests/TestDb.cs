/*
 * Builds a fresh pair of SQL Server Compact files in a new temp folder, runs every statement
 * CeScript parses from schema.sql (next to the test assembly) against each, and returns the
 * folder. Afterwards NHDBHelper points at data.sdf and DBHelper at client.sdf. Test
 * parallelization is off for the assembly, so these static connection strings are not shared
 * between tests at once.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using RENNETIA;
using RENNETIA.Common.SqlScript;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Fresh database files made from the schema the client ships, with both helpers pointed at them.
    /// </summary>
    static class TestDb
    {
        public static string Create()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rennetia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string bin = Path.GetDirectoryName(new Uri(typeof(TestDb).Assembly.CodeBase).LocalPath);
            var script = new CeScript(Path.Combine(bin, "schema.sql"));
            script.Parse();
            foreach (string name in new[] { "client.sdf", "data.sdf" })
            {
                // DBHelper is repointed before each file so its ExecuteNonQuery runs the schema
                // against the database just created.
                DBHelper.connectionString = "Data Source=" + Path.Combine(dir, name);
                new SqlCeEngine(DBHelper.connectionString).CreateDatabase();
                foreach (string statement in script.Results)
                    DBHelper.ExecuteNonQuery(statement);
            }
            NHDBHelper.SetConnectionString("Data Source=" + Path.Combine(dir, "data.sdf"));
            // Reset last, because the loop leaves DBHelper on data.sdf.
            DBHelper.connectionString = "Data Source=" + Path.Combine(dir, "client.sdf");
            return dir;
        }
    }
}
