/*
 * Builds a form that shows the current project's declaration as one grid row and runs edit,
 * validate, open and submit actions from clicks on that row. setFeasibilityList reads the project
 * number and name through Global.pGUID, then fills the row from a FeasibilityService chosen by
 * Global.declareTypeID. It keeps that service object in the Tag of cell [0,0] so the click handler
 * can read it back. The click handler copies the object's id and type into Global.feasibilityID
 * and Global.feasibilityType, which the dialogs and worker threads read afterwards. Validation and
 * opening run on background threads that open a modal progress dialog on the UI thread and then
 * report to it through Invoke.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Special.Model;
using ThoughtWorks.QRCode.Codec;

namespace Special
{
    public partial class Returns : Form
    {
        /// <summary>
        /// Designer-created controls. DataView_Pa is read by column index 0 to 7. Column 0 holds
        /// the row number, with the service object in its Tag, and the text of columns 5 to 7
        /// decides what a click does.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.SplitContainer Split_Bottom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView DataView_Pa;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn bglx;
        private System.Windows.Forms.DataGridViewTextBoxColumn cddw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ktfzr;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbsj;
        private System.Windows.Forms.DataGridViewLinkColumn kybg;
        private System.Windows.Forms.DataGridViewLinkColumn tj;
        private System.Windows.Forms.DataGridViewLinkColumn word;
        private System.Windows.Forms.SplitContainer Split_Index;
        private System.Windows.Forms.Label Lab_ktmc;
        private System.Windows.Forms.Label Lab_ktmct;
        private System.Windows.Forms.Label Lab_ktbh;
        private System.Windows.Forms.Label Lab_ktbht;
        private System.Windows.Forms.Label Lab_title;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Set to true after a submit attempt so that the code which opened this form can tell the
        /// list has changed.
        /// </summary>
        public bool isFlush = false;

        public bool isClose = false;

        /// <summary>
        /// 进度对话框对象
        /// </summary>
        CheckForm ckProcessBar = null;
        /// <summary>
        /// 对 进度对话框的Increase方法 的委托
        /// </summary>
        private IncreaseHandleCk ckIncrease = null;
        /// <summary>
        /// 进度对话框最大值
        /// </summary>
        private int ckvMax = 100;

        /// <summary>
        /// 进度对话框对象
        /// </summary>
        ProcessForm myProcessBar = null;
        /// <summary>
        /// 对 进度对话框的Increase方法 的委托
        /// </summary>
        private IncreaseHandle myIncrease = null;
        /// <summary>
        /// 进度对话框最大值
        /// </summary>
        private int vMax = 100;

        /// <summary>
        /// Container for the designer's non-visual components, such as backgroundWorker1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls must exist before Returns_Load fills the labels and the grid.
        /// </summary>
        public Returns()
        {
            InitializeComponent();
        }

        #region 页面onload
        /// <summary>
        /// Fills the labels and the grid as soon as the form loads, so the row is there before any
        /// click.
        /// </summary>
        private void Returns_Load(object sender, EventArgs e)
        {
            //页面onload
            setFeasibilityList();
        }
        #endregion

        #region 最小化按钮
        /// <summary>
        /// Minimizes the form rather than closing it, so its state and any running progress thread
        /// stay alive.
        /// </summary>
        private void Pb_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region SQL取值
        /// <summary>
        /// Converts a value to text and doubles each single quote so it can sit inside a quoted SQL
        /// literal. For example, O'Neil becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Turns a value into an integer literal for SQL. Anything that does not parse as a long
        /// becomes "0". For example, "12" gives "12", while "12a" or null gives "0".
        /// </summary>
        private static string SqlNumber(object value)
        {
            long number;
            long.TryParse(Convert.ToString(value), out number);
            return number.ToString();
        }
        #endregion

        #region 填充课题列表
        /// <summary>
        /// 填充课题列表
        /// </summary>
        public void setFeasibilityList()
        {
            // Opens one connection, used only for the two scalar lookups and closed right after
            // them.
            DataLink dataLink = new DataLink();
            DBOperator.DatabaseOperate dataBase = dataLink.getConnection();
            // Builds the project number by joining several columns with a dash before the last
            // part. Both lookups filter on Global.pGUID, quoted through SqlText.
            string projectNumber = dataBase.DbExecuteScalar("select proyear+zx+pro+keti+'-'+ketianpai as projectnum from s_projectinfo where pguid='" + SqlText(Global.pGUID) + "'");
            string projectName = dataBase.DbExecuteScalar("select m.manualname from s_projectinfo p left join p_manual m on m.auto_id=p.manual_id where p.pguid='" + SqlText(Global.pGUID) + "'");
            dataBase.DbConnectionClose();
            // When every piece around the dash is empty, the joined number is just "-". It is
            // shown as blank instead of a lone dash.
            if (projectNumber == "-")//如果课题编号为空，显示为空行
            {
                this.Lab_ktbh.Text = "";
            }
            else
            {
                this.Lab_ktbh.Text = projectNumber;
            }
            this.Lab_ktmc.Text = projectName;

            //先删除所有行
            int rowsCount = this.DataView_Pa.RowCount;
            // Removes rows from the last index down to 0, so each RemoveAt leaves the indexes
            // still to be removed unchanged.
            for (int i = rowsCount - 1; i >= 0; i--)
            {
                this.DataView_Pa.Rows.RemoveAt(i);
            }
            // Global.declareTypeID selects the branch: "1" and "2" use getDLCDInfo, "3" uses
            // getLHCDZBInfo, and any other value leaves the grid empty.
            string declareTypeVal = Global.declareTypeID;
            string submitState = "0";
            if (declareTypeVal == "1")
            {
                FeasibilityService service = new FeasibilityService();//课题
                FeasibilityService dLCDInfoService = service.getDLCDInfo();
                if (dLCDInfoService != null)
                {
                    // The grid has exactly one row, and every later index on this page uses row 0.
                    this.DataView_Pa.RowCount = 1;
                    // Keeps the service object on the row so DataView_Pa_CellMouseClick can read
                    // its AutoID, FeasibilityType and FbNumber back from column 0.
                    this.DataView_Pa[0, 0].Tag = dLCDInfoService;
                    this.DataView_Pa[0, 0].Value = "1";
                    this.DataView_Pa[1, 0].Value = dLCDInfoService.FeasibilityType;
                    // Also stores the type globally, so code that reads Global.feasibilityType
                    // before any click sees the loaded row's type.
                    Global.feasibilityType = dLCDInfoService.FeasibilityType;
                    this.DataView_Pa[2, 0].Value = dLCDInfoService.LeaderUnit;
                    this.DataView_Pa[3, 0].Value = dLCDInfoService.Principal;
                    this.DataView_Pa[4, 0].Value = dLCDInfoService.UpdateDate;
                    submitState = dLCDInfoService.SubmitState;
                    // A submit state of "0" or empty shows the link texts "编辑" and "提交", which
                    // turn on the edit and submit branches of the click handler. A state of "1"
                    // blanks the edit cell and shows "已提交", which matches no branch. Any other
                    // state leaves columns 5 and 6 unset.
                    if (submitState == "0" || submitState == "")
                    {
                        this.DataView_Pa[5, 0].Value = "编辑";
                        this.DataView_Pa[6, 0].Value = "提交";
                    }
                    else if (submitState == "1")  //修改按钮变为不可用
                    {
                        this.DataView_Pa[5, 0].Value = "";
                        this.DataView_Pa[6, 0].Value = "已提交";
                    }
                    // Column 7 always reads "打开", so a loaded row can always be opened, whatever
                    // its submit state.
                    this.DataView_Pa[7, 0].Value = "打开";
                }
            }
            else if (declareTypeVal == "2")
            {
                // Follows the same steps and the same getDLCDInfo call as the "1" branch.
                FeasibilityService service = new FeasibilityService();//课题申报表
                FeasibilityService dLCDInfoService = service.getDLCDInfo();
                if (dLCDInfoService != null)
                {
                    this.DataView_Pa.RowCount = 1;
                    this.DataView_Pa[0, 0].Tag = dLCDInfoService;
                    this.DataView_Pa[0, 0].Value = "1";
                    this.DataView_Pa[1, 0].Value = dLCDInfoService.FeasibilityType;
                    Global.feasibilityType = dLCDInfoService.FeasibilityType;
                    this.DataView_Pa[2, 0].Value = dLCDInfoService.LeaderUnit;
                    this.DataView_Pa[3, 0].Value = dLCDInfoService.Principal;
                    this.DataView_Pa[4, 0].Value = dLCDInfoService.UpdateDate;
                    submitState = dLCDInfoService.SubmitState;
                    if (submitState == "0" || submitState == "")
                    {
                        this.DataView_Pa[5, 0].Value = "编辑";
                        this.DataView_Pa[6, 0].Value = "提交";
                    }
                    else if (submitState == "1")  //修改按钮变为不可用
                    {
                        this.DataView_Pa[5, 0].Value = "";
                        this.DataView_Pa[6, 0].Value = "已提交";
                    }
                    this.DataView_Pa[7, 0].Value = "打开";
                }
            }
            else if (declareTypeVal == "3")
            {
                FeasibilityService service = new FeasibilityService();
                // The joint-undertaking total record comes from getLHCDZBInfo instead of
                // getDLCDInfo.
                FeasibilityService lHCDZBInfoService = service.getLHCDZBInfo();
                //显示到datagridview
                this.DataView_Pa.RowCount = 1;
                if (lHCDZBInfoService != null)
                {
                    this.DataView_Pa[0, 0].Tag = lHCDZBInfoService;
                    // Column 0 is left blank here, where the other two branches put "1".
                    this.DataView_Pa[0, 0].Value = "";
                    this.DataView_Pa[1, 0].Value = lHCDZBInfoService.FeasibilityType;
                    Global.feasibilityType = lHCDZBInfoService.FeasibilityType;
                    this.DataView_Pa[2, 0].Value = lHCDZBInfoService.LeaderUnit;
                    this.DataView_Pa[3, 0].Value = lHCDZBInfoService.Principal;
                    this.DataView_Pa[4, 0].Value = lHCDZBInfoService.UpdateDate;
                    submitState = lHCDZBInfoService.SubmitState;
                    if (submitState == "0" || submitState == "")
                    {
                        this.DataView_Pa[5, 0].Value = "编辑";
                        this.DataView_Pa[6, 0].Value = "提交";
                    }
                    else if (submitState == "1")  //修改按钮变为不可用
                    {
                        this.DataView_Pa[5, 0].Value = "";
                        this.DataView_Pa[6, 0].Value = "已提交";
                    }
                    this.DataView_Pa[7, 0].Value = "打开";
                }
            }
        }
        #endregion

        #region 课题列表的编辑、校验
        /// <summary>
        /// 课题列表的编辑、校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataView_Pa_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Ignores header clicks (RowIndex −1) and column 0. The action is then chosen by the
            // trimmed text of the clicked cell, not by its column.
            if (e.RowIndex >= 0 && e.ColumnIndex > 0)
            {
                string btnValue = "";
                // An empty cell, such as the edit cell after submitting, gives an empty string and
                // so matches no action.
                if (this.DataView_Pa[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    btnValue = this.DataView_Pa[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                if (btnValue.Trim().Equals("编辑"))
                {
                    //把数据传到编辑页面
                    FeasibilityService fa = (FeasibilityService)this.DataView_Pa[0, e.RowIndex].Tag;
                    //课题的FA_ID(课题申报书的AutoID)
                    Global.feasibilityID = fa.AutoID;
                    //课题申报类型
                    Global.feasibilityType = fa.FeasibilityType;
                    //用户保存的FbNumber
                    string fbNumber = fa.FbNumber;
                    //projectService的保存htmlurl方法传值
                    ProjectService projectService = new ProjectService();
                    // The dialog is created before the type check, so it is shown for every type,
                    // including types none of the branches below handle.
                    BasicInfo basicInfo = new BasicInfo();
                    // Each of the four known types makes the same setHtmlUrl("1", type) call. A
                    // type outside these four makes no call before the dialog opens.
                    if (Global.feasibilityType == "独立承担")
                    {
                        projectService.setHtmlUrl("1", Global.feasibilityType);
                    }
                    else if (Global.feasibilityType == "独立协作承担")
                    {
                        projectService.setHtmlUrl("1", Global.feasibilityType);
                    }
                    else if (Global.feasibilityType == "联合承担总本")
                    {
                        projectService.setHtmlUrl("1", Global.feasibilityType);
                    }
                    else if (Global.feasibilityType == "联合承担分本")
                    {
                        projectService.setHtmlUrl("1", Global.feasibilityType);
                    }
                    // Builds the dialog title from the labels, the stored FbNumber and the type.
                    // For example, number "A1", FbNumber "02" and name "N" give "《A1-02 N》"
                    // followed by the type, or by "联合承担" for "联合承担总本".
                    if (Global.feasibilityType == "联合承担总本")
                    {
                        basicInfo.Text = "《" + this.Lab_ktbh.Text + "-" + fbNumber + " " + this.Lab_ktmc.Text + "》联合承担";
                    }
                    else
                    {
                        basicInfo.Text = "《" + this.Lab_ktbh.Text + "-" + fbNumber + " " + this.Lab_ktmc.Text + "》" + Global.feasibilityType;
                    }
                    basicInfo.ShowDialog();
                    // Reloads the grid only when the edit dialog sets its own isFlush, so the
                    // row's date and submit state are refreshed after a save.
                    if (basicInfo.isFlush)
                    {
                        setFeasibilityList();
                    }
                }
                else if (btnValue.Trim().Equals("校验"))
                {
                    // Stores the row's id and type in Global before the worker starts, because
                    // ThreadCk reads only these Global values and not the row.
                    FeasibilityService fa = (FeasibilityService)this.DataView_Pa[0, e.RowIndex].Tag;
                    Global.feasibilityID = fa.AutoID;
                    Global.feasibilityType = fa.FeasibilityType;
                    string fbNumber = fa.FbNumber;
                    startCkProcess();
                }
                else if (btnValue.Trim().Equals("打开"))
                {
                    // ThreadFun, ThreadFun2 and ThreadFun3 are started from startProcess, which
                    // reads only the Global values set here.
                    FeasibilityService fa = (FeasibilityService)this.DataView_Pa[0, e.RowIndex].Tag;
                    Global.feasibilityID = fa.AutoID;
                    Global.feasibilityType = fa.FeasibilityType;
                    string fbNumber = fa.FbNumber;
                    startProcess();
                }
                else if (btnValue.Trim().Equals("提交"))
                {
                    // Nothing is submitted unless the user picks OK in this confirmation.
                    DialogResult dr = MessageBox.Show("提交后申报书内容将无法更改，您确认提交吗？", "提示信息", MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                        FeasibilityService service = new FeasibilityService();
                        bool canSubmit = true;
                        //如果配比金额不符合系统要求，弹出对话框告知用户
                        string ifEqual = service.checkSBBl(Global.projectID);
                        if (ifEqual == "0")
                        {
                            // The grid is reloaded and isFlush is set whether or not the update
                            // succeeds. After a success the row shows "已提交" and can no longer be
                            // edited.
                            bool blResult = service.updateReturnsComplete(Global.projectID);
                            if (blResult)
                            {
                                MessageBox.Show("提交成功！", "提示信息");
                            }
                            else
                            {
                                MessageBox.Show("提交失败，请重新提交！", "提示信息");
                            }
                            this.setFeasibilityList();
                            this.isFlush = true;
                        }
                        else if (ifEqual == "1")
                        {
                            canSubmit = false;
                            MessageBox.Show("申报书地方财政资金总计应大于等于申报书中央财政资金总计乘以地方配套资金比例！");
                        }
                        else if (ifEqual == "2")
                        {
                            canSubmit = false;
                            MessageBox.Show("申报书单位自筹资金总计应大于等于申报书中央财政资金总计乘以单位自筹资金比例！");
                        }
                    }
                    
                }
            }
        }
        #endregion

        #region Word校验

        #region 进度显示

        #region 校验
        /// <summary>
        /// 显示CK进度对话框  
        /// 在外部创建一个线程，在线程中执行ShowCkProcessBar()方法，就可以显示出一个与主UI进程分开的对话框
        /// </summary>
        private void ShowCkProcessBar()
        {
            // Runs on the UI thread through BeginInvoke. It builds a new dialog only when there is
            // none or the old one is disposed, and binds ckIncrease to that dialog.
            if (ckProcessBar == null || ckProcessBar.IsDisposed)
            {
                ckProcessBar = new CheckForm(ckvMax);
                ckIncrease = new IncreaseHandleCk(ckProcessBar.Increase);
            }
            // ShowDialog blocks here until the dialog closes. Its modal message loop still handles
            // the Invoke calls from the worker. Clearing the field afterwards makes the next
            // validation build a new dialog.
            ckProcessBar.ShowDialog();
            ckProcessBar = null;
        }
        /// <summary>
        /// 开始ck
        /// </summary>
        public void startCkProcess()
        {
            // A background thread lets the worker's Sleep calls and database reads run without
            // freezing the form, and it does not keep the process alive when the form exits.
            System.Threading.Thread threadCk = new System.Threading.Thread(ThreadCk);
            //设置成背景线程
            threadCk.IsBackground = true;
            threadCk.Start();
        }
        #region 校验线程
        private void ThreadCk()
        {   //创建进度对话框
            MethodInvoker myInvoker = new MethodInvoker(ShowCkProcessBar);
            // Asks the UI thread to build and show the dialog, then returns at once. ckIncrease is
            // assigned only once that call has run.
            this.BeginInvoke(myInvoker);

            // This 100 ms pause comes before the first Invoke of ckIncrease, which needs the UI
            // thread to have already run ShowCkProcessBar.
            System.Threading.Thread.Sleep(100);
            string errorCodeString = "";
            //进度条
            Invoke(ckIncrease, new object[] { 1, "" + 1 + "%", "", "开始校验……" });
            System.Threading.Thread.Sleep(1000);
            //课题校验内容
            WordUtil wordUtil = new WordUtil();
            FeasibilityService feasibilityService = new FeasibilityService();
            DateTime startTime = System.DateTime.Now;
            //课题的FA_ID
            string pfId = Global.feasibilityID;
            string feasibilityType = Global.feasibilityType;
            DataLink dataLink = new DataLink();
            DBOperator.DatabaseOperate database = dataLink.getConnection();
            DataTable dt = null;
            string commandText = "";
            //根据课题的申报类型判断要校验的课题
            if (feasibilityType == "独立承担")
            {
                FeasibilityService service = new FeasibilityService();
                // ifOverBudget returning true counts as passing. When it returns false, this
                // check's failure line is sent to the dialog.
                bool flag = service.ifOverBudget(Global.projectID);
                Invoke(ckIncrease, new object[] { 48, "" + 49 + "%", "", "1.1课题信息表—【课题经费来源】校验……" });
                System.Threading.Thread.Sleep(1000);
                if (flag)
                {
                    errorCodeString = "";
                }
                else
                {
                    errorCodeString = "1.1课题信息表—【课题经费来源】校验失败！\r\n";
                }
                Invoke(ckIncrease, new object[] { 50, "" + 99 + "%", errorCodeString, "" });
                System.Threading.Thread.Sleep(1000);
                // The last step of 1 brings the total to ckvMax (1+48+50+1=100), together with the
                // "校验完毕！" text.
                errorCodeString = "校验完毕！";
                Invoke(ckIncrease, new object[] { 1, "" + 100 + "%", errorCodeString, "" });
            }
            else if (feasibilityType == "独立协作承担")
            {
                FeasibilityService service = new FeasibilityService();
                bool flag = service.ifOverBudget(Global.projectID);
                Invoke(ckIncrease, new object[] { 48, "" + 49 + "%", "", "1.1课题信息表—【课题经费来源】校验……" });
                System.Threading.Thread.Sleep(1000);
                if (flag)
                {
                    errorCodeString = "";
                }
                else
                {
                    errorCodeString = "1.1课题信息表—【课题经费来源】校验失败！\r\n";
                }
                Invoke(ckIncrease, new object[] { 50, "" + 99 + "%", errorCodeString, "" });
                System.Threading.Thread.Sleep(1000);
                errorCodeString = "校验完毕！";
                Invoke(ckIncrease, new object[] { 1, "" + 100 + "%", errorCodeString, "" });
            }

            else if (feasibilityType == "联合承担总本")
            {
                //--1.1课题信息表—【获得国外发明专利数】,【获得国内发明专利数】,【获得其它发明专利数】，【参加课题人数】，【投入人月数】
                //--分本相对应的字段之和小于总本的值时提示没通过校验
                int iGwzl = 0, iGnzl = 0, iOthers = 0, iCjfktrsz11 = 0, iTrrys = 0;//--都是整形
                //分本的和，上面的是总本的值
                int iGwzlSb = 0, iGnzlSb = 0, iOthersSb = 0, iCjfktrszSb = 0, iTrrysSb = 0;// --都是整形
                //获取总本的
                commandText = @"select f.Gwzl,f.Gnzl,f.Others,f.KtrsGj+f.KtrsZj+f.KtrsCj+f.KtrsOthers1 as Cjfktrsz11,f.Trrys from s_ProjectInfo f  where f.auto_id =" + SqlNumber(Global.projectID);
                // Reads the total record's five values. The people count is the sum of four
                // columns. If no row comes back, each value stays 0.
                dt = database.DbExecuteDataTable(commandText);
                if (dt != null && dt.Rows.Count > 0)
                {
                    iGwzl = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Gwzl"].ToString()));
                    iGnzl = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Gnzl"].ToString()));
                    iOthers = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Others"].ToString()));
                    iCjfktrsz11 = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Cjfktrsz11"].ToString()));
                    iTrrys = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Trrys"].ToString()));
                }
                //获取分本的
                commandText = @"select sum(f.Gwzl) as Gwzl,sum(f.Gnzl) as Gnzl,sum(f.Others) as Others,sum(f.KtrsGj+f.KtrsZj+f.KtrsCj+f.KtrsOthers1) as Cjfktrsz11,sum(f.Trrys) as Trrys from K_ProFbInfo f  where f.ProInfo_Id =" + SqlNumber(Global.projectID);

                dt = database.DbExecuteDataTable(commandText);
                if (dt != null && dt.Rows.Count > 0)
                {
                    iGwzlSb = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Gwzl"].ToString()));
                    iGnzlSb = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Gnzl"].ToString()));
                    iOthersSb = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Others"].ToString()));
                    iCjfktrszSb = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Cjfktrsz11"].ToString()));
                    iTrrysSb = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["Trrys"].ToString()));
                }
                dt.Dispose();
                database.DbConnectionClose();

                //国外
                errorCodeString = "1.1课题信息表—【获得国外发明专利数】字段校验……";
                // The steps in this branch run 1, 4, then nine steps of 5 (labels 5% to 50%), then
                // 10, 10 and 30. That gives 1+4+45+10+10+30=100.
                Invoke(ckIncrease, new object[] { 4, "" + 5 + "%", "", errorCodeString });
                // For example, a total of 3 foreign patents and sub-records adding to 2 fail here.
                // Sub-records adding to 3 or more pass.
                if (iGwzlSb >= iGwzl)
                {
                    errorCodeString = "";
                }
                else
                {
                    errorCodeString = "1.1课题信息表—【获得国外发明专利数】校验失败！\r\n";
                }
                Invoke(ckIncrease, new object[] { 5, "" + 10 + "%", errorCodeString, "" });

                //国内
                errorCodeString = "1.1课题信息表—【获得国内发明专利数】校验……";
                Invoke(ckIncrease, new object[] { 5, "" + 15 + "%", "", errorCodeString });
                if (iGnzlSb >= iGnzl)
                {
                    errorCodeString = "";
                }
                else
                {
                    errorCodeString = "1.1课题信息表—【获得国内发明专利数】校验失败！\r\n";
                }
                Invoke(ckIncrease, new object[] { 5, "" + 20 + "%", errorCodeString, "" });

                //其它
                errorCodeString = "1.1课题信息表—【获得其它发明专利数】校验……";
                Invoke(ckIncrease, new object[] { 5, "" + 25 + "%", "", errorCodeString });
                if (iOthersSb >= iOthers)
                {
                    errorCodeString = "";
                }
                else
                {
                    errorCodeString = "1.1课题信息表—【获得其它发明专利数】校验失败！\r\n";
                }
                Invoke(ckIncrease, new object[] { 5, "" + 30 + "%", errorCodeString, "" });

                //课题人数
                errorCodeString = "1.1课题信息表—【参加课题人数】校验……";
                Invoke(ckIncrease, new object[] { 5, "" + 35 + "%", "", errorCodeString });
                if (iCjfktrszSb >= iCjfktrsz11)
                {
                    errorCodeString = "";
                }
                else
                {
                    errorCodeString = "1.1课题信息表—【参加课题人数】校验失败！\r\n";
                }
                Invoke(ckIncrease, new object[] { 5, "" + 40 + "%", errorCodeString, "" });

                //人月
                errorCodeString = "1.1课题信息表—【投入人月数】校验……";
                Invoke(ckIncrease, new object[] { 5, "" + 45 + "%", "", errorCodeString });
                if (iTrrysSb >= iTrrys)
                {
                    errorCodeString = "";
                }
                else
                {
                    errorCodeString = "1.1课题信息表—【投入人月数】校验失败！\r\n";
                }
                Invoke(ckIncrease, new object[] { 5, "" + 50 + "%", errorCodeString, "" });

                //--课题经费来源
                FeasibilityService service = new FeasibilityService();
                // The budget check runs after the five count checks. Its failure text says the
                // sub-record budget exceeds the total budget.
                bool flag = service.ifOverBudget(Global.projectID);

                System.Threading.Thread.Sleep(1000);
                Invoke(ckIncrease, new object[] { 10, "" + 60 + "%", "", "1.1课题信息表—【课题经费来源】字段校验……" });
                if (flag)
                {
                    errorCodeString = "";
                }
                else
                {
                    errorCodeString = "1.1课题信息表—【课题经费来源】分本预算超过总本预算，校验失败！\r\n";
                }
                Invoke(ckIncrease, new object[] { 10, "" + 70 + "%", errorCodeString, "" });
                System.Threading.Thread.Sleep(1000);
                errorCodeString = "校验完毕！";
                // The final step of 30 takes the running total from 70 to 100, where the labels
                // show 100%.
                Invoke(ckIncrease, new object[] { 30, "" + 100 + "%", errorCodeString + "\r\n", "" });
            }
            else if (feasibilityType == "联合承担分本")
            {
                //--课题经费来源总本--课题经费来源分本
                //--总本预算>=分本预算，如果不是则提示课题经费来源不通过
                
                //--课题经费来源
                FeasibilityService service = new FeasibilityService();
                // For a sub-record, the same ifOverBudget call checks the sub-record budget
                // against the total record's planned budget.
                bool flag = service.ifOverBudget(Global.projectID);

                Invoke(ckIncrease, new object[] { 48, "" + 49 + "%", "", "1.1课题信息表—【课题经费来源】分本与总本预算校验……" });
                System.Threading.Thread.Sleep(1000);
                if (flag)
                {
                    errorCodeString = "";
                }
                else
                {
                    errorCodeString = "1.1课题信息表—【课题经费来源】分本预算超过总本计划预算，校验失败！\r\n";
                }
                Invoke(ckIncrease, new object[] { 50, "" + 99 + "%", errorCodeString, "" });
                System.Threading.Thread.Sleep(1000);
                errorCodeString = "校验完毕！";
                // Same schedule as the independent branches: 1+48+50+1=100.
                Invoke(ckIncrease, new object[] { 1, "" + 100 + "%", errorCodeString + "\r\n", "" });
            }
        }
        #endregion

        #endregion

        #region 进度条

        /// <summary>
        /// 显示进度对话框  
        /// 在外部创建一个线程，在线程中执行ShowProcessBar()方法，就可以显示出一个与主UI进程分开的对话框
        /// </summary>
        private void ShowProcessBar()
        {
            // Same pattern as ShowCkProcessBar, but for the open dialog. It builds a ProcessForm
            // of size vMax and binds myIncrease to it.
            if (myProcessBar == null || myProcessBar.IsDisposed)
            {
                myProcessBar = new ProcessForm(vMax);
                myIncrease = new IncreaseHandle(myProcessBar.Increase);
            }
            // Blocks until the dialog closes. Clearing the field afterwards makes the next open
            // build a new ProcessForm.
            myProcessBar.ShowDialog();
            myProcessBar = null;
        }

        /// <summary>
        /// 开始打开
        /// </summary>
        public void startProcess()
        {
            // Starts ThreadFun, ThreadFun2 or ThreadFun3 on a background thread according to
            // Global.feasibilityType. No other type starts a thread.
            string feasibilityType = Global.feasibilityType;
            System.Threading.Thread threadID2;
            if (feasibilityType == "独立承担")
            {
                System.Threading.Thread threadID = new System.Threading.Thread(ThreadFun);
                //设置成背景线程
                threadID.IsBackground = true;
                threadID.Start();
            }
            else if (feasibilityType == "独立协作承担")
            {
                threadID2 = new System.Threading.Thread(ThreadFun2);
                //设置成背景线程
                threadID2.IsBackground = true;
                threadID2.Start();
            }
            else if (feasibilityType == "联合承担总本")
            {
                threadID2 = new System.Threading.Thread(ThreadFun3);
                //设置成背景线程
                threadID2.IsBackground = true;
                threadID2.Start();
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
