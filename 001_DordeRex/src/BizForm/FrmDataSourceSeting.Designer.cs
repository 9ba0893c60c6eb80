namespace DordeRex.BizForm
{
    partial class FrmDataSourceSeting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.skinCaptionPanel2 = new CCWin.SkinControl.SkinCaptionPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.stxtBaseDBName = new CCWin.SkinControl.SkinTextBox();
            this.stxtBaseDBPwd = new CCWin.SkinControl.SkinTextBox();
            this.stxtBaseDBUser = new CCWin.SkinControl.SkinTextBox();
            this.stxtBaseIP = new CCWin.SkinControl.SkinTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.skinCaptionPanel1 = new CCWin.SkinControl.SkinCaptionPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.stxtMidDBName = new CCWin.SkinControl.SkinTextBox();
            this.stxtMidDBPwd = new CCWin.SkinControl.SkinTextBox();
            this.stxtMidDBUser = new CCWin.SkinControl.SkinTextBox();
            this.stxtMidIP = new CCWin.SkinControl.SkinTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.skinCaptionPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.skinCaptionPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.skinCaptionPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.skinCaptionPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 342);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // skinCaptionPanel2
            // 
            this.skinCaptionPanel2.CaptionFont = new System.Drawing.Font("Segoe UI", 9F);
            this.skinCaptionPanel2.Controls.Add(this.tableLayoutPanel3);
            this.skinCaptionPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinCaptionPanel2.Location = new System.Drawing.Point(295, 3);
            this.skinCaptionPanel2.Name = "skinCaptionPanel2";
            this.skinCaptionPanel2.Size = new System.Drawing.Size(286, 336);
            this.skinCaptionPanel2.TabIndex = 1;
            this.skinCaptionPanel2.Text = "总部数据源";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            // 修改列宽比例 - 第一列更窄，第二列更宽
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.45125F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 88.54875F));
            this.tableLayoutPanel3.Controls.Add(this.stxtBaseDBName, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.stxtBaseDBPwd, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.stxtBaseDBUser, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.stxtBaseIP, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label1, 1, 7);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 24);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 9;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(282, 310);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // stxtBaseDBName
            // 
            this.stxtBaseDBName.BackColor = System.Drawing.Color.Transparent;
            this.stxtBaseDBName.DownBack = null;
            this.stxtBaseDBName.Enabled = false;
            this.stxtBaseDBName.Icon = null;
            this.stxtBaseDBName.IconIsButton = false;
            this.stxtBaseDBName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtBaseDBName.IsPasswordChat = '\0';
            this.stxtBaseDBName.IsSystemPasswordChar = false;
            this.stxtBaseDBName.Lines = new string[0];
            this.stxtBaseDBName.Location = new System.Drawing.Point(32, 140);
            this.stxtBaseDBName.Margin = new System.Windows.Forms.Padding(0);
            this.stxtBaseDBName.MaxLength = 32767;
            this.stxtBaseDBName.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtBaseDBName.MouseBack = null;
            this.stxtBaseDBName.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtBaseDBName.Multiline = false;
            this.stxtBaseDBName.Name = "stxtBaseDBName";
            this.stxtBaseDBName.NormlBack = null;
            this.stxtBaseDBName.Padding = new System.Windows.Forms.Padding(5);
            this.stxtBaseDBName.ReadOnly = false;
            this.stxtBaseDBName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtBaseDBName.Size = new System.Drawing.Size(185, 28);
            // 
            // CCWin.SkinControl.SkinTextBox.SkinTxt
            // 
            this.stxtBaseDBName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtBaseDBName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtBaseDBName.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtBaseDBName.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtBaseDBName.SkinTxt.Name = "BaseText";
            this.stxtBaseDBName.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.stxtBaseDBName.SkinTxt.TabIndex = 0;
            this.stxtBaseDBName.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtBaseDBName.SkinTxt.WaterText = "数据库";
            this.stxtBaseDBName.TabIndex = 7;
            this.stxtBaseDBName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtBaseDBName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtBaseDBName.WaterText = "数据库";
            this.stxtBaseDBName.WordWrap = true;
            // 
            // stxtBaseDBPwd
            // 
            this.stxtBaseDBPwd.BackColor = System.Drawing.Color.Transparent;
            this.stxtBaseDBPwd.DownBack = null;
            this.stxtBaseDBPwd.Enabled = false;
            this.stxtBaseDBPwd.Icon = null;
            this.stxtBaseDBPwd.IconIsButton = false;
            this.stxtBaseDBPwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtBaseDBPwd.IsPasswordChat = '●';
            this.stxtBaseDBPwd.IsSystemPasswordChar = true;
            this.stxtBaseDBPwd.Lines = new string[0];
            this.stxtBaseDBPwd.Location = new System.Drawing.Point(32, 100);
            this.stxtBaseDBPwd.Margin = new System.Windows.Forms.Padding(0);
            this.stxtBaseDBPwd.MaxLength = 32767;
            this.stxtBaseDBPwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtBaseDBPwd.MouseBack = null;
            this.stxtBaseDBPwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtBaseDBPwd.Multiline = false;
            this.stxtBaseDBPwd.Name = "stxtBaseDBPwd";
            this.stxtBaseDBPwd.NormlBack = null;
            this.stxtBaseDBPwd.Padding = new System.Windows.Forms.Padding(5);
            this.stxtBaseDBPwd.ReadOnly = false;
            this.stxtBaseDBPwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtBaseDBPwd.Size = new System.Drawing.Size(185, 28);
            // 
            // CCWin.SkinControl.SkinTextBox.SkinTxt
            // 
            this.stxtBaseDBPwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtBaseDBPwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtBaseDBPwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtBaseDBPwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtBaseDBPwd.SkinTxt.Name = "BaseText";
            this.stxtBaseDBPwd.SkinTxt.PasswordChar = '●';
            this.stxtBaseDBPwd.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.stxtBaseDBPwd.SkinTxt.TabIndex = 0;
            this.stxtBaseDBPwd.SkinTxt.UseSystemPasswordChar = true;
            this.stxtBaseDBPwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtBaseDBPwd.SkinTxt.WaterText = "密码";
            this.stxtBaseDBPwd.TabIndex = 6;
            this.stxtBaseDBPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtBaseDBPwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtBaseDBPwd.WaterText = "密码";
            this.stxtBaseDBPwd.WordWrap = true;
            // 
            // stxtBaseDBUser
            // 
            this.stxtBaseDBUser.BackColor = System.Drawing.Color.Transparent;
            this.stxtBaseDBUser.DownBack = null;
            this.stxtBaseDBUser.Enabled = false;
            this.stxtBaseDBUser.Icon = null;
            this.stxtBaseDBUser.IconIsButton = false;
            this.stxtBaseDBUser.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtBaseDBUser.IsPasswordChat = '\0';
            this.stxtBaseDBUser.IsSystemPasswordChar = false;
            this.stxtBaseDBUser.Lines = new string[0];
            this.stxtBaseDBUser.Location = new System.Drawing.Point(32, 60);
            this.stxtBaseDBUser.Margin = new System.Windows.Forms.Padding(0);
            this.stxtBaseDBUser.MaxLength = 32767;
            this.stxtBaseDBUser.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtBaseDBUser.MouseBack = null;
            this.stxtBaseDBUser.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtBaseDBUser.Multiline = false;
            this.stxtBaseDBUser.Name = "stxtBaseDBUser";
            this.stxtBaseDBUser.NormlBack = null;
            this.stxtBaseDBUser.Padding = new System.Windows.Forms.Padding(5);
            this.stxtBaseDBUser.ReadOnly = false;
            this.stxtBaseDBUser.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtBaseDBUser.Size = new System.Drawing.Size(185, 28);
            // 
            // CCWin.SkinControl.SkinTextBox.SkinTxt
            // 
            this.stxtBaseDBUser.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtBaseDBUser.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtBaseDBUser.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtBaseDBUser.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtBaseDBUser.SkinTxt.Name = "BaseText";
            this.stxtBaseDBUser.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.stxtBaseDBUser.SkinTxt.TabIndex = 0;
            this.stxtBaseDBUser.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtBaseDBUser.SkinTxt.WaterText = "用户名";
            this.stxtBaseDBUser.TabIndex = 5;
            this.stxtBaseDBUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtBaseDBUser.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtBaseDBUser.WaterText = "用户名";
            this.stxtBaseDBUser.WordWrap = true;
            // 
            // stxtBaseIP
            // 
            this.stxtBaseIP.BackColor = System.Drawing.Color.Transparent;
            this.stxtBaseIP.DownBack = null;
            this.stxtBaseIP.Enabled = false;
            this.stxtBaseIP.Icon = null;
            this.stxtBaseIP.IconIsButton = false;
            this.stxtBaseIP.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtBaseIP.IsPasswordChat = '\0';
            this.stxtBaseIP.IsSystemPasswordChar = false;
            this.stxtBaseIP.Lines = new string[0];
            this.stxtBaseIP.Location = new System.Drawing.Point(32, 20);
            this.stxtBaseIP.Margin = new System.Windows.Forms.Padding(0);
            this.stxtBaseIP.MaxLength = 32767;
            this.stxtBaseIP.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtBaseIP.MouseBack = null;
            this.stxtBaseIP.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtBaseIP.Multiline = false;
            this.stxtBaseIP.Name = "stxtBaseIP";
            this.stxtBaseIP.NormlBack = null;
            this.stxtBaseIP.Padding = new System.Windows.Forms.Padding(5);
            this.stxtBaseIP.ReadOnly = false;
            this.stxtBaseIP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtBaseIP.Size = new System.Drawing.Size(185, 28);
            // 
            // CCWin.SkinControl.SkinTextBox.SkinTxt
            // 
            this.stxtBaseIP.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtBaseIP.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtBaseIP.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtBaseIP.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtBaseIP.SkinTxt.Name = "BaseText";
            this.stxtBaseIP.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.stxtBaseIP.SkinTxt.TabIndex = 0;
            this.stxtBaseIP.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtBaseIP.SkinTxt.WaterText = "IP";
            this.stxtBaseIP.TabIndex = 4;
            this.stxtBaseIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtBaseIP.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtBaseIP.WaterText = "IP";
            this.stxtBaseIP.WordWrap = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(35, 260);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "* 登陆时请登录U8总公司账套！";
            // 
            // skinCaptionPanel1
            // 
            this.skinCaptionPanel1.CaptionFont = new System.Drawing.Font("Segoe UI", 9F);
            this.skinCaptionPanel1.Controls.Add(this.tableLayoutPanel2);
            this.skinCaptionPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinCaptionPanel1.Location = new System.Drawing.Point(3, 3);
            this.skinCaptionPanel1.Name = "skinCaptionPanel1";
            this.skinCaptionPanel1.Size = new System.Drawing.Size(286, 336);
            this.skinCaptionPanel1.TabIndex = 0;
            this.skinCaptionPanel1.Text = "中间表数据源（含工厂）";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            // 修改列宽比例 - 第一列更窄，第二列更宽
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.45125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 88.54875F));
            this.tableLayoutPanel2.Controls.Add(this.stxtMidDBName, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.stxtMidDBPwd, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.stxtMidDBUser, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.stxtMidIP, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 7);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 24);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(282, 310);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // stxtMidDBName
            // 
            this.stxtMidDBName.BackColor = System.Drawing.Color.Transparent;
            this.stxtMidDBName.DownBack = null;
            this.stxtMidDBName.Icon = null;
            this.stxtMidDBName.IconIsButton = false;
            this.stxtMidDBName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtMidDBName.IsPasswordChat = '\0';
            this.stxtMidDBName.IsSystemPasswordChar = false;
            this.stxtMidDBName.Lines = new string[0];
            this.stxtMidDBName.Location = new System.Drawing.Point(32, 140);
            this.stxtMidDBName.Margin = new System.Windows.Forms.Padding(0);
            this.stxtMidDBName.MaxLength = 32767;
            this.stxtMidDBName.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtMidDBName.MouseBack = null;
            this.stxtMidDBName.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtMidDBName.Multiline = false;
            this.stxtMidDBName.Name = "stxtMidDBName";
            this.stxtMidDBName.NormlBack = null;
            this.stxtMidDBName.Padding = new System.Windows.Forms.Padding(5);
            this.stxtMidDBName.ReadOnly = false;
            this.stxtMidDBName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtMidDBName.Size = new System.Drawing.Size(185, 28);
            // 
            // CCWin.SkinControl.SkinTextBox.SkinTxt
            // 
            this.stxtMidDBName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtMidDBName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtMidDBName.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtMidDBName.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtMidDBName.SkinTxt.Name = "BaseText";
            this.stxtMidDBName.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.stxtMidDBName.SkinTxt.TabIndex = 0;
            this.stxtMidDBName.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtMidDBName.SkinTxt.WaterText = "数据库";
            this.stxtMidDBName.TabIndex = 3;
            this.stxtMidDBName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtMidDBName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtMidDBName.WaterText = "数据库";
            this.stxtMidDBName.WordWrap = true;
            // 
            // stxtMidDBPwd
            // 
            this.stxtMidDBPwd.BackColor = System.Drawing.Color.Transparent;
            this.stxtMidDBPwd.DownBack = null;
            this.stxtMidDBPwd.Icon = null;
            this.stxtMidDBPwd.IconIsButton = false;
            this.stxtMidDBPwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtMidDBPwd.IsPasswordChat = '●';
            this.stxtMidDBPwd.IsSystemPasswordChar = true;
            this.stxtMidDBPwd.Lines = new string[0];
            this.stxtMidDBPwd.Location = new System.Drawing.Point(32, 100);
            this.stxtMidDBPwd.Margin = new System.Windows.Forms.Padding(0);
            this.stxtMidDBPwd.MaxLength = 32767;
            this.stxtMidDBPwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtMidDBPwd.MouseBack = null;
            this.stxtMidDBPwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtMidDBPwd.Multiline = false;
            this.stxtMidDBPwd.Name = "stxtMidDBPwd";
            this.stxtMidDBPwd.NormlBack = null;
            this.stxtMidDBPwd.Padding = new System.Windows.Forms.Padding(5);
            this.stxtMidDBPwd.ReadOnly = false;
            this.stxtMidDBPwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtMidDBPwd.Size = new System.Drawing.Size(185, 28);
            // 
            // CCWin.SkinControl.SkinTextBox.SkinTxt
            // 
            this.stxtMidDBPwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtMidDBPwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtMidDBPwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtMidDBPwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtMidDBPwd.SkinTxt.Name = "BaseText";
            this.stxtMidDBPwd.SkinTxt.PasswordChar = '●';
            this.stxtMidDBPwd.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.stxtMidDBPwd.SkinTxt.TabIndex = 0;
            this.stxtMidDBPwd.SkinTxt.UseSystemPasswordChar = true;
            this.stxtMidDBPwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtMidDBPwd.SkinTxt.WaterText = "密码";
            this.stxtMidDBPwd.TabIndex = 2;
            this.stxtMidDBPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtMidDBPwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtMidDBPwd.WaterText = "密码";
            this.stxtMidDBPwd.WordWrap = true;
            // 
            // stxtMidDBUser
            // 
            this.stxtMidDBUser.BackColor = System.Drawing.Color.Transparent;
            this.stxtMidDBUser.DownBack = null;
            this.stxtMidDBUser.Icon = null;
            this.stxtMidDBUser.IconIsButton = false;
            this.stxtMidDBUser.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtMidDBUser.IsPasswordChat = '\0';
            this.stxtMidDBUser.IsSystemPasswordChar = false;
            this.stxtMidDBUser.Lines = new string[0];
            this.stxtMidDBUser.Location = new System.Drawing.Point(32, 60);
            this.stxtMidDBUser.Margin = new System.Windows.Forms.Padding(0);
            this.stxtMidDBUser.MaxLength = 32767;
            this.stxtMidDBUser.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtMidDBUser.MouseBack = null;
            this.stxtMidDBUser.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtMidDBUser.Multiline = false;
            this.stxtMidDBUser.Name = "stxtMidDBUser";
            this.stxtMidDBUser.NormlBack = null;
            this.stxtMidDBUser.Padding = new System.Windows.Forms.Padding(5);
            this.stxtMidDBUser.ReadOnly = false;
            this.stxtMidDBUser.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtMidDBUser.Size = new System.Drawing.Size(185, 28);
            // 
            // CCWin.SkinControl.SkinTextBox.SkinTxt
            // 
            this.stxtMidDBUser.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtMidDBUser.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtMidDBUser.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtMidDBUser.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtMidDBUser.SkinTxt.Name = "BaseText";
            this.stxtMidDBUser.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.stxtMidDBUser.SkinTxt.TabIndex = 0;
            this.stxtMidDBUser.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtMidDBUser.SkinTxt.WaterText = "用户名";
            this.stxtMidDBUser.TabIndex = 1;
            this.stxtMidDBUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtMidDBUser.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtMidDBUser.WaterText = "用户名";
            this.stxtMidDBUser.WordWrap = true;
            // 
            // stxtMidIP
            // 
            this.stxtMidIP.BackColor = System.Drawing.Color.Transparent;
            this.stxtMidIP.DownBack = null;
            this.stxtMidIP.Icon = null;
            this.stxtMidIP.IconIsButton = false;
            this.stxtMidIP.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtMidIP.IsPasswordChat = '\0';
            this.stxtMidIP.IsSystemPasswordChar = false;
            this.stxtMidIP.Lines = new string[0];
            this.stxtMidIP.Location = new System.Drawing.Point(32, 20);
            this.stxtMidIP.Margin = new System.Windows.Forms.Padding(0);
            this.stxtMidIP.MaxLength = 32767;
            this.stxtMidIP.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtMidIP.MouseBack = null;
            this.stxtMidIP.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtMidIP.Multiline = false;
            this.stxtMidIP.Name = "stxtMidIP";
            this.stxtMidIP.NormlBack = null;
            this.stxtMidIP.Padding = new System.Windows.Forms.Padding(5);
            this.stxtMidIP.ReadOnly = false;
            this.stxtMidIP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtMidIP.Size = new System.Drawing.Size(185, 28);
            // 
            // CCWin.SkinControl.SkinTextBox.SkinTxt
            // 
            this.stxtMidIP.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtMidIP.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtMidIP.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtMidIP.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtMidIP.SkinTxt.Name = "BaseText";
            this.stxtMidIP.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.stxtMidIP.SkinTxt.TabIndex = 0;
            this.stxtMidIP.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtMidIP.SkinTxt.WaterText = "IP";
            this.stxtMidIP.TabIndex = 0;
            this.stxtMidIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtMidIP.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtMidIP.WaterText = "IP";
            this.stxtMidIP.WordWrap = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(35, 263);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 36);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "设定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmDataSourceSeting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDataSourceSeting";
            this.Text = "FrmDataSourceSeting";
            this.Load += new System.EventHandler(this.FrmDataSourceSeting_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.skinCaptionPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.skinCaptionPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private CCWin.SkinControl.SkinCaptionPanel skinCaptionPanel2;
        private CCWin.SkinControl.SkinCaptionPanel skinCaptionPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private CCWin.SkinControl.SkinTextBox stxtBaseDBName;
        private CCWin.SkinControl.SkinTextBox stxtBaseDBPwd;
        private CCWin.SkinControl.SkinTextBox stxtBaseDBUser;
        private CCWin.SkinControl.SkinTextBox stxtBaseIP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private CCWin.SkinControl.SkinTextBox stxtMidDBName;
        private CCWin.SkinControl.SkinTextBox stxtMidDBPwd;
        private CCWin.SkinControl.SkinTextBox stxtMidDBUser;
        private CCWin.SkinControl.SkinTextBox stxtMidIP;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
    }
}
