/*
 * Shows and saves two database connection settings, one per panel. On load,
 * ReadConnectionStringFile(false) fills the middle-table boxes and ReadConnectionStringFile(true)
 * fills the headquarters boxes. Clicking the button writes both back through
 * CreateOrUpdateConnectionStrings, middle-table first. The headquarters boxes are disabled in the
 * designer, so they are saved again with their loaded values, trimmed.
 */
using DordeRex.Basis;
using System;
using System.Windows.Forms;

namespace DordeRex.BizForm
{
    public partial class FrmDataSourceSeting : cSkinCustomBase
    {
        public FrmDataSourceSeting()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every field is trimmed, so spaces typed around a value are not saved.
            BoDataSourceSetting bMid = new BoDataSourceSetting(false)
            {
                DatabaseIP = this.stxtMidIP.Text.Trim(),
                DatabaseName = this.stxtMidDBName.Text.Trim(),
                DatabaseUser = this.stxtMidDBUser.Text.Trim(),
                DatabasePwd = this.stxtMidDBPwd.Text.Trim()
            };
            bMid.CreateOrUpdateConnectionStrings();

            // The true flag selects the headquarters source, matching
            // ReadConnectionStringFile(true) on load.
            BoDataSourceSetting bBase = new BoDataSourceSetting(true)
            {
                DatabaseIP = this.stxtBaseIP.Text.Trim(),
                DatabaseName = this.stxtBaseDBName.Text.Trim(),
                DatabaseUser = this.stxtBaseDBUser.Text.Trim(),
                DatabasePwd = this.stxtBaseDBPwd.Text.Trim()
            };
            bBase.CreateOrUpdateConnectionStrings();
        }

        private void FrmDataSourceSeting_Load(object sender, EventArgs e)
        {
            BoDataSourceSetting bMid = BoDataSourceSetting.ReadConnectionStringFile(false);
            // A null result leaves these boxes at their empty designer defaults.
            if (bMid != null)
            {
                this.stxtMidIP.Text = bMid.DatabaseIP;
                this.stxtMidDBName.Text = bMid.DatabaseName;
                this.stxtMidDBUser.Text = bMid.DatabaseUser;
                this.stxtMidDBPwd.Text = bMid.DatabasePwd;
            }

            BoDataSourceSetting bBase = BoDataSourceSetting.ReadConnectionStringFile(true);
            if (bBase != null)
            {
                this.stxtBaseIP.Text = bBase.DatabaseIP;
                this.stxtBaseDBName.Text = bBase.DatabaseName;
                this.stxtBaseDBUser.Text = bBase.DatabaseUser;
                this.stxtBaseDBPwd.Text = bBase.DatabasePwd;
            }

        }
    }
}
