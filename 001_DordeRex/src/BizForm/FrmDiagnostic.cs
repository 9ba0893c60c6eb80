/*
 * Diagnostic form whose two buttons each run one inventory operation for the current company
 * through a new FactoryDataGetApp and report its true/false result in a message box. Both handlers
 * follow the same pattern and reuse the clicked button's caption as the operation name.
 */
using DordeRex.App;
using System;
using System.Windows.Forms;

namespace DordeRex.BizForm
{
    public partial class FrmDiagnostic : cSkinCustomBase
    {
        public FrmDiagnostic()
        {
            InitializeComponent();
        }

        #region 诊断

        private void btnInventoryTrans_Click(object sender, EventArgs e)
        {
            // The caption, including any line break, becomes the operation name shown inside the
            // brackets of the result message.
            string text = (sender as Button).Text;
            string companyId = Program.currentCompany.companyId;
            FactoryDataGetApp fApp = new FactoryDataGetApp();
            // A false result only brings up the failure box, which sends the user to the database
            // log; nothing is retried here.
            if (fApp.TransforInventoryToBaseDB(companyId))
            {
                MessageBox.Show(string.Format("【{0}】操作成功！", text));
            }
            else
            {
                MessageBox.Show(string.Format("【{0}】操作失败，详细信息请访问数据库日志！", text));
            }
        }

        private void btnRefreshInventoryMID_Click(object sender, EventArgs e)
        {
            string text = (sender as Button).Text;
            string companyId = Program.currentCompany.companyId;
            FactoryDataGetApp fApp = new FactoryDataGetApp();
            if (fApp.RefreshInventoryMIDTable(companyId))
            {
                MessageBox.Show(string.Format("【{0}】操作成功！", text));
            }
            else
            {
                MessageBox.Show(string.Format("【{0}】操作失败，详细信息请访问数据库日志！", text));
            }
        }
        #endregion

    }
}
