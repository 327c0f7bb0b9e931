using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DataTools;
using Xunit;

namespace MixedPaymentPro.Tests
{
    /// <summary>The T-SQL rewrite rules of the SQL Server stand-in, one test each, through DataTools.DataAccess as the
    /// program calls it, against the sample data of 002_MixedPaymentPro/src/Database/MixedPayment.sql.</summary>
    [Collection(SqlServerFixture.Collection)]
    public class SqlServerTests : IClassFixture<SqlServerFixture>
    {
        const string City1 = "c1000000-0000-0000-0000-000000000001", City2 = "c1000000-0000-0000-0000-000000000002";

        public SqlServerTests(SqlServerFixture server) { server.UseStandIn(); }

        /// <summary>Like General.GetTableRow(sql): an adapter on ConnectionWithOutTrans.</summary>
        static DataTable Table(string sql, params object[] nameValues)
        {
            var cmd = DataAccess.CreatCammantWithOutTrans(sql);
            for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            var dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }

        static string Value(string sql, params object[] nameValues) => Table(sql, nameValues).Rows[0][0].ToString();

        /// <summary>Runs body inside a transaction on DataConnection.Connection that is rolled back afterwards.</summary>
        static void InRolledBackTransaction(Action<SqlTransaction> body)
        {
            DataConnection.Connection.Open();
            var tr = DataConnection.Connection.BeginTransaction();
            try { body(tr); }
            finally { tr.Rollback(); DataConnection.Connection.Close(); }
        }

        static int Execute(string sql, SqlTransaction tr, params object[] nameValues)
        {
            var cmd = DataAccess.CreatCammantText(sql);
            cmd.Transaction = tr;
            for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return cmd.ExecuteNonQuery();
        }

        [Fact]
        public void IsNull_OfAnEmptySum_IsZero()
        {
            Assert.Equal(0, int.Parse(Value("Select isNull(sum(PersonGH_AmalkardDay),0)as AmalkardDay From PersonGH_tbl where Year_Year=1300")));
        }

        [Fact]
        public void Top_WorksInTheQueryAndInASubquery()
        {
            var row = Table("select top 1 Month_Month, isNull((Select top 1 Version_No From Version_tbl order by Version_No desc),0) as LV " +
                            "from Month_tbl where Month_Month <= 12 order by Month_Month Desc").Rows[0];
            Assert.Equal(12, short.Parse(row["Month_Month"].ToString()));
            Assert.Equal(23f, float.Parse(row["LV"].ToString()));
        }

        [Fact]
        public void Plus_ConcatenatesStrings_AlsoInLike()
        {
            Assert.Equal("علی رضایی", Value("Select (Person_Name+' '+Person_Family)as PersonName From Person_tbl where Person_Code='f1000000-0000-0000-0000-000000000001'"));
            Assert.Equal("1", Value("select count(*) from Person_tbl where Person_Family like '%' + @Info + '%' and Person_Name = N'علی'", "@Info", "رضا"));
        }

        [Fact]
        public void UpdateFromJoin_UpdatesOnlyTheTargetRow_AndCountsIt()
        {
            InRolledBackTransaction(tr =>
            {
                string code = Guid.NewGuid().ToString();
                Execute("insert into Markaz_tbl (Markaz_Code,Bakhsh_Code,Markaz_Name,Markaz_ZM,Markaz_ZMAve,Markaz_isKamtarTosehYafteh,Markaz_isDayAndNight," +
                        "Markaz_DrCount,Markaz_isAghmari,Markaz_isAzadArea,Markaz_isActive,Markaz_isMoean) " +
                        "values (@Code,'b1000000-0000-0000-0000-000000000003',N'test',2.1,0,0,0,1,0,0,1,0)", tr, "@Code", code);
                int n = Execute("update Markaz_tbl set Markaz_ZMAve=Round(((Univercity_ZM+Markaz_ZM+Bakhsh_ZM+City_ZM)/4.0),2) from Markaz_tbl M " +
                                "inner join Bakhsh_tbl B on (M.Bakhsh_Code=B.Bakhsh_Code) inner join City_tbl C on (B.City_Code=C.City_Code) " +
                                "inner join Univercity_tbl U on (C.Univercity_Code=U.Univercity_Code) where M.Markaz_Code='" + code + "'", tr);
                Assert.Equal(1, n);
                var cmd = DataAccess.CreatCammantText("select Markaz_Code, Markaz_ZMAve from Markaz_tbl where Bakhsh_Code='b1000000-0000-0000-0000-000000000003'");
                cmd.Transaction = tr;
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                var zm = dt.Rows.Cast<DataRow>().ToDictionary(r => Guid.Parse(r["Markaz_Code"].ToString()), r => decimal.Parse(r["Markaz_ZMAve"].ToString()));
                Assert.Equal(1.55m, zm[Guid.Parse(code)]);                                  // (1.2 + 2.1 + 1.4 + 1.5) / 4
                Assert.Equal(1.53m, zm[Guid.Parse("d1000000-0000-0000-0000-000000000004")]); // untouched
            });
        }

