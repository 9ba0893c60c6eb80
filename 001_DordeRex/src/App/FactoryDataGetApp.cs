/*
 * Reads factory stock movements, reference-check results and month-end flags from SQL Server, and
 * runs stored procedures that copy factory inventory onward or create purchase documents. The
 * constructor resolves one connection string once, and every method except CheckMoneyEndFlagInBase
 * reuses it, building a new SqlHelper with 120 as its second argument on each call. SQL text is
 * assembled with string.Format, and dates are written as yyyy-MM-dd literals, so any time of day
 * is dropped. The three option checks read one settings key each and report true only for a stored
 * value matching "True". Nothing changes after construction, so the methods can be called in any
 * order.
 */
using DordeRex.Utils;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DordeRex.Basis;

namespace DordeRex.App
{
    public class FactoryDataGetApp
    {
        /// <summary>
        /// Settings read with ReadConnectionStringFile(false); CheckMoneyEndFlagInBase reads the
        /// same kind of settings with true for its own connection.
        /// </summary>
        private BoDataSourceSetting connectBO;
        /// <summary>
        /// Built once in the constructor from connectBO and shared by every query method except
        /// CheckMoneyEndFlagInBase.
        /// </summary>
        private string connectBOString;

        public FactoryDataGetApp()
        {
            connectBO = BoDataSourceSetting.ReadConnectionStringFile(false);
            connectBOString = MSSQLConnStringBuilder.ConnectionString(connectBO);
        }
        
        /// <summary>
        /// Returns rows from U_VIEW_FACTORY_DATA with cDocDate between start and end, both ends
        /// included by the &gt;= and &lt;= tests. The rows are grouped on every descriptive column,
        /// and iQuantity and iPrice are summed. Two source rows with the same date, warehouse,
        /// order, item, batch, tax rate and unit cost therefore come back as one row.
        /// </summary>
        public DataTable GetDataByDate(DateTime start, DateTime end, params string[] condStrings)
        {
            string baseSql = @"select cDocDate,	cWhCode,	cWhName,iordercode, ContractNo,	 
  cInvCode,	cInvName,	cInvStd,	cInvTexture,   cBatch,	
  iUnitCost, iTaxRate, SUM(iQuantity) as iQuantity, cComUnitName, SUM(iPrice) as iPrice
  from [dbo].[U_VIEW_FACTORY_DATA]
  WHERE 1 = 1 AND cDocDate >= '{0}' AND cDocDate <= '{1}' {2}           
  group by cDocDate,	cWhCode,	cWhName,iordercode,	  ContractNo,
  cInvCode,	cInvName,	cInvStd,	cInvTexture,	cComUnitName,
  cBatch,	iTaxRate,
  iUnitCost  ";
            // Every condition string is joined with no separator and dropped into the {2} slot
            // after the date filter. Each item must therefore carry its own leading " AND ...",
            // for example (" AND cWhCode='01'", " AND cBatch='B1'"). A null or empty array adds
            // nothing.
            string conditions = string.Empty;
            if (condStrings != null)
            {
                foreach (var item in condStrings)
                {
                    conditions += item;
                }
            }
            
            // The yyyy-MM-dd format drops the time, so an end value late in a day still yields
            // that day's string.
            string queryString = string.Format(baseSql, start.ToString("yyyy-MM-dd"),end.ToString("yyyy-MM-dd"), conditions);
            var hand = new SqlHelper(connectBOString,120);
            return hand.GetDataTable(queryString);
        }
        
        /// <summary>
        /// Pairs each column alias selected by GetDataByDate with a display header, in the same
        /// order as the select list. Keys must match those aliases exactly for a lookup by column
        /// name to work.
        /// </summary>
        public List<KeyValuePair<string, string>> DataHeaderMapping()
        {
            return new List<KeyValuePair<string, string>>() {
            new KeyValuePair<string, string>("cDocDate","单据日期"),
            new KeyValuePair<string, string>("cWhCode","仓库编码"),
            new KeyValuePair<string, string>("cWhName","仓库名称"),
            new KeyValuePair<string, string>("iordercode","销售订单号"),
            new KeyValuePair<string, string>("ContractNo","合同号"),
            new KeyValuePair<string, string>("cInvCode","存货编码"),
            new KeyValuePair<string, string>("cInvName","存货名称"),
            new KeyValuePair<string, string>("cInvStd","存货规格"),
            new KeyValuePair<string, string>("cInvTexture","材质"),
            new KeyValuePair<string, string>("cBatch","批号"),
            new KeyValuePair<string, string>("iUnitCost","成本单价"),
            new KeyValuePair<string, string>("iTaxRate","税率"),
            new KeyValuePair<string, string>("iQuantity","数量"),
            new KeyValuePair<string, string>("cComUnitName","单位名称"),
            new KeyValuePair<string, string>("iPrice","成本金额")
            };
        }
        
