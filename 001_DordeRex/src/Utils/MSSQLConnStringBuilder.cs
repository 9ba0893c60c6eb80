/*
 * Turns a data source setting into a SQL Server connection string that signs in with a SQL login
 * user and password. The builder escapes values that contain separators such as semicolons.
 */
using System.Data.SqlClient;
using DordeRex.Basis;

namespace DordeRex.Utils
{
    public class MSSQLConnStringBuilder
    {
        /// <summary>
        /// 由数据源设置生成SQL Server连接字符串
        /// </summary>
        public static string ConnectionString(BoDataSourceSetting setting)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = setting.DatabaseIP;
            builder.InitialCatalog = setting.DatabaseName;
            builder.UserID = setting.DatabaseUser;
            builder.Password = setting.DatabasePwd;
            return builder.ConnectionString;
        }
    }
}