        [Fact]
        public void DeleteFromJoin_DeletesOnlyTheJoinedRows()
        {
            const string count = "select count(*) from PersonGHPoshesh_tbl where PersonGH_Code in ('6a000000-0000-0000-0000-000000000001','6a000000-0000-0000-0000-000000000002','6a000000-0000-0000-0000-000000000003')";
            const string month1 = "select count(*) from PersonGHPoshesh_tbl where PersonGH_Code in ('6a000000-0000-0000-0000-000000000001','6a000000-0000-0000-0000-000000000002')";
            int all = int.Parse(Value(count)), inMonth1 = int.Parse(Value(month1));
            Assert.True(inMonth1 > 0 && all > inMonth1);
            InRolledBackTransaction(tr =>
            {
                int n = Execute("delete From PersonGHPoshesh_tbl From PersonGHPoshesh_tbl PGHP inner join PersonGH_tbl PGH ON (PGHP.PersonGH_Code=PGH.PersonGH_Code) " +
                                "inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code and Year_Year=1397 and Month_Month=1 and Person_Code='f1000000-0000-0000-0000-000000000001' and PGH.Version_No=19) " +
                                "inner join Bakhsh_tbl B ON (M.Bakhsh_Code=B.Bakhsh_Code and B.City_Code='" + City1 + "')", tr);
                Assert.Equal(inMonth1, n);
                var cmd = DataAccess.CreatCammantText(count);
                cmd.Transaction = tr;
                Assert.Equal(all - inMonth1, (int)cmd.ExecuteScalar());
            });
        }

