/*
 * Upgrades a local client database step by step and copies DataTable rows into a table of the
 * local .sdf file. Update reads ClientManager.WSDBVersion, runs each block whose version test
 * matches, then saves the block's new version, so one call can move through several blocks from
 * top to bottom. InsertDataTable empties the target table through NHDBHelper. It then opens its
 * own SqlCe adapter on the file beside the executable, builds an insert command over the columns
 * both tables share, and marks every source row as added so that one Update inserts them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TelriRa;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using System.ServiceModel;
using RENNETIA.Common;

namespace RENNETIA.Public
{
    /// <summary>
    /// 更新用的数据库;
    /// </summary>
    public class UpdateWSDB
    {
        /// <summary>
        /// 插入一个 DataTable 到 .SDF文件中;
        /// </summary>
        public static void InsertDataTable( DataTable dt, string dataTableName )
        {
            // 删除现有的数据
            NHDBHelper.ExecuteNonQuery( string.Format( "delete from {0}", dataTableName ) );
            // The path is wrapped in double quotes so that a startup folder with spaces still
            // parses as one Data Source value.
            string connectionString = "Data Source = " + "\"" + System.Windows.Forms.Application.StartupPath + "\\"
                + HeDb.ConstHeDbForm.FileName + "\"";
            SqlCeConnection  conn = new SqlCeConnection( connectionString );
            string sqlSelectTable = null;
            DbDataAdapter adapter = null;
            DbCommandBuilder builder = null;
            DbCommand cmdSelectBase = null;
            StringBuilder sbColumnList = new StringBuilder();
            DataTable dtLocal = new DataTable( "LocalTable" );
            adapter = new SqlCeDataAdapter();
            cmdSelectBase = conn.CreateCommand();
            cmdSelectBase.CommandText = string.Format( "select * from {0}", dataTableName );
            adapter.SelectCommand = cmdSelectBase;
            // The "select *" fill only reads the target table's column set; the adapter opens and
            // closes the connection itself.
            adapter.Fill( dtLocal );
            // 生成两边都有的列的列表
            foreach( DataColumn col in dtLocal.Columns )
            {
                // Only columns present in both tables are kept. For example, local columns A,B,C
                // and dt columns B,C,D give "B,C,", and dt's D is never written.
                if( dt.Columns.Contains( col.ColumnName ) == false )
                {
                    continue;
                }
                sbColumnList.Append( col.ColumnName );
                sbColumnList.Append( "," );
            }
            // The trailing comma is removed, so "B,C," becomes "select B,C from T". If no column
            // is shared, Length is 0 and Remove(-1,1) throws ArgumentOutOfRangeException.
            sqlSelectTable = string.Format(
                "select {0} from {1}",
                sbColumnList.Remove( sbColumnList.Length - 1, 1 ), dataTableName ); // 去掉最后一个,
            cmdSelectBase.CommandText = sqlSelectTable;
            adapter.SelectCommand = cmdSelectBase;
            // The builder derives the INSERT statement from the narrowed select command, so only
            // the shared columns are inserted.
            builder = new SqlCeCommandBuilder();
            builder.DataAdapter = adapter;
            // 创建增加命令
            adapter.InsertCommand = builder.GetInsertCommand();
            // Delete and update commands are cleared, which leaves insert as the only operation
            // Update can perform.
            adapter.DeleteCommand = null;
            adapter.UpdateCommand = null;
            // AcceptChanges puts every row into the Unchanged state. SetAdded only accepts
            // Unchanged rows and throws InvalidOperationException for rows in any other state.
            dt.AcceptChanges();
            foreach( DataRow dr in dt.Rows )
            {
                dr.SetAdded();
            }
            // One INSERT is sent for each Added row. On success the rows are accepted and become
            // Unchanged.
            adapter.Update( dt );
        }

        /// <summary>
        /// 行标准保存客户端WSDB版本功能
        /// 所有WSDB表升级,都放在这里处理
        /// </summary>
        public static void Update()
        {
            // The outer catch receives errors from version parsing, version saving and the
            // uncaught statement at 167 and shows them in a dialog.
            try
            {
                if( new Version( ClientManager.WSDBVersion ) < new Version( "2.0.3.5" ) )
                {
                    // Each statement has its own empty catch, so a failing statement does not stop
                    // the others or the version save.
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "update Bank set BusinessCompany='1187' where BankName='上海浦东发展银行'" );
                    }
                    catch { }
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "update Bank set BusinessCompany='1182' where BankName='中国民生银行'" );
                    }
                    catch { }
                    // The version is saved before the next test, so that test reads the updated
                    // value.
                    ClientManager.SaveWSDBVersion( "2.0.3.5" );
                }
                if( new Version( ClientManager.WSDBVersion ) < new Version( "2.0.3.7" ) )
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "update Bank set BankName='招商银行',BusinessCompany='1184' where BankName='招行银行'" );
                    }
                    catch { }
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "update Bank set BusinessCompany='1187' where BankName='上海浦东发展银行'" );
                    }
                    catch { }
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "update Bank set BusinessCompany='1182' where BankName='中国民生银行'" );
                    }
                    catch { }
                    ClientManager.SaveWSDBVersion( "2.0.3.7" );
                }
                if( new Version( ClientManager.WSDBVersion ) < new Version( "2.0.3.9" ) )
                {
                    try
                    {
                        // Id 9 is deleted before it is inserted so the insert does not collide. Id
                        // 10 has no delete, so if that row exists its insert fails silently.
                        NHDBHelper.ExecuteNonQuery( "delete from DataPath where Id=9" );
                    }
                    catch { }
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "insert into DataPath(Id,LocalPath) values(9,'RealMonitor\\SmsToSend')" );
                    }
                    catch { }
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "insert into DataPath(Id,LocalPath) values(10,'RealMonitor\\getQueryData')" );
                    }
                    catch { }
                    ClientManager.SaveWSDBVersion( "2.0.3.9" );
                }
                if( new Version( ClientManager.WSDBVersion ) < new Version( "2.0.4.0" ) )
                {
                    // One try covers all seven statements, so the first failure skips the rest.
                    // The version is still saved at 146.
                    try
                    {
                        DBHelper.ExecuteNonQuery( "delete from SoftwareVersion where Id=108 and App='Client'" );
                        DBHelper.ExecuteNonQuery( "insert into SoftwareVersion(Id,ExecSql,Version,Namespace,FileName,Remark,App,TableName) values(108,'','2.0.4.0','','','','Client','Bank')" );
                        NHDBHelper.ExecuteNonQuery( "update Bank set BankName='中国工商银行',BankAccount='4000029019200030076',BankAccountName='中国工商银行',BusinessCompany='4000029019' where BankName='中国工商银行沈庄支行'" );
                        NHDBHelper.ExecuteNonQuery( "update Bank set BankName='招商银行',BankAccount='7395922951710',BankAccountName='招商银行',BusinessCompany='1184' where BankName='招商银行常州分行'" );
                        NHDBHelper.ExecuteNonQuery( "delete from Bank where BankName='招行银行'" );
                        NHDBHelper.ExecuteNonQuery( "update Bank set BusinessCompany='1187' where BankName='上海浦东发展银行'" );
                        NHDBHelper.ExecuteNonQuery( "update Bank set BusinessCompany='1182' where BankName='中国民生银行'" );
                    }
                    catch { }

                    ClientManager.SaveWSDBVersion( "2.0.4.0" );
                }
                if( new Version( ClientManager.WSDBVersion ) == new Version( "2.0.4.0" ) )
                {
                    // 增加产品日志分类
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "delete from ProductLogType where Id=5" );
                    }
                    catch { }
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "insert into ProductLogType(Id,TypeName) values(5,'盘点费')" );
                    }
                    catch { }
                    ClientManager.SaveWSDBVersion( "2.0.5.8" );
                }
                if( new Version( ClientManager.WSDBVersion ) == new Version( "2.0.5.8" ) )
                {
                    try
                    {
                        // The save at 178 happens only if this statement succeeds; the two alter
                        // statements swallow their own errors.
                        DBHelper.ExecuteNonQuery( "update SoftwareVersion set DllData=null where UpdateMark=2" );
                        try
                        {
                            NHDBHelper.ExecuteNonQuery( "alter table B_AccountFee add QuantityCheck int" );
                        }
                        catch { }
                        try
                        {
                            NHDBHelper.ExecuteNonQuery( "alter table S_AccountFee add QuantityCheck int" );
                        }
                        catch { }
                        ClientManager.SaveWSDBVersion( "2.0.5.9" );
                    }
                    catch { }
                }
                // This block runs when the version is still below 2.0.5.9. It saves no version, so
                // it repeats on every call, and if the first alter throws the second is skipped.
                if( new Version( ClientManager.WSDBVersion ) < new Version( "2.0.5.9" ) )
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery( "alter table B_AccountFee add QuantityCheck int" );
                        NHDBHelper.ExecuteNonQuery( "alter table S_AccountFee add QuantityCheck int" );
                    }
                    catch { }
                }
            }
            catch( Exception ex )
            {
                // The error form is shown modally, and Update returns once it closes.
                ShowErrorForm f = new ShowErrorForm( "更新出现异常:", ex );
                f.ShowDialog();
            }
        }
    }
}
