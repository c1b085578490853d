namespace Demo
{
    partial class FrmDataHelp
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
            this.tbhelp.Size = new System.Drawing.Size(420, 110);
            this.tbhelp.TabIndex = 0;
            this.tbhelp.Text = "数据范围: 联系日期的起止(默认本月)，数量为范围内联系过的记录数。\r\n读取数据<正>: 把范围内联系过的旺旺列在表格中。\r\n删除数据<正>: 删除选中行的店铺(按店id)。\r\n全部删除<正>: 删除范围内的所有记录。\r\n表格: 点“旺旺名”列与卖家对话，点“链接”列打开店铺。";
            // 
            // FrmDataHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 110);
            this.Controls.Add(this.tbhelp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDataHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "帮助-数据库";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbhelp;
    }
}
