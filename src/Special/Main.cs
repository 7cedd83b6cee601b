/*
 * Main window. It loads the skin, builds the connection string and lists projects in a grid whose
 * link cells open editing, viewing or report generation. A click copies the selected project's ids
 * and declare type into Global before any dialog or worker starts, and those values drive the
 * forms and the report threads. Report generation runs on a background thread chosen by declare
 * type. That thread shows a modal progress form on the UI thread through ShowProcessBar and
 * reports progress through myIncrease. isClose keeps the exit prompt from appearing twice.
 */
using System;
using System.Windows.Forms;
using Special.Model;
using System.Threading;
using System.Diagnostics;
using System.IO;

namespace Special
{
    public partial class Main : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.SplitContainer Split_Index;
        private System.Windows.Forms.SplitContainer Split_Bottom;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Tools_PaNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Tools_PaUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton Tools_Exit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button But_PaDel;
        private System.Windows.Forms.TextBox Txt_ktmc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Txt_ktbh;
        private System.Windows.Forms.Label Lab_PaName;
        private System.Windows.Forms.Label Lab_ListTitle;
        private System.Windows.Forms.Button But_PaQuery;
        private System.Windows.Forms.DataGridView DataView_Pa;
        private Sunisoft.IrisSkin.SkinEngine skinEngine;
        private System.Windows.Forms.DataGridViewCheckBoxColumn autoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ktbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ktmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn cdxs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwsl;
        private System.Windows.Forms.DataGridViewLinkColumn ktxx;
        private System.Windows.Forms.DataGridViewLinkColumn sbs;
        private System.Windows.Forms.DataGridViewLinkColumn kybg;
        private System.Windows.Forms.DataGridViewLinkColumn ht;
        private System.Windows.Forms.DataGridViewLinkColumn jdbg;
        private System.Windows.Forms.DataGridViewLinkColumn ndbg;
        private System.Windows.Forms.DataGridViewLinkColumn zqpg;
        private System.Windows.Forms.DataGridViewLinkColumn yssq;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Lab_User;
        /// <summary>
        /// Set before Application.Exit, so the FormClosing pass that Exit triggers closes without a
        /// second prompt. The backup handler also sets it, so closing after a backup exits without
        /// asking.
        /// </summary>
        private bool isClose = false;//判断是否退出程序

        /// <summary>
        /// The modal progress form. ShowProcessBar creates it on demand and clears it when the
        /// dialog returns, so each run gets a fresh form.
        /// </summary>
        ProcessForm myProcessBar = null;//加载进度
        /// <summary>
        /// ShowProcessBar binds it to the current progress form's Increase method. Report workers
        /// wrap it in new delegates and call it through Invoke, so it must be set before their
        /// first progress step.
        /// </summary>
        private IncreaseHandle myIncrease = null;
        /// <summary>
        /// Maximum passed to each new progress form; the report workers' increments add up to about
        /// this value.
        /// </summary>
        private int vMax = 100;//加载进度最大总数

        private System.ComponentModel.IContainer components = null;

        public Main()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        //窗口加载
        private void Main_Load(object sender, System.EventArgs e)
        {
            // Global.path is the startup folder. The skin, database, report and manual paths are
            // all built from it, so it is set first.
            Global.path = Application.StartupPath;
            Global.skinsPath = Global.path + @"\Skins\Midsummer\MidsummerColor1.ssk";
            skinEngine.SkinFile = Global.skinsPath;
            WriteJs.createJs();
            //课题本地数据库存放位置
            string strPath = Global.path + @"\DataBase\";
            // Points the connection string at Special.mdb in the DataBase folder under the startup
            // path. It is set before setProjectList runs and opens the first connection.
            Global.conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strPath + @"Special.mdb;Jet OleDb:DataBase Password='YOUR_DB_PASSWORD'";

            // Fills the grid with whatever the search boxes hold at load time.
            setProjectList();
        }

