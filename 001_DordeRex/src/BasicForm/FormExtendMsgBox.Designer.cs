namespace DordeRex.BasicForm
{
    partial class FormExtendMsgBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnCancel = new CCWin.SkinControl.SkinButton();
            this.sbtnOK = new CCWin.SkinControl.SkinButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cskpic = new CCWin.SkinControl.SkinPictureBox();
            this.lbltitle = new System.Windows.Forms.Label();
            this.cskcontent = new CCWin.SkinControl.SkinTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cskpic)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cskcontent, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(608, 262);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sbtnCancel);
            this.flowLayoutPanel1.Controls.Add(this.sbtnOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 225);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(602, 34);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCancel.BaseColor = System.Drawing.Color.DodgerBlue;
            this.sbtnCancel.BorderColor = System.Drawing.Color.RoyalBlue;
            this.sbtnCancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.sbtnCancel.DownBack = null;
            this.sbtnCancel.Location = new System.Drawing.Point(499, 3);
            this.sbtnCancel.MouseBack = null;
            this.sbtnCancel.MouseBaseColor = System.Drawing.Color.RoyalBlue;
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.NormlBack = null;
            this.sbtnCancel.Size = new System.Drawing.Size(100, 28);
            this.sbtnCancel.TabIndex = 1;
            this.sbtnCancel.Text = "取消";
            this.sbtnCancel.UseVisualStyleBackColor = false;
            // 
            // sbtnOK
            // 
            this.sbtnOK.BackColor = System.Drawing.Color.Transparent;
            this.sbtnOK.BaseColor = System.Drawing.Color.DodgerBlue;
            this.sbtnOK.BorderColor = System.Drawing.Color.RoyalBlue;
            this.sbtnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.sbtnOK.DownBack = null;
            this.sbtnOK.Location = new System.Drawing.Point(393, 3);
            this.sbtnOK.MouseBack = null;
            this.sbtnOK.MouseBaseColor = System.Drawing.Color.RoyalBlue;
            this.sbtnOK.Name = "sbtnOK";
            this.sbtnOK.NormlBack = null;
            this.sbtnOK.Size = new System.Drawing.Size(100, 28);
            this.sbtnOK.TabIndex = 0;
            this.sbtnOK.Text = "确定";
            this.sbtnOK.UseVisualStyleBackColor = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cskpic);
            this.flowLayoutPanel2.Controls.Add(this.lbltitle);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 13);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(602, 39);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // cskpic
            // 
            this.cskpic.BackColor = System.Drawing.Color.Transparent;
            this.cskpic.Location = new System.Drawing.Point(10, 3);
            this.cskpic.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cskpic.Name = "cskpic";
            this.cskpic.Size = new System.Drawing.Size(32, 32);
            this.cskpic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.cskpic.TabIndex = 0;
            this.cskpic.TabStop = false;
            // 
            // lbltitle
            // 
            this.lbltitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbltitle.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltitle.Location = new System.Drawing.Point(48, 0);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(550, 38);
            this.lbltitle.TabIndex = 1;
            this.lbltitle.Text = "label1";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cskcontent
            // 
            this.cskcontent.AutoScroll = true;
            this.cskcontent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cskcontent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cskcontent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cskcontent.DownBack = null;
            this.cskcontent.Icon = null;
            this.cskcontent.IconIsButton = false;
            this.cskcontent.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.cskcontent.IsPasswordChat = '\0';
            this.cskcontent.IsSystemPasswordChar = false;
            this.cskcontent.Lines = new string[] {
        "内容"};
            this.cskcontent.Location = new System.Drawing.Point(0, 55);
            this.cskcontent.Margin = new System.Windows.Forms.Padding(0);
            this.cskcontent.MaxLength = 32767;
            this.cskcontent.MinimumSize = new System.Drawing.Size(28, 28);
            this.cskcontent.MouseBack = null;
            this.cskcontent.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.cskcontent.Multiline = true;
            this.cskcontent.Name = "cskcontent";
            this.cskcontent.NormlBack = null;
            this.cskcontent.Padding = new System.Windows.Forms.Padding(5);
            this.cskcontent.ReadOnly = true;
            this.tableLayoutPanel1.SetRowSpan(this.cskcontent, 2);
            this.cskcontent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cskcontent.Size = new System.Drawing.Size(608, 166);
            // 
            // 
            // 
            this.cskcontent.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cskcontent.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cskcontent.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cskcontent.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.cskcontent.SkinTxt.Multiline = true;
            this.cskcontent.SkinTxt.Name = "BaseText";
            this.cskcontent.SkinTxt.ReadOnly = true;
            this.cskcontent.SkinTxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cskcontent.SkinTxt.Size = new System.Drawing.Size(598, 156);
            this.cskcontent.SkinTxt.TabIndex = 0;
            this.cskcontent.SkinTxt.Text = "内容";
            this.cskcontent.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.cskcontent.SkinTxt.WaterText = "";
            this.cskcontent.TabIndex = 2;
            this.cskcontent.Text = "内容";
            this.cskcontent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cskcontent.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.cskcontent.WaterText = "";
            this.cskcontent.WordWrap = true;
            // 
            // FormExtendMsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.ClientSize = new System.Drawing.Size(624, 300);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.InheritTheme = true;
            this.Name = "FormExtendMsgBox";
            this.Shadow = false;
            this.ShadowColor = System.Drawing.Color.RoyalBlue;
            this.Text = "FormExtendMsgBox";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cskpic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private CCWin.SkinControl.SkinButton sbtnOK;
        private CCWin.SkinControl.SkinButton sbtnCancel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private CCWin.SkinControl.SkinPictureBox cskpic;
        private System.Windows.Forms.Label lbltitle;
        private CCWin.SkinControl.SkinTextBox cskcontent;
    }
}
