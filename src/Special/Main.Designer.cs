namespace Special
{
    public partial class Main
    {
        /// <summary>
        /// 对进度对话框 Increase 方法的委托
        /// </summary>
        public delegate void IncreaseHandle(int nValue, string nText);

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Tools_PaNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Tools_PaUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Tools_Exit = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Txt_ktbh = new System.Windows.Forms.TextBox();
            this.Lab_PaName = new System.Windows.Forms.Label();
            this.Txt_ktmc = new System.Windows.Forms.TextBox();
            this.But_PaQuery = new System.Windows.Forms.Button();
            this.But_PaDel = new System.Windows.Forms.Button();
            this.Lab_ListTitle = new System.Windows.Forms.Label();
            this.Lab_User = new System.Windows.Forms.Label();
            this.DataView_Pa = new System.Windows.Forms.DataGridView();
            this.autoID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ktbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ktmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cdxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dwsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ktxx = new System.Windows.Forms.DataGridViewLinkColumn();
            this.sbs = new System.Windows.Forms.DataGridViewLinkColumn();
            this.kybg = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ht = new System.Windows.Forms.DataGridViewLinkColumn();
            this.jdbg = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ndbg = new System.Windows.Forms.DataGridViewLinkColumn();
            this.zqpg = new System.Windows.Forms.DataGridViewLinkColumn();
            this.yssq = new System.Windows.Forms.DataGridViewLinkColumn();
            this.skinEngine = new Sunisoft.IrisSkin.SkinEngine(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.DataView_Pa)).BeginInit();
            this.SuspendLayout();
            this.Tools_PaNew.Text = "新建";
            this.Tools_PaNew.Click += new System.EventHandler(this.Tools_PaNew_Click);
            this.toolStripButton1.Text = "数据备份";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.Tools_PaUpdate.Text = "使用手册";
            this.Tools_PaUpdate.Click += new System.EventHandler(this.Tools_PaUpdate_Click);
            this.Tools_Exit.Text = "退出";
            this.Tools_Exit.Click += new System.EventHandler(this.Tools_Exit_Click);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Tools_PaNew, this.toolStripSeparator1, this.toolStripButton1, this.toolStripSeparator5, this.Tools_PaUpdate, this.toolStripSeparator3, this.Tools_Exit });
            this.label1.Text = "课题编号：";
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.AutoSize = true;
            this.Txt_ktbh.Name = "Txt_ktbh";
            this.Txt_ktbh.Location = new System.Drawing.Point(80, 35);
            this.Txt_ktbh.Size = new System.Drawing.Size(140, 21);
            this.Lab_PaName.Text = "课题名称：";
            this.Lab_PaName.Location = new System.Drawing.Point(236, 38);
            this.Lab_PaName.AutoSize = true;
            this.Txt_ktmc.Name = "Txt_ktmc";
            this.Txt_ktmc.Location = new System.Drawing.Point(304, 35);
            this.Txt_ktmc.Size = new System.Drawing.Size(200, 21);
            this.But_PaQuery.Text = "查询";
            this.But_PaQuery.Name = "But_PaQuery";
            this.But_PaQuery.Location = new System.Drawing.Point(520, 33);
            this.But_PaQuery.Click += new System.EventHandler(this.But_PaQuery_Click);
            this.But_PaDel.Text = "删除";
            this.But_PaDel.Name = "But_PaDel";
            this.But_PaDel.Location = new System.Drawing.Point(606, 33);
            this.But_PaDel.Click += new System.EventHandler(this.But_PaDel_Click);
            this.Lab_ListTitle.Location = new System.Drawing.Point(12, 66);
            this.Lab_ListTitle.AutoSize = true;
            this.Lab_User.Location = new System.Drawing.Point(700, 66);
            this.Lab_User.AutoSize = true;
            this.autoID.HeaderText = "选择";
            this.xh.HeaderText = "序号";
            this.ktbh.HeaderText = "课题编号";
            this.ktmc.HeaderText = "课题名称";
            this.cdxs.HeaderText = "承担形式";
            this.dwsl.HeaderText = "单位数量";
            this.ktxx.HeaderText = "课题信息";
            this.sbs.HeaderText = "申报书";
            this.kybg.HeaderText = "可研报告";
            this.ht.HeaderText = "合同书";
            this.jdbg.HeaderText = "进度报告";
            this.ndbg.HeaderText = "年度报告";
            this.zqpg.HeaderText = "中期评估";
            this.yssq.HeaderText = "验收申请";
            this.DataView_Pa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.autoID, this.xh, this.ktbh, this.ktmc, this.cdxs, this.dwsl, this.ktxx, this.sbs, this.kybg, this.ht, this.jdbg, this.ndbg, this.zqpg, this.yssq });
            this.DataView_Pa.AllowUserToAddRows = false;
            this.DataView_Pa.RowHeadersVisible = false;
            this.DataView_Pa.Location = new System.Drawing.Point(12, 88);
            this.DataView_Pa.Size = new System.Drawing.Size(960, 440);
            this.DataView_Pa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataView_Pa.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataView_Pa_CellMouseClick);
            this.label3.Text = "正在备份数据，请稍候……";
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.AutoSize = true;
            this.label3.Visible = false;
            this.progressBar1.Location = new System.Drawing.Point(10, 34);
            this.progressBar1.Size = new System.Drawing.Size(300, 20);
            this.progressBar1.Visible = false;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Location = new System.Drawing.Point(330, 250);
            this.panel1.Size = new System.Drawing.Size(320, 64);
            this.panel1.Visible = false;
            this.ClientSize = new System.Drawing.Size(984, 540);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DataView_Pa);
            this.Controls.Add(this.Lab_User);
            this.Controls.Add(this.Lab_ListTitle);
            this.Controls.Add(this.But_PaDel);
            this.Controls.Add(this.But_PaQuery);
            this.Controls.Add(this.Txt_ktmc);
            this.Controls.Add(this.Lab_PaName);
            this.Controls.Add(this.Txt_ktbh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "课题管理";
            this.Load += new System.EventHandler(this.Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.DataView_Pa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void openWebWord()
        {
            Special.Model.WordService.openWebWord();
        }
    }
}
