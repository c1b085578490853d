namespace Demo
{
    partial class FrmLogin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.lbname = new System.Windows.Forms.Label();
            this.lbpw = new System.Windows.Forms.Label();
            this.tbname = new System.Windows.Forms.TextBox();
            this.tbpw = new System.Windows.Forms.TextBox();
            this.btnlogin = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statetxt = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnregister = new System.Windows.Forms.Button();
            this.btnloginexit = new System.Windows.Forms.Button();
            this.lbtxt = new System.Windows.Forms.Label();
            this.linkLabelpw = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbname
            // 
            this.lbname.AutoSize = true;
            this.lbname.Location = new System.Drawing.Point(27, 233);
            this.lbname.Name = "lbname";
            this.lbname.Size = new System.Drawing.Size(35, 12);
            this.lbname.TabIndex = 1;
            this.lbname.Text = "帐号:";
            // 
            // lbpw
            // 
            this.lbpw.AutoSize = true;
            this.lbpw.Location = new System.Drawing.Point(27, 270);
            this.lbpw.Name = "lbpw";
            this.lbpw.Size = new System.Drawing.Size(35, 12);
            this.lbpw.TabIndex = 2;
            this.lbpw.Text = "密码:";
            // 
            // tbname
            // 
            this.tbname.Location = new System.Drawing.Point(62, 228);
            this.tbname.Name = "tbname";
            this.tbname.Size = new System.Drawing.Size(100, 21);
            this.tbname.TabIndex = 3;
            // 
            // tbpw
            // 
            this.tbpw.Location = new System.Drawing.Point(62, 266);
            this.tbpw.Name = "tbpw";
            this.tbpw.PasswordChar = '*';
            this.tbpw.Size = new System.Drawing.Size(100, 21);
            this.tbpw.TabIndex = 4;
            // 
            // btnlogin
            // 
            this.btnlogin.BackColor = System.Drawing.Color.LightSalmon;
            this.btnlogin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnlogin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnlogin.ForeColor = System.Drawing.Color.White;
            this.btnlogin.Location = new System.Drawing.Point(177, 228);
            this.btnlogin.Name = "btnlogin";
            this.btnlogin.Size = new System.Drawing.Size(60, 60);
            this.btnlogin.TabIndex = 5;
            this.btnlogin.Text = "登陆";
            this.btnlogin.UseVisualStyleBackColor = false;
            this.btnlogin.Click += new System.EventHandler(this.btnlogin_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.statetxt});
            this.statusStrip1.Location = new System.Drawing.Point(0, 359);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(334, 22);
            this.statusStrip1.TabIndex = 6;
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
            this.statetxt.ForeColor = System.Drawing.Color.Firebrick;
            this.statetxt.Name = "statetxt";
            this.statetxt.Size = new System.Drawing.Size(20, 17);
            this.statetxt.Text = "   ";
            // 
            // btnregister
            // 
            this.btnregister.BackColor = System.Drawing.Color.Lime;
            this.btnregister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnregister.ForeColor = System.Drawing.Color.White;
            this.btnregister.Location = new System.Drawing.Point(243, 228);
            this.btnregister.Name = "btnregister";
            this.btnregister.Size = new System.Drawing.Size(60, 60);
            this.btnregister.TabIndex = 9;
            this.btnregister.Text = "注册";
            this.btnregister.UseVisualStyleBackColor = false;
            this.btnregister.Click += new System.EventHandler(this.btnregister_Click);
            // 
            // btnloginexit
            // 
            this.btnloginexit.BackColor = System.Drawing.Color.Turquoise;
            this.btnloginexit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnloginexit.ForeColor = System.Drawing.Color.White;
            this.btnloginexit.Location = new System.Drawing.Point(218, 305);
            this.btnloginexit.Name = "btnloginexit";
            this.btnloginexit.Size = new System.Drawing.Size(85, 23);
            this.btnloginexit.TabIndex = 10;
            this.btnloginexit.Text = "退出登陆";
            this.btnloginexit.UseVisualStyleBackColor = false;
            this.btnloginexit.Visible = false;
            this.btnloginexit.Click += new System.EventHandler(this.btnloginexit_Click);
            // 
            // lbtxt
            // 
            this.lbtxt.AutoSize = true;
            this.lbtxt.Location = new System.Drawing.Point(60, 202);
            this.lbtxt.Name = "lbtxt";
            this.lbtxt.Size = new System.Drawing.Size(17, 12);
            this.lbtxt.TabIndex = 11;
            this.lbtxt.Text = "  ";
            this.lbtxt.Visible = false;
            // 
            // linkLabelpw
            // 
            this.linkLabelpw.AutoSize = true;
            this.linkLabelpw.LinkColor = System.Drawing.Color.IndianRed;
            this.linkLabelpw.Location = new System.Drawing.Point(250, 341);
            this.linkLabelpw.Name = "linkLabelpw";
            this.linkLabelpw.Size = new System.Drawing.Size(53, 12);
            this.linkLabelpw.TabIndex = 12;
            this.linkLabelpw.TabStop = true;
            this.linkLabelpw.Text = "修改密码";
            this.linkLabelpw.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelpw_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = global::Demo.Properties.Resources.bao12;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(334, 190);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Demo.Properties.Resources.qq32;
            this.pictureBox2.Location = new System.Drawing.Point(12, 320);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(36, 36);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 341);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "10000001";
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnlogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 381);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.linkLabelpw);
            this.Controls.Add(this.lbtxt);
            this.Controls.Add(this.btnloginexit);
            this.Controls.Add(this.btnregister);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnlogin);
            this.Controls.Add(this.tbpw);
            this.Controls.Add(this.tbname);
            this.Controls.Add(this.lbpw);
            this.Controls.Add(this.lbname);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "捷豹淘宝营销系统-登陆";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbname;
        private System.Windows.Forms.Label lbpw;
        private System.Windows.Forms.TextBox tbname;
        private System.Windows.Forms.TextBox tbpw;
        private System.Windows.Forms.Button btnlogin;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel statetxt;
        private System.Windows.Forms.Button btnregister;
        private System.Windows.Forms.Button btnloginexit;
        private System.Windows.Forms.Label lbtxt;
        private System.Windows.Forms.LinkLabel linkLabelpw;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
    }
}
