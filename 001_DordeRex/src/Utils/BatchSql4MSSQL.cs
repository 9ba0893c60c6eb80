/*
 * Carries one statement and its optional parameters into SqlHelper.BatchExecuteNonQuery4MSSQL.
 */
using System.Data.SqlClient;

namespace DordeRex.Utils
{
    /// <summary>
    /// 批量执行中的一条语句及其参数
    /// </summary>
    public class BatchSql4MSSQL
    {
        public string SqlString { get; set; }
        public SqlParameter[] SqlPrams { get; set; }
    }
}