        /// <summary>
        /// Both dates go into the EXEC text as quoted literals. The method returns whatever result
        /// set the procedure selects.
        /// </summary>
        public DataTable CheckInventoryHasNotReference(DateTime start, DateTime end)
        {
            //Sproc
            string cmd = @"EXEC [U_PROC_CHECK_INVENTORY_REFERENCE] '{0}', '{1}' ";
            SqlHelper template = new SqlHelper(connectBOString,120);
            return template.GetDataTable(string.Format(cmd
                , start.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd")));

        }
        public DataTable CheckMasterDataNotReference(DateTime start, DateTime end)
        {
            //Sproc
            string cmd = @"EXEC [U_PROC_CHECK_MASTER_DATA_REFERENCE] '{0}', '{1}' ";
            SqlHelper template = new SqlHelper(connectBOString,120);
            return template.GetDataTable(string.Format(cmd
                , start.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd")));

        }
        /// <summary>
        /// Only Acc_Id travels as a SqlParameter, and null becomes an empty string. The two dates
        /// are still inlined as literals.
        /// </summary>
        public DataTable CheckProjectItemNotReference(DateTime start, DateTime end, string Acc_Id)
        {
            //Sproc
            string cmd = @"EXEC [U_PROC_CHECK_PROJECT_ITEM_REFERENCE] '{0}', '{1}', @AccId ";
            SqlHelper template = new SqlHelper(connectBOString,120);
            return template.GetDataTable(string.Format(cmd, start.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd")),
                new SqlParameter[] { new SqlParameter("@AccId", Acc_Id ?? string.Empty) });

        }
        /// <summary>
        /// The procedure name is chosen per account by appending Acc_Id, so Acc_Id "001" runs
        /// [U_PROC_CREATE_U8_PURCHASE_IN_BY_DATE_001]. Any "]" is doubled so the bracketed name
        /// stays one identifier, and a null Acc_Id leaves the name ending in "_". Three dates are
        /// inlined, while uuid and userName go as parameters with null turned into an empty string.
        /// </summary>
        public DataTable CreateU8PurchaseOrder(DateTime start, DateTime end, DateTime bizDate, string userName, string uuid, string Acc_Id)
        {
            string cmd = @"EXEC [U_PROC_CREATE_U8_PURCHASE_IN_BY_DATE_" + (Acc_Id ?? string.Empty).Replace("]", "]]") + "] '{0}', '{1}', '{2}' , @Uuid, @UserName ";

            SqlHelper template = new SqlHelper(connectBOString,120);
            return template.GetDataTable(string.Format(cmd
                , start.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd")
                , bizDate.ToString("yyyy-MM-dd")),
                new SqlParameter[] {
                    new SqlParameter("@Uuid", uuid ?? string.Empty),
                    new SqlParameter("@UserName", userName ?? string.Empty) });
        }
        /// <summary>
        /// Looks up the USE_MONEY_END_CHECK row in the settings table. It returns false when the
        /// table is null or has no rows. Otherwise it reads cSettingValue from the first row only.
        /// </summary>
        public bool CheckUseMoneyEndOption()
        {
            try
            {
                string key = "USE_MONEY_END_CHECK";
                string queryString = @"SELECT *  FROM [BELREVIO_SYNC_PLATFORM].[dbo].[sp_mid_Setting] WHERE [cSettingKey] = '{0}'";


                SqlHelper handle = new SqlHelper(connectBOString,120);
                DataTable table = handle.ExecuteDataTable(string.Format(queryString, key));

                if (table == null)
                {
                    return false;
                }
                else if (table.Rows.Count <= 0)
                {
                    return false;
                }
                else
                {
                    string opValue = table.Rows[0]["cSettingValue"].ToString();
                    // true.ToString() is "True", and both sides are upper-cased, so "true", "TRUE"
                    // and "True" all match. " true" with a space does not match, and neither does
                    // "1".
                    if (true.ToString().ToUpper().Equals(opValue.ToUpper()))
                    { return true; }
                    else
                    { return false; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same lookup and comparison as CheckUseMoneyEndOption, for the key
        /// USE_CONTRACT_REF_CHECK.
        /// </summary>
        public bool CheckContractWasRefedOption()
        {
            try
            {
                string key = "USE_CONTRACT_REF_CHECK";
                string queryString = @"SELECT *  FROM [BELREVIO_SYNC_PLATFORM].[dbo].[sp_mid_Setting] WHERE [cSettingKey] = '{0}'";


                SqlHelper handle = new SqlHelper(connectBOString,120);
                DataTable table = handle.ExecuteDataTable(string.Format(queryString, key));

                if (table == null)
                {
                    return false;
                }
                else if (table.Rows.Count <= 0)
                {
                    return false;
                }
                else
                {
                    string opValue = table.Rows[0]["cSettingValue"].ToString();
                    if (true.ToString().ToUpper().Equals(opValue.ToUpper()))
                    { return true; }
                    else
                    { return false; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same lookup and comparison as CheckUseMoneyEndOption, for the key USE_U8_LOGIN_DATE.
        /// </summary>
        public bool CheckUseU8LoginDateOption()
        {
            try
            {
                string key = "USE_U8_LOGIN_DATE";
                string queryString = @"SELECT *  FROM [BELREVIO_SYNC_PLATFORM].[dbo].[sp_mid_Setting] WHERE [cSettingKey] = '{0}'";


                SqlHelper handle = new SqlHelper(connectBOString,120);
                DataTable table = handle.ExecuteDataTable(string.Format(queryString, key));

                if (table == null)
                {
                    return false;
                }
                else if (table.Rows.Count <= 0)
                {
                    return false;
                }
                else
                {
                    string opValue = table.Rows[0]["cSettingValue"].ToString();
                    if (true.ToString().ToUpper().Equals(opValue.ToUpper()))
                    { return true; }
                    else
                    { return false; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Member names are used as column names through mod.ToString() in the month-end queries,
        /// so renaming a member changes which column is selected. The numeric values are not read
        /// by the code shown.
        /// </summary>
        public enum EnumU8MoudleSign
        {
            bflag = 0,  //月末结帐主标记	月末结帐主标记，用于设置是否已经月结。 “0”为未月结，“1”为已月结。
            bflag_AP = 1,//应付款管理是否月末结账	 
            bflag_AR = 2,//应收款管理是否已经月结	 
            bflag_CA = 3,//出纳管理是否已月末结账	 
            bflag_FA = 4,//固定资产是否已经月末结账	 
            bflag_FD = 5,//企业绩效管理是否月结	 
            bflag_IA = 6,//存货核算是否已月末结账	 
            bflag_PP = 7,//购销存业财是否月末结账	  
            bflag_PU = 8,//采购管理是否已经月末结账	 
            bflag_WA = 9,//库存管理是否已月末结账	 
            bflag_ST = 10,//零售管理	  
            bflag_SA = 11,//销售管理	 
            bflag_GS = 12,//集团化结算	 
            bflag_WH = 13,//直连银行月结标志	  
            bflag_NB = 14,//票据管理	 
            bflag_PM = 15,//项目管理	 
            bflag_CP = 16,//预算成本管理是否月末结账	 
            bflag_OM = 17,//维修管理月末结账	 
            bflag_WM = 18,//备件管理月末结账	 	  
            bflag_SC = 19,//服务管理月末结账	 
            bflag_FM = 20,//租赁管理月末结账	 
            bflag_HY = 21,//合约管理月末结账	 
            bFlag_RP = 22,//跨年月末：EA[ＡＲ]．ＡＰ，ＦＡ，ＦＤ，ＩＡ，迁移
            bflag_GLGZ = 23,//工资管理是否已经月末结账标志	  
        }
        /// <summary>
        /// Selects the column named by mod from the view row whose dBegin..dEnd period contains
        /// bizDate. It returns true only when the first row's value converts to 1, and false when
        /// there are no rows. A NULL value makes Convert.ToInt32 throw, and that exception
        /// propagates.
        /// </summary>
        public bool CheckMoneyEndFlag(DateTime bizDate, FactoryDataGetApp.EnumU8MoudleSign mod)
        {
            string Select_Sql_Template = @"select gl.{0} from [U_VIEW_FACTORY_GL_mend] gl where gl.dBegin <= '{1}' and gl.dEnd >= '{1}' ";
            string commandText = string.Format(Select_Sql_Template, mod.ToString(), bizDate.ToString("yyyy-MM-dd"));
            try
            {
                SqlHelper template = new SqlHelper(connectBOString, 120);
                DataTable dt = template.GetDataTable(commandText);
                if (dt.Rows.Count > 0)
                {
                    int val = Convert.ToInt32(dt.Rows[0][0]);
                    if (val == 1) { return true; }
                    else { return false; }
                }
                else { return false; }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same contract as CheckMoneyEndFlag, but it queries GL_Mend directly through a second
        /// connection. Periods are matched by a key built as iYear*100 + iId and cast to
        /// nvarchar(6), so iId 7 contributes "07" at the end of the year.
        /// </summary>
        public bool CheckMoneyEndFlagInBase(DateTime bizDate, FactoryDataGetApp.EnumU8MoudleSign mod)
        {
            string Select_Sql_Template = @"select gl.{0} from [GL_Mend] gl where iYPeriod in (
select Cast( ((iYear *100 )+ iId) as nvarchar(6) )from UA_Period_Ex 
where dBegin <= '{1}' and dEnd >= '{1}'
)";
            string commandText = string.Format(Select_Sql_Template, mod.ToString(), bizDate.ToString("yyyy-MM-dd"));
            try
            {
                // The true flag selects the other connection settings. They are read again on
                // every call rather than cached in a field.
                BoDataSourceSetting buSourceSetting = BoDataSourceSetting.ReadConnectionStringFile(true);
                string buConn = MSSQLConnStringBuilder.ConnectionString(buSourceSetting);
                SqlHelper template = new SqlHelper(buConn, 120);
                DataTable dt = template.GetDataTable(commandText);
                if (dt.Rows.Count > 0)
                {
                    int val = Convert.ToInt32(dt.Rows[0][0]);
                    if (val == 1) { return true; }
                    else { return false; }
                }
                else { return false; }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The account id is wrapped in single quotes, with any inner quote doubled, and a null id
        /// becomes ''. The method returns true only when the first cell of the first row parses to
        /// 0. A non-zero value or no rows gives false. A non-numeric or empty cell makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public bool TransforInventoryToBaseDB(string AccountID)
        {
            //Sproc
            string cmdText = @"U_PROC_TRANSFOR_FACTORY_INVENTORY_TO_BASE_BY_DATE";
            
            string commandText = string.Format("EXEC [{0}] '{1}' ", cmdText, AccountID == null ? null : AccountID.Replace("'", "''"));
            SqlHelper template = new SqlHelper(connectBOString, 120);
            DataTable dt = template.ExecuteDataTable(commandText);
            if (dt.Rows.Count > 0)
            {
                int result = Convert.ToInt32(dt.Rows[0][0].ToString());
                if (result != 0)
                {
                    return false;
                }
                else { return true; }
            }
            else { return false; }
            
        }
        /// <summary>
        /// Same call pattern and return contract as TransforInventoryToBaseDB, applied to the
        /// procedure U_PROC_SYNC_MID_INVENTORY_DATAS.
        /// </summary>
        public bool RefreshInventoryMIDTable(string AccountID)
        {
            //Sproc
            string cmdText = @"U_PROC_SYNC_MID_INVENTORY_DATAS";

            string commandText = string.Format("EXEC [{0}] '{1}' ", cmdText, AccountID == null ? null : AccountID.Replace("'", "''"));
            SqlHelper template = new SqlHelper(connectBOString, 120);
            DataTable dt = template.ExecuteDataTable(commandText);
            if (dt.Rows.Count > 0)
            {
                int result = Convert.ToInt32(dt.Rows[0][0].ToString());
                if (result != 0)
                {
                    return false;
                }
                else { return true; }
            }
            else { return false; }

        }

    }
    
}
