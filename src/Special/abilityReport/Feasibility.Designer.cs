using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Special.Model;

namespace Special
{
    public partial class Feasibility
    {
        private System.Windows.Forms.Label Lab_title;
        private System.Windows.Forms.Label Lab_ktbht;
        private System.Windows.Forms.Label Lab_ktbh;
        private System.Windows.Forms.Label Lab_ktmct;
        private System.Windows.Forms.Label Lab_ktmc;
        private System.Windows.Forms.DataGridView DataView_Pa;
        private System.ComponentModel.IContainer components = null;

        public bool isFlush = false;

        ProcessForm myProcessBar = null;//进度对话框
        private IncreaseHandle myIncrease = null;
        private int vMax = 100;//进度最大值

        public Feasibility()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lab_title = new System.Windows.Forms.Label();
            this.Lab_ktbht = new System.Windows.Forms.Label();
            this.Lab_ktbh = new System.Windows.Forms.Label();
            this.Lab_ktmct = new System.Windows.Forms.Label();
            this.Lab_ktmc = new System.Windows.Forms.Label();
            this.DataView_Pa = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DataView_Pa)).BeginInit();
            this.SuspendLayout();
            this.Lab_title.Text = "可研报告";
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
            string[] headers = { "序号", "报告类型", "承担单位", "课题负责人", "填报时间" };
            foreach (string header in headers)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.HeaderText = header;
                this.DataView_Pa.Columns.Add(column);
            }
            headers = new string[] { "编辑", "提交", "打开" };
            foreach (string header in headers)
            {
                DataGridViewLinkColumn column = new DataGridViewLinkColumn();
                column.HeaderText = header;
                this.DataView_Pa.Columns.Add(column);
            }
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
            this.Text = "可研报告";
            this.Load += new System.EventHandler(this.Feasibility_Load);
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

        private void Feasibility_Load(object sender, EventArgs e)
        {
            setFeasibilityList();
        }

        /// <summary>
        /// 填充可研报告列表：独立承担、独立协作承担一行；联合承担总本一行，总本提交后加各分本
        /// </summary>
        public void setFeasibilityList()
        {
            DataLink dataLink = new DataLink();
            DBOperator.DatabaseOperate dataBase = dataLink.getConnection();
            string pguid = Global.pGUID.Replace("'", "''");
            string projectNumber = dataBase.DbExecuteScalar("select proyear+zx+pro+keti+'-'+ketianpai as projectnum from s_projectinfo where pguid='" + pguid + "'");
            this.Lab_ktbh.Text = projectNumber == "-" ? "" : projectNumber;
            this.Lab_ktmc.Text = dataBase.DbExecuteScalar("select m.manualname from s_projectinfo p left join p_manual m on m.auto_id=p.manual_id where p.pguid='" + pguid + "'");
            dataBase.DbConnectionClose();
            this.DataView_Pa.Rows.Clear();

            FeasibilityService service = new FeasibilityService();
            FeasibilityService info = Global.declareTypeID == "3" ? service.getLHCDZBInfo() : service.getDLCDInfo();
            if (info == null || (Global.declareTypeID != "1" && Global.declareTypeID != "2" && Global.declareTypeID != "3"))
            {
                return;
            }
            Global.feasibilityType = info.FeasibilityType;
            string ifComplete = info.IfComplete == "" ? "0" : info.IfComplete;
            addRow(info, ifComplete == "0" ? "编辑" : "查看", ifComplete == "0" ? (Global.declareTypeID == "3" ? "提交总本" : "提交") : ifComplete == "1" ? "最终提交" : "");
            FeasibilityService[] fbInfos = Global.declareTypeID == "3" && ifComplete != "0" ? service.getLHCDFBInfo() : null;
            if (fbInfos != null)
            {
                foreach (FeasibilityService fb in fbInfos)
                {
                    addRow(fb, ifComplete == "1" ? "编辑" : "查看", "");
                }
            }
        }

        private void addRow(FeasibilityService info, string edit, string submit)
        {
            int i = this.DataView_Pa.Rows.Add();
            this.DataView_Pa[0, i].Tag = info;
            this.DataView_Pa[0, i].Value = Convert.ToString(i + 1);
            this.DataView_Pa[1, i].Value = info.FeasibilityType + (info.FbNumber == "" ? "" : " " + info.FbNumber);
            this.DataView_Pa[2, i].Value = info.LeaderUnit;
            this.DataView_Pa[3, i].Value = info.Principal;
            this.DataView_Pa[4, i].Value = info.UpdateDate;
            this.DataView_Pa[5, i].Value = edit;
            this.DataView_Pa[6, i].Value = submit;
            this.DataView_Pa[7, i].Value = "打开";
        }

        private void ThreadFun()
        {
            makeFeasibility(Global.KYBGDLtemplatePath);
        }

        private void ThreadFun2()
        {
            makeFeasibility(Global.KYBGDLXZtemplatePath);
        }

        private void ThreadFun3()
        {
            makeFeasibility(Global.KYBGZBtemplatePath);
        }

        private void ThreadFun4()
        {
            makeFeasibility(Global.KYBGFBtemplatePath);
        }

        /// <summary>
        /// 生成可研报告：课题 1.1 信息（分本另加其分本信息），提交后加二维码，保存后打开
        /// </summary>
        private void makeFeasibility(string templatePath)
        {
            MethodInvoker mi = new MethodInvoker(ShowProcessBar);
            this.BeginInvoke(mi);
            Thread.Sleep(100);
            this.Invoke(new IncreaseHandle(myIncrease), 10, 10 + "%");

            WordService ws = new WordService();
            FeasibilityService fs = new FeasibilityService();
            WordUtil word = new WordUtil();
            DataLink link = new DataLink();
            DBOperator.DatabaseOperate db = link.getConnection();
            string savePath = Global.path + "\\reports\\common\\textarea\\TextHtml\\" + Global.pGUID + "\\kybg";
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
            savePath = savePath + "\\" + Global.pGUID + ".doc";
            word.CreateNewDocument(Global.path + templatePath);
            FeasibilityService info = fs.getLHCDZBInfo();
            if (info != null && info.IfComplete != "0" && info.IfComplete != "")
            {
                word.InsertQRCodePicture("QRCode", ws.getQRCodePath(), 100, 100);
            }
            word.InsertFooter(Global.pGUID + "  " + System.DateTime.Now.ToString());
            this.Invoke(new IncreaseHandle(myIncrease), 20, 30 + "%");
            try
            {
                string sql = "select f.Direction,f.ManualName,f.proyear+f.zx+f.pro+f.keti+'-'+f.ketianpai as ktbh11,u.UnitName,sp.PeopleName as ktzz,f.UnitSum,f.BeginYear,f.BeginMonth,f.EndYear,f.EndMonth,dd.title as DeclareType,f.Ktjd1,f.Ktjd2,f.Qsjd1,f.Qsjd2,di.title as ImburseMode,f.Hdlx,f.Cxlx,f.Yqlx,f.Gwzl,f.Gnzl,f.Others,f.Yqjszbzd,f.Cxylh,f.KtrsGj,f.KtrsZj,f.KtrsCj,f.KtrsOthers1,f.KtrsBs,f.KtrsSs,f.KtrsXs,f.KtrsOthers2,f.Trrys,f.Zyynr from (((s_ProjectInfo f left join s_unitinfo u on u.auto_id=f.LeaderUnit_Id) left join s_people sp on f.Principal=sp.auto_id) left join S_DIC_DeclareType dd on dd.auto_id=f.DeclareType_Id) left join S_DIC_ImburseMode di on di.auto_id=f.ImburseMode_Id where f.auto_id=" + Convert.ToInt64(Global.projectID);
                DataTable dt = db.DbExecuteDataTable(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    foreach (DataColumn col in dt.Columns)
                    {
                        word.InsertValue(col.ColumnName, row[col].ToString());
                    }
                    word.InsertValue("DeclareType", fs.getCheckValue(Global.declareType, row["DeclareType"].ToString().Replace("申报", "")));
                    word.InsertValue("ImburseMode", fs.getCheckValue(Global.imburseMode, row["ImburseMode"].ToString()));
                    word.InsertValue("Hdlx", fs.getCheckValue(Global.hdlx, row["Hdlx"].ToString()));
                    word.InsertValue("Cxlx", fs.getCheckValue(Global.cxlx, row["Cxlx"].ToString()));
                    word.InsertValue("Yqlx", fs.getCheckValue(Global.yqlx, row["Yqlx"].ToString()));
                    word.InsertValue("Yqjszbzd", fs.getCheckValue(Global.yqjszbzd, row["Yqjszbzd"].ToString()));
                    word.InsertValue("Cxylh", fs.getCheckValue(Global.yesorno, row["Cxylh"].ToString()));
                }
                this.Invoke(new IncreaseHandle(myIncrease), 30, 60 + "%");
                if (templatePath == Global.KYBGFBtemplatePath)
                {
                    sql = "select f.FbNumber,u.UnitName as fbUnitName,d.PeopleName as fbPrincipal,f.Gwzl as fbGwzl,f.Gnzl as fbGnzl,f.Others as fbOthers,f.KtrsGj as fbKtrsGj,f.KtrsZj as fbKtrsZj,f.KtrsCj as fbKtrsCj,f.KtrsOthers1 as fbKtrsOthers1,f.Trrys as fbTrrys,f.UpdateDate as fbUpdateDate from (K_ProFbInfo f left join s_unitinfo u on u.auto_id=f.LeaderUnit_Id) left join S_People d on d.auto_id=f.Principal where f.auto_id=" + Convert.ToInt64(Global.feasibilityID);
                    dt = db.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataColumn col in dt.Columns)
                        {
                            word.InsertValue(col.ColumnName, dt.Rows[0][col].ToString());
                        }
                    }
                }
                //经费预算：可研阶段的预算（独立申报 3，独立协作申报 4，联合申报 2），分本只计本分本；列为中央财政、地方财政、单位自筹、其他
                string[] items = { "Sbgz", "Szgz", "Zpsy", "Cl", "Cshyjg", "Rldl", "Lc", "Hy", "Gjhz", "Cb", "Lw", "Zjzx", "Qtfy", "jjfy" };
                sql = "select ";
                foreach (string item in items)
                {
                    sql = sql + "sum(" + item + "),sum(" + item + "2),sum(" + item + "3),sum(" + item + "4),";
                }
                sql = sql.TrimEnd(',') + " from S_CostBudget where ProInfo_Id=" + Convert.ToInt64(Global.projectID) + " and type='" + (Global.declareTypeID == "1" ? "3" : Global.declareTypeID == "2" ? "4" : "2") + "'";
                if (templatePath == Global.KYBGFBtemplatePath)
                {
                    sql = sql + " and ProFbInfo_Id=" + Convert.ToInt64(Global.feasibilityID);
                }
                dt = db.DbExecuteDataTable(sql);
                double[] total = new double[5];
                for (int i = 0; i < items.Length; i++)
                {
                    double sum = 0;
                    for (int j = 0; j < 4; j++)
                    {
                        double value = Convert.ToDouble(word.isNull(dt.Rows[0][i * 4 + j].ToString()));
                        word.InsertCell(1, i + 2, j + 2, value.ToString());
                        sum += value;
                        total[j] += value;
                    }
                    word.InsertCell(1, i + 2, 6, sum.ToString());
                    total[4] += sum;
                }
                for (int j = 0; j < 5; j++)
                {
                    word.InsertCell(1, items.Length + 2, j + 2, total[j].ToString());
                }
                db.DbConnectionClose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
            word.SaveDocument(savePath);
            this.Invoke(new IncreaseHandle(myIncrease), 30, 90 + "%");
            Global.wordPath = savePath;
            this.Invoke(new IncreaseHandle(myIncrease), 10, 100 + "%");

            Thread t = new Thread(new ThreadStart(openWebWord));
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        private void openWebWord()
        {
            WordService.openWebWord();
        }
    }
}
