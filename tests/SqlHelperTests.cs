/*
 * Exercises SqlHelper's connection check, row counts, table, list, JSON and scalar reads, stored
 * procedure calls and bean-based insert, update and delete against a local SQL Server reached
 * through one connection string. Each test writes its own rows under a distinct Channel or Account
 * value, so every query filters to just those rows even though all tests share the FeeRateBean and
 * CheckPhoneNumBean tables. Failures are checked as return values, not exceptions.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseDll.Base.Helper;
using BaseDll.Mode.DC;
using BaseDll.Mode.Dial;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SqlHelper against the SQL Server stand-in, which tests/run.sh starts on 127.0.0.1:1433.
    /// </summary>
    public class SqlHelperTests
    {
        /// <summary>
        /// Every test connects with this string, and the five-second timeout keeps the
        /// unreachable-port case in IsConnect short.
        /// </summary>
        const string Conn = "Server=127.0.0.1,1433;User Id=sa;Password=x;Encrypt=false;Connect Timeout=5";

        /// <summary>
        /// Inserts two rows under the given channel, a1 with rate 0.05 and max length 300 and a2
        /// with 0.1 and 500, and checks that Submit reports both as affected.
        /// </summary>
        private static void AddRates(string channel)
        {
            Assert.Equal(2, SqlHelper.Submit(Conn, "insert into FeeRateBean (Account, Channel, FeeRate, CommonSmsFeeLen, LongSmsFeeLen, FeeMaxLen) values ('a1', '" + channel + "', 0.05, 70, 67, 300), ('a2', '" + channel + "', 0.1, 70, 67, 500)"));
        }

        [Fact]
        public void IsConnectTellsWhetherTheServerAnswers()
        {
            Assert.True(SqlHelper.IsConnect(Conn));
            // Port 1 has nothing listening, so IsConnect must return false rather than throw.
            Assert.False(SqlHelper.IsConnect("Server=127.0.0.1,1;User Id=sa;Password=x;Encrypt=false;Connect Timeout=5"));
        }

        [Fact]
        public void SubmitCountsRowsAndGetTableReadsThem()
        {
            AddRates("table");
            // Ordering by FeeMaxLen puts a1 (300) first, so index 1 is a2.
            DataTable dt = SqlHelper.GetTable(Conn, "select Account, FeeRate, FeeMaxLen from FeeRateBean where Channel = 'table' order by FeeMaxLen");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("a2", dt.Rows[1]["Account"]);
            Assert.Equal(500, dt.Rows[1]["FeeMaxLen"]);
            // The cell is compared as a double here, while GetListFillsPropertiesOrFields compares
            // the bean's FeeRate as a decimal.
            Assert.Equal(0.1, dt.Rows[1]["FeeRate"]);
            // A failing statement yields -1 from Submit, and a failing query yields an empty table
            // from GetTable.
            Assert.Equal(-1, SqlHelper.Submit(Conn, "insert into NoSuchTable values (1)"));
            Assert.Equal(0, SqlHelper.GetTable(Conn, "select * from NoSuchTable").Rows.Count);
        }

        [Fact]
        public void StoredProcedureGivesRowsAndReturnValue()
        {
            AddRates("proc");
            // With MinLen 400 only a2 (500) of the two proc rows qualifies, so Single finds
            // exactly one row.
            DataTable dt = SqlHelper.GetTable(Conn, "GetFeeRate", new[] { new SqlParameter("@Channel", "proc"), new SqlParameter("@MinLen", 400) });
            Assert.Equal("a2", dt.Rows.Cast<DataRow>().Single()["Account"]);
            // Builds new parameter objects for each call, since an SqlParameter can belong to only
            // one command's parameter collection at a time.
            SqlParameter[] parms() => new[] { new SqlParameter("@Account", "ret"), new SqlParameter("@Phonenum", "13800000000"), new SqlParameter("@Checkcode", "1234") };
            Assert.Equal(1, SqlHelper.Submit(Conn, "AddCheckPhoneNum", parms()));
            // The same procedure gives 1 without the trailing flag and 2 with it.
            Assert.Equal(2, SqlHelper.Submit(Conn, "AddCheckPhoneNum", parms(), true));
        }

        [Fact]
        public void GetListFillsPropertiesOrFields()
        {
            AddRates("list");
            List<FeeRateBean> rates = SqlHelper.GetList<FeeRateBean>(Conn, "select * from FeeRateBean where Channel = 'list' order by FeeMaxLen");
            Assert.Equal(new[] { 300, 500 }, rates.Select(r => r.FeeMaxLen));
            Assert.Equal(0.05m, rates[0].FeeRate);
            SqlHelper.Submit(Conn, "insert into CheckPhoneNumBean (Account, Phonenum, Checkcode) values ('fields', '13900000000', '5678')");
            string[] json = SqlHelper.GetJsonArray<CheckPhoneNumBean>(Conn, "select * from CheckPhoneNumBean where Account = 'fields'", null, false);
            CheckPhoneNumBean bean = null;
            StringHelper.JsonToObj(json.Single(), ref bean);
            Assert.Equal("13900000000", bean.Phonenum);
            // The insert does not set Id, so a positive value shows the column was read back from
            // the table.
            Assert.True(bean.Id > 0);
        }

        [Fact]
        public void GetScalarGivesTheFirstValue()
        {
            AddRates("scalar");
            Assert.Equal(500, SqlHelper.GetScalar(Conn, "select max(FeeMaxLen) from FeeRateBean where Channel = 'scalar'"));
        }

        [Fact]
        public void SubmitBeanInsertsUpdatesAndDeletes()
        {
            CheckPhoneNumBean bean = new CheckPhoneNumBean { Id = 9001, Account = "bean", Phonenum = "13700000000", Checkcode = "1111" };
            // Update and delete match the row on these two bean members.
            List<string> where = new List<string> { "Id", "Account" };
            Assert.Equal(1, SqlHelper.Submit(Conn, bean, (int)SubmitType.INSERT));
            bean.Checkcode = "2222";
            Assert.Equal(1, SqlHelper.Submit(Conn, bean, (int)SubmitType.UPDATE, null, null, where));
            Assert.Equal("2222", SqlHelper.GetScalar(Conn, "select Checkcode from CheckPhoneNumBean where Id = 9001"));
            Assert.Equal(1, SqlHelper.Submit(Conn, bean, (int)SubmitType.DELETE, null, null, where));
            // GetScalar returns null once the query finds no row.
            Assert.Null(SqlHelper.GetScalar(Conn, "select Checkcode from CheckPhoneNumBean where Id = 9001"));

            // With no where list the statement takes every row of the table.
            SqlHelper.Submit(Conn, "create table PhoneCopy (Id INT, Account NVARCHAR(50), Phonenum NVARCHAR(20), Checkcode NVARCHAR(10))");
            // The table name sends the bean's values to PhoneCopy instead; the new table holds
            // only this row, so each statement affects 1.
            Assert.Equal(1, SqlHelper.Submit(Conn, bean, (int)SubmitType.INSERT, "PhoneCopy"));
            Assert.Equal(1, SqlHelper.Submit(Conn, bean, (int)SubmitType.UPDATE, "PhoneCopy"));
            Assert.Equal(1, SqlHelper.Submit(Conn, bean, (int)SubmitType.DELETE, "PhoneCopy"));
        }
    }
}
