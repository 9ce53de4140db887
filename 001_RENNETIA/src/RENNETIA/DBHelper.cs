/*
 * Static helpers run raw SQL text against a SQL Server Compact database, each call building its
 * own connection from the shared static connectionString, so that field must be set before any
 * call. Queries come back as a filled DataSet, commands return nothing, and scalar calls return
 * the first column of the first row.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace RENNETIA
{
   public class DBHelper : IDisposable
   {
        public static string connectionString;
        public DBHelper()
        { 
        }

       public static DataSet GetDataSet( string sql)
       {
          // The connection is not opened here because the adapter's Fill opens it and closes it
          // again.
          SqlCeCommand commandSql= new SqlCeConnection(connectionString).CreateCommand();
          commandSql.CommandText = sql;
          SqlCeDataAdapter dapt = new SqlCeDataAdapter(commandSql);

          DataSet ds = new DataSet();
          // Fill adds one table to the DataSet for each result set the SQL returns.
          dapt.Fill(ds);
          return ds;
       }
       public static void ExecuteNonQuery(string sql)
       {
           SqlCeConnection con = null;
           try
           {
                con = new SqlCeConnection(connectionString);
               SqlCeCommand commandSql = con.CreateCommand();
               commandSql.CommandText = sql;
               con.Open();
               commandSql.ExecuteNonQuery();
           }
           catch (Exception e)
           {
               throw e;
           }
           finally
           {
               // con stays null if the constructor throws, so this check avoids calling Close on
               // null.
               if (con != null)
               {
                   con.Close();
               }
           }
       }
       public static object ExecuteScalar(string sqlString)
       {
           object result = null;
           try
           {
               using (SqlCeConnection cn = new SqlCeConnection(connectionString))
               {
                   SqlCeCommand cmd = cn.CreateCommand();
                   cmd.CommandType = CommandType.Text;
                   cmd.CommandText = sqlString;
                   cn.Open();
                   // ExecuteScalar gives null when no rows come back and DBNull when the value is
                   // a database NULL.
                   result = cmd.ExecuteScalar();
                   cn.Close();
               }
          }
           catch (Exception e)
           {
               throw e;
           }
          return result;
       }
       /// <summary>
       /// Each method opens and closes its own connection, so an instance holds nothing to release.
       /// </summary>
       public void Dispose()
       {

       }
   }
}
