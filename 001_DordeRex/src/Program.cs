/*
 * Starts the application. Login data may come as the first argument or as an environment variable.
 * When present, it is decoded into currentCompany, and its database settings are saved as the
 * head-office data source before the main form opens.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using DordeRex.Basis;

namespace DordeRex
{
    internal static class Program
    {
        /// <summary>
        /// 当前登陆信息，由U8PortalShell传入；无参数启动时为null
        /// </summary>
        public static U8Company currentCompany;

        /// <summary>
        /// 应用程序的主入口点。登陆信息(JSON的Base64)由U8PortalShell经环境变量U8PortalArgs传入，也可作为参数
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string argsBase64 = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("U8PortalArgs");
            if (!string.IsNullOrEmpty(argsBase64))
            {
                // A malformed Base64 string throws FormatException here. Nothing catches it, so
                // the program ends before any window opens.
                string argsJsonString = Encoding.Default.GetString(Convert.FromBase64String(argsBase64));
                currentCompany = JsonConvert.DeserializeObject<U8Company>(argsJsonString);
                //总部数据源来自登陆的账套
                BoDataSourceSetting bBase = new BoDataSourceSetting(true)
                {
                    DatabaseIP = currentCompany.dataServer,
                    DatabaseName = currentCompany.companyDBName,
                    DatabaseUser = currentCompany.companyDBUser,
                    DatabasePwd = currentCompany.companyDBPwd
                };
                // This overwrites BaseDataSource.json on every launch that carries login data,
                // replacing whatever was saved before.
                bBase.CreateOrUpdateConnectionStrings();
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
