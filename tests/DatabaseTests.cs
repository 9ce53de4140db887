/*
 * Tests for the database helpers against a database set up by TestDb.Create() at the start of each
 * test. Entities are saved, found, listed and deleted through NHDBHelper, and plain SQL runs
 * through DBHelper. CeScript turns a GO-separated script into statements that DBHelper then runs
 * one by one. The counts the tests assert (Single, Empty, 2) rely on the tables holding only what
 * each test inserts.
 */
using System;
using System.IO;
using RENNETIA;
using RENNETIA.Common.SqlScript;
using TelriRa;
using Xunit;

namespace Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void NHDBHelperSavesFindsListsAndDeletesACheckObject()
        {
            TestDb.Create();
            var obj = new CheckObject { QYMDMC = "甲农资店", ModifiedDate = DateTime.Now };
            NHDBHelper.SaveOrUpdate((object)obj);
            // SaveOrUpdate gives the object an ID, and the lookups below use that ID.
            Assert.False(string.IsNullOrEmpty(obj.ID));

            Assert.Equal("甲农资店", NHDBHelper.FindById<CheckObject>(obj.ID).QYMDMC);
            Assert.Equal(obj.ID, NHDBHelper.GetObjectByPropertyName<CheckObject>("QYMDMC", "甲农资店").ID);
            Assert.Single(NHDBHelper.GetAll<CheckObject>());
            // The one-day window on either side of the ModifiedDate set above contains the record,
            // while a window wholly in the future matches nothing.
            Assert.Single(NHDBHelper.GetAllBetweenDate<CheckObject>(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1)));
            Assert.Empty(NHDBHelper.GetAllBetweenDate<CheckObject>(DateTime.Now.AddDays(1), DateTime.Now.AddDays(2)));

            NHDBHelper.Delete(obj);
            Assert.Null(NHDBHelper.FindById<CheckObject>(obj.ID));
        }

        [Fact]
        public void AnEntityKnownUnderAnotherNameRoundTrips()
        {
            TestDb.Create();
            var record = new YBCXJBXX { AJMC = "无证经营案", XH = 3 };
            NHDBHelper.SaveOrUpdate((object)record);

            var found = NHDBHelper.FindById<YBCXJBXX>(record.ID);
            Assert.Equal("无证经营案", found.AJMC);
            Assert.Equal(3, found.XH);
            NHDBHelper.Delete(found);
            Assert.Empty(NHDBHelper.GetAll<YBCXJBXX>());
        }

        [Fact]
        public void DBHelperRunsPlainSql()
        {
            TestDb.Create();
            DBHelper.ExecuteNonQuery("insert into Bank(BankName,BusinessCompany) values('中国民生银行','1182')");
            DBHelper.ExecuteNonQuery("insert into Bank(BankName,BusinessCompany) values('招商银行','1184')");

            // count(*) can come back as int or long depending on the provider, so Convert.ToInt64
            // lets the comparison with 2L hold either way.
            Assert.Equal(2L, Convert.ToInt64(DBHelper.ExecuteScalar("select count(*) from Bank")));
            var rows = DBHelper.GetDataSet("select BankName from Bank where BusinessCompany='1184'").Tables[0].Rows;
            Assert.Single(rows);
            Assert.Equal("招商银行", rows[0]["BankName"]);
        }

        [Fact]
        public void CeScriptSplitsOnGoAndEachStatementRuns()
        {
            TestDb.Create();
            // Worked case: GO in a comment, inside quotes or in GOODS does not split, and the
            // empty segment between two GO lines is dropped. That leaves three statements: the
            // create and two inserts, hence two rows.
            var script = new CeScript(new StringReader(
                "create table Cargo (Name nvarchar(20)) -- GO in a comment\nGO\n" +
                "insert into Cargo values ('GO')\nGO\n\nGO\ninsert into Cargo values ('GOODS')\n"));
            Assert.Equal(3, script.Parse());
            foreach (string statement in script.Results)
                DBHelper.ExecuteNonQuery(statement);
            Assert.Equal(2L, Convert.ToInt64(DBHelper.ExecuteScalar("select count(*) from Cargo")));
        }

        [Fact]
        public void AQueryOnAMissingTableRaises()
        {
            TestDb.Create();
            // ThrowsAny is used because the exception type comes from the underlying provider.
            Assert.ThrowsAny<Exception>(() => DBHelper.ExecuteScalar("select count(*) from NoSuchTable"));
            Assert.ThrowsAny<Exception>(() => NHDBHelper.ExecuteSelect("select * from NoSuchTable"));
        }
    }
}
