namespace DordeRex
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFactoryData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataSourceSeting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDiagnostic = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslblLoginInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.msMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFactoryData,
            this.tsmiDataSourceSeting,
            this.tsmiDiagnostic});
            this.msMain.Name = "msMain";
            this.msMain.TabIndex = 0;
            // 
            // tsmiFactoryData
            // 
            this.tsmiFactoryData.Name = "tsmiFactoryData";
            this.tsmiFactoryData.Text = "工厂数据";
            this.tsmiFactoryData.Click += new System.EventHandler(this.tsmiFactoryData_Click);
            // 
            // tsmiDataSourceSeting
            // 
            this.tsmiDataSourceSeting.Name = "tsmiDataSourceSeting";
            this.tsmiDataSourceSeting.Text = "数据源设置";
            this.tsmiDataSourceSeting.Click += new System.EventHandler(this.tsmiDataSourceSeting_Click);
            // 
            // tsmiDiagnostic
            // 
            this.tsmiDiagnostic.Name = "tsmiDiagnostic";
            this.tsmiDiagnostic.Text = "诊断";
            this.tsmiDiagnostic.Click += new System.EventHandler(this.tsmiDiagnostic_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslblLoginInfo});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 1;
            // 
            // tslblLoginInfo
            // 
            this.tslblLoginInfo.Name = "tslblLoginInfo";
            this.tslblLoginInfo.Text = "未登陆";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 200);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.msMain);
            this.MainMenuStrip = this.msMain;
            this.Name = "FrmMain";
            this.Text = "DordeRex";
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiFactoryData;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataSourceSeting;
        private System.Windows.Forms.ToolStripMenuItem tsmiDiagnostic;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tslblLoginInfo;
    }
}
