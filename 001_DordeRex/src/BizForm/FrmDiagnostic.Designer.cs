namespace DordeRex.BizForm
{
    partial class FrmDiagnostic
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnInventoryTrans = new System.Windows.Forms.Button();
            this.btnRefreshInventoryMID = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnInventoryTrans
            // 
            this.btnInventoryTrans.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnInventoryTrans.Location = new System.Drawing.Point(11, 33);
            this.btnInventoryTrans.Name = "btnInventoryTrans";
            this.btnInventoryTrans.Size = new System.Drawing.Size(260, 80);
            this.btnInventoryTrans.TabIndex = 0;
            this.btnInventoryTrans.Text = "工厂存货同步至总部";
            this.btnInventoryTrans.UseVisualStyleBackColor = true;
            this.btnInventoryTrans.Click += new System.EventHandler(this.btnInventoryTrans_Click);
            // 
            // btnRefreshInventoryMID
            // 
            this.btnRefreshInventoryMID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefreshInventoryMID.Location = new System.Drawing.Point(11, 119);
            this.btnRefreshInventoryMID.Name = "btnRefreshInventoryMID";
            this.btnRefreshInventoryMID.Size = new System.Drawing.Size(260, 80);
            this.btnRefreshInventoryMID.TabIndex = 3;
            this.btnRefreshInventoryMID.Text = "刷新存货中间表\r\n(SP_MID_INVENTORY)";
            this.btnRefreshInventoryMID.UseVisualStyleBackColor = true;
            this.btnRefreshInventoryMID.Click += new System.EventHandler(this.btnRefreshInventoryMID_Click);
            // 
            // FrmDiagnostic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.btnRefreshInventoryMID);
            this.Controls.Add(this.btnInventoryTrans);
            this.Name = "FrmDiagnostic";
            this.Text = "诊断";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnInventoryTrans;
        private System.Windows.Forms.Button btnRefreshInventoryMID;
    }
}
