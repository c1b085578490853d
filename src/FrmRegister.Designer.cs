namespace Demo
{
    partial class FrmRegister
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
            this.lbname = new System.Windows.Forms.Label();
            this.lbpw = new System.Windows.Forms.Label();
            this.lbphone = new System.Windows.Forms.Label();
            this.tbname = new System.Windows.Forms.TextBox();
            this.tbpw = new System.Windows.Forms.TextBox();
            this.tbphone = new System.Windows.Forms.TextBox();
            this.btnregister = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statetxt = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbname
            // 
            this.lbname.AutoSize = true;
            this.lbname.Location = new System.Drawing.Point(27, 25);
            this.lbname.Name = "lbname";
            this.lbname.Size = new System.Drawing.Size(35, 12);
            this.lbname.TabIndex = 0;
            this.lbname.Text = "帐号:";
            // 
            // lbpw
            // 
            this.lbpw.AutoSize = true;
            this.lbpw.Location = new System.Drawing.Point(27, 60);
            this.lbpw.Name = "lbpw";
            this.lbpw.Size = new System.Drawing.Size(35, 12);
            this.lbpw.TabIndex = 1;
            this.lbpw.Text = "密码:";
            // 
            // lbphone
            // 
            this.lbphone.AutoSize = true;
            this.lbphone.Location = new System.Drawing.Point(27, 95);
            this.lbphone.Name = "lbphone";
            this.lbphone.Size = new System.Drawing.Size(35, 12);
            this.lbphone.TabIndex = 2;
            this.lbphone.Text = "电话:";
            // 
            // tbname
            // 
            this.tbname.Location = new System.Drawing.Point(68, 21);
            this.tbname.Name = "tbname";
            this.tbname.Size = new System.Drawing.Size(120, 21);
            this.tbname.TabIndex = 3;
            // 
            // tbpw
            // 
            this.tbpw.Location = new System.Drawing.Point(68, 56);
            this.tbpw.Name = "tbpw";
            this.tbpw.PasswordChar = '*';
            this.tbpw.Size = new System.Drawing.Size(120, 21);
            this.tbpw.TabIndex = 4;
            // 
            // tbphone
            // 
            this.tbphone.Location = new System.Drawing.Point(68, 91);
            this.tbphone.Name = "tbphone";
            this.tbphone.Size = new System.Drawing.Size(120, 21);
            this.tbphone.TabIndex = 5;
            // 
            // btnregister
            // 
            this.btnregister.BackColor = System.Drawing.Color.Lime;
            this.btnregister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnregister.ForeColor = System.Drawing.Color.White;
            this.btnregister.Location = new System.Drawing.Point(203, 21);
            this.btnregister.Name = "btnregister";
            this.btnregister.Size = new System.Drawing.Size(60, 91);
            this.btnregister.TabIndex = 6;
            this.btnregister.Text = "注册";
            this.btnregister.UseVisualStyleBackColor = false;
            this.btnregister.Click += new System.EventHandler(this.btnregister_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.statetxt});
            this.statusStrip1.Location = new System.Drawing.Point(0, 134);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(290, 22);
            this.statusStrip1.TabIndex = 7;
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
            // FrmRegister
            // 
            this.AcceptButton = this.btnregister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 156);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnregister);
            this.Controls.Add(this.tbphone);
            this.Controls.Add(this.tbpw);
            this.Controls.Add(this.tbname);
            this.Controls.Add(this.lbphone);
            this.Controls.Add(this.lbpw);
            this.Controls.Add(this.lbname);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegister";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbname;
        private System.Windows.Forms.Label lbpw;
        private System.Windows.Forms.Label lbphone;
        private System.Windows.Forms.TextBox tbname;
        private System.Windows.Forms.TextBox tbpw;
        private System.Windows.Forms.TextBox tbphone;
        private System.Windows.Forms.Button btnregister;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel statetxt;
    }
}
