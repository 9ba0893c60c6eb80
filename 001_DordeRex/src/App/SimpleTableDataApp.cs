/*
 * Wraps one SQL Server table whose column list is read from SYS_USER_FIELDS when the object is
 * built. The constructor reads the connection settings, builds the connection string and loads the
 * columns; construction fails if the table has no metadata rows. SelectDatas reads rows with a
 * caller-supplied condition. InsertAllSimpleDatas replaces the table's contents: a TRUNCATE
 * followed by one parameterised INSERT per DataRow, sent as a single batch. InsertBuilder produces
 * each INSERT from DataBaseColumns, so only the columns listed there are written.
 */
using DordeRex.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DordeRex.App
{
    public class SimpleTableDataApp
    {

        private string MidDataConnectionString;
        /// <summary>
        /// 简单表
        /// </summary>
        /// <param name="tableName"></param>
        public SimpleTableDataApp(string tableName)
        {
            TableName = tableName;
            var connSetting = Basis.BoDataSourceSetting.ReadConnectionStringFile(false);
            MidDataConnectionString = MSSQLConnStringBuilder.ConnectionString(connSetting);
            // Must run after the connection string is set; it throws when no column rows exist, so
            // a constructed instance always has a non-empty DataBaseColumns.
            GetDBColumns();
        }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; private set; }
        /// <summary>
        /// 表列名对应描述
        /// </summary>
        public List<KeyValuePair<string/*Columns*/, string /*Despriction*/>> DataBaseColumns { get; private set; }

        /// <summary>
        /// 取得表结构对应的KV
        /// V是描述
        /// </summary>
        private void GetDBColumns()
        {
            string sqlCommand = "select * from [SYS_USER_FIELDS] where TableName = @TableName ";
            SqlHelper sqlExecutor = new SqlHelper(MidDataConnectionString, 120);
            // A null TableName is sent as DBNull rather than left unset.
            DataTable dt = sqlExecutor.GetDataTable(sqlCommand, new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@TableName", (object)TableName ?? DBNull.Value) });
            if (dt.Rows.Count > 0)
            {
                // Column names become keys and descriptions become values, in the order the rows
                // come back; InsertBuilder uses this same order for the column list and the
                // parameter list.
                DataBaseColumns = dt.Rows.Cast<DataRow>().Select(c => new KeyValuePair<string, string>(c["ColumnName"].ToString(), c["ColumnDesp"].ToString())).ToList();
                return;
            }
            throw new Exception(string.Format("找不到表[{0}]的结构！", TableName));
        }

        public DataTable SelectDatas(string ConditionStrings = "")
        {
            try
            {
                // The table name is placed into the text in brackets because an identifier cannot
                // be passed as a parameter. The condition follows WHERE 1=1, e.g. "AND cInvCode = 'A001'".
                string sqlCommand = string.Format(@"SELECT * FROM [{0}] WHERE 1=1 {1}",TableName, ConditionStrings);
                SqlHelper sql = new SqlHelper(MidDataConnectionString, 120);
                return sql.GetDataTable(sqlCommand, new System.Data.SqlClient.SqlParameter[0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool InsertAllSimpleDatas(DataTable datas)
        {
            try
            {
                //清空表
                string sqlTruncate = string.Format("TRUNCATE TABLE [{0}]", TableName);
                List<BatchSql4MSSQL> batchSqls = datas.Rows.Cast<DataRow>().Select(c => InsertBuilder(c)).ToList();
                // The TRUNCATE goes at index 0 so it runs before every INSERT in the batch; with
                // an empty DataTable the batch holds only the TRUNCATE.
                batchSqls.Insert(0, new BatchSql4MSSQL { SqlString = sqlTruncate, SqlPrams = null });
                SqlHelper sql = new SqlHelper(MidDataConnectionString, 120);
                int rowAffected = sql.BatchExecuteNonQuery4MSSQL(batchSqls);
                if (rowAffected > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 插入语句构建
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public BatchSql4MSSQL InsertBuilder(DataRow data)
        {
            BatchSql4MSSQL batch = new BatchSql4MSSQL();
            string sqlInsertCommand = "INSERT INTO [{0}]({1}) VALUES({2});";
            //Columms
            string strColums = DataBaseColumns.Select(c => c.Key).Aggregate((archive, current) => archive + "," + current);
            //Pramas
            IEnumerable<string> pramas = DataBaseColumns.Select(c => "@" + c.Key);
            // Aggregate needs at least one element, which GetDBColumns guarantees; for columns A
            // and B this gives "A,B" and "@A,@B".
            string strPramas = pramas.Aggregate((archive, current) => archive + "," + current);
            //参数集合
            List<System.Data.SqlClient.SqlParameter> sqlParams = new List<System.Data.SqlClient.SqlParameter>();
            System.Data.SqlClient.SqlParameter param;
            string colKey;
            object colValue;
            //为参数赋值
            string[] columns = strColums.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < columns.Length; ++i)
            {
                string col = columns[i];
                param = new System.Data.SqlClient.SqlParameter();
                // The name is "@" plus the column, matching the placeholder written into
                // VALUES(...).
                param.ParameterName = pramas.Where(c => c == "@" + col).FirstOrDefault();
                // string.Equals here is case-sensitive, so a DataTable column named "cinvcode"
                // does not match "cInvCode" and that parameter gets DBNull.
                if (data.Table.Columns.Cast<DataColumn>().Count(c => c.ColumnName.Equals(col)) > 0)
                {
                    colKey = data.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName.Equals(col)).FirstOrDefault().ColumnName;
                    colValue = data[colKey];
                    // An empty DataRow cell is already DBNull.Value, which goes through the else
                    // branch unchanged.
                    if (colValue == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = colValue;
                    }
                }
                else
                {
                    // Columns the DataRow lacks are still inserted, as NULL.
                    param.Value = DBNull.Value;
                }
                sqlParams.Add(param);
            }
            //创建插入语句
            batch.SqlString = string.Format(sqlInsertCommand, TableName, strColums, strPramas);
            batch.SqlPrams = sqlParams.ToArray();
            return batch;
        }


    }
}
