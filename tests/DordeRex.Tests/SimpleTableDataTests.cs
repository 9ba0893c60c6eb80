/*
 * Tests SimpleTableDataApp, which reads a table's column list and replaces all of its rows, and
 * SqlHelper's batch execution, against the factory catalog. Before each test the constructor
 * leaves one OLD row in SP_MID_INVENTORY, which makes replacement and rollback visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DordeRex.App;
using DordeRex.Basis;
using DordeRex.Utils;
using Xunit;
using static DordeRex.Tests.SqlServerFixture;

namespace DordeRex.Tests
{
    [Collection("SqlServer")]
    public class SimpleTableDataTests
    {
        private readonly SqlServerFixture db;

        public SimpleTableDataTests(SqlServerFixture fixture)
        {
            db = fixture;
            db.PointDataSources();
            db.Query(Factory, "DELETE FROM SP_MID_INVENTORY; INSERT INTO SP_MID_INVENTORY (cInvCode, cInvName) VALUES ('OLD', 'old')");
        }

        [Fact]
        public void ReplacesAllRowsWithTheListedColumns()
        {
            var app = new SimpleTableDataApp("SP_MID_INVENTORY");
            // The column list comes from the table's metadata as pairs of name and display name.
            Assert.Equal(new[] { "cInvCode", "cInvName", "cInvStd", "cComUnitName" }, app.DataBaseColumns.Select(c => c.Key));
            Assert.Equal("存货编码", app.DataBaseColumns[0].Value);

            var table = new DataTable();
            table.Columns.Add("cInvCode");
            table.Columns.Add("cInvName");
            table.Columns.Add("Extra");
            table.Rows.Add("A001", "阀门", "x");
            table.Rows.Add("A002", "法兰", "y");
            // Extra is not in the column list and is dropped. cInvStd, absent from the source,
            // ends up DBNull, and the OLD row is gone.
            Assert.True(app.InsertAllSimpleDatas(table));
            DataRow[] rows = app.SelectDatas().Select("", "cInvCode");
            Assert.Equal(new object[] { "A001", "A002" }, rows.Select(r => r["cInvCode"]));
            Assert.Equal("法兰", rows[1]["cInvName"]);
            Assert.Equal(DBNull.Value, rows[0]["cInvStd"]);
            // The filter is appended to the query as an AND clause.
            Assert.Equal("A002", app.SelectDatas("AND cInvCode = 'A002'").Rows.Cast<DataRow>().Single()["cInvCode"]);

            // An empty table makes the call return false, and the table is left with no rows
            // afterwards.
            Assert.False(app.InsertAllSimpleDatas(table.Clone()));
            Assert.Empty(app.SelectDatas().Rows);
        }

        [Fact]
        public void TableWithoutMetadataThrows()
        {
            var ex = Assert.Throws<Exception>(() => new SimpleTableDataApp("NO_SUCH_TABLE"));
            Assert.Equal("找不到表[NO_SUCH_TABLE]的结构！", ex.Message);
        }

        [Fact]
        public void FailingStatementRollsTheBatchBack()
        {
            // false selects the factory data source, which PointDataSources pointed at the factory
            // catalog.
            var helper = new SqlHelper(MSSQLConnStringBuilder.ConnectionString(BoDataSourceSetting.ReadConnectionStringFile(false)), 120);
            var batch = new List<BatchSql4MSSQL>
            {
                new BatchSql4MSSQL { SqlString = "DELETE FROM SP_MID_INVENTORY" },
                new BatchSql4MSSQL { SqlString = "INSERT INTO NO_SUCH_TABLE (A) VALUES (@A)", SqlPrams = new[] { new SqlParameter("@A", 1) } }
            };
            // The DELETE runs before the failing INSERT, so the surviving OLD row shows that the
            // batch is undone as a whole.
            var ex = Assert.Throws<SqlException>(() => helper.BatchExecuteNonQuery4MSSQL(batch));
            Assert.Contains("NO_SUCH_TABLE", ex.Message);
            Assert.Equal("OLD", db.Query(Factory, "SELECT cInvCode FROM SP_MID_INVENTORY").Rows.Cast<DataRow>().Single()[0]);
        }
    }
}
