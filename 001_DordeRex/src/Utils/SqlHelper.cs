/*
 * Runs SQL against one connection string with a fixed command timeout. Every call opens its own
 * connection and disposes it before returning, so an instance never holds an open connection.
 * Queries return a filled DataTable, and a list of statements can run inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DordeRex.Utils
{
    public class SqlHelper
    {
        private string connectionString;
        private int timeoutSeconds;

        public SqlHelper(string connectionString, int timeoutSeconds)
        {
            this.connectionString = connectionString;
            this.timeoutSeconds = timeoutSeconds;
        }

        public DataTable GetDataTable(string sql)
        {
            return GetDataTable(sql, null);
        }

        public DataTable GetDataTable(string sql, SqlParameter[] sqlParams)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // SqlClient treats a timeout of 0 as waiting indefinitely.
                cmd.CommandTimeout = timeoutSeconds;
                if (sqlParams != null)
                {
                    // The parameters now belong to this command's collection. Passing the same
                    // SqlParameter objects to another call throws ArgumentException because they
                    // are still contained there.
                    cmd.Parameters.AddRange(sqlParams);
                }
                DataTable dt = new DataTable();
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    // Fill opens the closed connection itself and closes it again, so no explicit
                    // Open is needed here.
                    adapter.Fill(dt);
                }
                return dt;
            }
        }

        public DataTable ExecuteDataTable(string sql)
        {
            return GetDataTable(sql);
        }

        /// <summary>
        /// 在同一事务中执行全部语句，出错时回滚并抛出；返回影响的行数
        /// </summary>
        public int BatchExecuteNonQuery4MSSQL(List<BatchSql4MSSQL> batchSqls)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        int rowAffected = 0;
                        foreach (var batch in batchSqls)
                        {
                            using (SqlCommand cmd = new SqlCommand(batch.SqlString, conn, tran))
                            {
                                cmd.CommandTimeout = timeoutSeconds;
                                if (batch.SqlPrams != null)
                                {
                                    cmd.Parameters.AddRange(batch.SqlPrams);
                                }
                                //不返回行数的语句(如TRUNCATE)得到-1，不计入
                                rowAffected += Math.Max(0, cmd.ExecuteNonQuery());
                            }
                        }
                        tran.Commit();
                        // Example: an UPDATE touching 3 rows, a TRUNCATE (returns -1, counted as
                        // 0) and an INSERT of 2 rows return 5.
                        return rowAffected;
                    }
                    catch
                    {
                        // If Rollback itself throws, for instance on a broken connection, that
                        // exception escapes instead of the original one.
                        tran.Rollback();
                        throw;
                    }
                }
            }
        }
    }
}
