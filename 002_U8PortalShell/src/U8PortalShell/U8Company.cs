/*
 * Performs the U8 login in one of two modes and keeps the result in one static connection object
 * that Program reads afterwards. The background mode loads that object from a JSON file and passes
 * its fields to a COM Login call; the file is left unchanged. The form mode shows the login form,
 * optionally pre-filled from the same file. It accepts only a "DP" login with a non-blank uuid,
 * then copies the form's result into the static object and rewrites the file. ReadConnString and
 * CreateOrUpdateConnString are the file's reader and writer.
 */
using System;
using System.Text;
using System.Configuration;
using System.IO;
using System.Globalization;
using Newtonsoft.Json;
using UFSoft.U8.Framework.Login.UI;
using UFSoft.U8.Framework.LoginContext;
using U8Login;

namespace U8PortalShell
{
    internal class U8Company
    {
        /// <summary>
        /// This stays null until a login path assigns it. Program checks for null before using it.
        /// </summary>
        private static U8ConnectionString _u8ConnStr;
        public static U8ConnectionString U8ConnStr { get { return _u8ConnStr; } }
        
        public static bool ConnectU8Company()
        {
            // A missing setting converts to false, which selects the form mode. Text other than
            // true or false throws a FormatException.
            if (Convert.ToBoolean(ConfigurationManager.AppSettings[ConstantStrings.APPCFG_USE_BACKGROUND]))
            {
                return ConnectU8ByBackground();
            }
            else
            {
                return ConnectU8ByUIForm();
            }
        }

        private static bool ConnectU8ByBackground()
        {
            try
            {
                // The background mode has no other source of login data, so it refuses to run
                // without the connection file.
                if(!Convert.ToBoolean(ConfigurationManager.AppSettings[ConstantStrings.APPCFG_USE_CONNSTRING]))
                {
                    throw new Exception("后台登陆必须使用连接字符串！");
                }
                //初始化 $U8ConnStr 变量
                _u8ConnStr = ReadConnString();
                var accSuite = _u8ConnStr.pSubId;
                // The dataSource value fills the COM method's second parameter, which is the
                // account slot.
                var account = _u8ConnStr.dataSource;
                var year = _u8ConnStr.AccYear.ToString();//账套年
                var userId = _u8ConnStr.UserId;
                var userPwd = _u8ConnStr.Pwd;

                var operDate = _u8ConnStr.operDate.Value.ToString(ConstantStrings.DATE_FORMAT_STRING);

                var appSvr = _u8ConnStr.appServer;
                var workStationSerial = _u8ConnStr.WorkStationSerial;//工作站编码

                U8Login._clsLogin ufLogin = (U8Login._clsLogin)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("72A6FADA-FE26-46BD-A921-BFD1179C1E1E")));
                bool bOK = ufLogin.Login(ref accSuite, ref account, ref year, ref userId, ref userPwd, ref operDate, ref appSvr, ref workStationSerial);
                
