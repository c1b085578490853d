namespace Demo
{
    partial class FrmChangePw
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
            this.lbnewpw = new System.Windows.Forms.Label();
            this.tbname = new System.Windows.Forms.TextBox();
            this.tbpw = new System.Windows.Forms.TextBox();
            this.tbnewpw = new System.Windows.Forms.TextBox();
            this.btnchange = new System.Windows.Forms.Button();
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
            this.lbpw.Size = new System.Drawing.Size(47, 12);
            this.lbpw.TabIndex = 1;
            this.lbpw.Text = "原密码:";
            // 
            // lbnewpw
            // 
            this.lbnewpw.AutoSize = true;
            this.lbnewpw.Location = new System.Drawing.Point(27, 95);
            this.lbnewpw.Name = "lbnewpw";
            this.lbnewpw.Size = new System.Drawing.Size(47, 12);
            this.lbnewpw.TabIndex = 2;
            this.lbnewpw.Text = "新密码:";
            // 
            // tbname
            // 
            this.tbname.Location = new System.Drawing.Point(76, 21);
            this.tbname.Name = "tbname";
            this.tbname.Size = new System.Drawing.Size(120, 21);
            this.tbname.TabIndex = 3;
            // 
            // tbpw
            // 
            this.tbpw.Location = new System.Drawing.Point(76, 56);
            this.tbpw.Name = "tbpw";
            this.tbpw.PasswordChar = '*';
            this.tbpw.Size = new System.Drawing.Size(120, 21);
            this.tbpw.TabIndex = 4;
            // 
            // tbnewpw
            // 
            this.tbnewpw.Location = new System.Drawing.Point(76, 91);
            this.tbnewpw.Name = "tbnewpw";
            this.tbnewpw.PasswordChar = '*';
            this.tbnewpw.Size = new System.Drawing.Size(120, 21);
            this.tbnewpw.TabIndex = 5;
            // 
            // btnchange
            // 
            this.btnchange.BackColor = System.Drawing.Color.IndianRed;
            this.btnchange.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnchange.ForeColor = System.Drawing.Color.White;
            this.btnchange.Location = new System.Drawing.Point(211, 21);
            this.btnchange.Name = "btnchange";
            this.btnchange.Size = new System.Drawing.Size(60, 91);
            this.btnchange.TabIndex = 6;
            this.btnchange.Text = "修改";
            this.btnchange.UseVisualStyleBackColor = false;
            this.btnchange.Click += new System.EventHandler(this.btnchange_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.statetxt});
            this.statusStrip1.Location = new System.Drawing.Point(0, 134);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(298, 22);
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
            // FrmChangePw
            // 
            this.AcceptButton = this.btnchange;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 156);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnchange);
            this.Controls.Add(this.tbnewpw);
            this.Controls.Add(this.tbpw);
            this.Controls.Add(this.tbname);
            this.Controls.Add(this.lbnewpw);
            this.Controls.Add(this.lbpw);
            this.Controls.Add(this.lbname);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChangePw";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbname;
        private System.Windows.Forms.Label lbpw;
        private System.Windows.Forms.Label lbnewpw;
        private System.Windows.Forms.TextBox tbname;
        private System.Windows.Forms.TextBox tbpw;
        private System.Windows.Forms.TextBox tbnewpw;
        private System.Windows.Forms.Button btnchange;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel statetxt;
    }
}