        [Fact]
        public void TwoStatementsWithoutSeparator_RunBoth_WithTheParameterOfTheSecond()
        {
            string person = Guid.NewGuid().ToString();
            var pdf = Enumerable.Range(0, 100000).Select(i => (byte)i).ToArray();
            string sql = string.Format("Delete From Doc_tbl where Person_Code='{0}' and DocType_Code={1} and Year_Year={2} and Month_Month={3} and Version_No={4} " +
                                       "insert into Doc_tbl(Person_Code,DocType_Code,Year_Year,Month_Month,Version_No,Doc_pdf) Values('{0}',{1},{2},{3},{4},@pdf)", person, 1, 1397, 2, 18.1f);
            DataConnection.ConnectionWeb.Open();
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    var cmd = DataAccess.CreatCammantTextWeb(sql);
                    cmd.Parameters.Add(new SqlParameter("@pdf", pdf));
                    Assert.Equal(i + 1, cmd.ExecuteNonQuery());   // 0 or 1 deleted + 1 inserted
                }
                var dt = new DataTable();
                new SqlDataAdapter(DataAccess.CreatCammantTextWeb("select Doc_pdf from Doc_tbl where Person_Code='" + person + "'")).Fill(dt);
                Assert.Equal(pdf, (byte[])Assert.Single(dt.Rows.Cast<DataRow>())["Doc_pdf"]);
            }
            finally { DataConnection.ConnectionWeb.Close(); }
        }

        [Fact]
        public void InsertWithoutInto_AndDeleteWithoutFrom()
        {
            string user = Guid.NewGuid().ToString();
            DataConnection.Connection.Open();
            try
            {
                var insert = DataAccess.CreatCammantText("insert UserPicture_tbl (User_Code,UserPicture_Picture) values (@User_Code,@UserPicture_Picture)");
                insert.Parameters.AddWithValue("@User_Code", user);
                insert.Parameters.AddWithValue("@UserPicture_Picture", new byte[] { 1, 2, 3 });
                Assert.Equal(1, insert.ExecuteNonQuery());
                Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])Table("select UserPicture_Picture from UserPicture_tbl where User_Code='" + user + "'").Rows[0][0]);
                Assert.Equal(1, DataAccess.CreatCammantText("delete UserPicture_tbl where User_Code='" + user + "'").ExecuteNonQuery());
            }
            finally { DataConnection.Connection.Close(); }
        }

        [Fact]
        public void Division_IsIntegerOnlyForIntegers()
        {
            var row = Table("select 7/2 as I, 7/2.0 as D, sum(Markaz_DrCount)/count(*) as Avg from Markaz_tbl " +
                            "where Markaz_Code in ('d1000000-0000-0000-0000-000000000001','d1000000-0000-0000-0000-000000000002')").Rows[0];
            Assert.Equal("3", row["I"].ToString());
            Assert.Equal(3.5m, decimal.Parse(row["D"].ToString()));
            Assert.Equal(1.5m, decimal.Parse(row["Avg"].ToString()));   // decimal(18,2) values 2 and 1
        }

        [Fact]
        public void Guids_CompareCaseInsensitively_AsLiteralOrParameter()
        {
            Assert.Equal(City1, Guid.Parse(Value("select City_Code from City_tbl where City_Code='" + City1 + "'")).ToString());
            Assert.Equal(1, Table("select City_Name from City_tbl where City_Code=@City_Code", "@City_Code", City1.ToUpperInvariant()).Rows.Count);
            Assert.Equal(1, Table("select City_Name from City_tbl where City_Code=@City_Code", "@City_Code", Guid.Parse(City1)).Rows.Count);
        }

        [Fact]
        public void RealVersion18_1_EqualsTheLiteralAndAFloatParameter()
        {
            Assert.Equal(18.1f, float.Parse(Value("select Version_No from Version_tbl where Version_No = 18.1")));
            Assert.Equal(1, Table("select Version_No from Version_tbl where Version_No = @v", "@v", 18.1f).Rows.Count);
        }

        [Fact]
        public void BitColumns_ComeBackAsBoolean()
        {
            object flag = Table("select City_isKamtarTosehYafteh from City_tbl where City_Code='" + City2 + "'").Rows[0][0];
            Assert.IsType<bool>(flag);
            Assert.True(bool.Parse(flag.ToString()));
        }

        [Fact]
        public void OrderBy_AColumnOfTwoJoinedTables_UsesTheSelectedOne()
        {
            var months = Table("select PGH.Month_Month, Month_Name from PersonGH_tbl PGH inner join Month_tbl Mo on (Mo.Month_Month=PGH.Month_Month) " +
                               "where PGH.Person_Code='f1000000-0000-0000-0000-000000000001' order by Month_Month")
                .Rows.Cast<DataRow>().Select(r => short.Parse(r["Month_Month"].ToString())).ToList();
            Assert.NotEmpty(months);
            Assert.Equal(months.OrderBy(m => m), months);
        }

        /// <summary>sql.md §7: while Connection has a transaction open, ConnectionWithOutTrans reads the clock and other rows
        /// and may write; neither blocks, and that write is not undone by the transaction's rollback.</summary>
        [Fact]
        public void OtherConnection_ReadsAndWrites_WhileATransactionIsOpen()
        {
            string log = Guid.NewGuid().ToString(), outside = Guid.NewGuid().ToString();
            InRolledBackTransaction(tr =>
            {
                Execute("insert into Log_tbl(Log_Info,Log_IP,Log_SaveDate,Log_SaveTime,LogMode_Code,User_Code,Log_Code) " +
                        "Values(N'test','127.0.0.1','1397/01/01','10:00',1,'71a3b888-19d6-4c14-a19f-f88dce988fe6','" + log + "')", tr);
                DataConnection.ConnectionWithOutTrans.Open();
                try
                {
                    Assert.Equal("0", DataAccess.CreatCammantWithOutTrans("select count(*) from Log_tbl where Log_Code='" + log + "'").ExecuteScalar().ToString());
                    var now = DataAccess.CreatCammantWithOutTrans("Select GETDATE() AS DateOnly ").ExecuteScalar();
                    Assert.IsType<DateTime>(now);
                    string time = DataAccess.CreatCammantWithOutTrans("select convert(varchar(10), GETDATE(), 108) as TimeOnly ").ExecuteScalar().ToString();
                    Assert.Matches("^[0-9]{2}:[0-9]{2}:[0-9]{2}$", time);
                    Assert.Equal(1, DataAccess.CreatCammantWithOutTrans("insert into Log_tbl(Log_Info,Log_IP,Log_SaveDate,Log_SaveTime,LogMode_Code,User_Code,Log_Code) " +
                        "Values(N'outside','127.0.0.1','1397/01/01','10:00',3,'71a3b888-19d6-4c14-a19f-f88dce988fe6','" + outside + "')").ExecuteNonQuery());
                }
                finally { DataConnection.ConnectionWithOutTrans.Close(); }
            });
            Assert.Equal("0", Value("select count(*) from Log_tbl where Log_Code='" + log + "'"));
            Assert.Equal("1", Value("select count(*) from Log_tbl where Log_Code='" + outside + "'"));
        }

        [Fact]
        public void BadStatement_ThrowsSqlException_WithTheMessage()
        {
            var e = Assert.Throws<SqlException>(() => Table("select * from Nothing_tbl"));
            Assert.Contains("no such table: Nothing_tbl", e.Message);
        }
    }
}
