/*
 * Shows the logged-in company in the status bar when Program set one. Otherwise the designer's
 * text stays. Each menu click opens a new modeless instance of its form.
 */
using System;
using DordeRex.BizForm;

namespace DordeRex
{
    public partial class FrmMain : cSkinCustomBase
    {
        public FrmMain()
        {
            InitializeComponent();
            if (Program.currentCompany != null)
            {
                tslblLoginInfo.Text = Program.currentCompany.ToString();
            }
        }

        private void tsmiFactoryData_Click(object sender, EventArgs e)
        {
            new FrmFactoryData().Show();
        }

        private void tsmiDataSourceSeting_Click(object sender, EventArgs e)
        {
            new FrmDataSourceSeting().Show();
        }

        private void tsmiDiagnostic_Click(object sender, EventArgs e)
        {
            new FrmDiagnostic().Show();
        }
    }
}
