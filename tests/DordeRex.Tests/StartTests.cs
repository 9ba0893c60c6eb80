/*
 * Starts DordeRex's Main on a UI thread and reads the main window's status line. The tests check
 * that a Base64 JSON login argument fills Program.currentCompany and the head-office data source,
 * and that starting without one stays logged out.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DordeRex.Basis;
using Xunit;

namespace DordeRex.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Runs DordeRex's Main with the argument and returns the main window's status line.
        /// </summary>
        public static string StartDordeRex(params string[] args)
        {
            string status = null;
            Ui.Run(() =>
            {
                // Idle fires on the UI thread once Main's message loop is waiting. The handler
                // waits for FrmMain, reads the first status item only once, and closes the window,
                // which lets Main return. status stays null if FrmMain never opens.
                Application.Idle += (s, e) =>
                {
                    var main = Application.OpenForms["FrmMain"];
                    if (main == null || status != null) return;
                    status = ((StatusStrip)main.Controls["statusStrip1"]).Items[0].Text;
                    main.Close();
                };
                // Main is not public, so it is called through reflection.
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            });
            return status;
        }

        [Fact]
        public void StartWithLoginArgument()
        {
            string json = "{\"userId\":\"demo\",\"userName\":\"演示\",\"dataServer\":\"127.0.0.1,1433\",\"operDate\":\"2026-12-01\",\"companyId\":\"001\",\"companyDBName\":\"UFDATA_001_2026\",\"companyDBUser\":\"sa\",\"companyDBPwd\":\"pw\",\"iYear\":\"2026\",\"iMonth\":\"12\"}";
            string status = StartDordeRex(Convert.ToBase64String(Encoding.Default.GetBytes(json)));

            Assert.Equal("001", Program.currentCompany.companyId);
            // The status line is the login's text form, and its application-server part is empty
            // because the JSON has none.
            Assert.Equal(status, string.Format("{0}", Program.currentCompany));
            Assert.Equal("【登陆信息】应用服务器：，数据服务器：127.0.0.1,1433，会计年月：2026-12，账套ID：001，数据库：UFDATA_001_2026，用户名：演示，业务日期：2026-12-01", status);
            // true reads the head-office data source, which must now hold the login's server,
            // database and credentials.
            BoDataSourceSetting bBase = BoDataSourceSetting.ReadConnectionStringFile(true);
            Assert.Equal("127.0.0.1,1433", bBase.DatabaseIP);
            Assert.Equal("UFDATA_001_2026", bBase.DatabaseName);
            Assert.Equal("sa", bBase.DatabaseUser);
            Assert.Equal("pw", bBase.DatabasePwd);
        }

        [Fact]
        public void StartWithoutArgumentIsLoggedOut()
        {
            Program.currentCompany = null;
            // Removes any head-office data source left by earlier starts, so none can be read
            // back.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BaseDataSource.json"));
            Assert.Equal("未登陆", StartDordeRex());
            Assert.Null(Program.currentCompany);
            Assert.Null(BoDataSourceSetting.ReadConnectionStringFile(true));
        }
    }
}
