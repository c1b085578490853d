namespace Demo
{
    partial class FrmData
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panbtm;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Button btndelete;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        public System.Windows.Forms.Label lbcount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnread;
        private System.Windows.Forms.DataGridView dgvdlg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel statetxt;
        private System.Windows.Forms.Button btndeleteall;
        private System.Windows.Forms.Button btnhelp;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmData));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statetxt = new System.Windows.Forms.ToolStripStatusLabel();
            this.panbtm = new System.Windows.Forms.Panel();
            this.btnhelp = new System.Windows.Forms.Button();
            this.btndeleteall = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.btndelete = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lbcount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnread = new System.Windows.Forms.Button();
            this.dgvdlg = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1.SuspendLayout();
            this.panbtm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdlg)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.statetxt});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(684, 22);
            this.statusStrip1.TabIndex = 1;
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
            this.statetxt.ForeColor = System.Drawing.Color.DarkOrange;
            this.statetxt.Name = "statetxt";
            this.statetxt.Size = new System.Drawing.Size(20, 17);
            this.statetxt.Text = "   ";
            // 
            // panbtm
            // 
            this.panbtm.Controls.Add(this.btnhelp);
            this.panbtm.Controls.Add(this.btndeleteall);
            this.panbtm.Controls.Add(this.dateTimePicker2);
            this.panbtm.Controls.Add(this.btndelete);
            this.panbtm.Controls.Add(this.label6);
            this.panbtm.Controls.Add(this.dateTimePicker1);
            this.panbtm.Controls.Add(this.lbcount);
            this.panbtm.Controls.Add(this.label4);
            this.panbtm.Controls.Add(this.label1);
            this.panbtm.Controls.Add(this.btnread);
            this.panbtm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panbtm.Location = new System.Drawing.Point(3, 506);
            this.panbtm.Name = "panbtm";
            this.panbtm.Size = new System.Drawing.Size(678, 52);
            this.panbtm.TabIndex = 1;
            // 
            // btnhelp
            // 
            this.btnhelp.BackColor = System.Drawing.Color.LightSalmon;
            this.btnhelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnhelp.Location = new System.Drawing.Point(652, 7);
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.Size = new System.Drawing.Size(23, 23);
            this.btnhelp.TabIndex = 14;
            this.btnhelp.Text = "?";
            this.btnhelp.UseVisualStyleBackColor = false;
            this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
            // 
            // btndeleteall
            // 
            this.btndeleteall.Location = new System.Drawing.Point(571, 7);
            this.btndeleteall.Name = "btndeleteall";
            this.btndeleteall.Size = new System.Drawing.Size(75, 23);
            this.btndeleteall.TabIndex = 13;
            this.btndeleteall.Text = "全部删除";
            this.btndeleteall.UseVisualStyleBackColor = true;
            this.btndeleteall.Click += new System.EventHandler(this.btndeleteall_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(195, 7);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(122, 21);
            this.dateTimePicker2.TabIndex = 11;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(490, 7);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(75, 23);
            this.btndelete.TabIndex = 12;
            this.btndelete.Text = "删除数据";
            this.btndelete.UseVisualStyleBackColor = true;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(185, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "-";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(63, 7);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(122, 21);
            this.dateTimePicker1.TabIndex = 10;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // lbcount
            // 
            this.lbcount.AutoSize = true;
            this.lbcount.Location = new System.Drawing.Point(358, 12);
            this.lbcount.Name = "lbcount";
            this.lbcount.Size = new System.Drawing.Size(11, 12);
            this.lbcount.TabIndex = 5;
            this.lbcount.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(323, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "数量:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "数据范围:";
            // 
            // btnread
            // 
            this.btnread.Location = new System.Drawing.Point(409, 7);
            this.btnread.Name = "btnread";
            this.btnread.Size = new System.Drawing.Size(75, 23);
            this.btnread.TabIndex = 0;
            this.btnread.Text = "读取数据";
            this.btnread.UseVisualStyleBackColor = true;
            this.btnread.Click += new System.EventHandler(this.btnread_Click);
            // 
            // dgvdlg
            // 
            this.dgvdlg.AllowUserToAddRows = false;
            this.dgvdlg.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvdlg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvdlg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdlg.Location = new System.Drawing.Point(3, 3);
            this.dgvdlg.Name = "dgvdlg";
            this.dgvdlg.RowHeadersVisible = false;
            this.dgvdlg.RowTemplate.Height = 23;
            this.dgvdlg.Size = new System.Drawing.Size(678, 497);
            this.dgvdlg.TabIndex = 0;
            this.dgvdlg.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvdlg_CellContentClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panbtm, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvdlg, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(684, 561);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // FrmData
            // 
            this.AcceptButton = this.btnread;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "FrmData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "捷豹淘宝营销系统-数据库(正式版功能)";
            this.Load += new System.EventHandler(this.FrmData_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panbtm.ResumeLayout(false);
            this.panbtm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdlg)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
