namespace Demo
{
    partial class FrmMainHelp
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
            this.tbhelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbhelp
            // 
            this.tbhelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbhelp.Location = new System.Drawing.Point(0, 0);
            this.tbhelp.Multiline = true;
            this.tbhelp.Name = "tbhelp";
            this.tbhelp.ReadOnly = true;
            this.tbhelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbhelp.Size = new System.Drawing.Size(640, 200);
            this.tbhelp.TabIndex = 0;
            this.tbhelp.Text = "关键字: 查找用的关键字；勾选“随机”则不用输入，每次查找把keywords.txt中的关键字打乱，第i页用第i个。\r\n页数: 起始页-结束页(0-500)，每页20个店铺。\r\n信用: 店铺信用范围(0心-5金冠)。\r\n旺旺在线: 只列出旺旺在线的卖家。\r\n查找: 开始查找，店铺列在表格中，状态栏显示完成和用时。停止: 查完当前页后停止。\r\n表格: 点“对话”列与卖家旺旺对话，点“链接”列打开店铺。\r\n标记为联系过<正>: 对话或打开链接后自动记入数据库，以后查找到联系过的旺旺以红色显示。\r\n开启多线程<正>: 20个线程同时查找。\r\n数据库: 查看、删除联系过的旺旺。登陆: 登陆正式版帐号。付费购买: 购买正式版。\r\n<正>为正式版功能。";
            // 
            // FrmMainHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 200);
            this.Controls.Add(this.tbhelp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMainHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "帮助";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbhelp;
    }
}