                // Any values the COM call writes back into these locals are discarded. _u8ConnStr
                // keeps what was read from the file.
                return bOK;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static bool ConnectU8ByUIForm()
        {
            try
            {
                clsLogin frmLogin = new clsLogin();
                // With UseConnString set, the form is given the saved credentials and a final true
                // flag. Otherwise it gets only the "DP" subsystem id.
                if (Convert.ToBoolean(ConfigurationManager.AppSettings[ConstantStrings.APPCFG_USE_CONNSTRING]))
                {
                    U8ConnectionString u8Conn = ReadConnString();
                    frmLogin.login(u8Conn.pSubId, u8Conn.UserId, u8Conn.Pwd, u8Conn.appServer
                        , u8Conn.operDate.Value.ToString(ConstantStrings.DATE_FORMAT_STRING), u8Conn.dataSource, u8Conn.WorkStationSerial, true);
                }
                else
                {
                    frmLogin.login(ConstantStrings.LOGIN_PORTAL_STRING);
                }

                UserData loginUserData = frmLogin.GetLoginInfo();
                // A null result is treated as a failed login rather than an error.
                if (null == loginUserData) return false;
                // A login for any other subsystem is rejected, even when it succeeded in the form.
                if (loginUserData.cSubID.Equals(ConstantStrings.LOGIN_PORTAL_STRING))
                {
                    if (!string.IsNullOrWhiteSpace(loginUserData.uuid))
                    {
                        // This runs only after the checks pass, so a rejected login leaves both
                        // the field and the file untouched.
                        SetU8ConnectionString(loginUserData);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw ex;
            }
        }

        #region u8ConnString [JSON]
        /// <summary>
        /// 从json文件中读取U8ConnString
        /// </summary>
        /// <returns></returns>
        public static U8ConnectionString ReadConnString()
        {
            try
            {
                // The path comes from U8ConnectionString. A missing file throws instead of
                // returning null.
                var u8ConnFile = U8ConnectionString.u8ConnStringFilePath;
                if (!File.Exists(u8ConnFile))
                {
                    throw new Exception("无法找到连接字符串文件！");
                }
                using (StreamReader file = new StreamReader(u8ConnFile, Encoding.UTF8))
                {
                    string json = file.ReadToEnd();
                    return JsonConvert.DeserializeObject<U8ConnectionString>(json);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建第一次连接时显示的json文件
        /// </summary>
        /// <param name="u8Conn"></param>
        public static void CreateOrUpdateConnString(U8ConnectionString u8Conn)
        {
            try
            {
                var u8ConnFile = U8ConnectionString.u8ConnStringFilePath;
                JsonSerializer serializer = new JsonSerializer();
                // Dates are written as yyyy-MM-dd and null properties are kept. The file therefore
                // lists every field in the same date format that the readers format with.
                serializer.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeFormat = ConstantStrings.DATE_FORMAT_STRING });
                serializer.NullValueHandling = NullValueHandling.Include;
                // File.CreateText replaces any existing file completely, so stale fields do not
                // survive.
                using (StreamWriter sw = File.CreateText(u8ConnFile))
                using (JsonWriter writer = new JsonTextWriter(sw))
                {
                    serializer.Serialize(writer, u8Conn);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        private static void SetU8ConnectionString(UserData loginInfo)
        {
            try
            {
                // An existing object is reused, and every field below is overwritten from the
                // login result.
                if (null == _u8ConnStr) _u8ConnStr = new U8ConnectionString();
                _u8ConnStr.AccYear = loginInfo.iYear;//账套年
                _u8ConnStr.AccMonth = loginInfo.iMonth.ToString();
                _u8ConnStr.AccId = loginInfo.AccID;
                _u8ConnStr.AccName = loginInfo.AccName;
                _u8ConnStr.pSubId = loginInfo.cSubID;//pSubId
                _u8ConnStr.appServer = loginInfo.AppServer;//APPSvr
                _u8ConnStr.dataSource = loginInfo.DataSource;//DataSource
                _u8ConnStr.UserId = loginInfo.UserId;//账套用户编码
                _u8ConnStr.UserName = loginInfo.UserName;
                _u8ConnStr.Pwd = loginInfo.Password;
                // The form's date text is parsed with yyyy-MM-dd as the short date pattern. Text
                // that does not parse throws, and the caller reports it.
                _u8ConnStr.operDate = Convert.ToDateTime(loginInfo.operDate, new DateTimeFormatInfo { ShortDatePattern = ConstantStrings.DATE_FORMAT_STRING });//登陆日期

                _u8ConnStr.WorkStationSerial = loginInfo.WorkStationSerial;
                _u8ConnStr.SQLConnStr = loginInfo.ConnString;
                _u8ConnStr.UUID = loginInfo.uuid;
                _u8ConnStr.BarCode = loginInfo.BarCode;
                _u8ConnStr.Customer = loginInfo.Customer;
                CreateOrUpdateConnString(_u8ConnStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
