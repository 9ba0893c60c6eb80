/*
 * Launches a configured program after a U8 login and hands it the login details. Main first exits
 * if either mutex name is already held. It then logs in through U8Company and turns the resulting
 * connection object into a JSON argument set. That JSON is also written to disk through
 * U8PortalCustomString. The JSON is Base64-encoded and passed to the child process in an
 * environment variable. The database name, user and password come from parsing the SQL connection
 * string into lowercase key/value pairs. Errors end in a message box and Application.Exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace U8PortalShell
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // This runs before any form is created, so a second copy exits without opening a
                // login window.
                OnlyOneInstance();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // U8ConnStr is filled only as a side effect of this call, so it must run before
                // the null check below.
                var isU8CompanyConnected = U8Company.ConnectU8Company();
                if (isU8CompanyConnected)
                {
                    // If the login succeeds but no connection object was set, nothing is launched
                    // and no message is shown.
                    if (null != U8Company.U8ConnStr)
                    {
                        string argsJsonString = U8ConnArgsConstructor(U8Company.U8ConnStr);
                        // A missing StartupFile key makes ToString throw, and the general handler
                        // below reports it. A relative value is resolved against the shell's own
                        // directory.
                        var startupFilePath = ConfigurationManager.AppSettings["StartupFile"].ToString();
                        var realStartupFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, startupFilePath);

                        // Encoding.Default is the machine's ANSI code page, so the child has to
                        // decode the bytes with the same encoding. Base64 keeps the JSON's quotes
                        // and line breaks intact inside the variable.
                        byte[] bytes = Encoding.Default.GetBytes(argsJsonString);
                        string argsBase64 = Convert.ToBase64String(bytes);
                        Process process = new Process();
                        //登陆信息含数据库用户与密码，经环境变量而非命令行(本机其它进程可见)传给启动的程序
                        process.StartInfo = new ProcessStartInfo(realStartupFilePath) { UseShellExecute = false };
                        // This only takes effect because UseShellExecute is false. The child
                        // inherits the shell's environment plus this one variable.
                        process.StartInfo.EnvironmentVariables[ConstantStrings.LOGIN_ARGS_VARIABLE] = argsBase64;
                        // The shell does not wait for the child. Main returns and the shell
                        // process ends.
                        process.Start();
                    }
                }
                else
                {
                    // This covers both a failed background Login call and a form login that was
                    // cancelled or rejected.
                    MessageBox.Show("登陆失败！请检查登陆字符串！");
                }
            }
            catch (ConfigurationErrorsException ex)
            {
                MessageBox.Show(string.Format("配置文件出现异常！\n异常信息：{0}", ex.Message));
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("对不起，出现异常，程序退出！\n异常信息：{0}", ex.Message));
                Application.Exit();
            }
        }

        /// <summary>
        /// Exits the process with code 0 if a mutex named after this assembly or after the startup
        /// program already exists.
        /// </summary>
        private static void OnlyOneInstance()
        {
            try
            {
                List<string> appNames = new List<string>();
                // The assembly's full name looks like "Shell, Version=…, Culture=…". Splitting at
                // the first comma keeps only "Shell".
                appNames.Add(Assembly.GetExecutingAssembly().ToString().Split(',')[0]);
                // "Child.exe" becomes "Child". Every ".exe" occurrence is removed, and the match
                // is case-sensitive.
                appNames.Add(ConfigurationManager.AppSettings["StartupFile"].ToString().Replace(".exe", string.Empty));
                int first = 0;
                // There is no early break, so IsFirst runs for both names and creates whichever
                // mutex is still missing.
                foreach (var appName in appNames)
                {
                    if (!OneInstance.IsFirst(appName))
                        first++;
                }
                if (first > 0)
                {
                    MessageBox.Show("警告:程序正在运行中! 请不要重复打开程序!", "程序错误提示:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Environment.Exit ends the process at once, so Main never continues to the
                    // login.
                    Environment.Exit(0);
                }
            }
            catch (ConfigurationErrorsException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the argument object handed to the child. Most fields are copied straight from the
        /// connection object. The data server, database name, user and password are looked up in
        /// its SQL connection string; a key that is absent yields null.
        /// </summary>
        private static string U8ConnArgsConstructor(U8ConnectionString uc)
        {
            try
            {
                JObject args = new JObject();
                args.Add(new JProperty("userId", uc.UserId));
                args.Add(new JProperty("userName", uc.UserName));

                args.Add(new JProperty("appServer", uc.appServer));
                
                args.Add(new JProperty("dataServer", GetErpDataServer(uc.SQLConnStr)));//dataSource

                // The login date is always sent as yyyy-MM-dd text, whatever the machine's
                // culture.
                args.Add(new JProperty("operDate", uc.operDate.Value.ToString(ConstantStrings.DATE_FORMAT_STRING)));
                args.Add(new JProperty("companyId", uc.AccId));
                args.Add(new JProperty("companyName", uc.AccName));
                args.Add(new JProperty("companyDBName", GetCompanyDBName(uc.SQLConnStr)));

                args.Add(new JProperty("companyDBUser", GetCompanyDBUser(uc.SQLConnStr)));

                args.Add(new JProperty("companyDBPwd", GetCompanyDBPwd(uc.SQLConnStr)));

                args.Add(new JProperty("iYear", uc.AccYear));
                args.Add(new JProperty("iMonth", uc.AccMonth));
                args.Add(new JProperty("WorkStationSerial", uc.WorkStationSerial));
                args.Add(new JProperty("BarCode", uc.BarCode));
                args.Add(new JProperty("Customer", uc.Customer));
                args.Add(new JProperty("uuid", uc.UUID));

                // The file is written before the JSON text is returned. The returned text still
                // holds the plain password, because the writer works on a copy.
                U8PortalCustomString.CreateOrUpdatePortalString(args);
                return args.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Keys are lowercased during parsing, so "Data Source=srv" matches here. Only the first
        /// entry is used if a key repeats.
        /// </summary>
        private static string GetErpDataServer(string connString)
        {
            var cs = ConnectionStrings(connString);
            return cs.Where(c => c.Key.Equals("data source")).FirstOrDefault().Value;
        }

        private static string GetCompanyDBName(string connString)
        {
            var cs = ConnectionStrings(connString);
            return cs.Where(c => c.Key.Equals("initial catalog")).FirstOrDefault().Value;
        }

        private static string GetCompanyDBUser(string connString)
        {
            var cs = ConnectionStrings(connString);
            return cs.Where(c => c.Key.Equals("user id")).FirstOrDefault().Value;
        }

        private static string GetCompanyDBPwd(string connString)
        {
            var cs = ConnectionStrings(connString);
            var pw = cs.Where(c => c.Key.Equals("password")).FirstOrDefault().Value;
            var result = string.Empty;
            // A quoted value such as "a=b" is returned as a=b. An unquoted value is returned
            // unchanged. This requires a password entry to be present.
            if(pw.StartsWith("\"") && pw.EndsWith("\""))
            {
                result = pw.Substring(1, pw.Length - 2);
            }
            else
            {
                result = pw;
            }
            return result;
        }

        /// <summary>
        /// Splits on ';' and then on the first '=' only, so values keep any further '=' signs.
        /// "Data Source=srv;User ID=u1" gives ("data source","srv") and ("user id","u1"). Every
        /// non-empty segment must contain '='.
        /// </summary>
        private static List<KeyValuePair<String, String>> ConnectionStrings(string connString)
        {
            var metas = connString.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var currDict = metas.Select(c => {
                return new KeyValuePair<String, String>(c.Split('=')[0].Trim().ToLowerInvariant(), c.Split(new char[] { '=' }, 2)[1].Trim());
            }).ToList();
            return currDict;
        }
    }
}