        /// <summary>
        /// 窗口准备关闭
        /// 当用户点关闭按钮时会触发
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When isClose is false the user is asked. OK sets the flag and calls
            // Application.Exit, whose own closing pass then skips this prompt; Cancel keeps the
            // form open.
            if (!isClose)
            {
                DialogResult dr = MessageBox.Show("您确认要退出系统吗？", "退出系统", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    isClose = true;
                    e.Cancel = false;
                    Application.Exit();
                }
                else
                {
                    e.Cancel = true;//不关闭
                }
            }
        }

        private void setStatus()
        {
            this.Tools_PaUpdate.Text = "使用手册";
        }

        /// <summary>
        /// 查询课题列表
        /// </summary>
        public void setProjectList()
        {
            DataLink dl = new DataLink();
            DBOperator.DatabaseOperate db = dl.getConnection();

            string ktbh = Txt_ktbh.Text;
            string ktmc = Txt_ktmc.Text;
            string sqlSearch = "";
            // Each filter adds an AND clause with single quotes doubled. The number filter matches
            // the same concatenation of proyear, zx, pro, keti and ketianpai used in the report's
            // ManualNumber, without the "-001" suffix.
            if (!ktbh.Trim().Equals(""))
            {
                sqlSearch += " and p.proyear+p.zx+p.pro+p.keti+'-'+p.ketianpai like '%" + ktbh.Replace("'", "''") + "%'";
            }
            if (!ktmc.Trim().Equals(""))
            {
                sqlSearch += " and m.ManualName like '%" + ktmc.Replace("'", "''") + "%'";
            }
            // Rows are removed from the last index down, so each removal leaves the indexes still
            // to be visited unchanged.
            int row = DataView_Pa.RowCount;
            for (int i = row - 1; i >= 0; i--)
            {
                DataView_Pa.Rows.RemoveAt(i);
            }
            ProjectService ps = new ProjectService();
            // The extra clauses go to getProjectInfo as one string. A null result shows a count of
            // 0.
            ProjectService[] projectObjs = ps.getProjectInfo(sqlSearch);
            String submitState = "0";
            String ifComplete = "0";
            if (projectObjs != null)
            {
                Lab_ListTitle.Text = "共有数据 " + projectObjs.Length + " 条";
                DataView_Pa.RowCount = projectObjs.Length;
                for (int i = 0; i < projectObjs.Length; i++)
                {
                    // Column 0 is the checkbox column. Its Tag keeps the whole ProjectService
                    // object, so the click and delete handlers read ids without another query.
                    DataView_Pa[0, i].Tag = projectObjs[i];
                    DataView_Pa[1, i].Value = projectObjs[i].ManualNumber;
                    DataView_Pa[2, i].Value = projectObjs[i].ProjectNumber;
                    DataView_Pa[3, i].Value = projectObjs[i].ManualName;
                    DataView_Pa[4, i].Value = projectObjs[i].DeclareType;
                    DataView_Pa[5, i].Value = projectObjs[i].UnitSum;
                    DataView_Pa[6, i].Value = "查看";
                    DataView_Pa[7, i].Value = "编写(S)";
                    submitState = projectObjs[i].SubmitState;
                    ifComplete = projectObjs[i].IfComplete;
                    // Column 8 shows the write(K) link only for SubmitState "1". "0" or empty
                    // blanks the cell, and any other value leaves it unset.
                    if (submitState == "0" || submitState == "")
                    {
                        DataView_Pa[8, i].Value = "";
                    }
                    else if (submitState == "1")
                    {
                        DataView_Pa[8, i].Value = "编写(K)";
                    }
                    // Column 9 shows the open(H) link only for IfComplete "2". That link is the
                    // only path to report generation from the grid.
                    if (ifComplete == "0" || ifComplete == "" || ifComplete == "1")
                    {
                        DataView_Pa[9, i].Value = "";
                    }
                    else if (ifComplete == "2")
                    {
                        DataView_Pa[9, i].Value = "打开(H)";
                    }
                }
            }
            else
                Lab_ListTitle.Text = "共有数据 0 条";
        }

        private void DataView_Pa_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (row -1) and the checkbox column are ignored. Any other cell first
            // copies the row's ids and declare type into Global, even when it holds no link.
            if (e.RowIndex >= 0 && e.ColumnIndex > 0)
            {
                string butType = "";
                if (DataView_Pa[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    butType = DataView_Pa[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                // Global.projectID, pGUID, declareTypeID and returnsType are set before any dialog
                // or worker reads them; ThreadFun uses projectID, pGUID and returnsType.
                ProjectService registrationSheet = (ProjectService)DataView_Pa[0, e.RowIndex].Tag;
                Global.projectID = registrationSheet.AutoID;
                Global.pGUID = registrationSheet.PGUID;
                Global.declareTypeID = registrationSheet.DeclareTypeId;
                Global.returnsType = registrationSheet.DeclareType;

                // The action is chosen by the cell's trimmed text, so these labels must match the
                // ones written in setProjectList.
                if (butType.Trim().Equals("编写(K)"))
                {
                    Feasibility f = new Feasibility();
                    f.ShowDialog();
                    if (f.isFlush)
                    {
                        setProjectList();
                    }
                }
                else if (butType.Trim().Equals("编写(S)"))
                {
                    Returns f = new Returns();
                    f.ShowDialog();
                    if (f.isFlush)
                    {
                        setProjectList();
                    }
                }
                else if (butType.Trim().Equals("查看"))//查看课题(全浏览态)
                {
                    ProjectService ps = new ProjectService();
                    ps.setHtmlUrl("0", "see");
                    BasicInfo b = new BasicInfo();
                    b.Text = "课题信息查看";
                    b.ShowDialog();
                    if (b.isFlush)
                    {
                        setProjectList();
                    }
                }
                else if (butType.Trim().Equals("打开(H)"))
                {
                    // feasibilityID takes the project id. startProcess then picks a worker by
                    // Global.returnsType.
                    Global.feasibilityID = Global.projectID;
                    startProcess();
                }
            }
        }

        private void Tools_PaNew_Click(object sender, EventArgs e)
        {
            ProjectService ps = new ProjectService();
            // setHtmlUrl("0", "add") is called before BasicInfo opens; But_PaAdd_Click passes "1"
            // instead.
            ps.setHtmlUrl("0", "add");
            BasicInfo b = new BasicInfo();
            b.Text = "添加课题信息";
            b.ShowDialog();
            if (b.isFlush)
            {
                setProjectList();
            }
        }

        /// <summary>
        /// 备份数据
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FileIO fi = new FileIO();
            string path = Application.StartupPath + "/DataBase/Special.mdb";
            String targetfile = "c:/SpecialData";
            DialogResult dr = MessageBox.Show("您好!您确认要备份当前系统数据吗？", "数据备份", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                // With isClose set, closing the window after a backup exits without the
                // confirmation prompt.
                isClose = true;
                Application.DoEvents();
                //先删除存在的文件目录
                if (Directory.Exists(targetfile))
                {
                    // The previous backup folder is deleted with all its contents before copying,
                    // so if a later copy fails, no earlier backup remains.
                    Directory.Delete(targetfile, true);//删除源目录下的所有文件,true表示将所有的子目录及文件都删除
                }
                #region 进度条

                panel1.Visible = true;
                label3.Visible = true;
                progressBar1.Visible = true;
                this.progressBar1.Maximum = 2000;//进度条的最大范围
                this.progressBar1.Minimum = 0;//进度条的最小范围
                // The bar is stepped to 2000 synchronously on the UI thread and hidden again
                // before the copy starts, so it does not follow the copy.
                for (int i = 0; i <= 2000; i++)
                {
                    this.progressBar1.Value = i;
                }
                label3.Visible = false;
                progressBar1.Visible = false;
                panel1.Visible = false;
                #endregion


                if (!Directory.Exists(targetfile))
                {
                    Directory.CreateDirectory(targetfile);
                }

                targetfile = "c:/SpecialData/Special.mdb";
                // File.Copy without overwrite succeeds here because the folder has just been
                // recreated empty.
                File.Copy(path, targetfile);

                // Copies the TextHtml tree, which also holds the generated report documents, with
                // fi.CopyDir.
                fi.CopyDir(Application.StartupPath + "/reports/common/textarea/TextHtml",
                           "c:/SpecialData/TextHtml");

                MessageBox.Show("您好!数据备份成功！", "提示信息");
            }
        }

        private void Tools_Exit_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("您确认要退出系统吗？", "退出系统", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                isClose = true;
                Application.Exit();
            }
        }

        /// <summary>
        /// 打开使用手册
        /// </summary>
        private void Tools_PaUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                WordService.openPath(Global.path + "\\使用手册\\");
            }
            catch (Exception)
            {
                MessageBox.Show("无法找到对应的文件夹！");
            }
        }

        private void But_PaDel_Click(object sender, EventArgs e)
        {
            string delID = "";
            int rowCount = DataView_Pa.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                // EditedFormattedValue includes a checkbox change not yet committed, so a box
                // ticked just before clicking delete still counts.
                if (DataView_Pa.Rows[i].Cells[0].EditedFormattedValue.ToString() == "True")
                {
                    ProjectService registrationSheet = (ProjectService)DataView_Pa[0, i].Tag;
                    delID = delID + "," + registrationSheet.AutoID;
                }
            }
            if (!delID.Trim().Equals(""))
            {
                // Ids are joined with a leading comma, which Substring(1) drops: ids 3 and 7 give
                // ",3,7", then "3,7".
                delID = delID.Substring(1);
                DialogResult dr = MessageBox.Show("您确认要删除选中的课题吗？（包括课题所有填写的报告）", "删除数据", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    ProjectService ps = new ProjectService();
                    ps.dellProject(delID);
                    setProjectList();
                }
            }
            else
                MessageBox.Show("请选择要删除的课题！", "提示信息");
        }

        private void But_PaAdd_Click(object sender, EventArgs e)
        {
            ProjectService ps = new ProjectService();
            ps.setHtmlUrl("1", "add");
            BasicInfo b = new BasicInfo();
            b.Text = "添加课题基本信息";
            b.TopMost = true;
            b.ShowDialog();
            if (b.isFlush)
            {
                setProjectList();
            }
        }

        private void But_PaQuery_Click(object sender, EventArgs e)
        {
            setProjectList();
        }

        private void Pb_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void ShowProcessBar()
        {
            // A new form is created when none exists or the last one was disposed, and myIncrease
            // is rebound to it.
            if (myProcessBar == null || myProcessBar.IsDisposed)
            {
                myProcessBar = new ProcessForm(vMax);
                myIncrease = new IncreaseHandle(myProcessBar.Increase);
            }
            // ShowDialog keeps the UI thread in a modal loop that still processes messages, so the
            // worker's Invoke calls run while the dialog is open.
            myProcessBar.ShowDialog();
            // Cleared after the dialog closes so the next run builds a new form; myIncrease still
            // refers to the old form's method.
            myProcessBar = null;
        }

        /// <summary>
        /// 打开课题
        /// 根据课题类型启动相应线程
        /// </summary>
        public void startProcess()
        {
            string returnsType = Global.returnsType;
            // Only the three declare-type strings start a worker; any other value does nothing.
            if (returnsType == "独立申报")
            {
                Thread thread1 = new Thread(new ThreadStart(ThreadFun));
                // Background threads do not keep the process alive, so exiting does not wait for a
                // report in progress.
                thread1.IsBackground = true;
                thread1.Start();
            }
            else if (returnsType == "独立协作申报")
            {
               Thread thread1 = new Thread(new ThreadStart(ThreadFun2));
                thread1.IsBackground = true;
                thread1.Start();
            }
            else if (returnsType == "联合申报")
            {
                Thread thread1 = new Thread(new ThreadStart(ThreadFun3));
                thread1.IsBackground = true;
                thread1.Start();
            }
        }
    }
}
