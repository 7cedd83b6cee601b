namespace Special
{
    public partial class Returns
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lab_title = new System.Windows.Forms.Label();
            this.Lab_ktbht = new System.Windows.Forms.Label();
            this.Lab_ktbh = new System.Windows.Forms.Label();
            this.Lab_ktmct = new System.Windows.Forms.Label();
            this.Lab_ktmc = new System.Windows.Forms.Label();
            this.DataView_Pa = new System.Windows.Forms.DataGridView();
            this.autoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bglx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cddw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ktfzr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbsj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kybg = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tj = new System.Windows.Forms.DataGridViewLinkColumn();
            this.word = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataView_Pa)).BeginInit();
            this.SuspendLayout();
            this.Lab_title.Text = "课题申报书";
            this.Lab_title.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.Lab_title.Location = new System.Drawing.Point(12, 9);
            this.Lab_title.AutoSize = true;
            this.Lab_ktbht.Text = "课题编号：";
            this.Lab_ktbht.Location = new System.Drawing.Point(12, 40);
            this.Lab_ktbht.AutoSize = true;
            this.Lab_ktbh.Location = new System.Drawing.Point(80, 40);
            this.Lab_ktbh.AutoSize = true;
            this.Lab_ktmct.Text = "课题名称：";
            this.Lab_ktmct.Location = new System.Drawing.Point(260, 40);
            this.Lab_ktmct.AutoSize = true;
            this.Lab_ktmc.Location = new System.Drawing.Point(330, 40);
            this.Lab_ktmc.AutoSize = true;
            this.autoID.HeaderText = "序号";
            this.bglx.HeaderText = "报告类型";
            this.cddw.HeaderText = "承担单位";
            this.ktfzr.HeaderText = "课题负责人";
            this.tbsj.HeaderText = "填报时间";
            this.kybg.HeaderText = "编辑";
            this.tj.HeaderText = "提交";
            this.word.HeaderText = "打开";
            this.DataView_Pa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.autoID, this.bglx, this.cddw, this.ktfzr, this.tbsj, this.kybg, this.tj, this.word });
            this.DataView_Pa.AllowUserToAddRows = false;
            this.DataView_Pa.ReadOnly = true;
            this.DataView_Pa.RowHeadersVisible = false;
            this.DataView_Pa.Location = new System.Drawing.Point(12, 68);
            this.DataView_Pa.Size = new System.Drawing.Size(760, 200);
            this.DataView_Pa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataView_Pa.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataView_Pa_CellMouseClick);
            this.ClientSize = new System.Drawing.Size(784, 280);
            this.Controls.Add(this.Lab_title);
            this.Controls.Add(this.Lab_ktbht);
            this.Controls.Add(this.Lab_ktbh);
            this.Controls.Add(this.Lab_ktmct);
            this.Controls.Add(this.Lab_ktmc);
            this.Controls.Add(this.DataView_Pa);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "课题申报书";
            this.Load += new System.EventHandler(this.Returns_Load);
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
