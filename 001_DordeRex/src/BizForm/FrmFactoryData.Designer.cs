namespace DordeRex.BizForm
{
    partial class FrmFactoryData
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.skinFlowLayoutPanel1 = new CCWin.SkinControl.SkinFlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.sdpDateStart = new CCWin.SkinControl.SkinDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.sdpDateEnd = new CCWin.SkinControl.SkinDateTimePicker();
            this.sbtnGetDataByWhere = new CCWin.SkinControl.SkinButton();
            this.sbtnGetData = new CCWin.SkinControl.SkinButton();
            this.sbtnCreateDoc = new CCWin.SkinControl.SkinButton();
            this.sbtnToExcel = new CCWin.SkinControl.SkinButton();
            this.skinButton2 = new CCWin.SkinControl.SkinButton();
            this.skinButton3 = new CCWin.SkinControl.SkinButton();
            this.sbtnCheckContractNo = new CCWin.SkinControl.SkinButton();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.sdpSyncEnd = new CCWin.SkinControl.SkinDateTimePicker();
            this.sdpSyncStart = new CCWin.SkinControl.SkinDateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.stxtSyncRemark = new CCWin.SkinControl.SkinTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.sdpSyncDate = new CCWin.SkinControl.SkinDateTimePicker();
            this.stxtSyncCreator = new CCWin.SkinControl.SkinTextBox();
            this.stxtSyncUUID = new CCWin.SkinControl.SkinTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.stxtSyncDocID = new CCWin.SkinControl.SkinTextBox();
            this.scbSyncSrcType = new CCWin.SkinControl.SkinComboBox();
            this.sdgvFactoryDatas = new CCWin.SkinControl.SkinDataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslbInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslblInventoryCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslblInventoryQtyCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslblTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslblResultCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.skinFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).BeginInit();
            this.skinSplitContainer1.Panel1.SuspendLayout();
            this.skinSplitContainer1.Panel2.SuspendLayout();
            this.skinSplitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdgvFactoryDatas)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinFlowLayoutPanel1
            // 
            this.skinFlowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinFlowLayoutPanel1.Controls.Add(this.label2);
            this.skinFlowLayoutPanel1.Controls.Add(this.sdpDateStart);
            this.skinFlowLayoutPanel1.Controls.Add(this.label1);
            this.skinFlowLayoutPanel1.Controls.Add(this.sdpDateEnd);
            this.skinFlowLayoutPanel1.Controls.Add(this.sbtnGetDataByWhere);
            this.skinFlowLayoutPanel1.Controls.Add(this.sbtnGetData);
            this.skinFlowLayoutPanel1.Controls.Add(this.sbtnCreateDoc);
            this.skinFlowLayoutPanel1.Controls.Add(this.sbtnToExcel);
            this.skinFlowLayoutPanel1.Controls.Add(this.skinButton2);
            this.skinFlowLayoutPanel1.Controls.Add(this.skinButton3);
            this.skinFlowLayoutPanel1.Controls.Add(this.sbtnCheckContractNo);
            this.skinFlowLayoutPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinFlowLayoutPanel1.DownBack = null;
            this.skinFlowLayoutPanel1.Location = new System.Drawing.Point(8, 30);
            this.skinFlowLayoutPanel1.MouseBack = null;
            this.skinFlowLayoutPanel1.Name = "skinFlowLayoutPanel1";
            this.skinFlowLayoutPanel1.NormlBack = null;
            this.skinFlowLayoutPanel1.Size = new System.Drawing.Size(1064, 36);
            this.skinFlowLayoutPanel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 28);
            this.label2.TabIndex = 8;
            this.label2.Text = "搜索单据日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sdpDateStart
            // 
            this.sdpDateStart.BackColor = System.Drawing.Color.Transparent;
            this.sdpDateStart.DropDownHeight = 180;
            this.sdpDateStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.sdpDateStart.DropDownWidth = 120;
            this.sdpDateStart.font = new System.Drawing.Font("微软雅黑", 9F);
            this.sdpDateStart.Items = null;
            this.sdpDateStart.Location = new System.Drawing.Point(89, 3);
            this.sdpDateStart.Name = "sdpDateStart";
            this.sdpDateStart.Size = new System.Drawing.Size(120, 28);
            this.sdpDateStart.TabIndex = 9;
            this.sdpDateStart.text = "";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.Location = new System.Drawing.Point(215, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 28);
            this.label1.TabIndex = 11;
            this.label1.Text = "至";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sdpDateEnd
            // 
            this.sdpDateEnd.BackColor = System.Drawing.Color.Transparent;
            this.sdpDateEnd.DropDownHeight = 180;
            this.sdpDateEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.sdpDateEnd.DropDownWidth = 120;
            this.sdpDateEnd.font = new System.Drawing.Font("微软雅黑", 9F);
            this.sdpDateEnd.Items = null;
            this.sdpDateEnd.Location = new System.Drawing.Point(249, 3);
            this.sdpDateEnd.Name = "sdpDateEnd";
            this.sdpDateEnd.Size = new System.Drawing.Size(120, 28);
            this.sdpDateEnd.TabIndex = 10;
            this.sdpDateEnd.text = "";
            // 
            // sbtnGetDataByWhere
            // 
            this.sbtnGetDataByWhere.BackColor = System.Drawing.Color.Transparent;
            this.sbtnGetDataByWhere.BaseColor = System.Drawing.SystemColors.MenuHighlight;
            this.sbtnGetDataByWhere.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.sbtnGetDataByWhere.DownBack = null;
            this.sbtnGetDataByWhere.Location = new System.Drawing.Point(375, 3);
            this.sbtnGetDataByWhere.MouseBack = null;
            this.sbtnGetDataByWhere.Name = "sbtnGetDataByWhere";
            this.sbtnGetDataByWhere.NormlBack = null;
            this.sbtnGetDataByWhere.Size = new System.Drawing.Size(100, 28);
            this.sbtnGetDataByWhere.TabIndex = 1;
            this.sbtnGetDataByWhere.Text = "按条件搜索";
            this.sbtnGetDataByWhere.UseVisualStyleBackColor = false;
            this.sbtnGetDataByWhere.Visible = false;
            this.sbtnGetDataByWhere.Click += new System.EventHandler(this.sbtnGetDataByWhere_Click);
            // 
            // sbtnGetData
            // 
            this.sbtnGetData.BackColor = System.Drawing.Color.Transparent;
            this.sbtnGetData.BaseColor = System.Drawing.SystemColors.MenuHighlight;
            this.sbtnGetData.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.sbtnGetData.DownBack = null;
            this.sbtnGetData.Location = new System.Drawing.Point(481, 3);
            this.sbtnGetData.MouseBack = null;
            this.sbtnGetData.Name = "sbtnGetData";
            this.sbtnGetData.NormlBack = null;
            this.sbtnGetData.Size = new System.Drawing.Size(100, 28);
            this.sbtnGetData.TabIndex = 0;
            this.sbtnGetData.Text = "获取数据";
            this.sbtnGetData.UseVisualStyleBackColor = false;
            this.sbtnGetData.Click += new System.EventHandler(this.sbtnGetData_Click);
            // 
            // sbtnCreateDoc
            // 
            this.sbtnCreateDoc.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCreateDoc.BaseColor = System.Drawing.SystemColors.MenuHighlight;
            this.sbtnCreateDoc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.sbtnCreateDoc.DownBack = null;
            this.sbtnCreateDoc.Location = new System.Drawing.Point(587, 3);
            this.sbtnCreateDoc.MouseBack = null;
            this.sbtnCreateDoc.Name = "sbtnCreateDoc";
            this.sbtnCreateDoc.NormlBack = null;
            this.sbtnCreateDoc.Size = new System.Drawing.Size(100, 28);
            this.sbtnCreateDoc.TabIndex = 2;
            this.sbtnCreateDoc.Text = "生成单据";
            this.sbtnCreateDoc.UseVisualStyleBackColor = false;
            this.sbtnCreateDoc.Click += new System.EventHandler(this.sbtnCreateDoc_Click);
            // 
            // sbtnToExcel
            // 
            this.sbtnToExcel.BackColor = System.Drawing.Color.Transparent;
            this.sbtnToExcel.BaseColor = System.Drawing.SystemColors.MenuHighlight;
            this.sbtnToExcel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.sbtnToExcel.DownBack = null;
            this.sbtnToExcel.Location = new System.Drawing.Point(693, 3);
            this.sbtnToExcel.MouseBack = null;
            this.sbtnToExcel.Name = "sbtnToExcel";
            this.sbtnToExcel.NormlBack = null;
            this.sbtnToExcel.Size = new System.Drawing.Size(100, 28);
            this.sbtnToExcel.TabIndex = 15;
            this.sbtnToExcel.Text = "导出数据";
            this.sbtnToExcel.UseVisualStyleBackColor = false;
            this.sbtnToExcel.Click += new System.EventHandler(this.sbtnToExcel_Click);
            // 
            // skinButton2
            // 
            this.skinButton2.BackColor = System.Drawing.Color.Transparent;
            this.skinButton2.BaseColor = System.Drawing.SystemColors.MenuHighlight;
            this.skinButton2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton2.DownBack = null;
            this.skinButton2.Location = new System.Drawing.Point(799, 3);
            this.skinButton2.MouseBack = null;
            this.skinButton2.Name = "skinButton2";
            this.skinButton2.NormlBack = null;
            this.skinButton2.Size = new System.Drawing.Size(60, 28);
            this.skinButton2.TabIndex = 12;
            this.skinButton2.Text = "＋增行";
            this.skinButton2.UseVisualStyleBackColor = false;
            this.skinButton2.Visible = false;
            // 
            // skinButton3
            // 
            this.skinButton3.BackColor = System.Drawing.Color.Transparent;
            this.skinButton3.BaseColor = System.Drawing.SystemColors.MenuHighlight;
            this.skinButton3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton3.DownBack = null;
            this.skinButton3.Location = new System.Drawing.Point(865, 3);
            this.skinButton3.MouseBack = null;
            this.skinButton3.Name = "skinButton3";
            this.skinButton3.NormlBack = null;
            this.skinButton3.Size = new System.Drawing.Size(60, 28);
            this.skinButton3.TabIndex = 13;
            this.skinButton3.Text = "﹣减行";
            this.skinButton3.UseVisualStyleBackColor = false;
            this.skinButton3.Visible = false;
            // 
            // sbtnCheckContractNo
            // 
            this.sbtnCheckContractNo.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCheckContractNo.BaseColor = System.Drawing.SystemColors.MenuHighlight;
            this.sbtnCheckContractNo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.sbtnCheckContractNo.DownBack = null;
            this.sbtnCheckContractNo.Location = new System.Drawing.Point(931, 3);
            this.sbtnCheckContractNo.MouseBack = null;
            this.sbtnCheckContractNo.Name = "sbtnCheckContractNo";
            this.sbtnCheckContractNo.NormlBack = null;
            this.sbtnCheckContractNo.Size = new System.Drawing.Size(100, 28);
            this.sbtnCheckContractNo.TabIndex = 16;
            this.sbtnCheckContractNo.Text = "合同号检查";
            this.sbtnCheckContractNo.UseVisualStyleBackColor = false;
            this.sbtnCheckContractNo.Click += new System.EventHandler(this.sbtnCheckContractNo_Click);
            // 
            // skinSplitContainer1
            // 
            this.skinSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinSplitContainer1.LineBack = System.Drawing.SystemColors.MenuHighlight;
            this.skinSplitContainer1.LineBack2 = System.Drawing.Color.RoyalBlue;
            this.skinSplitContainer1.Location = new System.Drawing.Point(8, 66);
            this.skinSplitContainer1.Name = "skinSplitContainer1";
            // 
            // skinSplitContainer1.Panel1
            // 
            this.skinSplitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.skinSplitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // skinSplitContainer1.Panel2
            // 
            this.skinSplitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.skinSplitContainer1.Panel2.Controls.Add(this.sdgvFactoryDatas);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1064, 504);
            this.skinSplitContainer1.SplitterDistance = 274;
            this.skinSplitContainer1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Controls.Add(this.skinButton1, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.sdpSyncEnd, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.sdpSyncStart, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label10, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label9, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.stxtSyncRemark, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.label8, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.sdpSyncDate, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.stxtSyncCreator, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.stxtSyncUUID, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.stxtSyncDocID, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.scbSyncSrcType, 2, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 14;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(274, 504);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.BaseColor = System.Drawing.SystemColors.ActiveCaption;
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Location = new System.Drawing.Point(93, 457);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new System.Drawing.Size(80, 36);
            this.skinButton1.TabIndex = 19;
            this.skinButton1.Text = "保存";
            this.skinButton1.UseVisualStyleBackColor = false;
            // 
            // sdpSyncEnd
            // 
            this.sdpSyncEnd.BackColor = System.Drawing.Color.Transparent;
            this.sdpSyncEnd.Dock = System.Windows.Forms.DockStyle.Top;
            this.sdpSyncEnd.DropDownHeight = 180;
            this.sdpSyncEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.sdpSyncEnd.DropDownWidth = 120;
            this.sdpSyncEnd.font = new System.Drawing.Font("微软雅黑", 9F);
            this.sdpSyncEnd.Items = null;
            this.sdpSyncEnd.Location = new System.Drawing.Point(90, 256);
            this.sdpSyncEnd.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.sdpSyncEnd.Name = "sdpSyncEnd";
            this.sdpSyncEnd.Size = new System.Drawing.Size(179, 28);
            this.sdpSyncEnd.TabIndex = 18;
            this.sdpSyncEnd.text = "";
            // 
            // sdpSyncStart
            // 
            this.sdpSyncStart.BackColor = System.Drawing.Color.Transparent;
            this.sdpSyncStart.Dock = System.Windows.Forms.DockStyle.Top;
            this.sdpSyncStart.DropDownHeight = 180;
            this.sdpSyncStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.sdpSyncStart.DropDownWidth = 120;
            this.sdpSyncStart.font = new System.Drawing.Font("微软雅黑", 9F);
            this.sdpSyncStart.Items = null;
            this.sdpSyncStart.Location = new System.Drawing.Point(90, 216);
            this.sdpSyncStart.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.sdpSyncStart.Name = "sdpSyncStart";
            this.sdpSyncStart.Size = new System.Drawing.Size(179, 28);
            this.sdpSyncStart.TabIndex = 17;
            this.sdpSyncStart.text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(13, 250);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 40);
            this.label10.TabIndex = 16;
            this.label10.Text = "工厂日期到";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(13, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 40);
            this.label9.TabIndex = 15;
            this.label9.Text = "工厂日期从";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stxtSyncRemark
            // 
            this.stxtSyncRemark.BackColor = System.Drawing.Color.Transparent;
            this.stxtSyncRemark.Dock = System.Windows.Forms.DockStyle.Top;
            this.stxtSyncRemark.DownBack = null;
            this.stxtSyncRemark.Icon = null;
            this.stxtSyncRemark.IconIsButton = false;
            this.stxtSyncRemark.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtSyncRemark.IsPasswordChat = '\0';
            this.stxtSyncRemark.IsSystemPasswordChar = false;
            this.stxtSyncRemark.Lines = new string[0];
            this.stxtSyncRemark.Location = new System.Drawing.Point(90, 301);
            this.stxtSyncRemark.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.stxtSyncRemark.MaxLength = 200;
            this.stxtSyncRemark.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtSyncRemark.MouseBack = null;
            this.stxtSyncRemark.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtSyncRemark.Multiline = true;
            this.stxtSyncRemark.Name = "stxtSyncRemark";
            this.stxtSyncRemark.NormlBack = null;
            this.stxtSyncRemark.Padding = new System.Windows.Forms.Padding(5);
            this.stxtSyncRemark.ReadOnly = false;
            this.tableLayoutPanel1.SetRowSpan(this.stxtSyncRemark, 3);
            this.stxtSyncRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.stxtSyncRemark.Size = new System.Drawing.Size(179, 100);
            // 
            // stxtSyncRemark.BaseText
            // 
            this.stxtSyncRemark.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtSyncRemark.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtSyncRemark.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtSyncRemark.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtSyncRemark.SkinTxt.MaxLength = 200;
            this.stxtSyncRemark.SkinTxt.Multiline = true;
            this.stxtSyncRemark.SkinTxt.Name = "BaseText";
            this.stxtSyncRemark.SkinTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.stxtSyncRemark.SkinTxt.Size = new System.Drawing.Size(169, 90);
            this.stxtSyncRemark.SkinTxt.TabIndex = 0;
            this.stxtSyncRemark.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtSyncRemark.SkinTxt.WaterText = "";
            this.stxtSyncRemark.TabIndex = 14;
            this.stxtSyncRemark.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtSyncRemark.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtSyncRemark.WaterText = "";
            this.stxtSyncRemark.WordWrap = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(13, 295);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 40);
            this.label8.TabIndex = 13;
            this.label8.Text = "单据备注";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(13, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 40);
            this.label7.TabIndex = 12;
            this.label7.Text = "制单人";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sdpSyncDate
            // 
            this.sdpSyncDate.BackColor = System.Drawing.Color.Transparent;
            this.sdpSyncDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.sdpSyncDate.DropDownHeight = 180;
            this.sdpSyncDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.sdpSyncDate.DropDownWidth = 120;
            this.sdpSyncDate.font = new System.Drawing.Font("微软雅黑", 9F);
            this.sdpSyncDate.Items = null;
            this.sdpSyncDate.Location = new System.Drawing.Point(90, 96);
            this.sdpSyncDate.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.sdpSyncDate.Name = "sdpSyncDate";
            this.sdpSyncDate.Size = new System.Drawing.Size(179, 28);
            this.sdpSyncDate.TabIndex = 11;
            this.sdpSyncDate.text = "";
            // 
            // stxtSyncCreator
            // 
            this.stxtSyncCreator.BackColor = System.Drawing.Color.Transparent;
            this.stxtSyncCreator.Dock = System.Windows.Forms.DockStyle.Top;
            this.stxtSyncCreator.DownBack = null;
            this.stxtSyncCreator.Icon = null;
            this.stxtSyncCreator.IconIsButton = false;
            this.stxtSyncCreator.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtSyncCreator.IsPasswordChat = '\0';
            this.stxtSyncCreator.IsSystemPasswordChar = false;
            this.stxtSyncCreator.Lines = new string[0];
            this.stxtSyncCreator.Location = new System.Drawing.Point(90, 176);
            this.stxtSyncCreator.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.stxtSyncCreator.MaxLength = 20;
            this.stxtSyncCreator.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtSyncCreator.MouseBack = null;
            this.stxtSyncCreator.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtSyncCreator.Multiline = false;
            this.stxtSyncCreator.Name = "stxtSyncCreator";
            this.stxtSyncCreator.NormlBack = null;
            this.stxtSyncCreator.Padding = new System.Windows.Forms.Padding(5);
            this.stxtSyncCreator.ReadOnly = false;
            this.stxtSyncCreator.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtSyncCreator.Size = new System.Drawing.Size(179, 28);
            // 
            // stxtSyncCreator.BaseText
            // 
            this.stxtSyncCreator.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtSyncCreator.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtSyncCreator.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtSyncCreator.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtSyncCreator.SkinTxt.MaxLength = 20;
            this.stxtSyncCreator.SkinTxt.Name = "BaseText";
            this.stxtSyncCreator.SkinTxt.Size = new System.Drawing.Size(169, 18);
            this.stxtSyncCreator.SkinTxt.TabIndex = 0;
            this.stxtSyncCreator.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtSyncCreator.SkinTxt.WaterText = "";
            this.stxtSyncCreator.TabIndex = 7;
            this.stxtSyncCreator.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtSyncCreator.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtSyncCreator.WaterText = "";
            this.stxtSyncCreator.WordWrap = true;
            // 
            // stxtSyncUUID
            // 
            this.stxtSyncUUID.BackColor = System.Drawing.Color.Transparent;
            this.stxtSyncUUID.Dock = System.Windows.Forms.DockStyle.Top;
            this.stxtSyncUUID.DownBack = null;
            this.stxtSyncUUID.Icon = null;
            this.stxtSyncUUID.IconIsButton = false;
            this.stxtSyncUUID.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtSyncUUID.IsPasswordChat = '\0';
            this.stxtSyncUUID.IsSystemPasswordChar = false;
            this.stxtSyncUUID.Lines = new string[0];
            this.stxtSyncUUID.Location = new System.Drawing.Point(90, 56);
            this.stxtSyncUUID.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.stxtSyncUUID.MaxLength = 36;
            this.stxtSyncUUID.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtSyncUUID.MouseBack = null;
            this.stxtSyncUUID.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtSyncUUID.Multiline = false;
            this.stxtSyncUUID.Name = "stxtSyncUUID";
            this.stxtSyncUUID.NormlBack = null;
            this.stxtSyncUUID.Padding = new System.Windows.Forms.Padding(5);
            this.stxtSyncUUID.ReadOnly = false;
            this.stxtSyncUUID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtSyncUUID.Size = new System.Drawing.Size(179, 28);
            // 
            // stxtSyncUUID.BaseText
            // 
            this.stxtSyncUUID.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtSyncUUID.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtSyncUUID.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtSyncUUID.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtSyncUUID.SkinTxt.MaxLength = 36;
            this.stxtSyncUUID.SkinTxt.Name = "BaseText";
            this.stxtSyncUUID.SkinTxt.Size = new System.Drawing.Size(169, 18);
            this.stxtSyncUUID.SkinTxt.TabIndex = 0;
            this.stxtSyncUUID.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtSyncUUID.SkinTxt.WaterText = "";
            this.stxtSyncUUID.TabIndex = 5;
            this.stxtSyncUUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtSyncUUID.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtSyncUUID.WaterText = "";
            this.stxtSyncUUID.WordWrap = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(13, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 40);
            this.label6.TabIndex = 3;
            this.label6.Text = "制单方式";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(13, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 40);
            this.label5.TabIndex = 2;
            this.label5.Text = "制单日期";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(13, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 40);
            this.label4.TabIndex = 1;
            this.label4.Text = "协同单唯一标识";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(13, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 40);
            this.label3.TabIndex = 0;
            this.label3.Text = "协同单单号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stxtSyncDocID
            // 
            this.stxtSyncDocID.BackColor = System.Drawing.Color.Transparent;
            this.stxtSyncDocID.Dock = System.Windows.Forms.DockStyle.Top;
            this.stxtSyncDocID.DownBack = null;
            this.stxtSyncDocID.Icon = null;
            this.stxtSyncDocID.IconIsButton = false;
            this.stxtSyncDocID.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtSyncDocID.IsPasswordChat = '\0';
            this.stxtSyncDocID.IsSystemPasswordChar = false;
            this.stxtSyncDocID.Lines = new string[0];
            this.stxtSyncDocID.Location = new System.Drawing.Point(90, 16);
            this.stxtSyncDocID.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.stxtSyncDocID.MaxLength = 20;
            this.stxtSyncDocID.MinimumSize = new System.Drawing.Size(28, 28);
            this.stxtSyncDocID.MouseBack = null;
            this.stxtSyncDocID.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.stxtSyncDocID.Multiline = false;
            this.stxtSyncDocID.Name = "stxtSyncDocID";
            this.stxtSyncDocID.NormlBack = null;
            this.stxtSyncDocID.Padding = new System.Windows.Forms.Padding(5);
            this.stxtSyncDocID.ReadOnly = false;
            this.stxtSyncDocID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.stxtSyncDocID.Size = new System.Drawing.Size(179, 28);
            // 
            // stxtSyncDocID.BaseText
            // 
            this.stxtSyncDocID.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stxtSyncDocID.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stxtSyncDocID.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.stxtSyncDocID.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.stxtSyncDocID.SkinTxt.MaxLength = 20;
            this.stxtSyncDocID.SkinTxt.Name = "BaseText";
            this.stxtSyncDocID.SkinTxt.Size = new System.Drawing.Size(169, 18);
            this.stxtSyncDocID.SkinTxt.TabIndex = 0;
            this.stxtSyncDocID.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtSyncDocID.SkinTxt.WaterText = "";
            this.stxtSyncDocID.TabIndex = 4;
            this.stxtSyncDocID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.stxtSyncDocID.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.stxtSyncDocID.WaterText = "";
            this.stxtSyncDocID.WordWrap = true;
            // 
            // scbSyncSrcType
            // 
            this.scbSyncSrcType.Dock = System.Windows.Forms.DockStyle.Top;
            this.scbSyncSrcType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.scbSyncSrcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scbSyncSrcType.FormattingEnabled = true;
            this.scbSyncSrcType.Items.AddRange(new object[] {
            "自动获取",
            "手工选择"});
            this.scbSyncSrcType.Location = new System.Drawing.Point(90, 136);
            this.scbSyncSrcType.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.scbSyncSrcType.Name = "scbSyncSrcType";
            this.scbSyncSrcType.Size = new System.Drawing.Size(179, 22);
            this.scbSyncSrcType.TabIndex = 8;
            this.scbSyncSrcType.WaterText = "";
            // 
            // sdgvFactoryDatas
            // 
            this.sdgvFactoryDatas.AllowUserToAddRows = false;
            this.sdgvFactoryDatas.AllowUserToDeleteRows = false;
            this.sdgvFactoryDatas.AllowUserToOrderColumns = true;
            this.sdgvFactoryDatas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.sdgvFactoryDatas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.sdgvFactoryDatas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.sdgvFactoryDatas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sdgvFactoryDatas.ColumnFont = null;
            this.sdgvFactoryDatas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sdgvFactoryDatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.sdgvFactoryDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sdgvFactoryDatas.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sdgvFactoryDatas.DefaultCellStyle = dataGridViewCellStyle3;
            this.sdgvFactoryDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdgvFactoryDatas.EnableHeadersVisualStyles = false;
            this.sdgvFactoryDatas.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdgvFactoryDatas.HeadFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sdgvFactoryDatas.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.sdgvFactoryDatas.Location = new System.Drawing.Point(0, 0);
            this.sdgvFactoryDatas.Name = "sdgvFactoryDatas";
            this.sdgvFactoryDatas.ReadOnly = true;
            this.sdgvFactoryDatas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.sdgvFactoryDatas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.sdgvFactoryDatas.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.sdgvFactoryDatas.RowTemplate.Height = 23;
            this.sdgvFactoryDatas.Size = new System.Drawing.Size(786, 504);
            this.sdgvFactoryDatas.TabIndex = 0;
            this.sdgvFactoryDatas.TitleBack = null;
            this.sdgvFactoryDatas.TitleBackColorBegin = System.Drawing.Color.White;
            this.sdgvFactoryDatas.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbInfo,
            this.tslblInventoryCount,
            this.tslblInventoryQtyCount,
            this.tslblTotal,
            this.tslblResultCount});
            this.statusStrip1.Location = new System.Drawing.Point(8, 570);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1064, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslbInfo
            // 
            this.tslbInfo.BackColor = System.Drawing.Color.Transparent;
            this.tslbInfo.Name = "tslbInfo";
            this.tslbInfo.Size = new System.Drawing.Size(765, 17);
            this.tslbInfo.Spring = true;
            this.tslbInfo.Text = "消息";
            this.tslbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tslblInventoryCount
            // 
            this.tslblInventoryCount.BackColor = System.Drawing.Color.Transparent;
            this.tslblInventoryCount.Name = "tslblInventoryCount";
            this.tslblInventoryCount.Padding = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.tslblInventoryCount.Size = new System.Drawing.Size(97, 17);
            this.tslblInventoryCount.Text = "存货种类数量";
            this.tslblInventoryCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tslblInventoryQtyCount
            // 
            this.tslblInventoryQtyCount.BackColor = System.Drawing.Color.Transparent;
            this.tslblInventoryQtyCount.Name = "tslblInventoryQtyCount";
            this.tslblInventoryQtyCount.Padding = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.tslblInventoryQtyCount.Size = new System.Drawing.Size(71, 17);
            this.tslblInventoryQtyCount.Text = "存货数量";
            this.tslblInventoryQtyCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tslblTotal
            // 
            this.tslblTotal.BackColor = System.Drawing.Color.Transparent;
            this.tslblTotal.Name = "tslblTotal";
            this.tslblTotal.Padding = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.tslblTotal.Size = new System.Drawing.Size(58, 17);
            this.tslblTotal.Text = "总金额";
            this.tslblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tslblResultCount
            // 
            this.tslblResultCount.BackColor = System.Drawing.Color.Transparent;
            this.tslblResultCount.Name = "tslblResultCount";
            this.tslblResultCount.Padding = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.tslblResultCount.Size = new System.Drawing.Size(58, 17);
            this.tslblResultCount.Text = "结果集";
            this.tslblResultCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmFactoryData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 600);
            this.Controls.Add(this.skinSplitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.skinFlowLayoutPanel1);
            this.Name = "FrmFactoryData";
            this.Text = "FrmFactoryData";
            this.Load += new System.EventHandler(this.FrmFactoryData_Load);
            this.skinFlowLayoutPanel1.ResumeLayout(false);
            this.skinSplitContainer1.Panel1.ResumeLayout(false);
            this.skinSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).EndInit();
            this.skinSplitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdgvFactoryDatas)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinFlowLayoutPanel skinFlowLayoutPanel1;
        private CCWin.SkinControl.SkinButton sbtnGetData;
        private CCWin.SkinControl.SkinButton sbtnGetDataByWhere;
        private CCWin.SkinControl.SkinButton sbtnCreateDoc;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        private System.Windows.Forms.Label label2;
        private CCWin.SkinControl.SkinDateTimePicker sdpDateStart;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinDateTimePicker sdpDateEnd;
        private CCWin.SkinControl.SkinDataGridView sdgvFactoryDatas;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private CCWin.SkinControl.SkinTextBox stxtSyncDocID;
        private CCWin.SkinControl.SkinTextBox stxtSyncCreator;
        private CCWin.SkinControl.SkinTextBox stxtSyncUUID;
        private CCWin.SkinControl.SkinComboBox scbSyncSrcType;
        private CCWin.SkinControl.SkinDateTimePicker sdpSyncDate;
        private System.Windows.Forms.Label label7;
        private CCWin.SkinControl.SkinTextBox stxtSyncRemark;
        private System.Windows.Forms.Label label8;
        private CCWin.SkinControl.SkinDateTimePicker sdpSyncEnd;
        private CCWin.SkinControl.SkinDateTimePicker sdpSyncStart;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private CCWin.SkinControl.SkinButton skinButton1;
        private CCWin.SkinControl.SkinButton skinButton2;
        private CCWin.SkinControl.SkinButton skinButton3;
        private CCWin.SkinControl.SkinButton sbtnToExcel;
        private System.Windows.Forms.ToolStripStatusLabel tslblResultCount;
        private System.Windows.Forms.ToolStripStatusLabel tslblTotal;
        private System.Windows.Forms.ToolStripStatusLabel tslbInfo;
        private System.Windows.Forms.ToolStripStatusLabel tslblInventoryQtyCount;
        private System.Windows.Forms.ToolStripStatusLabel tslblInventoryCount;
        private CCWin.SkinControl.SkinButton sbtnCheckContractNo;
    }
}
