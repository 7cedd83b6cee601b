/*
 * Turns clicks on the feasibility-report grid's action cells into work: it edits or views a report
 * in a BasicInfo dialog, opens one on a background thread, or submits the project after budget and
 * staffing checks. Each row keeps its FeasibilityService in the Tag of its first cell. The edit,
 * view and open actions copy that object's id and type into Global before any dialog or thread
 * starts. All submissions run against Global.projectID, and every path that reaches an update call
 * then refreshes the grid with setFeasibilityList and raises isFlush, whatever the result.
 * startProcess picks the worker thread, and ShowProcessBar shows the modal progress window.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Special.Model;

namespace Special
{
    public partial class Feasibility : Form
    {
        /// <summary>
        /// Dispatches on the trimmed text of the clicked cell, so the grid's labels decide what
        /// happens: "编辑" or "查看" open the editor, "打开" starts a worker, and "提交总本", "提交" and "最终提交"
        /// submit. Header clicks (row -1) and column 0, which holds the row's FeasibilityService in
        /// its Tag, are ignored before anything is read.
        /// </summary>
        private void DataView_Pa_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex <= 0) { return; }
            else
            {
                // Starts empty so a cell with a null value matches no label and the click does
                // nothing.
                String actionStr = "";
                if (DataView_Pa[e.ColumnIndex,e.RowIndex].Value != null)
                {
                    actionStr = DataView_Pa[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                if(actionStr.Trim().Equals("编辑")||actionStr.Trim().Equals("查看"))
                {
                    // Precondition: the first cell's Tag must hold a FeasibilityService; any other
                    // object throws InvalidCastException here, and a null Tag fails on the next
                    // line when AutoID is read.
                    FeasibilityService feaService=(FeasibilityService)DataView_Pa[0,e.RowIndex].Tag;
                    // Set before the dialog opens; BasicInfo is constructed with no arguments, so
                    // nothing about the clicked row is passed to it directly.
                    Global.feasibilityID=feaService.AutoID;
                    Global.feasibilityType=feaService.FeasibilityType;
                    string feaNumber = feaService.FbNumber;
                    ProjectService pservice = new ProjectService();
                    BasicInfo basicInfoForm = new BasicInfo();

                    // Each of the four recognised types calls setHtmlUrl with "1" and the type
                    // itself; any other type skips the call, and the dialog still opens.
                    if (Global.feasibilityType == "独立承担")
                    {
                        pservice.setHtmlUrl("1", Global.feasibilityType);
                    }
                    else if (Global.feasibilityType == "独立协作承担")
                    {
                        pservice.setHtmlUrl("1", Global.feasibilityType);
                    }
                    else if (Global.feasibilityType == "联合承担总本")
                    {
                        pservice.setHtmlUrl("1", Global.feasibilityType);
                    }
                    else if (Global.feasibilityType == "联合承担分本")
                    {
                        pservice.setHtmlUrl("1", Global.feasibilityType);
                    }
                    // The title puts the project number, the report number and the project name
                    // inside 《》, followed by the type; for example labels "K01" and "Alpha",
                    // report number "2" and type "独立承担" give 《K01-2 Alpha》独立承担.
                    basicInfoForm.Text="《"+Lab_ktbh.Text+"-"+feaNumber+" "+Lab_ktmc.Text+"》"+Global.feasibilityType;

                    // ShowDialog blocks until the editor closes, so isFlush is read only after the
                    // user is done with it.
                    basicInfoForm.ShowDialog();
                    if (basicInfoForm.isFlush)
                    {
                        setFeasibilityList();  //编辑子项对应分本后，刷新界面，主要目的是使编辑按钮重新绑定对应子项
                    }
                }
                else if (actionStr.Trim().Equals("打开"))
                {
                    // Same Tag precondition as the edit branch. The id and type must be in Global
                    // before startProcess runs, because startProcess chooses its worker from
                    // Global.feasibilityType.
                    FeasibilityService feaService = (FeasibilityService)DataView_Pa[0,e.RowIndex].Tag;
                    Global.feasibilityID = feaService.AutoID;
                    Global.feasibilityType = feaService.FeasibilityType;
                    string feaNumber = feaService.FbNumber;
                    this.startProcess();

                }
                else if (actionStr.Trim().Equals("提交总本"))
                {
                    // Cancel leaves the list and isFlush untouched.
                    DialogResult r = MessageBox.Show("提交总本后填写分本，总本将无法更改，您确认提交吗？", "提示信息", MessageBoxButtons.OKCancel);

                    if (r == DialogResult.OK)
                    {
                        FeasibilityService fsevice = new FeasibilityService();
                        // Submits by Global.projectID, not by the clicked row's AutoID.
                        bool result = fsevice.updateIfComplete(Global.projectID);
                        if (result)
                        {
                            MessageBox.Show("提交成功！", "提示信息");
                        }
                        else
                        {
                            MessageBox.Show("提交失败，请重新提交！", "提示信息");
                        }
                        // Reloaded on success and failure alike. isFlush is then raised; it is the
                        // same flag this handler reads from BasicInfo after that dialog closes, so
                        // whoever opened this form can tell that data may have changed.
                        setFeasibilityList(); //重新设置已选择子项
                        isFlush = true;
                    }
                }
                else if (actionStr.Trim().Equals("提交"))
                {
                        // This branch does not read the row's Tag; it relies on whatever
                        // Global.feasibilityType already holds. Only "独立承担" and "独立协作承担" go
                        // further, so for any other type confirming does nothing.
                        FeasibilityService f = new FeasibilityService();
                       DialogResult r = MessageBox.Show("提交可研报告后将无法更改，您确认提交吗？", "提示信息", MessageBoxButtons.OKCancel);
                       if (r == DialogResult.OK)
                       {
                          String sjktype = Global.feasibilityType;
                          if (sjktype == "独立承担")
                          {
                              bool blflag = true;
                              // checkBl returns a code: "1" and "2" each block submission with
                              // their own funding message, and any other value, including null,
                              // lets it proceed.
                              String checkbl = f.checkBl(Global.projectID);
                              if (checkbl == "1")
                              {
                                  blflag = false;
                                  // By this message's rule, central funds of 100 with a local
                                  // matching ratio of 0.3 need local funds of at least 30.
                                  MessageBox.Show("可研地方财政资金总计应大于等于可研中央财政资金总计乘以地方配套资金比例！");
                              }
                              else if (checkbl == "2")
                              {
                                  blflag = false;
                                  MessageBox.Show("可研地方财政资金总计加可研单位自筹资金总计应大于等于申报书中央财政资金总计乘以(地方配套资金比例加单位自筹资金比例)！");

                              }
                              if (blflag)
                              {
                                  // Reached only when checkBl raised no objection.
                                  bool result = f.updateIfComplete(Global.projectID);
                                  if (result)
                                  {
                                      MessageBox.Show("提交成功！", "提示信息");
                                  }
                                  else
                                  {
                                      MessageBox.Show("提交失败，请重新提交！", "提示信息");
                                  }
                                  setFeasibilityList(); //重新设置已选择子项
                                  isFlush = true;
                              }
                          }
                          else if (sjktype == "独立协作承担")
                          {
                              // Same checks and update as the "独立承担" branch above, so a change to
                              // the funding rules has to be made in both, and again in the
                              // final-submit branch.
                              bool blflag = true;
                              String checkbl = f.checkBl(Global.projectID);
                              if (checkbl == "1")
                              {
                                  blflag = false;
                                  MessageBox.Show("可研地方财政资金总计应大于等于可研中央财政资金总计乘以地方配套资金比例！");
                              }
                              else if (checkbl == "2")
                              {
                                  blflag = false;
                                  MessageBox.Show("可研地方财政资金总计加可研单位自筹资金总计应大于等于申报书中央财政资金总计乘以(地方配套资金比例加单位自筹资金比例)！");
                              }
                              if (blflag)
                              {
                                  bool result = f.updateIfComplete(Global.projectID);
                                  if (result)
                                  {
                                      MessageBox.Show("提交成功！", "提示信息");
                                  }
                                  else
                                  {
                                      MessageBox.Show("提交失败，请重新提交！", "提示信息");
                                  }
                                  setFeasibilityList(); //重新设置已选择子项
                                  isFlush = true;
                              }
                          }
                       }
                    }
                else if (actionStr.Trim().Equals("最终提交"))
                {
                    // Final submit reads the type from the clicked row's Tag rather than from
                    // Global's current value. The connection and WordUtil are created before the
                    // confirmation, but only the "联合承担总本" branch queries with them.
                    FeasibilityService f = new FeasibilityService();
                    Special.Model.DataLink m_DataLink = new Special.Model.DataLink();
                    Special.DBOperator.DatabaseOperate m_DbOperator = m_DataLink.getConnection();
                    DataTable dt = null;
                    // Reassigned before each of the two queries runs; no query uses this initial
                    // value.
                    String sql = "□";
                    FeasibilityService fbservice = (FeasibilityService)DataView_Pa[0, e.RowIndex].Tag;
                    Global.feasibilityType = fbservice.FeasibilityType;
                    Special.Model.WordUtil util = new WordUtil();
                    DialogResult r = MessageBox.Show("提交可研报告后将无法更改，您确认提交吗？", "提示信息", MessageBoxButtons.OKCancel);
                    // "联合承担分本" and any unlisted type pass confirmation with no check and no
                    // update.
                    if (r == DialogResult.OK)
                    {
                        String sjktype = Global.feasibilityType;
                        if (sjktype == "独立承担")
                        {
                            bool blflag = true;
                            String checkbl = f.checkBl(Global.projectID);
                            if (checkbl == "1")
                            {
                                blflag = false;
                                MessageBox.Show("可研地方财政资金总计应大于等于可研中央财政资金总计乘以地方配套资金比例！");
                            }
                            else if (checkbl == "2")
                            {
                                blflag = false;
                                MessageBox.Show("可研地方财政资金总计加可研单位自筹资金总计应大于等于申报书中央财政资金总计乘以(地方配套资金比例加单位自筹资金比例)！");

                            }
                            if (blflag)
                            {
                                // Final submission calls updateIfCompleteCon in all three
                                // branches, where the plain submit calls updateIfComplete.
                                bool result = f.updateIfCompleteCon(Global.projectID);
                                if (result)
                                {
                                    MessageBox.Show("提交成功！", "提示信息");
                                }
                                else
                                {
                                    MessageBox.Show("提交失败，请重新提交！", "提示信息");
                                }
                                setFeasibilityList(); //重新设置已选择子项
                                isFlush = true;
                            }
                        }
                        else if (sjktype == "独立协作承担")
                        {
                            bool blflag = true;
                            String checkbl = f.checkBl(Global.projectID);
                            if (checkbl == "1")
                            {
                                blflag = false;
                                MessageBox.Show("可研地方财政资金总计应大于等于可研中央财政资金总计乘以地方配套资金比例！");
                            }
                            else if (checkbl == "2")
                            {
                                blflag = false;
                                MessageBox.Show("可研地方财政资金总计加可研单位自筹资金总计应大于等于申报书中央财政资金总计乘以(地方配套资金比例加单位自筹资金比例)！");
                            }
                            if (blflag)
                            {
                                bool result = f.updateIfCompleteCon(Global.projectID);
                                if (result)
                                {
                                    MessageBox.Show("提交成功！", "提示信息");
                                }
                                else
                                {
                                    MessageBox.Show("提交失败，请重新提交！", "提示信息");
                                }
                                setFeasibilityList(); //重新设置已选择子项
                                isFlush = true;
                            }
                        }
                        else if (sjktype == "联合承担总本")
                        {
                            // blflag collects every failure. The two staffing checks and checkBl
                            // all run, and each failing one shows its own message, so the user can
                            // see up to three boxes before nothing is submitted.
                            bool blflag = true;
                            int tempGwzl = 0;//申报书国外资料
                            int tempGnzl = 0;
                            int tempOthers = 0;
                            int tempCjfktrsz11 = 0;
                            int tempTrrys = 0;
                            // Reads the project-level figures for Global.projectID. Cjfktrsz11 is
                            // the sum of the four Ktrs columns, and under SQL's rules a NULL in
                            // any of them makes that sum NULL.
                            sql = "select f.Gwzl,f.Gnzl,f.Others,f.KtrsGj+f.KtrsZj+f.KtrsCj+f.KtrsOthers1 as Cjfktrsz11,f.Trrys from s_ProjectInfo f  where f.auto_id =" + Convert.ToInt64(Global.projectID);
                            dt = m_DbOperator.DbExecuteDataTable(sql);
                            if (dt!=null&&dt.Rows.Count > 0)
                            {
                                // Each value passes through util.isNull before Convert.ToInt32,
                                // which throws FormatException on text that is not a whole number,
                                // such as "3.5". If no project row is found, all five values stay
                                // 0.
                                tempGwzl = Convert.ToInt32(util.isNull(dt.Rows[0]["Gwzl"].ToString()));
                                tempGnzl = Convert.ToInt32(util.isNull(dt.Rows[0]["Gnzl"].ToString()));
                                tempOthers = Convert.ToInt32(util.isNull(dt.Rows[0]["Others"].ToString()));
                                tempCjfktrsz11 = Convert.ToInt32(util.isNull(dt.Rows[0]["Cjfktrsz11"].ToString()));
                                tempTrrys = Convert.ToInt32(util.isNull(dt.Rows[0]["Trrys"].ToString()));
                            }
                            int tempGwzlS = 0;//可研国外资料汇总
                            int tempGnzlS = 0;
                            int tempOthersS = 0;
                            int tempCjfktrsz11S = 0;
                            int tempTrrysS = 0;
                            // Totals across all K_ProFbInfo rows linked by ProInfo_Id. An
                            // aggregate query without GROUP BY returns one row even when nothing
                            // matches, with NULL sums, so the Rows.Count test passes and the NULLs
                            // reach util.isNull.
                            sql = "select sum(f.Gwzl) as Gwzl,sum(f.Gnzl) as Gnzl,sum(f.Others) as Others,sum(f.KtrsGj+f.KtrsZj+f.KtrsCj+f.KtrsOthers1) as Cjfktrsz11,sum(f.Trrys) as Trrys from K_ProFbInfo f  where f.ProInfo_Id =" + Convert.ToInt64(Global.projectID);
                            dt = m_DbOperator.DbExecuteDataTable(sql);
                            if (dt!=null&&dt.Rows.Count > 0)
                            {
                                tempGwzlS = Convert.ToInt32(util.isNull(dt.Rows[0]["Gwzl"].ToString()));
                                tempGnzlS = Convert.ToInt32(util.isNull(dt.Rows[0]["Gnzl"].ToString()));
                                tempOthersS = Convert.ToInt32(util.isNull(dt.Rows[0]["Others"].ToString()));
                                tempCjfktrsz11S = Convert.ToInt32(util.isNull(dt.Rows[0]["Cjfktrsz11"].ToString()));
                                tempTrrysS = Convert.ToInt32(util.isNull(dt.Rows[0]["Trrys"].ToString()));
                            }
                            if (dt != null)
                            {
                                dt.Dispose();
                            }

                            // Together, the sub-reports must list at least as many participants as
                            // the project: a project figure of 10 with sub-reports summing to 8
                            // fails, while sums of 10 or 12 pass.
                            if (tempCjfktrsz11S < tempCjfktrsz11)
                            {
                                blflag = false;
                                MessageBox.Show("1.1课题信息表—【参加课题人数】校验失败！");
                            }
                            // Person-months run the other way, and the summed sub-reports may not
                            // exceed the project: a project figure of 120 with sums of 130 fails,
                            // while 120 passes.
                            if (tempTrrysS > tempTrrys)
                            {
                                blflag = false;
                                MessageBox.Show("1.1课题信息表—【投入人月数】校验失败！");
                            }

                            String checkbl = f.checkBl(Global.projectID);
                            if (checkbl == "1")
                            {
                                blflag = false;
                                MessageBox.Show("可研地方财政资金总计应大于等于可研中央财政资金总计乘以地方配套资金比例！");
                            }
                            else if (checkbl == "2")
                            {
                                blflag = false;
                                MessageBox.Show("可研地方财政资金总计加可研单位自筹资金总计应大于等于申报书中央财政资金总计乘以(地方配套资金比例加单位自筹资金比例)！");
                            }
                            if (blflag)
                            {
                                bool result = f.updateIfCompleteCon(Global.projectID);
                                if (result)
                                {
                                    MessageBox.Show("提交成功！", "提示信息");
                                }
                                else
                                {
                                    MessageBox.Show("提交失败，请重新提交！", "提示信息");
                                }
                                setFeasibilityList(); //重新设置已选择子项
                                isFlush = true;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Chooses a worker by Global.feasibilityType and returns at once; the open action sets
        /// that global from the clicked row just before calling. Each type gets its own thread
        /// method, and an unrecognised type starts nothing.
        /// </summary>
        public void startProcess()
        {
            string sjktype = Global.feasibilityType;
            if (sjktype == "独立承担")
            {
                // Background threads do not keep the process alive, so closing the application
                // ends a running worker.
                Thread t = new Thread(new ThreadStart(ThreadFun));
                t.IsBackground = true;  //线程后台运行
                t.Start();
            }
            else if (sjktype == "独立协作承担")
            {
                Thread t2 = new Thread(new ThreadStart(ThreadFun2));
                t2.IsBackground = true;  //线程后台运行
                t2.Start();
            }
            else if (sjktype == "联合承担总本")
            {
                Thread t3 = new Thread(new ThreadStart(ThreadFun3));
                t3.IsBackground = true;  //线程后台运行
                t3.Start();
            }
            else if (sjktype == "联合承担分本")
            {
                Thread t4 = new Thread(new ThreadStart(ThreadFun4));
                t4.IsBackground = true;  //线程后台运行
                t4.Start();
            }
        }
        /// <summary>
        /// Reuses the progress form only if it exists and is not disposed; otherwise it builds one
        /// with vMax and points myIncrease at its Increase method. ShowDialog blocks the calling
        /// thread until the form closes, and the field is then cleared. Every call after a closed
        /// dialog therefore builds a new form and a new myIncrease delegate.
        /// </summary>
        void ShowProcessBar()
        {  //ShowProcessBar()方法,显示一个自定义的进度条窗体 
            if (myProcessBar == null || myProcessBar.IsDisposed)  //判断是否被创建
            {
                myProcessBar = new ProcessForm(vMax);
                myIncrease = new IncreaseHandle(myProcessBar.Increase);
            }

            myProcessBar.ShowDialog();   //显示进度条
            myProcessBar = null;
        }
    }
}
