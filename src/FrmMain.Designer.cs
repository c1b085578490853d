namespace Demo
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public static int iSoftState = -1;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statetxt = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stateinsert = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Col序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col对话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col店id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col旺旺id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col店名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col旺旺名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col链接 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Col信用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col评价数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col宝贝数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col销量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col好评率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col消保 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col地区 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col关键字 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pan_right = new System.Windows.Forms.Panel();
            this.chkThread = new System.Windows.Forms.CheckBox();
            this.btnlogin = new System.Windows.Forms.Button();
            this.btnhelp = new System.Windows.Forms.Button();
            this.btnbuy = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkurl = new System.Windows.Forms.CheckBox();
            this.chkdlg = new System.Windows.Forms.CheckBox();
            this.btndata = new System.Windows.Forms.Button();
            this.btnstop = new System.Windows.Forms.Button();
            this.btnstart = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkRandom = new System.Windows.Forms.CheckBox();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.chkonline = new System.Windows.Forms.CheckBox();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.tbPage2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPage1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.statusStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pan_right.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.statetxt,
            this.toolStripStatusLabel2,
            this.stateinsert,
            this.ProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1254, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel1.Text = "状态:";
            // 
            // statetxt
            // 
            this.statetxt.ForeColor = System.Drawing.Color.Red;
            this.statetxt.Name = "statetxt";
            this.statetxt.Size = new System.Drawing.Size(16, 17);
            this.statetxt.Text = "  ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(870, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "       ";
            // 
            // stateinsert
            // 
            this.stateinsert.ForeColor = System.Drawing.SystemColors.Highlight;
            this.stateinsert.Name = "stateinsert";
            this.stateinsert.Size = new System.Drawing.Size(16, 17);
            this.stateinsert.Text = "  ";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(300, 16);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.Controls.Add(this.dgv, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pan_right, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1254, 639);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col序号,
            this.Col对话,
            this.Col店id,
            this.Col旺旺id,
            this.Col店名,
            this.Col旺旺名,
            this.Col链接,
            this.Col信用,
            this.Col评价数,
            this.Col宝贝数,
            this.Col销量,
            this.Col好评率,
            this.Col消保,
            this.Col地区,
            this.Col关键字});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 3);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(1068, 633);
            this.dgv.TabIndex = 0;
            this.dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick);
            // 
            // Col序号
            // 
            this.Col序号.HeaderText = "序号";
            this.Col序号.Name = "Col序号";
            this.Col序号.Width = 55;
            // 
            // Col对话
            // 
            this.Col对话.HeaderText = "对话";
            this.Col对话.Name = "Col对话";
            this.Col对话.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col对话.Width = 110;
            // 
            // Col店id
            // 
            this.Col店id.HeaderText = "店id";
            this.Col店id.Name = "Col店id";
            this.Col店id.Width = 70;
            // 
            // Col旺旺id
            // 
            this.Col旺旺id.HeaderText = "旺旺id";
            this.Col旺旺id.Name = "Col旺旺id";
            this.Col旺旺id.Width = 70;
            // 
            // Col店名
            // 
            this.Col店名.HeaderText = "店名";
            this.Col店名.Name = "Col店名";
            this.Col店名.Width = 70;
            // 
            // Col旺旺名
            // 
            this.Col旺旺名.HeaderText = "旺旺名";
            this.Col旺旺名.Name = "Col旺旺名";
            this.Col旺旺名.Width = 70;
            // 
            // Col链接
            // 
            this.Col链接.HeaderText = "链接";
            this.Col链接.Name = "Col链接";
            this.Col链接.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col链接.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Col信用
            // 
            this.Col信用.HeaderText = "信用";
            this.Col信用.Name = "Col信用";
            this.Col信用.Width = 60;
            // 
            // Col评价数
            // 
            this.Col评价数.HeaderText = "评价数";
            this.Col评价数.Name = "Col评价数";
            this.Col评价数.Width = 70;
            // 
            // Col宝贝数
            // 
            this.Col宝贝数.HeaderText = "宝贝数";
            this.Col宝贝数.Name = "Col宝贝数";
            this.Col宝贝数.Width = 70;
            // 
            // Col销量
            // 
            this.Col销量.HeaderText = "销量";
            this.Col销量.Name = "Col销量";
            this.Col销量.Width = 60;
            // 
            // Col好评率
            // 
            this.Col好评率.HeaderText = "好评率";
            this.Col好评率.Name = "Col好评率";
            this.Col好评率.Width = 70;
            // 
            // Col消保
            // 
            this.Col消保.HeaderText = "消保";
            this.Col消保.Name = "Col消保";
            this.Col消保.Width = 55;
            // 
            // Col地区
            // 
            this.Col地区.HeaderText = "地区";
            this.Col地区.Name = "Col地区";
            this.Col地区.Width = 70;
            // 
            // Col关键字
            // 
            this.Col关键字.HeaderText = "关键字";
            this.Col关键字.Name = "Col关键字";
            this.Col关键字.Width = 70;
            // 
            // pan_right
            // 
            this.pan_right.Controls.Add(this.linkLabel1);
            this.pan_right.Controls.Add(this.chkThread);
            this.pan_right.Controls.Add(this.btnlogin);
            this.pan_right.Controls.Add(this.btnhelp);
            this.pan_right.Controls.Add(this.btnbuy);
            this.pan_right.Controls.Add(this.groupBox2);
            this.pan_right.Controls.Add(this.btndata);
            this.pan_right.Controls.Add(this.btnstop);
            this.pan_right.Controls.Add(this.btnstart);
            this.pan_right.Controls.Add(this.groupBox1);
            this.pan_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_right.Location = new System.Drawing.Point(1077, 3);
            this.pan_right.Name = "pan_right";
            this.pan_right.Size = new System.Drawing.Size(174, 633);
            this.pan_right.TabIndex = 1;
            // 
            // chkThread
            // 
            this.chkThread.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkThread.AutoSize = true;
            this.chkThread.ForeColor = System.Drawing.Color.Red;
            this.chkThread.Location = new System.Drawing.Point(3, 386);
            this.chkThread.Name = "chkThread";
            this.chkThread.Size = new System.Drawing.Size(108, 16);
            this.chkThread.TabIndex = 21;
            this.chkThread.Text = "开启多线程<正>";
            this.chkThread.UseVisualStyleBackColor = true;
            this.chkThread.CheckedChanged += new System.EventHandler(this.chkThread_CheckedChanged);
            // 
            // btnlogin
            // 
            this.btnlogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnlogin.Image = global::Demo.Properties.Resources.Login_48px;
            this.btnlogin.Location = new System.Drawing.Point(3, 408);
            this.btnlogin.Name = "btnlogin";
            this.btnlogin.Size = new System.Drawing.Size(80, 70);
            this.btnlogin.TabIndex = 19;
            this.btnlogin.Text = "登陆";
            this.btnlogin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlogin.UseVisualStyleBackColor = true;
            this.btnlogin.Click += new System.EventHandler(this.btnlogin_Click);
            // 
            // btnhelp
            // 
            this.btnhelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnhelp.Image = global::Demo.Properties.Resources.system_help_48px_1096528_easyicon_net;
            this.btnhelp.Location = new System.Drawing.Point(91, 484);
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.Size = new System.Drawing.Size(80, 70);
            this.btnhelp.TabIndex = 18;
            this.btnhelp.Text = "帮助";
            this.btnhelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnhelp.UseVisualStyleBackColor = true;
            this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
            // 
            // btnbuy
            // 
            this.btnbuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnbuy.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnbuy.Image = global::Demo.Properties.Resources.jfb481;
            this.btnbuy.Location = new System.Drawing.Point(91, 408);
            this.btnbuy.Name = "btnbuy";
            this.btnbuy.Size = new System.Drawing.Size(80, 70);
            this.btnbuy.TabIndex = 17;
            this.btnbuy.Text = "付费购买";
            this.btnbuy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnbuy.UseVisualStyleBackColor = true;
            this.btnbuy.Click += new System.EventHandler(this.btnbuy_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkurl);
            this.groupBox2.Controls.Add(this.chkdlg);
            this.groupBox2.ForeColor = System.Drawing.Color.Red;
            this.groupBox2.Location = new System.Drawing.Point(3, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(168, 80);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "标记为联系过<正>";
            // 
            // chkurl
            // 
            this.chkurl.AutoSize = true;
            this.chkurl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkurl.Location = new System.Drawing.Point(0, 52);
            this.chkurl.Name = "chkurl";
            this.chkurl.Size = new System.Drawing.Size(168, 16);
            this.chkurl.TabIndex = 1;
            this.chkurl.Text = "打开链接自动标记为联系过";
            this.chkurl.UseVisualStyleBackColor = true;
            this.chkurl.CheckedChanged += new System.EventHandler(this.chkurl_CheckedChanged);
            // 
            // chkdlg
            // 
            this.chkdlg.AutoSize = true;
            this.chkdlg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkdlg.Location = new System.Drawing.Point(0, 25);
            this.chkdlg.Name = "chkdlg";
            this.chkdlg.Size = new System.Drawing.Size(156, 16);
            this.chkdlg.TabIndex = 0;
            this.chkdlg.Text = "对话后自动标记为联系过";
            this.chkdlg.UseVisualStyleBackColor = true;
            this.chkdlg.CheckedChanged += new System.EventHandler(this.chkdlg_CheckedChanged);
            // 
            // btndata
            // 
            this.btndata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btndata.Image = global::Demo.Properties.Resources.data_folder_database_48px_1082304_easyicon_net;
            this.btndata.Location = new System.Drawing.Point(3, 484);
            this.btndata.Name = "btndata";
            this.btndata.Size = new System.Drawing.Size(80, 70);
            this.btndata.TabIndex = 15;
            this.btndata.Text = "数据库";
            this.btndata.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btndata.UseVisualStyleBackColor = true;
            this.btndata.Click += new System.EventHandler(this.btndata_Click);
            // 
            // btnstop
            // 
            this.btnstop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnstop.Image = global::Demo.Properties.Resources.stop_smoking_symbol_48px_1151440_easyicon_net;
            this.btnstop.Location = new System.Drawing.Point(91, 560);
            this.btnstop.Name = "btnstop";
            this.btnstop.Size = new System.Drawing.Size(80, 70);
            this.btnstop.TabIndex = 14;
            this.btnstop.Text = "停止";
            this.btnstop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnstop.UseVisualStyleBackColor = true;
            this.btnstop.Click += new System.EventHandler(this.btnstop_Click);
            // 
            // btnstart
            // 
            this.btnstart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnstart.Image = global::Demo.Properties.Resources.find_48px_1067833_easyicon_net;
            this.btnstart.Location = new System.Drawing.Point(3, 560);
            this.btnstart.Name = "btnstart";
            this.btnstart.Size = new System.Drawing.Size(80, 70);
            this.btnstart.TabIndex = 0;
            this.btnstart.Text = "查找";
            this.btnstart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnstart.UseVisualStyleBackColor = true;
            this.btnstart.Click += new System.EventHandler(this.btnstart_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkRandom);
            this.groupBox1.Controls.Add(this.tbKey);
            this.groupBox1.Controls.Add(this.chkonline);
            this.groupBox1.Controls.Add(this.cmb2);
            this.groupBox1.Controls.Add(this.tbPage2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmb1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbPage1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 147);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查找设置";
            // 
            // chkRandom
            // 
            this.chkRandom.AutoSize = true;
            this.chkRandom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRandom.Location = new System.Drawing.Point(119, 27);
            this.chkRandom.Name = "chkRandom";
            this.chkRandom.Size = new System.Drawing.Size(48, 16);
            this.chkRandom.TabIndex = 11;
            this.chkRandom.Text = "随机";
            this.chkRandom.UseVisualStyleBackColor = true;
            this.chkRandom.CheckedChanged += new System.EventHandler(this.chkRandom_CheckedChanged);
            // 
            // tbKey
            // 
            this.tbKey.Location = new System.Drawing.Point(51, 23);
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(65, 21);
            this.tbKey.TabIndex = 10;
            // 
            // chkonline
            // 
            this.chkonline.AutoSize = true;
            this.chkonline.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkonline.Location = new System.Drawing.Point(96, 120);
            this.chkonline.Name = "chkonline";
            this.chkonline.Size = new System.Drawing.Size(72, 16);
            this.chkonline.TabIndex = 10;
            this.chkonline.Text = "旺旺在线";
            this.chkonline.UseVisualStyleBackColor = true;
            // 
            // cmb2
            // 
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Location = new System.Drawing.Point(107, 84);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(55, 20);
            this.cmb2.TabIndex = 9;
            // 
            // tbPage2
            // 
            this.tbPage2.Location = new System.Drawing.Point(85, 54);
            this.tbPage2.Name = "tbPage2";
            this.tbPage2.Size = new System.Drawing.Size(35, 21);
            this.tbPage2.TabIndex = 9;
            this.tbPage2.Text = "5";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(97, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "-";
            // 
            // cmb1
            // 
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Location = new System.Drawing.Point(42, 84);
            this.cmb1.Name = "cmb1";
            this.cmb1.Size = new System.Drawing.Size(55, 20);
            this.cmb1.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(7, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "关键字:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(7, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "页数:";
            // 
            // tbPage1
            // 
            this.tbPage1.Location = new System.Drawing.Point(42, 54);
            this.tbPage1.Name = "tbPage1";
            this.tbPage1.Size = new System.Drawing.Size(35, 21);
            this.tbPage1.TabIndex = 8;
            this.tbPage1.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(7, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "信用:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(126, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "0-500";
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 60000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 30000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 10000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(3, 364);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(155, 12);
            this.linkLabel1.TabIndex = 22;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://www.vendor-site.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FrmMain
            // 
            this.AcceptButton = this.btnstart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 661);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "talsaza";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pan_right.ResumeLayout(false);
            this.pan_right.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel pan_right;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmb2;
        private System.Windows.Forms.ComboBox cmb1;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.CheckBox chkRandom;
        public System.Windows.Forms.ToolStripStatusLabel statetxt;
        public System.Windows.Forms.ToolStripProgressBar ProgressBar1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.DataGridView dgv;
        public System.Windows.Forms.CheckBox chkonline;
        public System.Windows.Forms.Button btnstart;
        public System.Windows.Forms.Button btnstop;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button btndata;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col对话;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col店id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col旺旺id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col店名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col旺旺名;
        private System.Windows.Forms.DataGridViewLinkColumn Col链接;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col信用;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col评价数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col宝贝数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col销量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col好评率;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col消保;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col地区;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col关键字;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkurl;
        private System.Windows.Forms.CheckBox chkdlg;
        public System.Windows.Forms.ToolStripStatusLabel stateinsert;
        private System.Windows.Forms.Button btnbuy;
        private System.Windows.Forms.Button btnhelp;
        private System.Windows.Forms.Button btnlogin;
        private System.Windows.Forms.CheckBox chkThread;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Timer timer2;
        public System.Windows.Forms.Timer timer3;
        public System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
