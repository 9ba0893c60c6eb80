/*
 * Holds one login session's context for the accounting system: the user, the application and data
 * servers, the selected company (account set) with its database name and credentials, the fiscal
 * year and month, the business date, a workstation serial, a UUID, a barcode and a customer code.
 * Every value is a string kept in a private backing field behind a plain get/set property, with no
 * validation. Newtonsoft.Json serializes the public properties, so JSON keys use the property
 * names, such as userId and companyDBPwd. ToString turns a subset of the values into one display
 * line.
 */
using Newtonsoft.Json;
using System.Linq;
using System.Text;

namespace DordeRex.Basis
{
    public class U8Company
    {
        #region 私有变量
        /// <summary>
        /// JsonIgnore on each backing field keeps serialization keyed on the public property names
        /// only, even under settings that would include private members. Deserialization fills
        /// these fields through the property setters.
        /// </summary>
        [JsonIgnoreAttribute]
        private string _userId;
        [JsonIgnoreAttribute]
        private string _userName;
        [JsonIgnoreAttribute]
        private string _appServer;
        [JsonIgnoreAttribute]
        private string _dataServer;
        [JsonIgnoreAttribute]
        private string _operDate;
        [JsonIgnoreAttribute]
        private string _companyId;
        [JsonIgnoreAttribute]
        private string _companyName;
        [JsonIgnoreAttribute]
        private string _companyDBName;
        [JsonIgnoreAttribute]
        private string _companyDBUser;
        [JsonIgnoreAttribute]
        private string _companyDBPwd;
        [JsonIgnoreAttribute]
        private string _iYear;
        [JsonIgnoreAttribute]
        private string _iMonth;
        [JsonIgnoreAttribute]
        private string _iYPeriodStr { get; set; }
        [JsonIgnoreAttribute]
        private string _WorkStationSerial;
        [JsonIgnoreAttribute]
        private string _uuid;
        [JsonIgnoreAttribute]
        private string _BarCode;
        [JsonIgnoreAttribute]
        private string _Customer;
        #endregion
        #region 字段
        /// <summary>
        /// 登陆用户
        /// </summary>
        public string userId
        {
            get
            {
                return _userId;
            }

            set
            {
                _userId = value;
            }
        }
        /// <summary>
        /// 登陆用户名
        /// </summary>
        public string userName
        {

            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }
        /// <summary>
        /// 应用服务器
        /// </summary>
        public string appServer
        {

            get
            {
                return _appServer;
            }
            set
            {
                _appServer = value;
            }
        }
        /// <summary>
        /// 数据服务器
        /// </summary>
        public string dataServer
        {

            get
            {
                return _dataServer;
            }
            set
            {
                _dataServer = value;
            }
        }
        /// <summary>
        /// 业务日期
        /// </summary>
        public string operDate
        {

            // The business date is kept as free text. Nothing here parses or checks its format, so
            // ToString prints it exactly as it was set.
            get
            {
                return _operDate;
            }
            set
            {
                _operDate = value;
            }
        }
        /// <summary>
        /// 账套ID
        /// </summary>
        public string companyId
        {

            get
            {
                return _companyId;
            }
            set
            {
                _companyId = value;
            }
        }
        /// <summary>
        /// 账套名称
        /// </summary>
        public string companyName
        {

            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value;
            }
        }
        /// <summary>
        /// 账套数据库名称
        /// </summary>
        public string companyDBName
        {

            get
            {
                return _companyDBName;
            }
            set
            {
                _companyDBName = value;
            }
        }
        /// <summary>
        /// 登陆数据库的用户名
        /// </summary>
        public string companyDBUser
        {

            get
            {
                return _companyDBUser;
            }
            set
            {
                _companyDBUser = value;
            }
        }
        /// <summary>
        /// 登陆数据库的密码
        /// </summary>
        public string companyDBPwd
        {

            get
            {
                return _companyDBPwd;
            }
            set
            {
                _companyDBPwd = value;
            }
        }

        /// <summary>
        /// 会计年度
        /// </summary>
        public string iYear
        {

            // The fiscal year and month are strings rather than numbers, so callers decide their
            // format. ToString only replaces a null, empty or whitespace value with a zero
            // placeholder.
            get
            {
                return _iYear;
            }
            set
            {
                _iYear = value;
            }
        }

        /// <summary>
        /// 会计月份
        /// </summary>
        public string iMonth
        {
            get
            {
                return _iMonth;
            }
            set
            {
                _iMonth = value;
            }
        }

        /// <summary>
        /// 工作站SN
        /// </summary>
        public string WorkStationSerial
        {
            get
            {
                return _WorkStationSerial;
            }
            set
            {
                _WorkStationSerial = value;
            }
        }
        /// <summary>
        /// UUID
        /// </summary>
        public string uuid
        {
            get
            {
                return _uuid;
            }
            set
            {
                _uuid = value;
            }
        }
        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode
        {
            get
            {
                return _BarCode;
            }
            set
            {
                _BarCode = value;
            }
        }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string Customer
        {
            get
            {
                return _Customer;
            }
            set
            {
                _Customer = value;
            }
        }
        #endregion
        #region 函数
        /// <summary>
        /// 登陆信息的显示行；重写Object.ToString，经object引用或string.Format调用时同样得到此行
        /// </summary>
        public override string ToString()
        {
            // Joins the values after the heading in a fixed order, separated by full-width commas,
            // on a single line. userId, companyName, the database user and password, the
            // workstation serial, the UUID, the barcode and the customer code are left out.
            StringBuilder sb = new StringBuilder();
            sb.Append("【登陆信息】");
            // string.Format renders a null argument as an empty string. An unset server or other
            // value therefore leaves an empty slot after its label instead of throwing.
            sb.Append(string.Format("应用服务器：{0}", appServer));
            sb.Append(string.Format("，数据服务器：{0}", dataServer));
            // Example: iYear null and iMonth "5" give 会计年月：0000-5. Blank values become "0000" and
            // "00", but a month that is set is printed unpadded.
            sb.Append(string.Format("，会计年月：{0}-{1}", string.IsNullOrWhiteSpace(iYear) ? "0000" : iYear, string.IsNullOrWhiteSpace(iMonth) ? "00" : iMonth));
            sb.Append(string.Format("，账套ID：{0}", companyId));
            sb.Append(string.Format("，数据库：{0}", companyDBName));
            sb.Append(string.Format("，用户名：{0}", userName));
            sb.Append(string.Format("，业务日期：{0}", operDate));
            // Every call rebuilds the line from the current property values, so changes made
            // through the setters show up at once.
            return sb.ToString();

        }
        #endregion
    }
}
