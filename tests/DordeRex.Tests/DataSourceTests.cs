/*
 * Checks that the data-source form shows the stored base settings with empty Mid fields when no
 * MidDataSource.json exists. It also checks that OK stores the Mid source, which a reopened form
 * and ReadConnectionStringFile(false) both read back, while the base settings stay as they were.
 */
using System.IO;
using System.Windows.Forms;
using CCWin.SkinControl;
using DordeRex.Basis;
using DordeRex.BizForm;
using Xunit;

namespace DordeRex.Tests
{
    public class DataSourceTests
    {
        [Fact]
        public void LoadShowsStoredSourcesAndSetStoresThem()
        {
            // Deleting the file first makes the Mid fields start empty, which the assertion on
            // stxtMidIP relies on.
            File.Delete(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "MidDataSource.json"));
            new BoDataSourceSetting(true) { DatabaseIP = "hq", DatabaseName = "UFDATA_001_2026", DatabaseUser = "sa", DatabasePwd = "pw" }.CreateOrUpdateConnectionStrings();
            Ui.Run(() =>
            {
                var form = new FrmDataSourceSeting();
                form.Show();
                Assert.Equal("", Ui.Find<SkinTextBox>(form, "stxtMidIP").Text);
                Assert.Equal("UFDATA_001_2026", Ui.Find<SkinTextBox>(form, "stxtBaseDBName").Text);
                Ui.Find<SkinTextBox>(form, "stxtMidIP").Text = " 127.0.0.1,14330 ";
                Ui.Find<SkinTextBox>(form, "stxtMidDBName").Text = "FACTORY";
                Ui.Find<SkinTextBox>(form, "stxtMidDBUser").Text = "sa";
                Ui.Find<SkinTextBox>(form, "stxtMidDBPwd").Text = "secret";
                Ui.Find<Button>(form, "btnOK").PerformClick();
                form.Close();

                form = new FrmDataSourceSeting();
                form.Show();
                Assert.Equal("127.0.0.1,14330", Ui.Find<SkinTextBox>(form, "stxtMidIP").Text);
                Assert.Equal("secret", Ui.Find<SkinTextBox>(form, "stxtMidDBPwd").Text);
                form.Close();
            });
            // Saving the Mid source must leave the base settings untouched, still hq and pw.
            BoDataSourceSetting bBase = BoDataSourceSetting.ReadConnectionStringFile(true);
            Assert.Equal("hq", bBase.DatabaseIP);
            Assert.Equal("pw", bBase.DatabasePwd);
            Assert.Equal("FACTORY", BoDataSourceSetting.ReadConnectionStringFile(false).DatabaseName);
            // The password must come back through the form yet never appear as plain text in the
            // stored file.
            Assert.DoesNotContain("secret", File.ReadAllText(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "MidDataSource.json")));
        }
    }
}
