using System;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DordeRex;
using DordeRex.Basis;
using Xunit;

namespace DordeRex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithLoginArgument()
        {
            string json = "{\"userId\":\"demo\",\"userName\":\"演示\",\"dataServer\":\"127.0.0.1,1433\",\"operDate\":\"2026-12-01\",\"companyId\":\"001\",\"companyDBName\":\"UFDATA_001_2026\",\"companyDBUser\":\"sa\",\"companyDBPwd\":\"pw\",\"iYear\":\"2026\",\"iMonth\":\"12\"}";
            string arg = Convert.ToBase64String(Encoding.Default.GetBytes(json));
            string status = null;
            var thread = new Thread(() =>
            {
                Application.Idle += (s, e) =>
                {
                    var main = Application.OpenForms["FrmMain"];
                    if (main == null || status != null) return;
                    status = ((StatusStrip)main.Controls["statusStrip1"]).Items[0].Text;
                    main.Close();
                };
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { arg } });
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000));

            Assert.Equal("001", Program.currentCompany.companyId);
            Assert.StartsWith("【登陆信息】", status);
            Assert.Contains("账套ID：001", status);
            BoDataSourceSetting bBase = BoDataSourceSetting.ReadConnectionStringFile(true);
            Assert.Equal("127.0.0.1,1433", bBase.DatabaseIP);
            Assert.Equal("UFDATA_001_2026", bBase.DatabaseName);
            Assert.Equal("sa", bBase.DatabaseUser);
            Assert.Equal("pw", bBase.DatabasePwd);
        }
    }
}
