/*
 * Builds a project report document for a project whose feasibility type matches the
 * independent-undertaking literal. A background routine opens a template, fills named fields,
 * tables and HTML sections from database queries keyed by Global.projectID and the leader unit id,
 * then saves the file in a per-project folder. Each section runs its query, writes the results
 * through WordUtil calls, then reports progress to the form through Invoke and myIncrease. Values
 * found early are used later: the first query supplies unitid, the start and end years (bsgm,
 * sxnx) and the project number and name. After saving, the path goes into Global.wordPath and a
 * new STA thread runs openWebWord.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.Office.Interop.Word;
using System.Threading;
using Special.DBOperator;
using Special.Model;
using System.Reflection;

namespace Special
{
    public partial class Returns : Form
    {

        /// <summary>
        /// Does the whole generation in one pass and takes all its inputs from Global rather than
        /// from parameters. Global.projectID, Global.pGUID, Global.path, Global.SBStemplatePath,
        /// Global.feasibilityType and the option lists passed to getCheckValue must all be set
        /// before it is called. Every progress update goes through BeginInvoke or Invoke on this
        /// form, so the form's window handle must exist for the whole run. Otherwise the marshalled
        /// calls have no UI thread to run on.
        /// </summary>
        private void ThreadFun()
        {
            // ShowProcessBar is wrapped in a MethodInvoker so it can be queued on the form's UI
            // thread instead of running on the calling thread.
            MethodInvoker mi = new MethodInvoker(ShowProcessBar);
            // BeginInvoke queues the call and returns at once. The progress bar is shown without
            // this method waiting for the UI to finish drawing it.
            BeginInvoke(mi);
            // Pauses 100 ms so the queued ShowProcessBar call has time to run on the UI thread
            // before the first myIncrease call arrives.
            Thread.Sleep(100);
            // ws supplies the QR code image path and, near the end, the HTML file paths for every
            // free-text section put into the document.
            WordService ws = new WordService();
            // feaser is used throughout. It runs the funding-ratio check, fetches the submission
            // state, turns coded values into display text with getCheckValue, and turns empty
            // amounts into numbers with isnulltozero.
            FeasibilityService feaser = new FeasibilityService();
            DateTime now = DateTime.Now;
            string feasibilityID = Global.feasibilityID;
            // Only this value is compared below. It decides whether any document is built at all.
            string feasibilityType = Global.feasibilityType;
            // Only this literal feasibility type builds a document. For any other value the method
            // skips straight to starting the openWebWord thread. Global.wordPath then keeps
            // whatever value it already had.
            if (feasibilityType == "独立承担")
            {
                // Invoke, unlike BeginInvoke, waits until myIncrease has run on the UI thread.
                // Each progress step is therefore shown before work continues. The label is built
                // by concatenating an int with "%", so 1 + "%" gives "1%".
                this.Invoke(new IncreaseHandle(myIncrease), 1, 1 + "%");
                
                // One connection from DataLink serves every query in the sections below. It is
                // closed only at the end of the try block.
                DataLink link = new DataLink();
                DatabaseOperate db = link.getConnection();
                // dt holds the current section's main result and is disposed at the end of each
                // section. dts holds the nested per-unit lookups inside the first funding table.
                DataTable dt = null;
                DataTable dts = null;
                // sql and sqlBase are overwritten before their first use. sqlBase carries a shared
                // query prefix, and later sections append different conditions to it.
                string sql = "□";
                string sqlBase = "□";
                // A single WordUtil instance holds the open document from CreateNewDocument
                // through every insert until SaveDocument. All fills must go through this same
                // object.
                WordUtil mywordUtil = new WordUtil();

                // isok records whether the funding-ratio check passed. It only decides whether the
                // QR code is added; the rest of the document is built either way.
                bool isok = true;
                // checkSBBl returns a status string. "1" and "2" each mean one of the two ratio
                // checks failed, and each shows its own message. Any other value leaves isok true.
                string checksbbl = feaser.checkSBBl(Global.projectID);
                if (checksbbl == "1")
                {
                    // The message box shows on the calling thread and blocks it until the user
                    // dismisses it. Generation then carries on with isok false.
                    isok = false;
                    MessageBox.Show("申报书地方财政资金总计应大于等于申报书中央财政资金总计乘以地方配套资金比例！");
                }
                else if (checksbbl == "2")
                {
                    isok = false;
                    MessageBox.Show("申报书单位自筹资金总计应大于等于申报书中央财政资金总计乘以单位自筹资金比例！");
                }

                // The QR code image path is fetched before the template opens, even though it is
                // used only when the check passed and the submit state is "1".
                string path = "";
                path = ws.getQRCodePath(); 
                // The first argument to myIncrease changes from step to step while the label rises
                // steadily. Both values are passed unchanged to the form's handler.
                this.Invoke(new IncreaseHandle(myIncrease), 2, 3 + "%");

                // The template path is the application root in Global.path joined with the
                // relative template path. The template must exist before CreateNewDocument opens
                // it.
                string srcPath = Global.path + Global.SBStemplatePath;  

                string savePath = "";  
                // Output goes under Global.path in a reports folder with one subfolder per
                // Global.pGUID. Each level is created if it is missing before the next segment is
                // added.
                savePath = Global.path + "\\reports\\common\\textarea\\TextHtml\\" + Global.pGUID;
                if (!System.IO.Directory.Exists(savePath))
                {
                    DirectoryInfo storeDir = System.IO.Directory.CreateDirectory(savePath);
                }
                // A kybg subfolder is added under the project folder and created if needed, so the
                // final file name can be appended safely.
                savePath = savePath + "\\kybg";
                if (!System.IO.Directory.Exists(savePath))
                {
                    DirectoryInfo storeDir = System.IO.Directory.CreateDirectory(savePath);
                }
                // With pGUID "abc" the final path ends in TextHtml\abc\kybg\abc.doc. Running again
                // for the same project writes to the same path.
                savePath = savePath + "\\" + Global.pGUID + ".doc";
                this.Invoke(new IncreaseHandle(myIncrease), 2, 5 + "%");
                // The template must be opened before any InsertValue, InsertCell or InsertHtml
                // call, because every later call works on the document this opens.
                mywordUtil.CreateNewDocument(srcPath);
                if (isok)
                {
                    // getDLCDInfo returns a FeasibilityService object whose SubmitState is
                    // compared below. It is fetched only when the ratio check passed.
                    FeasibilityService fs = feaser.getDLCDInfo();

                    if (fs.SubmitState == "1")
                    {
                        // The QR image is placed at the template position named "QRCode" with both
                        // size arguments set to 100. It appears only when the ratio check passed
                        // and SubmitState is exactly "1".
                        mywordUtil.InsertQRCodePicture("QRCode", path, 100, 100);
                    }
                }
                // The footer text is the project GUID, two spaces, then the current local date and
                // time in the default string format. Every save therefore gets a different footer.
                mywordUtil.InsertFooter(Global.pGUID + "  " + System.DateTime.Now.ToString());
                this.Invoke(new IncreaseHandle(myIncrease), 3, 8 + "%");
                // Every database section sits inside this try. The first exception skips all
                // remaining sections, yet the document is still saved after the catch with
                // whatever was already filled in.
                try
                {
                    // unitid stays empty unless the project row is found. Later queries
                    // concatenate it straight into their WHERE clauses.
                    string unitid = "";
                    int taskSum = 0;
                    // bsgm and sxnx start at 2013 and 2015. They keep these values only if the
                    // project query returns no row. They are the start and end years that drive
                    // every year loop and year column below.
                    int bsgm = 2013;
                    int sxnx = 2015;
                    // ktbh and ktmc keep the project number and name for the budget section, which
                    // writes them much later under other field names.
                    string ktbh = "";
                    string ktmc = "";
                    // Reads the project record with its leader unit name, principal name and two
                    // dictionary titles through left joins, so a missing lookup gives empty text
                    // rather than dropping the row. ManualNumber is built in SQL by concatenating
                    // five code columns with a hyphen before the last one.
                    sql = "select f.Direction,f.ManualName, f.proyear+f.zx+f.pro+f.keti+'-'+f.ketianpai as ManualNumber ,f.LeaderUnit_Id,u.UnitName,sp.PeopleName as ktzz,f.UnitSum,f.BeginYear,f.BeginMonth,f.EndYear,f.EndMonth, dd.title as DeclareType,f.Ktjd1,f.Ktjd2,f.Qsjd1,f.Qsjd2,di.title as ImburseMode,f.Hdlx,f.Cxlx,f.Yqlx,f.Gwzl,f.Gnzl,f.Others,f.Yqjszbzd,f.Cxylh,f.KtrsGj,f.KtrsZj,f.KtrsCj,f.KtrsOthers1,f.KtrsBs,f.KtrsSs,f.KtrsXs,f.KtrsOthers2,f.Trrys,f.Zyynr,f.dfptbl,f.dwzcbl,f.qtbl from (((s_ProjectInfo f left join s_unitinfo u on u.auto_id=f.LeaderUnit_Id)  left join s_people sp on f.Principal=sp.auto_id ) left join S_DIC_DeclareType dd on dd.auto_id=f.DeclareType_Id) left join S_DIC_ImburseMode di on di.auto_id=f.ImburseMode_Id  where f.auto_id =" + Global.projectID;
                    dt = db.DbExecuteDataTable(sql);
                    // Every field in this block comes from row 0 only. If no row comes back, bsgm,
                    // sxnx, unitid, ktbh and ktmc keep their defaults.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        mywordUtil.InsertValue("Direction", dt.Rows[0]["Direction"].ToString());
                        mywordUtil.InsertValue("ManualName", dt.Rows[0]["ManualName"].ToString());
                        mywordUtil.InsertValue("UnitName", dt.Rows[0]["UnitName"].ToString());
                        mywordUtil.InsertValue("ktzz", dt.Rows[0]["ktzz"].ToString());
                        // The submission form field always gets the fixed literal here, regardless
                        // of the stored data.
                        mywordUtil.InsertValue("sbxs", "独立申报");
                        // UnitSum is written only when its text is not "0". A database null turns
                        // into an empty string through ToString, which is not "0", so it is still
                        // written, as empty text.
                        if (dt.Rows[0]["UnitSum"].ToString() != null && dt.Rows[0]["UnitSum"].ToString() != "0")
                        {
                            mywordUtil.InsertValue("UnitSum", dt.Rows[0]["UnitSum"].ToString());
                        }
                        mywordUtil.InsertValue("BeginYear", dt.Rows[0]["BeginYear"].ToString());
                        mywordUtil.InsertValue("BeginMonth", dt.Rows[0]["BeginMonth"].ToString());
                        mywordUtil.InsertValue("EndYear", dt.Rows[0]["EndYear"].ToString());
                        mywordUtil.InsertValue("EndMonth", dt.Rows[0]["EndMonth"].ToString());
                        // The project number and name are kept in locals because the budget
                        // section reuses them after dt has been replaced by other queries.
                        ktbh = dt.Rows[0]["ManualNumber"].ToString();
                        ktmc = dt.Rows[0]["ManualName"].ToString();
                        // The leader unit id drives the unit query and every per-unit filter that
                        // follows.
                        unitid = dt.Rows[0]["LeaderUnit_Id"].ToString();
                        mywordUtil.InsertValue("ktmc11", dt.Rows[0]["ManualName"].ToString());
                        mywordUtil.InsertValue("ktbh11", dt.Rows[0]["ManualNumber"].ToString());

                        // The declare type text comes from getCheckValue with the
                        // Global.declareType options and a fixed literal, not from the DeclareType
                        // column of the query.
                        mywordUtil.InsertValue("DeclareType", feaser.getCheckValue(Global.declareType, "独立"));

                        // The count written is UnitSum plus one, the stored number of cooperating
                        // units plus the leader unit. For example UnitSum "2" gives "3". The text
                        // passes through isNull before Convert.ToInt32.
                        mywordUtil.InsertValue("cjdwsl11", Convert.ToString(Convert.ToInt32(mywordUtil.isNull(dt.Rows[0]["UnitSum"].ToString())) + 1));
                        // This field is always set to a filled square mark, whatever the data
                        // says.
                        mywordUtil.InsertValue("ktmj11", "■");
                        string researchTime = "";
                        // Replaces the 2013 and 2015 defaults with the project's real start and
                        // end years. Every later year loop and year-column choice depends on these
                        // two values.
                        bsgm = Convert.ToInt32(mywordUtil.isNull(dt.Rows[0]["BeginYear"].ToString()));
                        sxnx = Convert.ToInt32(mywordUtil.isNull(dt.Rows[0]["EndYear"].ToString()));
                        // researchTime starts as the month difference, end month minus begin
                        // month, and may be negative here. The branches below turn it into a
                        // duration in years.
                        researchTime = Convert.ToString(Convert.ToInt32(mywordUtil.isNull(dt.Rows[0]["EndMonth"].ToString())) - Convert.ToInt32(mywordUtil.isNull(dt.Rows[0]["BeginMonth"].ToString())));
                        // years counts whole years from the year difference before the month
                        // adjustment.
                        int years = sxnx - bsgm;
                        // A negative month difference borrows a year. Begin 2013-09 and end
                        // 2015-03 give a difference of -6, which becomes 6 with years going from 2
                        // to 1.
                        if (Convert.ToInt32(researchTime) < 0)
                        {
                            researchTime = Convert.ToString(Convert.ToInt32(researchTime) + 12);
                            years--;
                        }
                        // The month difference is matched as exact text. "0" means whole years:
                        // begin 2013-03, end 2015-03 gives "2".
                        if (researchTime == "0")
                        {
                            researchTime = Convert.ToString(years);
                        }
                        else if (researchTime == "5" || researchTime == "6")
                        {
                            // A month difference of 5 or 6 is rounded to half a year. Begin
                            // 2013-03, end 2015-09 gives 6 and then "2.5". A difference of 5 also
                            // gives "2.5".
                            researchTime = Convert.ToString(years) + ".5";
                        }
                        else if (researchTime == "11")
                        {
                            // A difference of 11 is rounded up to the next whole year. Begin
                            // 2013-01, end 2015-12 gives "3".
                            researchTime = Convert.ToString(years + 1);
                        }
                        else
                        {
                            // Any other difference becomes a fraction of a year, formatted with at
                            // most two decimals. A 3-month difference over 2 years gives "2.25",
                            // and 4 months gives "2.33".
                            researchTime = (years + Convert.ToInt32(researchTime) / 12.0).ToString("0.##");
                        }

                        // The formatted duration goes into the period field. The start and end
                        // years and months follow as separate fields.
                        mywordUtil.InsertValue("ktssqx11", researchTime);
                        mywordUtil.InsertValue("qssjn11", dt.Rows[0]["BeginYear"].ToString());
                        mywordUtil.InsertValue("qssjy11", dt.Rows[0]["BeginMonth"].ToString());
                        mywordUtil.InsertValue("zzsjn11", dt.Rows[0]["EndYear"].ToString());
                        mywordUtil.InsertValue("zzsjy11", dt.Rows[0]["EndMonth"].ToString());

                        mywordUtil.InsertValue("Ktjd1", dt.Rows[0]["Ktjd1"].ToString());
                        mywordUtil.InsertValue("Ktjd2", dt.Rows[0]["Ktjd2"].ToString());
                        mywordUtil.InsertValue("Qsjd1", dt.Rows[0]["Qsjd1"].ToString());
                        mywordUtil.InsertValue("Qsjd2", dt.Rows[0]["Qsjd2"].ToString());

                        // Coded values are passed with the matching Global option list to
                        // getCheckValue, and its returned text is written in place of the raw
                        // column value.
                        mywordUtil.InsertValue("ImburseMode", feaser.getCheckValue(Global.imburseMode, dt.Rows[0]["ImburseMode"].ToString()));

                        mywordUtil.InsertValue("Hdlx", feaser.getCheckValue(Global.hdlx, dt.Rows[0]["Hdlx"].ToString()));
                        mywordUtil.InsertValue("Cxlx", feaser.getCheckValue(Global.cxlx, dt.Rows[0]["Cxlx"].ToString()));
                        mywordUtil.InsertValue("Yqlx", feaser.getCheckValue(Global.yqlx, dt.Rows[0]["Yqlx"].ToString()));
                        // These three counts are copied as they are, unlike the neighbouring coded
                        // fields, which go through getCheckValue.
                        mywordUtil.InsertValue("Gwzl", dt.Rows[0]["Gwzl"].ToString());
                        mywordUtil.InsertValue("Gnzl", dt.Rows[0]["Gnzl"].ToString());
                        mywordUtil.InsertValue("Others", dt.Rows[0]["Others"].ToString());
                        mywordUtil.InsertValue("Yqjszbzd", feaser.getCheckValue(Global.yqjszbzd, dt.Rows[0]["Yqjszbzd"].ToString()));
                        // The yes/no style options come from Global.yesorno. The same list is
                        // reused later for two unit flags.
                        mywordUtil.InsertValue("Cxylh", feaser.getCheckValue(Global.yesorno, dt.Rows[0]["Cxylh"].ToString()));

                        // Eight headcount columns are written one by one. Only the first four are
                        // added up below.
                        mywordUtil.InsertValue("KtrsGj", dt.Rows[0]["KtrsGj"].ToString());
                        mywordUtil.InsertValue("KtrsZj", dt.Rows[0]["KtrsZj"].ToString());
                        mywordUtil.InsertValue("KtrsCj", dt.Rows[0]["KtrsCj"].ToString());
                        mywordUtil.InsertValue("KtrsOthers1", dt.Rows[0]["KtrsOthers1"].ToString());
                        mywordUtil.InsertValue("KtrsBs", dt.Rows[0]["KtrsBs"].ToString());
                        mywordUtil.InsertValue("KtrsSs", dt.Rows[0]["KtrsSs"].ToString());
                        mywordUtil.InsertValue("KtrsXs", dt.Rows[0]["KtrsXs"].ToString());
                        mywordUtil.InsertValue("KtrsOthers2", dt.Rows[0]["KtrsOthers2"].ToString());
                        // The total adds only KtrsGj, KtrsZj, KtrsCj and KtrsOthers1, each passed
                        // through isNull and Convert.ToInt32. For example 2, 3, 4 and 1 give "10".
                        // The other four counts are not included.
                        string cjfktrsz = Convert.ToString(Convert.ToInt32(mywordUtil.isNull(dt.Rows[0]["KtrsGj"].ToString())) + Convert.ToInt32(mywordUtil.isNull(dt.Rows[0]["KtrsZj"].ToString())) + Convert.ToInt32(mywordUtil.isNull(dt.Rows[0]["KtrsCj"].ToString())) + Convert.ToInt32(mywordUtil.isNull(dt.Rows[0]["KtrsOthers1"].ToString())));
                        mywordUtil.InsertValue("cjfktrsz11", cjfktrsz);

                        mywordUtil.InsertValue("Trrys", dt.Rows[0]["Trrys"].ToString());
                        mywordUtil.InsertValue("Zyynr", dt.Rows[0]["Zyynr"].ToString());
                        // The three ratio columns are written as stored text. The same ratio names
                        // appear in the check messages that set isok.
                        mywordUtil.InsertValue("dfptbl11", dt.Rows[0]["dfptbl"].ToString());
                        mywordUtil.InsertValue("dwzcbl11", dt.Rows[0]["dwzcbl"].ToString());
                        mywordUtil.InsertValue("qtbl11", dt.Rows[0]["qtbl"].ToString());
 
                    }
                    // dt is disposed here and then reassigned for the next section. This disposal
                    // sits outside the null check above.
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 2, 10 + "%");

                    // Reads the leader unit found by the project query, with its area title and
                    // three people joined by role. The SQL aliases ending in 12 match the field
                    // names passed to InsertValue, so renaming one side requires renaming the
                    // other.
                    sql = "select f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 from (((S_UnitInfo f left join S_DIC_Area da on da.auto_id=f.Area_Id)  left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) left join s_people gl on f.Groupleader_Id=gl.auto_id) left join s_people bs on f.Bursar_Id=bs.auto_id  where f.auto_id =" + unitid;
                    dt = db.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Every value comes from the first row of the unit result. Plain columns
                        // are copied, and coded ones go through getCheckValue.
                        mywordUtil.InsertValue("dwmc12", dt.Rows[0]["dwmc12"].ToString());
                        mywordUtil.InsertValue("ZzjgDm", dt.Rows[0]["ZzjgDm"].ToString());
                        mywordUtil.InsertValue("SzAddress", dt.Rows[0]["SzAddress"].ToString());
                        mywordUtil.InsertValue("szdq12", dt.Rows[0]["szdq12"].ToString());
                        mywordUtil.InsertValue("sjzgbm12", dt.Rows[0]["sjzgbm12"].ToString());
                        mywordUtil.InsertValue("Postalcode", dt.Rows[0]["Postalcode"].ToString());
                        mywordUtil.InsertValue("Telephone", dt.Rows[0]["Telephone"].ToString());
                        mywordUtil.InsertValue("Clsj", dt.Rows[0]["Clsj"].ToString());
                        mywordUtil.InsertValue("Czhm", dt.Rows[0]["Czhm"].ToString());
                        mywordUtil.InsertValue("Khyh", dt.Rows[0]["Khyh"].ToString());
                        mywordUtil.InsertValue("Khmc", dt.Rows[0]["Khmc"].ToString());
                        mywordUtil.InsertValue("Tszh", dt.Rows[0]["Tszh"].ToString());
                        // The unit nature and the two flags below are turned into display text
                        // through Global option lists. The codes Dm1 and Dm2 are copied as they
                        // are.
                        mywordUtil.InsertValue("UnitXz", feaser.getCheckValue(Global.unitXz, dt.Rows[0]["UnitXz"].ToString()));
                        mywordUtil.InsertValue("Dm1", dt.Rows[0]["Dm1"].ToString());
                        mywordUtil.InsertValue("Dm2", dt.Rows[0]["Dm2"].ToString());
                        mywordUtil.InsertValue("IsGwy", feaser.getCheckValue(Global.yesorno, dt.Rows[0]["IsGwy"].ToString()));
                        mywordUtil.InsertValue("Is211", feaser.getCheckValue(Global.yesorno, dt.Rows[0]["Is211"].ToString()));
                        mywordUtil.InsertValue("frxm12", dt.Rows[0]["frxm12"].ToString());
                        // For each of the three people, sex, degree and title go through
                        // getCheckValue with Global.sex, Global.zgxw and Global.zc. Names, dates,
                        // phones and ids are copied directly.
                        mywordUtil.InsertValue("frxb12", feaser.getCheckValue(Global.sex, dt.Rows[0]["frxb12"].ToString()));
                        mywordUtil.InsertValue("frzgxw12", feaser.getCheckValue(Global.zgxw, dt.Rows[0]["frzgxw12"].ToString()));
                        mywordUtil.InsertValue("frcsrq12", dt.Rows[0]["frcsrq12"].ToString());
                        mywordUtil.InsertValue("frzc12", feaser.getCheckValue(Global.zc, dt.Rows[0]["frzc12"].ToString()));
                        mywordUtil.InsertValue("frcszy12", dt.Rows[0]["frcszy12"].ToString());
                        mywordUtil.InsertValue("fryddh12", dt.Rows[0]["fryddh12"].ToString());
                        mywordUtil.InsertValue("frgddh12", dt.Rows[0]["frgddh12"].ToString());
                        mywordUtil.InsertValue("frdzxx12", dt.Rows[0]["frdzxx12"].ToString());
                        mywordUtil.InsertValue("frczhm12", dt.Rows[0]["frczhm12"].ToString());
                        mywordUtil.InsertValue("frzjhm12", dt.Rows[0]["frzjhm12"].ToString());
                        mywordUtil.InsertValue("frzjlx12", dt.Rows[0]["frzjlx12"].ToString());
                        mywordUtil.InsertValue("zzxm12", dt.Rows[0]["zzxm12"].ToString());
                        mywordUtil.InsertValue("zzxb12", feaser.getCheckValue(Global.sex, dt.Rows[0]["zzxb12"].ToString()));
                        mywordUtil.InsertValue("zzzgxw12", feaser.getCheckValue(Global.zgxw, dt.Rows[0]["zzzgxw12"].ToString()));
                        mywordUtil.InsertValue("zzcsrq12", dt.Rows[0]["zzcsrq12"].ToString());
                        mywordUtil.InsertValue("zzzc12", feaser.getCheckValue(Global.zc, dt.Rows[0]["zzzc12"].ToString()));
                        mywordUtil.InsertValue("zzcszy12", dt.Rows[0]["zzcszy12"].ToString());
                        mywordUtil.InsertValue("zzyddh12", dt.Rows[0]["zzyddh12"].ToString());
                        mywordUtil.InsertValue("zzgddh12", dt.Rows[0]["zzgddh12"].ToString());
                        mywordUtil.InsertValue("zzdzxx12", dt.Rows[0]["zzdzxx12"].ToString());
                        mywordUtil.InsertValue("zzczhm12", dt.Rows[0]["zzczhm12"].ToString());
                        mywordUtil.InsertValue("zzzjhm12", dt.Rows[0]["zzzjhm12"].ToString());
                        mywordUtil.InsertValue("zzzjlx12", dt.Rows[0]["zzzjlx12"].ToString());
                        mywordUtil.InsertValue("cwxm12", dt.Rows[0]["cwxm12"].ToString());
                        mywordUtil.InsertValue("cwxb12", feaser.getCheckValue(Global.sex, dt.Rows[0]["cwxb12"].ToString()));
                        mywordUtil.InsertValue("cwzgxw12", feaser.getCheckValue(Global.zgxw, dt.Rows[0]["cwzgxw12"].ToString()));
                        mywordUtil.InsertValue("cwcsrq12", dt.Rows[0]["cwcsrq12"].ToString());
                        mywordUtil.InsertValue("cwzc12", feaser.getCheckValue(Global.zc, dt.Rows[0]["cwzc12"].ToString()));
                        mywordUtil.InsertValue("cwcszy12", dt.Rows[0]["cwcszy12"].ToString());
                        mywordUtil.InsertValue("cwyddh12", dt.Rows[0]["cwyddh12"].ToString());
                        mywordUtil.InsertValue("cwgddh12", dt.Rows[0]["cwgddh12"].ToString());
                        mywordUtil.InsertValue("cwdzxx12", dt.Rows[0]["cwdzxx12"].ToString());
                        mywordUtil.InsertValue("cwczhm12", dt.Rows[0]["cwczhm12"].ToString());
                        mywordUtil.InsertValue("cwzjhm12", dt.Rows[0]["cwzjhm12"].ToString());
                        mywordUtil.InsertValue("cwzjlx12", dt.Rows[0]["cwzjlx12"].ToString());
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 3, 13 + "%");

                    // Reads the projects the leader unit bears for this project, limited to type1
                    // '2'. One table row is written for each result row.
                    sql = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + unitid + " and type1='2'";
                    dt = db.DbExecuteDataTable(sql);
                    // i3 picks the target table by number, as the first argument of AddRow and
                    // InsertCell.
                    int i3 = 3;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The template row is reused for the first result, so only count minus one
                        // rows are added. Three results add two rows.
                        if (dt.Rows.Count > 1)
                        {
                            mywordUtil.AddRow(i3, dt.Rows.Count - 1);
                        }
                        int ikk = 0;
                        for (; ikk < dt.Rows.Count; )
                        {
                            // Data rows start at 36 in this call and rise by one per result. The
                            // first column is a 1-based sequence number: 1, 2, 3.
                            mywordUtil.InsertCell(i3, ikk + 36, 1, Convert.ToString(ikk + 1));
                            mywordUtil.InsertCell(i3, ikk + 36, 2, dt.Rows[ikk]["ProNumber"].ToString());
                            mywordUtil.InsertCell(i3, ikk + 36, 3, dt.Rows[ikk]["ProName"].ToString());
                            mywordUtil.InsertCell(i3, ikk + 36, 4, dt.Rows[ikk]["IsLeader"].ToString());
                            // An IsAcceptance of "1" writes the 否 text to column 5. Every other
                            // value, including empty, writes 是.
                            if (dt.Rows[ikk]["IsAcceptance"].ToString() != null && dt.Rows[ikk]["IsAcceptance"].ToString() == "1")
                            {
                                mywordUtil.InsertCell(i3, ikk + 36, 5, "否");
                            }
                            else
                            {
                                mywordUtil.InsertCell(i3, ikk + 36, 5, "是");
                            }
                            ikk++;
                        }
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 3, 16 + "%");

                    // rowIndex is the next free data row in the yearly task table. It starts at 2
                    // and moves down as each year's group is written.
                    int rowIndex = 2;
                    // i6 is the yearly task table, filled one group of rows per year.
                    int i6 = 12;
                    // The loop includes both start and end years. For bsgm 2013 and sxnx 2015 it
                    // runs for 2013, 2014 and 2015, with one query per year.
                    for (int year = bsgm; year < sxnx + 1; year++)
                    {
                        // Each year's tasks are type '3' task info rows for this project and unit,
                        // ordered by task number. The year is compared as a quoted string.
                        sql = "select tl.TaskNumber,tl.TaskName,ti.Khzb,ti.Nodetime,p.UnitName from (S_TaskInfo ti left join S_TaskList tl on tl.auto_id=ti.TaskList_Id) left join S_UnitInfo p on p.auto_id=tl.Unit_Id where tl.ProInfo_Id=" + Global.projectID + " and tl.unit_id =" + unitid + " and ti.TaskInfoYear='" + year + "' and ti.type='3' order by tl.TaskNumber";
                        dt = db.DbExecuteDataTable(sql);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // This table adds one row per result rather than count minus one, so
                            // every year group gets fresh rows below rowIndex.
                            mywordUtil.AddRow(i6, dt.Rows.Count);
                            int ikk = 0;
                            for (; ikk < dt.Rows.Count; )
                            {
                                // Column 2 joins the task number and name with a space. Columns 3
                                // to 5 hold the assessment, node time and unit name.
                                mywordUtil.InsertCell(i6, ikk + rowIndex, 2, dt.Rows[ikk]["TaskNumber"].ToString() + " " + dt.Rows[ikk]["TaskName"].ToString());
                                mywordUtil.InsertCell(i6, ikk + rowIndex, 3, dt.Rows[ikk]["Khzb"].ToString());
                                mywordUtil.InsertCell(i6, ikk + rowIndex, 4, dt.Rows[ikk]["Nodetime"].ToString());
                                mywordUtil.InsertCell(i6, ikk + rowIndex, 5, dt.Rows[ikk]["UnitName"].ToString());
                                ikk++;
                            }
                            // The year label with the year suffix goes only into the first row of
                            // the group.
                            mywordUtil.InsertCell(i6, rowIndex, 1, Convert.ToString(year) + "年");
                            if (dt.Rows.Count > 1)
                            {
                                // Groups of two or more rows have column 1 merged over the group.
                                // If 2013 has two tasks on rows 2 and 3, the merge covers rows 2
                                // to 3.
                                mywordUtil.MergeCell(i6, rowIndex, 1, rowIndex + (dt.Rows.Count - 1), 1);
                            }
                            // Moving rowIndex past this group keeps the next year's rows below it.
                            // Continuing the example, three tasks for 2014 then take rows 4 to 6.
                            rowIndex += dt.Rows.Count;
                        }
                        dt.Dispose();
                    }
                    this.Invoke(new IncreaseHandle(myIncrease), 3, 19 + "%");
                    
                    // Reads the unit's type 3 tasks with their start and end year and quarter for
                    // the quarter schedule table, ordered by task number.
                    sql="select ui.unitname,t.TaskNumber+' '+t.TaskName as Yjnr,t.TaskYearBegin,t.TaskQuarterBegin,t.TaskYearEnd,t.TaskQuarterEnd from S_TaskList t left join S_UnitInfo ui on ui.auto_id=t.Unit_Id where t.ProInfo_Id="+Global.projectID+" and t.unit_id ="+unitid+" and t.type=3 order by t.TaskNumber";
                    dt=db.DbExecuteDataTable(sql);
                    // i7 is the quarter schedule table. Quarter columns begin at column 3, four
                    // per year counted from bsgm.
                    int i7 = 13;
                    // sign1 stays 0, so the row used for markers matches the row used for the task
                    // name.
                    int sign1 = 0;
                    // unitname ends up as the unit of the last task row and is written once into
                    // the merged first column.
                    string unitname = "";
                    // Year headers are filled only for spans of zero to three years. Longer spans
                    // leave every ndrw header empty, and spans of zero get only the first.
                    if(bsgm==sxnx)
                    {
                        mywordUtil.InsertValue("ndrw1322",Convert.ToString(bsgm));
                    }
                    else if(sxnx-bsgm==1)
                    {
                        mywordUtil.InsertValue("ndrw1322",Convert.ToString(bsgm));
                        mywordUtil.InsertValue("ndrw2322",Convert.ToString(sxnx));
                    }
                    else if(sxnx-bsgm==2)
                    {
                        mywordUtil.InsertValue("ndrw1322",Convert.ToString(bsgm));
                        mywordUtil.InsertValue("ndrw2322",Convert.ToString(bsgm+1));
                        mywordUtil.InsertValue("ndrw3322",Convert.ToString(sxnx));
                    }
                    else if(sxnx-bsgm==3)
                    {
                        mywordUtil.InsertValue("ndrw1322",Convert.ToString(bsgm));
                        mywordUtil.InsertValue("ndrw2322",Convert.ToString(bsgm+1));
                        mywordUtil.InsertValue("ndrw3322",Convert.ToString(bsgm+2));
                        mywordUtil.InsertValue("ndrw4322",Convert.ToString(sxnx));
                    }                    
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The template row takes the first task, so count minus one rows are
                        // added. A single task adds zero rows.
                        mywordUtil.AddRow(i7, dt.Rows.Count-1);
                        for(int i=0;i<dt.Rows.Count;i++)
                        {
                            unitname = dt.Rows[i]["unitname"].ToString();
                            // Task i goes to row i + 3, so the first task is on row 3. Column 2
                            // holds the number and name built in SQL.
                            mywordUtil.InsertCell(i7, i + 3, 2, dt.Rows[i]["Yjnr"].ToString());
                            int year1, quater1, year2, quater2;
                            // The non-short-circuit & runs all four TryParse calls, so all four
                            // out variables are definitely assigned and usable below. hasPeriod is
                            // true only when every field parses.
                            bool hasPeriod = int.TryParse(dt.Rows[i]["TaskYearBegin"].ToString(), out year1)
                                & int.TryParse(dt.Rows[i]["TaskQuarterBegin"].ToString(), out quater1)
                                & int.TryParse(dt.Rows[i]["TaskYearEnd"].ToString(), out year2)
                                & int.TryParse(dt.Rows[i]["TaskQuarterEnd"].ToString(), out quater2);
                            // A task within one year marks quarters quarter1 to quarter2 in that
                            // year's group of four columns.
                            if(hasPeriod && year1==year2)
                            {
                                for(int j=0;j<quater2-quater1+1;j++)
                                {
                                    // The column is 3 plus four per year after bsgm plus the
                                    // quarter offset. With bsgm 2013, a task from 2014 Q2 to Q4
                                    // marks columns 8, 9 and 10.
                                    mywordUtil.InsertCell(i7, sign1 + i+3, j + 3 + (year1 - bsgm) * 4 + (quater1 - 1), "●");
                                }
                            }
                            else if(hasPeriod && year2>year1)
                            {
                                     // A task spanning several years first marks from quarter1 to
                                     // the fourth quarter of its start year. For 2013 Q3 with bsgm
                                     // 2013, that is columns 5 and 6.
                                     for(int j=0;j<4-quater1+1;j++)
                                     {
                                       mywordUtil.InsertCell(i7, sign1 + i + 3, j + 3 + (year1 - bsgm) * 4 + (quater1 - 1), "●");
                                     }
                                     // Each whole year strictly between the start and end years
                                     // gets all four quarter columns. For 2013 Q3 to 2015 Q2, only
                                     // 2014 qualifies and columns 7 to 10 are marked.
                                     for(int j=1;j<year2-year1;j++)
                                     {
                                         mywordUtil.InsertCell(i7, sign1 + i+3, j* 4+3 + (year1 - bsgm) * 4 , "●");
                                         mywordUtil.InsertCell(i7, sign1 + i + 3, j * 4 + 4 + (year1 - bsgm) * 4, "●");
                                         mywordUtil.InsertCell(i7, sign1 + i+3, j* 4+5 + (year1 - bsgm) * 4, "●");
                                         mywordUtil.InsertCell(i7, sign1 + i+3, j* 4+6 + (year1 - bsgm) * 4, "●");
                                     }
                                     // The end year is marked from the first quarter through
                                     // quarter2. In the same example that is columns 11 and 12, so
                                     // the span 5 to 12 is continuous.
                                     for(int j=0;j<quater2;j++)
                                     {
                                         mywordUtil.InsertCell(i7, sign1 + i+3, (year2 - year1) * 4 + j + 3 + (year1 - bsgm) * 4, "●");
                                     }

                            }
                        }
                        // With two or more tasks, column 1 is merged from row 3 down to the last
                        // task row, count plus 2. For three tasks that is rows 3 to 5.
                        if (dt.Rows.Count > 1)
                        {
                            mywordUtil.MergeCell(i7, 3, 1, dt.Rows.Count+2, 1);

                        }
                        // The unit name goes into the top cell of the merged column, after the
                        // merge, so it fills the combined cell.
                        mywordUtil.InsertCell(i7, 3, 1, unitname);

                    }
                    dt.Dispose();

                    this.Invoke(new IncreaseHandle(myIncrease), 4, 23 + "%");

                    // sqlBase selects the task list for this project and unit with unit and people
                    // names. Cost comes from the jfCost column. The type filter is appended
                    // separately.
                    sqlBase = "select tl.TaskNumber,tl.TaskName,ui.UnitName,p.PeopleName,tl.Target,tl.Yjnr,tl.Khzb,tl.Nodetime,tl.jfCost as Cost from (S_TaskList tl left join S_UnitInfo ui on ui.auto_id=tl.Unit_Id ) left join s_people p on p.auto_id=tl.People_Id where tl.ProInfo_Id="+Global.projectID+" and tl.unit_id ="+unitid;
                    sql = sqlBase+" and tl.type=3 order by tl.TaskNumber";
                    dt = db.DbExecuteDataTable(sql);
                    int i8 = 14;//表格编号
                    // Task rows start at row 2 of this table, and the total goes on the row just
                    // after the last task.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        double ctotalAll = 0;//所有课题的课题经费总和

                        // Rows are added only when there are two or more tasks, and then count
                        // rows are added. That makes room for the task rows plus the total row
                        // below them.
                        if (dt.Rows.Count > 1)
                        {

                            mywordUtil.AddRow(i8, dt.Rows.Count);

                        }
                        int ii16 = 0;
                        for (; ii16 < dt.Rows.Count; )
                        {

                            // Column 1 joins the task number and name. Columns 2 to 8 hold unit,
                            // person, target, content, assessment, node time and cost.
                            mywordUtil.InsertCell(i8, ii16 + 2, 1, dt.Rows[ii16]["TaskNumber"].ToString() + " " + dt.Rows[ii16]["TaskName"].ToString());
                            mywordUtil.InsertCell(i8, ii16 + 2, 2, dt.Rows[ii16]["UnitName"].ToString());
                            mywordUtil.InsertCell(i8, ii16 + 2, 3, dt.Rows[ii16]["PeopleName"].ToString());
                            mywordUtil.InsertCell(i8, ii16 + 2, 4, dt.Rows[ii16]["Target"].ToString());
                            mywordUtil.InsertCell(i8, ii16 + 2, 5, dt.Rows[ii16]["Yjnr"].ToString());
                            mywordUtil.InsertCell(i8, ii16 + 2, 6, dt.Rows[ii16]["Khzb"].ToString());
                            mywordUtil.InsertCell(i8, ii16 + 2, 7, dt.Rows[ii16]["Nodetime"].ToString());
                            mywordUtil.InsertCell(i8, ii16 + 2, 8, dt.Rows[ii16]["Cost"].ToString());
                            ctotalAll += Convert.ToDouble(feaser.isnulltozero(dt.Rows[ii16]["Cost"].ToString()));

                            ii16++;
                        }
                        // The total row is count plus 2. With three tasks on rows 2 to 4, the
                        // total is written to row 5, column 8.
                        mywordUtil.InsertCell(i8, dt.Rows.Count + 2, 8, Convert.ToString(ctotalAll));
                        // Columns 1 to 7 of the total row are merged into one cell before the
                        // label is written, so the label spans them.
                        mywordUtil.MergeCell(i8, dt.Rows.Count + 2, 1, dt.Rows.Count + 2, 7);
                        mywordUtil.InsertCell(i8, dt.Rows.Count + 2, 1, "课题经费合计");
                    }
                    dt.Dispose();

                    this.Invoke(new IncreaseHandle(myIncrease), 5, 28 + "%");
                    // sqlBase selects people linked to this project and unit with their unit name.
                    // Adding Rylb '1' keeps only one category of personnel.
                    sqlBase = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id="+Global.projectID+" and ru.unit_id ="+unitid;
                    sql = sqlBase+" and Rylb='1'";
                    dt = db.DbExecuteDataTable(sql);
                    // No rows are added to this table. Results go on rows 2 onward of the existing
                    // template rows.
                    int i10 = 19;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        int ikk = 0;
                        for (; ikk < dt.Rows.Count; )
                        {
                            mywordUtil.InsertCell(i10, ikk + 2, 1, dt.Rows[ikk]["PeopleName"].ToString());
                            mywordUtil.InsertCell(i10, ikk + 2, 2, dt.Rows[ikk]["Sex"].ToString());
                            mywordUtil.InsertCell(i10, ikk + 2, 3, dt.Rows[ikk]["Age"].ToString());
                            mywordUtil.InsertCell(i10, ikk + 2, 4, dt.Rows[ikk]["Position2"].ToString());
                            mywordUtil.InsertCell(i10, ikk + 2, 5, dt.Rows[ikk]["Specialty"].ToString());
                            mywordUtil.InsertCell(i10, ikk + 2, 6, dt.Rows[ikk]["WorkTime"].ToString());
                            mywordUtil.InsertCell(i10, ikk + 2, 7, dt.Rows[ikk]["UnitName"].ToString());
                            mywordUtil.InsertCell(i10, ikk + 2, 8, dt.Rows[ikk]["Zrfg"].ToString());
                            ikk++;

                        }

                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 5, 33 + "%");
                    // Reads completed-project records for this project whose type is not '2' or is
                    // null. This section does not filter by unit.
                    sql = "select username,ProName,ProCost,ProBTime,ProETime,Kjjh from S_CompletePro  where (type<>'2' or type is null) and Proid=" + Global.projectID;
                    dt = db.DbExecuteDataTable(sql);
                    int i11 = 22;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 1)
                        {
                            // The template row takes the first record, so count minus one rows are
                            // added before writing. Data starts on row 3.
                            mywordUtil.AddRow(i11, dt.Rows.Count - 1);

                        }
                        int ikk = 0;
                        for (; ikk < dt.Rows.Count; )
                        {
                            mywordUtil.InsertCell(i11, ikk + 3, 1, dt.Rows[ikk]["username"].ToString());
                            mywordUtil.InsertCell(i11, ikk + 3, 2, dt.Rows[ikk]["ProName"].ToString());
                            mywordUtil.InsertCell(i11, ikk + 3, 3, dt.Rows[ikk]["ProCost"].ToString());
                            mywordUtil.InsertCell(i11, ikk + 3, 4, dt.Rows[ikk]["ProBTime"].ToString());
                            mywordUtil.InsertCell(i11, ikk + 3, 5, dt.Rows[ikk]["ProETime"].ToString());
                            mywordUtil.InsertCell(i11, ikk + 3, 6, dt.Rows[ikk]["Kjjh"].ToString());
                            ikk++;

                        }


                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 5, 38 + "%");

                    
                    // The leader unit query feeds the first funding table. n below means the
                    // number of rows it returns, and the worked numbers use n = 1.
                    sql = "select f.LeaderUnit_Id,ui.UnitName from S_ProjectInfo f left join S_UnitInfo ui on ui.auto_id=f.LeaderUnit_Id where f.auto_id="+Global.projectID;
                    // Each funding figure is a sum of Cost from S_CostAnalyze for this project.
                    // The conditions appended to this base pick the source type, unit and year.
                    sqlBase="select sum(Cost) as cost  from S_CostAnalyze where ProInfo_Id= " + Global.projectID;
                    dt = db.DbExecuteDataTable(sql);
                    // The funding table is built as four blocks of n + 2 rows, one per funding
                    // source. Each block has a heading row, a subtotal row and one row per unit.
                    int i12 = 25;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // (n + 2) × 4 rows are added. With n = 1 that is 12 rows, enough for four
                        // blocks of three.
                        mywordUtil.AddRow(i12, (dt.Rows.Count + 2)*4);
                        // Block headings sit at row 4 plus a multiple of n + 2. With n = 1 they
                        // are on rows 4, 7, 10 and 13, in the order of LyType '1' to '4'.
                        mywordUtil.InsertCell(i12, 4, 1, "1、中央财政资金");
                        mywordUtil.InsertCell(i12, 4 + dt.Rows.Count + 2, 1, "2、地方财政资金");
                        mywordUtil.InsertCell(i12, 4 + (dt.Rows.Count + 2) * 2, 1, "3、单位自筹资金");
                        mywordUtil.InsertCell(i12, 4 + (dt.Rows.Count + 2) * 3, 1, "4、其他经费来源");

                        // Subtotal labels sit on the row after each heading. With n = 1 those are
                        // rows 5, 8, 11 and 14.
                        mywordUtil.InsertCell(i12, 5, 1, "中央财政资金小计");
                        mywordUtil.InsertCell(i12, 5 + dt.Rows.Count + 2, 1, "地方财政资金小计");
                        mywordUtil.InsertCell(i12, 5 + (dt.Rows.Count + 2) * 2, 1, "单位自筹资金小计");
                        mywordUtil.InsertCell(i12, 5 + (dt.Rows.Count + 2) * 3, 1, "其他经费来源小计");
                        sql = sqlBase + " and type='0'";
                        // A sum query without GROUP BY gives one row even when nothing matches, so
                        // this check passes whenever a table comes back.
                        dts = db.DbExecuteDataTable(sql);
                        string countAll1 = "0";
                        if (dts != null && dts.Rows.Count > 0)
                        {
                                   // LyType '1' to '4' fill the subtotal of blocks one to four in
                                   // column 2. Each value is the scalar text from DbExecuteScalar,
                                   // written as is.
                                   sql = sqlBase + " and LyType='1' and type='0'";
                                   countAll1 = db.DbExecuteScalar(sql);
                                   mywordUtil.InsertCell(i12, 5, 2, countAll1);
                                   sql = sqlBase +" and LyType='2' and type='0'";
                                   countAll1 = db.DbExecuteScalar(sql);
                                   mywordUtil.InsertCell(i12, 5 + dt.Rows.Count + 2, 2, countAll1);
                                   sql = sqlBase + " and LyType='3' and type='0'";
                                   countAll1 = db.DbExecuteScalar(sql);
                                   mywordUtil.InsertCell(i12, 5 + (dt.Rows.Count + 2) * 2, 2, countAll1);
                                   sql = sqlBase + " and LyType='4' and type='0'";
                                   countAll1 = db.DbExecuteScalar(sql);
                                   mywordUtil.InsertCell(i12, 5 + (dt.Rows.Count + 2) * 3, 2, countAll1);

                            // The project-wide type '0' total goes to row 2, column 2, above all
                            // four blocks.
                            sql = sqlBase +" and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i12, 2 , 2, countAll1);
                        }
                        // This disposal runs even when the check above failed.
                        dts.Dispose();

                        int i13 = 0;
                        for (; i13 < dt.Rows.Count; )
                        {
                            // Unit rows are at 6 + i plus a multiple of n + 2. With n = 1 the unit
                            // name appears on rows 6, 9, 12 and 15.
                            mywordUtil.InsertCell(i12, 6 + i13, 1, dt.Rows[i13]["UnitName"].ToString());
                            mywordUtil.InsertCell(i12, 6 + i13 + dt.Rows.Count + 2, 1, dt.Rows[i13]["UnitName"].ToString());
                            mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 2, 1, dt.Rows[i13]["UnitName"].ToString());
                            mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 3, 1, dt.Rows[i13]["UnitName"].ToString());
                            // This total query is repeated for every unit row only to decide
                            // whether the unit figures below are filled.
                            sql = sqlBase + " and type='0'";
                            dts = db.DbExecuteDataTable(sql);
                            if (dts != null && dts.Rows.Count > 0)
                            {
                                        // Per-unit sums add a UnitInfo_Id filter taken from
                                        // LeaderUnit_Id of the current row. Each LyType fills
                                        // column 2 of that unit's row in its block.
                                        sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i13]["LeaderUnit_Id"].ToString() + " and LyType='1' and type='0'";
                                        countAll1 = db.DbExecuteScalar(sql);
                                        mywordUtil.InsertCell(i12, 6 + i13, 2, countAll1);
                                        sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i13]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                                        countAll1 = db.DbExecuteScalar(sql);
                                        mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2), 2, countAll1);
                                        sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i13]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                                        countAll1 = db.DbExecuteScalar(sql);
                                        mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 2, 2, countAll1);
                                        sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i13]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                                        countAll1 = db.DbExecuteScalar(sql);
                                        mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 3, 2, countAll1);
                            }
                            dts.Dispose();
                            // Account details come from S_CostLy for LyType '2' to '4' only, so
                            // block one has no address, flag or bank columns filled.
                            sql = "select Address,IsLs,BankName from S_CostLy where ProInfo_Id="+Global.projectID+" and UnitInfo_Id="+dt.Rows[i13]["LeaderUnit_Id"].ToString()+" and LyType='2' and type='0'";
                            dts = db.DbExecuteDataTable(sql);
                            if (dts != null && dts.Rows.Count > 0)
                            {
                                // The address goes to column 3 of the unit's row in block two. The
                                // flag goes to column 4, and the bank name to column 5.
                                mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2), 3, dts.Rows[0]["Address"].ToString());
                                // IsLs is compared with "True", the string form of a boolean true.
                                // Null or any other value writes 否.
                                if (dts.Rows[0]["IsLs"].ToString() == "True")
                                {
                                    mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2), 4, "是");
                                }
                                else
                                {
                                    mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2), 4, "否");
                                }
                                mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2), 5, dts.Rows[0]["BankName"].ToString());
                            }
                            dts.Dispose();
                            sql = "select Address,IsLs,BankName from S_CostLy where ProInfo_Id="+Global.projectID+" and UnitInfo_Id="+dt.Rows[i13]["LeaderUnit_Id"].ToString()+" and LyType='3' and type='0'";
                            dts = db.DbExecuteDataTable(sql);
                            if (dts != null && dts.Rows.Count > 0)
                            {
                                mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 2, 3, dts.Rows[0]["Address"].ToString());
                                if (dts.Rows[0]["IsLs"].ToString() == "True")
                                {
                                    mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 2, 4, "是");
                                }
                                else
                                {
                                    mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 2, 4, "否");
                                }
                                mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 2, 5, dts.Rows[0]["BankName"].ToString());
                            }
                            dts.Dispose();
                            sql = "select Address,IsLs,BankName from S_CostLy where ProInfo_Id="+Global.projectID+" and UnitInfo_Id="+dt.Rows[i13]["LeaderUnit_Id"].ToString()+" and LyType='4' and type='0'";
                            dts = db.DbExecuteDataTable(sql);
                            if (dts != null && dts.Rows.Count > 0)
                            {
                                mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 3, 3, dts.Rows[0]["Address"].ToString());
                                if (dts.Rows[0]["IsLs"].ToString() == "True")
                                {
                                    mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 3, 4, "是");
                                }
                                else
                                {
                                    mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 3, 4, "否");
                                }
                                mywordUtil.InsertCell(i12, 6 + i13 + (dt.Rows.Count + 2) * 3, 5, dts.Rows[0]["BankName"].ToString());
                            }
                            dts.Dispose();

                            i13++;
                        }

                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 5, 43 + "%");


                    // The second yearly funding table uses the same leader unit query. Its blocks
                    // are n + 1 rows, with a heading row and unit rows but no separate subtotal
                    // row.
                    sql = "select ui.UnitName,f.LeaderUnit_Id from S_ProjectInfo f left join S_UnitInfo ui on ui.auto_id=f.LeaderUnit_Id where f.auto_id="+Global.projectID;
                    dt = db.DbExecuteDataTable(sql);
                    int i21 = 8;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // (n + 1) × 4 rows are added. With n = 1 the headings go to rows 6, 8, 10
                        // and 12, and unit rows to 7, 9, 11 and 13.
                        mywordUtil.AddRow(i21, (dt.Rows.Count + 1) * 4);
                        mywordUtil.InsertCell(i21, 6, 1, "1、中央财政资金");
                        mywordUtil.InsertCell(i21, 6 + dt.Rows.Count + 1, 1, "2、地方财政资金");
                        mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 2, 1, "3、单位自筹资金");
                        mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 3, 1, "4、其他经费来源");
                        // sqlBase is reset to the plain cost sum for this project, so the
                        // conditions added below start from a clean prefix.
                        sqlBase="select sum(Cost) as cost  from S_CostAnalyze where ProInfo_Id= " + Global.projectID;
                        string countAll1 = "0";
                        int i19 = 0;
                        for (; i19 < dt.Rows.Count; )
                        {
                            mywordUtil.InsertCell(i21, 7 + i19, 1, dt.Rows[i19]["UnitName"].ToString());
                            mywordUtil.InsertCell(i21, 7 + i19 + dt.Rows.Count + 1, 1, dt.Rows[i19]["UnitName"].ToString());
                            mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 2, 1, dt.Rows[i19]["UnitName"].ToString());
                            mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 3, 1, dt.Rows[i19]["UnitName"].ToString());
                                    // Year columns start at column 3 for bsgm. For a unit row,
                                    // column 3 holds that unit's sum for LyType 1 to 4 in the
                                    // start year, one block each.
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+bsgm+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19, 3, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+bsgm+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1), 3, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+bsgm+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 2, 3, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+bsgm+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 3, 3, countAll1);
                                // Middle and end years depend on the span. A one-year gap puts
                                // sxnx in column 4. A two-year gap puts bsgm + 1 in 4 and sxnx in
                                // 5. A three-year gap fills columns 4 to 6. Wider spans fill only
                                // column 3.
                                if(sxnx-bsgm==1)
                                {
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+sxnx+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19, 4, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+sxnx+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1), 4, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+sxnx+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+sxnx+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 3, 4, countAll1);

                                }
                                else if(sxnx-bsgm==2)
                                {
                                    // For a two-year gap, column 4 holds bsgm + 1. For bsgm 2013
                                    // and sxnx 2015 that is 2014 here and 2015 in column 5.
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19, 4, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1), 4, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 3, 4, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19, 5, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1), 5, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 2, 5, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 3, 5, countAll1);
                                }
                                else if(sxnx-bsgm==3)
                                {
                                    // For a three-year gap, bsgm + 1 goes to column 4, bsgm + 2 to
                                    // column 5 and sxnx to column 6. For 2013 to 2016 that gives
                                    // 2014, 2015 and 2016.
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19, 4, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1), 4, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 3, 4, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+2)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19, 5, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+2)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1), 5, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+2)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 2, 5, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+2)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 3, 5, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19, 6, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1), 6, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 2, 6, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 3, 6, countAll1);
                                }
                                // Column 2 of each unit row holds that unit's total across all
                                // years for the block's LyType. It is written for every span.
                                sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and LyType='1' and type='0'";
                                countAll1 = db.DbExecuteScalar(sql);
                                mywordUtil.InsertCell(i21, 7 + i19, 2, countAll1);
                                sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                                countAll1 = db.DbExecuteScalar(sql);
                                mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1), 2, countAll1);
                                sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                                countAll1 = db.DbExecuteScalar(sql);
                                mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 2, 2, countAll1);
                                sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i19]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                                countAll1 = db.DbExecuteScalar(sql);
                                mywordUtil.InsertCell(i21, 7 + i19 + (dt.Rows.Count + 1) * 3, 2, countAll1);
                            

                            i19++;
                        }
                        // Row 3 holds the year headings above the year columns. Column 3 always
                        // gets bsgm followed by the year suffix.
                        mywordUtil.InsertCell(i21, 3, 3, Convert.ToString(bsgm) + "年度");
                        // Row 4 holds the all-source total for each year. Here the start year goes
                        // to column 3.
                        sql = sqlBase +" and costyear='"+bsgm+"' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i21, 4, 3, countAll1);
                        sql = sqlBase + " and costyear='"+bsgm+"' and LyType='1' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        // The block heading rows double as subtotal rows. Row 6 plus a multiple of
                        // n + 1, column 3, holds each source's start-year sum.
                        mywordUtil.InsertCell(i21, 6, 3, countAll1);
                        sql = sqlBase + " and costyear='"+bsgm+"' and LyType='2' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i21, 6 + dt.Rows.Count + 1, 3, countAll1);
                        sql = sqlBase + " and costyear='"+bsgm+"' and LyType='3' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 2, 3, countAll1);
                        sql = sqlBase + " and costyear='"+bsgm+"' and LyType='4' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 3, 3, countAll1);
                        // The header, year total and per-source sums for later years follow the
                        // same span rules as the unit rows above. Spans over three years leave
                        // these columns blank.
                        if(sxnx-bsgm==1)
                        {
                         mywordUtil.InsertCell(i21, 3, 4, Convert.ToString(sxnx) + "年度");
                            sql = sqlBase + " and costyear='"+sxnx+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 4, 4, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6, 4, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + dt.Rows.Count + 1, 4, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 3, 4, countAll1);
                        }
                        else if(sxnx-bsgm==2)
                        {
                            mywordUtil.InsertCell(i21, 3, 4, Convert.ToString(bsgm+1) + "年度");
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 4, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + dt.Rows.Count + 1, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 3, 4, countAll1);
                            mywordUtil.InsertCell(i21, 3, 5, Convert.ToString(sxnx) + "年度");
                            sql = sqlBase + " and costyear='"+sxnx+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 4, 5, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6, 5, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + dt.Rows.Count + 1, 5, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 2, 5, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 3, 5, countAll1);
                        }
                        else if(sxnx-bsgm==3)
                        {
                            mywordUtil.InsertCell(i21, 3, 4, Convert.ToString(bsgm+1) + "年度");
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 4, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + dt.Rows.Count + 1, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 3, 4, countAll1);
                            mywordUtil.InsertCell(i21, 3, 5, Convert.ToString(bsgm+2) + "年度");
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 4, 5, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6, 5, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + dt.Rows.Count + 1, 5, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 2, 5, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 3, 5, countAll1);
                            mywordUtil.InsertCell(i21, 3, 6, Convert.ToString(sxnx) + "年度");
                            sql = sqlBase + " and costyear='"+(sxnx)+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 4, 6, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6, 6, countAll1);
                            sql = sqlBase + " and costyear='"+(sxnx)+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + dt.Rows.Count + 1, 6, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 2, 6, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 3, 6, countAll1);
                        }
                        // Column 2 of each heading row holds the source total across all years for
                        // the project, without a unit filter.
                        sql = sqlBase + " and LyType='1' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i21, 6, 2, countAll1);
                        sql = sqlBase + " and LyType='2' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i21, 6 + dt.Rows.Count + 1, 2, countAll1);
                        sql = sqlBase + " and LyType='3' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 2, 2, countAll1);
                        sql = sqlBase + " and LyType='4' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i21, 6 + (dt.Rows.Count + 1) * 3, 2, countAll1);
                        // The grand total for type '0' goes to row 4, column 2, in the all-years
                        // position of the year-total row.
                        sql = sqlBase + " and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i21, 4, 2, countAll1);
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 5, 48 + "%");
                    
                     // The table at i22 is filled by the same queries and layout as the table at
                     // i21. Any change to one layout has to be repeated here to keep the two
                     // matching.
                     sql = "select ui.UnitName,f.LeaderUnit_Id from S_ProjectInfo f left join S_UnitInfo ui on ui.auto_id=f.LeaderUnit_Id where f.auto_id="+Global.projectID;
                    dt = db.DbExecuteDataTable(sql);
                    int i22 = 26;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The same (n + 1) × 4 rows are added, so with n = 1 the headings land on
                        // rows 6, 8, 10 and 12 as in the earlier table.
                        mywordUtil.AddRow(i22, (dt.Rows.Count + 1) * 4);
                        mywordUtil.InsertCell(i22, 6, 1, "1、中央财政资金");
                        mywordUtil.InsertCell(i22, 6 + dt.Rows.Count + 1, 1, "2、地方财政资金");
                        mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 2, 1, "3、单位自筹资金");
                        mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 3, 1, "4、其他经费来源");
                        sqlBase="select sum(Cost) as cost  from S_CostAnalyze where ProInfo_Id= " + Global.projectID;
                        string countAll1 = "0";
                        int i20 = 0;
                        for (; i20 < dt.Rows.Count; )
                        {
                            mywordUtil.InsertCell(i22, 7 + i20, 1, dt.Rows[i20]["UnitName"].ToString());
                            mywordUtil.InsertCell(i22, 7 + i20 + dt.Rows.Count + 1, 1, dt.Rows[i20]["UnitName"].ToString());
                            mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 2, 1, dt.Rows[i20]["UnitName"].ToString());
                            mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 3, 1, dt.Rows[i20]["UnitName"].ToString());
                                    // Start-year sums per unit and LyType go to column 3, exactly
                                    // as in the earlier yearly table.
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+bsgm+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20, 3, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+bsgm+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + dt.Rows.Count + 1, 3, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+bsgm+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 2, 3, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+bsgm+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 3, 3, countAll1);
                                // The same span rule applies: later years go to columns 4 to 6
                                // only when sxnx − bsgm is 1, 2 or 3.
                                if(sxnx-bsgm==1)
                                {
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+sxnx+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20, 4, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+sxnx+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + dt.Rows.Count + 1, 4, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+sxnx+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+sxnx+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 3, 4, countAll1);

                                }
                                else if(sxnx-bsgm==2)
                                {
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20, 4, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + dt.Rows.Count + 1, 4, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 3, 4, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20, 5, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + dt.Rows.Count + 1, 5, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 2, 5, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 3, 5, countAll1);
                                }
                                else if(sxnx-bsgm==3)
                                {
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20, 4, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + dt.Rows.Count + 1, 4, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+1)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 3, 4, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+2)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20, 5, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+2)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + dt.Rows.Count + 1, 5, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+2)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 2, 5, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(bsgm+2)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 3, 5, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='1' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20, 6, countAll1);

                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='2' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + dt.Rows.Count + 1, 6, countAll1);


                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='3' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 2, 6, countAll1);
                                    sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and costyear='"+(sxnx)+"' and LyType='4' and type='0'";
                                    countAll1 = db.DbExecuteScalar(sql);
                                    mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 3, 6, countAll1);
                                }
                            
                            // Per-unit all-years totals go to column 2 of each unit row, mirroring
                            // the earlier table.
                            sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 7 + i20, 2, countAll1);
                            sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 7 + i20 + dt.Rows.Count + 1, 2, countAll1);
                            sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 2, 2, countAll1);
                            sql = sqlBase + " and UnitInfo_Id=" + dt.Rows[i20]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 7 + i20 + (dt.Rows.Count + 1) * 3, 2, countAll1);
                            i20++;
                        }
                        // The year headings, per-year totals and per-source yearly sums follow,
                        // with the same row and column positions as the earlier table.
                        mywordUtil.InsertCell(i22, 3, 3, Convert.ToString(bsgm) + "年度");
                        sql = sqlBase +" and costyear='"+bsgm+"' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 4, 3, countAll1);
                        sql = sqlBase + " and costyear='"+bsgm+"' and LyType='1' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 6, 3, countAll1);
                        sql = sqlBase + " and costyear='"+bsgm+"' and LyType='2' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 6 + dt.Rows.Count + 1, 3, countAll1);
                        sql = sqlBase + " and costyear='"+bsgm+"' and LyType='3' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 2, 3, countAll1);
                        sql = sqlBase + " and costyear='"+bsgm+"' and LyType='4' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 3, 3, countAll1);
                        if(sxnx-bsgm==1)
                        {
                            mywordUtil.InsertCell(i22, 3, 4, Convert.ToString(sxnx) + "年度");
                            sql = sqlBase + " and costyear='"+sxnx+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 4, 4, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6, 4, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + dt.Rows.Count + 1, 4, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 3, 4, countAll1);
                        }
                        else if(sxnx-bsgm==2)
                        {
                            mywordUtil.InsertCell(i22, 3, 4, Convert.ToString(bsgm+1) + "年度");
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 4, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + dt.Rows.Count + 1, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 3, 4, countAll1);
                            mywordUtil.InsertCell(i22, 3, 5, Convert.ToString(sxnx) + "年度");
                            sql = sqlBase + " and costyear='"+sxnx+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 4, 5, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6, 5, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + dt.Rows.Count + 1, 5, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 2, 5, countAll1);
                            sql = sqlBase + " and costyear='"+sxnx+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 3, 5, countAll1);
                        }
                        else if(sxnx-bsgm==3)
                        {
                            mywordUtil.InsertCell(i22, 3, 4, Convert.ToString(bsgm+1) + "年度");
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 4, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + dt.Rows.Count + 1, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 2, 4, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+1)+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 3, 4, countAll1);
                            mywordUtil.InsertCell(i22, 3, 5, Convert.ToString(bsgm+2) + "年度");
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 4, 5, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6, 5, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + dt.Rows.Count + 1, 5, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 2, 5, countAll1);
                            sql = sqlBase + " and costyear='"+(bsgm+2)+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 3, 5, countAll1);
                            mywordUtil.InsertCell(i22, 3, 6, Convert.ToString(sxnx) + "年度");
                            sql = sqlBase + " and costyear='"+(sxnx)+"' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 4, 6, countAll1);
                            sql = sqlBase + " and costyear='"+(sxnx)+"' and LyType='1' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6, 6, countAll1);
                            sql = sqlBase + " and costyear='"+(sxnx)+"' and LyType='2' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + dt.Rows.Count + 1, 6, countAll1);
                            sql = sqlBase + " and costyear='"+(sxnx)+"' and LyType='3' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 2, 6, countAll1);
                            sql = sqlBase + " and costyear='"+(sxnx)+"' and LyType='4' and type='0'";
                            countAll1 = db.DbExecuteScalar(sql);
                            mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 3, 6, countAll1);
                        }
                        // The per-source all-years totals go on the heading rows in column 2, and
                        // the grand total goes to row 4, column 2.
                        sql = sqlBase + " and LyType='1' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 6, 2, countAll1);
                        sql = sqlBase + " and LyType='2' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 6 + dt.Rows.Count + 1, 2, countAll1);
                        sql = sqlBase + " and LyType='3' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 2, 2, countAll1);
                        sql = sqlBase + " and LyType='4' and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 6 + (dt.Rows.Count + 1) * 3, 2, countAll1);
                        sql = sqlBase + " and type='0'";
                        countAll1 = db.DbExecuteScalar(sql);
                        mywordUtil.InsertCell(i22, 4, 2, countAll1);
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 5, 53 + "%");
                    // The project number and name kept from the first query are written to a
                    // second pair of fields at the head of the budget section.
                    mywordUtil.InsertValue("fktbh710",ktbh);
                    mywordUtil.InsertValue("fktmc710",ktmc);
                    // i18 is the budget table. It is filled in three sections of 24 rows for
                    // CostType '0', '1' and '2', at offsets 0, 24 and 48.
                    int i18 = 27;
                    // For each cost item the query sums four year columns (suffixes 11 to 14) and
                    // a fifth total as their sum. sbf adds the first three items. zjfy adds all
                    // thirteen direct items, jjfy is the indirect cost, and yjjf is zjfy plus
                    // jjfy.
                    sqlBase = "select sum(Sbgz) as Sbgz11,sum(Szgz) as Szgz11,sum(Zpsy) as Zpsy11,sum(Cl) as Cl11,sum(Cshyjg) as Cshyjg11,sum(Rldl) as Rldl11,sum(Lc) as Lc11,sum(Hy) as Hy11,sum(Gjhz) as Gjhz11,sum(Cb) as Cb11,sum(Lw) as Lw11,sum(Zjzx) as Zjzx11,sum(Qtfy) as Qtfy11,sum(Sbgz2) as Sbgz12,sum(Szgz2) as Szgz12,sum(Zpsy2) as Zpsy12,sum(Cl2) as Cl12,sum(Cshyjg2) as Cshyjg12,sum(Rldl2) as Rldl12,sum(Lc2) as Lc12,sum(Hy2) as Hy12,sum(Gjhz2) as Gjhz12,sum(Cb2) as Cb12,sum(Lw2) as Lw12,sum(Zjzx2) as Zjzx12,sum(Qtfy2) as Qtfy12,sum(Sbgz3) as Sbgz13,sum(Szgz3) as Szgz13,sum(Zpsy3) as Zpsy13,sum(Cl3) as Cl13,sum(Cshyjg3) as Cshyjg13,sum(Rldl3) as Rldl13,sum(Lc3) as Lc13,sum(Hy3) as Hy13,sum(Gjhz3) as Gjhz13,sum(Cb3) as Cb13,sum(Lw3) as Lw13,sum(Zjzx3) as Zjzx13,sum(Qtfy3) as Qtfy13,sum(Sbgz4) as Sbgz14,sum(Szgz4) as Szgz14,sum(Zpsy4) as Zpsy14,sum(Cl4) as Cl14,sum(Cshyjg4) as Cshyjg14,sum(Rldl4) as Rldl14,sum(Lc4) as Lc14,sum(Hy4) as Hy14,sum(Gjhz4) as Gjhz14,sum(Cb4) as Cb14,sum(Lw4) as Lw14,sum(Zjzx4) as Zjzx14,sum(Qtfy4) as Qtfy14,sum(Sbgz)+sum(Sbgz2)+sum(Sbgz3)+sum(Sbgz4) as Sbgz5,sum(Szgz)+sum(Szgz2)+sum(Szgz3)+sum(Szgz4) as Szgz5,sum(Zpsy)+sum(Zpsy2)+sum(Zpsy3)+sum(Zpsy4) as Zpsy5,sum(Cl)+sum(Cl2)+sum(Cl3)+sum(Cl4) as Cl5,sum(Cshyjg)+sum(Cshyjg2)+sum(Cshyjg3)+sum(Cshyjg4) as Cshyjg5,sum(Rldl)+sum(Rldl2)+sum(Rldl3)+sum(Rldl4) as Rldl5,sum(Lc)+sum(Lc2)+sum(Lc3)+sum(Lc4) as Lc5,sum(Hy)+sum(Hy2)+sum(Hy3)+sum(Hy4) as Hy5,sum(Gjhz)+sum(Gjhz2)+sum(Gjhz3)+sum(Gjhz4) as Gjhz5,sum(Cb)+sum(Cb2)+sum(Cb3)+sum(Cb4) as Cb5,sum(Lw)+sum(Lw2)+sum(Lw3)+sum(Lw4) as Lw5,sum(Zjzx)+sum(Zjzx2)+sum(Zjzx3)+sum(Zjzx4) as Zjzx5,sum(Qtfy)+sum(Qtfy2)+sum(Qtfy3)+sum(Qtfy4) as Qtfy5,sum(Sbgz)+sum(Szgz)+sum(Zpsy) as sbf,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2) as sbf2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3) as sbf3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4) as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;
                    // CostType '0' fills the first section. Only type '0' rows count, as in the
                    // funding tables.
                    sql = sqlBase + " and CostType='0' and type='0'";
                    dt = db.DbExecuteDataTable(sql);
                    // z8, z9, z10, z22 and z23 collect yjjf for years one to four and the
                    // all-years total across the three cost-type sections.
                    double z8 = 0, z9 = 0, z10 = 0, z22 = 0, z23 = 0;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // In each section, row 3 holds yjjf, row 4 zjfy, and row 5 the sbf
                        // subtotal. Columns 2 to 5 are years one to four, and column 6 is the
                        // total.
                        mywordUtil.InsertCell(i18, 3, 2, dt.Rows[0]["yjjf"].ToString());
                        mywordUtil.InsertCell(i18, 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        mywordUtil.InsertCell(i18, 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        mywordUtil.InsertCell(i18, 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        mywordUtil.InsertCell(i18, 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // Empty sums become zero through isnulltozero before being added. A
                        // section with no budget rows adds nothing.
                        z8 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        z9 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        z10 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        z22 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        z23 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        mywordUtil.InsertCell(i18, 4, 2, dt.Rows[0]["zjfy"].ToString());
                        mywordUtil.InsertCell(i18, 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        mywordUtil.InsertCell(i18, 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        mywordUtil.InsertCell(i18, 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        mywordUtil.InsertCell(i18, 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        mywordUtil.InsertCell(i18, 5, 2, dt.Rows[0]["sbf"].ToString());
                        mywordUtil.InsertCell(i18, 5, 3, dt.Rows[0]["sbf2"].ToString());
                        mywordUtil.InsertCell(i18, 5, 4, dt.Rows[0]["sbf3"].ToString());
                        mywordUtil.InsertCell(i18, 5, 5, dt.Rows[0]["sbf4"].ToString());
                        mywordUtil.InsertCell(i18, 5, 6, dt.Rows[0]["sbf5"].ToString());
                        // Rows 6 to 17 hold one cost item each, in the order of the query's
                        // columns from Sbgz to Zjzx.
                        mywordUtil.InsertCell(i18, 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        mywordUtil.InsertCell(i18, 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        mywordUtil.InsertCell(i18, 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        mywordUtil.InsertCell(i18, 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        mywordUtil.InsertCell(i18, 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        mywordUtil.InsertCell(i18, 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        mywordUtil.InsertCell(i18, 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        mywordUtil.InsertCell(i18, 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        mywordUtil.InsertCell(i18, 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        mywordUtil.InsertCell(i18, 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        mywordUtil.InsertCell(i18, 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        mywordUtil.InsertCell(i18, 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        mywordUtil.InsertCell(i18, 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        mywordUtil.InsertCell(i18, 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        mywordUtil.InsertCell(i18, 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        mywordUtil.InsertCell(i18, 9, 2, dt.Rows[0]["Cl11"].ToString());
                        mywordUtil.InsertCell(i18, 9, 3, dt.Rows[0]["Cl12"].ToString());
                        mywordUtil.InsertCell(i18, 9, 4, dt.Rows[0]["Cl13"].ToString());
                        mywordUtil.InsertCell(i18, 9, 5, dt.Rows[0]["Cl14"].ToString());
                        mywordUtil.InsertCell(i18, 9, 6, dt.Rows[0]["Cl5"].ToString());
                        mywordUtil.InsertCell(i18, 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        mywordUtil.InsertCell(i18, 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        mywordUtil.InsertCell(i18, 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        mywordUtil.InsertCell(i18, 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        mywordUtil.InsertCell(i18, 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        mywordUtil.InsertCell(i18, 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        mywordUtil.InsertCell(i18, 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        mywordUtil.InsertCell(i18, 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        mywordUtil.InsertCell(i18, 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        mywordUtil.InsertCell(i18, 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        mywordUtil.InsertCell(i18, 12, 2, dt.Rows[0]["Lc11"].ToString());
                        mywordUtil.InsertCell(i18, 12, 3, dt.Rows[0]["Lc12"].ToString());
                        mywordUtil.InsertCell(i18, 12, 4, dt.Rows[0]["Lc13"].ToString());
                        mywordUtil.InsertCell(i18, 12, 5, dt.Rows[0]["Lc14"].ToString());
                        mywordUtil.InsertCell(i18, 12, 6, dt.Rows[0]["Lc5"].ToString());
                        mywordUtil.InsertCell(i18, 13, 2, dt.Rows[0]["Hy11"].ToString());
                        mywordUtil.InsertCell(i18, 13, 3, dt.Rows[0]["Hy12"].ToString());
                        mywordUtil.InsertCell(i18, 13, 4, dt.Rows[0]["Hy13"].ToString());
                        mywordUtil.InsertCell(i18, 13, 5, dt.Rows[0]["Hy14"].ToString());
                        mywordUtil.InsertCell(i18, 13, 6, dt.Rows[0]["Hy5"].ToString());
                        mywordUtil.InsertCell(i18, 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        mywordUtil.InsertCell(i18, 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        mywordUtil.InsertCell(i18, 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        mywordUtil.InsertCell(i18, 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        mywordUtil.InsertCell(i18, 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        mywordUtil.InsertCell(i18, 15, 2, dt.Rows[0]["Cb11"].ToString());
                        mywordUtil.InsertCell(i18, 15, 3, dt.Rows[0]["Cb12"].ToString());
                        mywordUtil.InsertCell(i18, 15, 4, dt.Rows[0]["Cb13"].ToString());
                        mywordUtil.InsertCell(i18, 15, 5, dt.Rows[0]["Cb14"].ToString());
                        mywordUtil.InsertCell(i18, 15, 6, dt.Rows[0]["Cb5"].ToString());
                        mywordUtil.InsertCell(i18, 16, 2, dt.Rows[0]["Lw11"].ToString());
                        mywordUtil.InsertCell(i18, 16, 3, dt.Rows[0]["Lw12"].ToString());
                        mywordUtil.InsertCell(i18, 16, 4, dt.Rows[0]["Lw13"].ToString());
                        mywordUtil.InsertCell(i18, 16, 5, dt.Rows[0]["Lw14"].ToString());
                        mywordUtil.InsertCell(i18, 16, 6, dt.Rows[0]["Lw5"].ToString());
                        mywordUtil.InsertCell(i18, 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        mywordUtil.InsertCell(i18, 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        mywordUtil.InsertCell(i18, 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        mywordUtil.InsertCell(i18, 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        mywordUtil.InsertCell(i18, 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        // Qtfy goes 8 rows below Zjzx, on row 25, and the indirect cost jjfy
                        // follows on row 26.
                        mywordUtil.InsertCell(i18, 17 + 8, 2, dt.Rows[0]["Qtfy11"].ToString());
                        mywordUtil.InsertCell(i18, 17 + 8, 3, dt.Rows[0]["Qtfy12"].ToString());
                        mywordUtil.InsertCell(i18, 17 + 8, 4, dt.Rows[0]["Qtfy13"].ToString());
                        mywordUtil.InsertCell(i18, 17 + 8, 5, dt.Rows[0]["Qtfy14"].ToString());
                        mywordUtil.InsertCell(i18, 17 + 8, 6, dt.Rows[0]["Qtfy5"].ToString());
                        mywordUtil.InsertCell(i18, 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        mywordUtil.InsertCell(i18, 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        mywordUtil.InsertCell(i18, 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        mywordUtil.InsertCell(i18, 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        mywordUtil.InsertCell(i18, 26, 6, dt.Rows[0]["jjfy15"].ToString());

                    }
                    dt.Dispose();

                    this.Invoke(new IncreaseHandle(myIncrease), 5, 58 + "%");
                    // CostType '1' fills the second section. Every row is the first section's row
                    // plus i14, which is 24.
                    sql = sqlBase + " and CostType='1' and type='0'";
                    dt = db.DbExecuteDataTable(sql);
                    // With i14 = 24, yjjf lands on row 27, zjfy on 28, Qtfy on 49 and jjfy on 50.
                    int i14 = 24;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        mywordUtil.InsertCell(i18, i14 + 3, 2, dt.Rows[0]["yjjf"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // The second section's yjjf values are added to the same five totals.
                        z8 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        z9 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        z10 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        z22 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        z23 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        mywordUtil.InsertCell(i18, i14 + 4, 2, dt.Rows[0]["zjfy"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 5, 2, dt.Rows[0]["sbf"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 5, 3, dt.Rows[0]["sbf2"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 5, 4, dt.Rows[0]["sbf3"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 5, 5, dt.Rows[0]["sbf4"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 5, 6, dt.Rows[0]["sbf5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 9, 2, dt.Rows[0]["Cl11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 9, 3, dt.Rows[0]["Cl12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 9, 4, dt.Rows[0]["Cl13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 9, 5, dt.Rows[0]["Cl14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 9, 6, dt.Rows[0]["Cl5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 12, 2, dt.Rows[0]["Lc11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 12, 3, dt.Rows[0]["Lc12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 12, 4, dt.Rows[0]["Lc13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 12, 5, dt.Rows[0]["Lc14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 12, 6, dt.Rows[0]["Lc5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 13, 2, dt.Rows[0]["Hy11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 13, 3, dt.Rows[0]["Hy12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 13, 4, dt.Rows[0]["Hy13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 13, 5, dt.Rows[0]["Hy14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 13, 6, dt.Rows[0]["Hy5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 15, 2, dt.Rows[0]["Cb11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 15, 3, dt.Rows[0]["Cb12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 15, 4, dt.Rows[0]["Cb13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 15, 5, dt.Rows[0]["Cb14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 15, 6, dt.Rows[0]["Cb5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 16, 2, dt.Rows[0]["Lw11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 16, 3, dt.Rows[0]["Lw12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 16, 4, dt.Rows[0]["Lw13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 16, 5, dt.Rows[0]["Lw14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 16, 6, dt.Rows[0]["Lw5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17 + 8, 2, dt.Rows[0]["Qtfy11"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17 + 8, 3, dt.Rows[0]["Qtfy12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17 + 8, 4, dt.Rows[0]["Qtfy13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17 + 8, 5, dt.Rows[0]["Qtfy14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 17 + 8, 6, dt.Rows[0]["Qtfy5"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        mywordUtil.InsertCell(i18, i14 + 26, 6, dt.Rows[0]["jjfy15"].ToString());

                    }
                    dt.Dispose();

                    this.Invoke(new IncreaseHandle(myIncrease), 5, 63 + "%");
                    // CostType '2' fills the third section at offset i15 = 48, so yjjf lands on
                    // row 51 and jjfy on row 74.
                    sql = sqlBase + " and CostType='2' and type='0'";
                    dt = db.DbExecuteDataTable(sql);
                    // The offset of 48 is twice 24, keeping all three sections the same size
                    // within the one table.
                    int i15 = 48;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        mywordUtil.InsertCell(i18, i15 + 3, 2, dt.Rows[0]["yjjf"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // The third section's yjjf values complete the five totals. If CostType
                        // '0' gives 100 and '1' gives 50 in year one, with no '2' rows, z8 becomes
                        // 150.
                        z8 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        z9 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        z10 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        z22 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        z23 += Convert.ToDouble(feaser.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        mywordUtil.InsertCell(i18, i15 + 4, 2, dt.Rows[0]["zjfy"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 5, 2, dt.Rows[0]["sbf"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 5, 3, dt.Rows[0]["sbf2"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 5, 4, dt.Rows[0]["sbf3"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 5, 5, dt.Rows[0]["sbf4"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 5, 6, dt.Rows[0]["sbf5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 9, 2, dt.Rows[0]["Cl11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 9, 3, dt.Rows[0]["Cl12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 9, 4, dt.Rows[0]["Cl13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 9, 5, dt.Rows[0]["Cl14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 9, 6, dt.Rows[0]["Cl5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 12, 2, dt.Rows[0]["Lc11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 12, 3, dt.Rows[0]["Lc12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 12, 4, dt.Rows[0]["Lc13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 12, 5, dt.Rows[0]["Lc14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 12, 6, dt.Rows[0]["Lc5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 13, 2, dt.Rows[0]["Hy11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 13, 3, dt.Rows[0]["Hy12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 13, 4, dt.Rows[0]["Hy13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 13, 5, dt.Rows[0]["Hy14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 13, 6, dt.Rows[0]["Hy5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 15, 2, dt.Rows[0]["Cb11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 15, 3, dt.Rows[0]["Cb12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 15, 4, dt.Rows[0]["Cb13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 15, 5, dt.Rows[0]["Cb14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 15, 6, dt.Rows[0]["Cb5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 16, 2, dt.Rows[0]["Lw11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 16, 3, dt.Rows[0]["Lw12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 16, 4, dt.Rows[0]["Lw13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 16, 5, dt.Rows[0]["Lw14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 16, 6, dt.Rows[0]["Lw5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17 + 8, 2, dt.Rows[0]["Qtfy11"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17 + 8, 3, dt.Rows[0]["Qtfy12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17 + 8, 4, dt.Rows[0]["Qtfy13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17 + 8, 5, dt.Rows[0]["Qtfy14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 17 + 8, 6, dt.Rows[0]["Qtfy5"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        mywordUtil.InsertCell(i18, i15 + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    dt.Dispose();
                    // Row 2 of the budget table gets the combined yjjf totals, written only after
                    // all three sections have added theirs.
                    mywordUtil.InsertCell(i18, 2, 2, Convert.ToString(z8));
                    mywordUtil.InsertCell(i18, 2, 3, Convert.ToString(z9));
                    mywordUtil.InsertCell(i18, 2, 4, Convert.ToString(z10));
                    mywordUtil.InsertCell(i18, 2, 5, Convert.ToString(z22));
                    mywordUtil.InsertCell(i18, 2, 6, Convert.ToString(z23));
                    // The same totals feed the summary fields: z23 the overall figure, and z8, z9,
                    // z10 and z22 four further fields, in that order.
                    mywordUtil.InsertValue("zjf11",Convert.ToString(z23));
                    mywordUtil.InsertValue("zyczzxzj11",Convert.ToString(z8));
                    mywordUtil.InsertValue("dfczptzj11",Convert.ToString(z9));
                    mywordUtil.InsertValue("cddwzczj11",Convert.ToString(z10));
                    mywordUtil.InsertValue("qt11",Convert.ToString(z22));
                    this.Invoke(new IncreaseHandle(myIncrease), 5, 68 + "%");

                    // Three flag columns from the type '3' announcement record are copied to three
                    // fields. Only the first row is read.
                    sql = "select  Whether1,Whether2,Whether3  from S_Announce where ProInfo_Id =" + Global.projectID + "  and type='3'";
                    dt = db.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        mywordUtil.InsertValue("qt101",dt.Rows[0]["Whether1"].ToString());
                        mywordUtil.InsertValue("qt102",dt.Rows[0]["Whether2"].ToString());
                        mywordUtil.InsertValue("qt103",dt.Rows[0]["Whether3"].ToString());

                    }

                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 4, 72 + "%");


                    // The experts' names, employers and reasons, and one unit's name and reason,
                    // come from the type '3' record of S_ResponsibleInfo and are copied to fields
                    // ending in b1.
                    sql = "select  ZjName1,GjCompany1,HbSake1,ZjName2,GjCompany2,HbSake2,CompanyName,HbSake from S_ResponsibleInfo where ProInfo_Id =" + Global.projectID + "  and type='3'";
                    dt = db.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        mywordUtil.InsertValue("zjxm1b1",dt.Rows[0]["ZjName1"].ToString());
                        mywordUtil.InsertValue("gzdw1b1",dt.Rows[0]["GjCompany1"].ToString());
                        mywordUtil.InsertValue("zjhbly1b1",dt.Rows[0]["HbSake1"].ToString());
                        mywordUtil.InsertValue("zjxm2b1",dt.Rows[0]["ZjName2"].ToString());
                        mywordUtil.InsertValue("gzdw2b1",dt.Rows[0]["GjCompany2"].ToString());
                        mywordUtil.InsertValue("zjhbly2b1",dt.Rows[0]["HbSake2"].ToString());
                        mywordUtil.InsertValue("dwmcb1",dt.Rows[0]["CompanyName"].ToString());
                        mywordUtil.InsertValue("dwhblyb1",dt.Rows[0]["HbSake"].ToString());

                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), 1, 73 + "%");


                    // Eight name and proof-file pairs from K_ResponsibleInfo are written in pairs.
                    // For each index the name goes to the field ending 1b2 and the file to the one
                    // ending 2b2.
                    sql = "select  JdName1,JdName2,JdName3,JdName4,JdName5,JdName6,JdName7,JdName8,ZmFile1,ZmFile2,ZmFile3,ZmFile4,ZmFile5,ZmFile6,ZmFile7,ZmFile8 from K_ResponsibleInfo where ProInfo_Id =" + Global.projectID + "  and type='3'";
                    dt = db.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        mywordUtil.InsertValue("jdxx11b2", dt.Rows[0]["JdName1"].ToString());
                        mywordUtil.InsertValue("jdxx12b2", dt.Rows[0]["ZmFile1"].ToString());
                        mywordUtil.InsertValue("jdxx21b2", dt.Rows[0]["JdName2"].ToString());
                        mywordUtil.InsertValue("jdxx22b2", dt.Rows[0]["ZmFile2"].ToString());
                        mywordUtil.InsertValue("jdxx31b2", dt.Rows[0]["JdName3"].ToString());
                        mywordUtil.InsertValue("jdxx32b2", dt.Rows[0]["ZmFile3"].ToString());
                        mywordUtil.InsertValue("jdxx41b2", dt.Rows[0]["JdName4"].ToString());
                        mywordUtil.InsertValue("jdxx42b2", dt.Rows[0]["ZmFile4"].ToString());
                        mywordUtil.InsertValue("jdxx51b2", dt.Rows[0]["JdName5"].ToString());
                        mywordUtil.InsertValue("jdxx52b2", dt.Rows[0]["ZmFile5"].ToString());
                        mywordUtil.InsertValue("jdxx61b2", dt.Rows[0]["JdName6"].ToString());
                        mywordUtil.InsertValue("jdxx62b2", dt.Rows[0]["ZmFile6"].ToString());
                        mywordUtil.InsertValue("jdxx71b2", dt.Rows[0]["JdName7"].ToString());
                        mywordUtil.InsertValue("jdxx72b2", dt.Rows[0]["ZmFile7"].ToString());
                        mywordUtil.InsertValue("jdxx81b2", dt.Rows[0]["JdName8"].ToString());
                        mywordUtil.InsertValue("jdxx82b2", dt.Rows[0]["ZmFile8"].ToString());
                    }
                    dt.Dispose();

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 74 + "%");
         // Each free-text section comes from an HTML file whose path getKYBGHtmlPath builds from
         // the project id, "0" and a section key. InsertHtml places that content at the named
         // template position.
         mywordUtil.InsertHtml("ktjj12", ws.getKYBGHtmlPath(Global.projectID, "0", "1"));
                    this.Invoke(new IncreaseHandle(myIncrease), 1, 75 + "%");

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 76 + "%");
                    mywordUtil.InsertHtml("byxfx21", ws.getKYBGHtmlPath(Global.projectID, "0", "2"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 77 + "%");
                    mywordUtil.InsertHtml("byxfx22", ws.getKYBGHtmlPath(Global.projectID, "0", "3"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 79 + "%");
                    mywordUtil.InsertHtml("byxfx23", ws.getKYBGHtmlPath(Global.projectID, "0", "4"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 80 + "%");
                    mywordUtil.InsertHtml("mbhrw31", ws.getKYBGHtmlPath(Global.projectID, "0", "5"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 81 + "%");
                    mywordUtil.InsertHtml("mbhrw311", ws.getKYBGHtmlPath(Global.projectID, "0", "6"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 82 + "%");
                    mywordUtil.InsertHtml("mbhrw312", ws.getKYBGHtmlPath(Global.projectID, "0", "7"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 83 + "%");
           // The position ktjsfa41 receives two inserts in order, key "8s" then key "8". ktjsfa412
           // likewise receives "8-1s" then "8-1".
           mywordUtil.InsertHtml("ktjsfa41", ws.getKYBGHtmlPath(Global.projectID, "0", "8s"));
                    
                    mywordUtil.InsertHtml("ktjsfa41", ws.getKYBGHtmlPath(Global.projectID, "0", "8"));
                    mywordUtil.InsertHtml("ktjsfa412", ws.getKYBGHtmlPath(Global.projectID, "0", "8-1s"));
           
                    mywordUtil.InsertHtml("ktjsfa412", ws.getKYBGHtmlPath(Global.projectID, "0", "8-1"));
                    this.Invoke(new IncreaseHandle(myIncrease), 1, 84 + "%");
                    mywordUtil.InsertHtml("ktjsfa42", ws.getKYBGHtmlPath(Global.projectID, "0", "9"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 85 + "%");
                    mywordUtil.InsertHtml("yqcp43", ws.getKYBGHtmlPath(Global.projectID, "0", "10"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 86 + "%");
                    mywordUtil.InsertHtml("yqcp431", ws.getKYBGHtmlPath(Global.projectID, "0", "11"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 87 + "%");
                    mywordUtil.InsertHtml("yqcp432", ws.getKYBGHtmlPath(Global.projectID, "0", "12"));
                    // Keys with a suffix such as "12-1" or "15-2" go to their own positions next
                    // to the base key's position.
                    mywordUtil.InsertHtml("yqcp4321", ws.getKYBGHtmlPath(Global.projectID, "0", "12-1"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 88 + "%");
                    mywordUtil.InsertHtml("yqcp433", ws.getKYBGHtmlPath(Global.projectID, "0", "13"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 89 + "%");
                    mywordUtil.InsertHtml("jctjhys51", ws.getKYBGHtmlPath(Global.projectID, "0", "14"));

                    // Two progress updates run back to back with no work between them. The bar
                    // moves from 89 to 91 percent before the next insert.
                    this.Invoke(new IncreaseHandle(myIncrease), 1, 90 + "%");

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 91 + "%");
                    mywordUtil.InsertHtml("jctjhys52", ws.getKYBGHtmlPath(Global.projectID, "0", "15"));
                    mywordUtil.InsertHtml("jctjhys522", ws.getKYBGHtmlPath(Global.projectID, "0", "15-2"));

                    mywordUtil.InsertHtml("jctjhys54", ws.getKYBGHtmlPath(Global.projectID, "0", "15-3"));

                    mywordUtil.InsertHtml("jctjhys55", ws.getKYBGHtmlPath(Global.projectID, "0", "15-4"));
                    this.Invoke(new IncreaseHandle(myIncrease), 1, 92 + "%");
                    mywordUtil.InsertHtml("ktzzfs61", ws.getKYBGHtmlPath(Global.projectID, "0", "16"));
                    mywordUtil.InsertHtml("ktzzfs62", ws.getKYBGHtmlPath(Global.projectID, "0", "16-2"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 93 + "%");
                    // Keys "19" and "19-2" fill two budget explanation positions. There are no
                    // inserts for keys 17 and 18 in this sequence.
                    mywordUtil.InsertHtml("yssm741", ws.getKYBGHtmlPath(Global.projectID, "0", "19"));
                    mywordUtil.InsertHtml("yssm742", ws.getKYBGHtmlPath(Global.projectID, "0", "19-2"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 94 + "%");

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 95 + "%");

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 96 + "%");
                    // Three progress steps pass with no inserts before key "20" fills the sc8
                    // position.
                    mywordUtil.InsertHtml("sc8", ws.getKYBGHtmlPath(Global.projectID, "0", "20"));

                    this.Invoke(new IncreaseHandle(myIncrease), 1, 97 + "%");
                    // The seven appendix positions fj91 to fj97 are filled in order with keys 21
                    // to 25, then 28, then 26. The thread pauses 300 ms between each insert.
                    mywordUtil.InsertHtml("fj91", ws.getKYBGHtmlPath(Global.projectID, "0", "21"));
                    System.Threading.Thread.Sleep(300);
                    mywordUtil.InsertHtml("fj92", ws.getKYBGHtmlPath(Global.projectID, "0", "22"));
                    System.Threading.Thread.Sleep(300);
                    mywordUtil.InsertHtml("fj93", ws.getKYBGHtmlPath(Global.projectID, "0", "23"));
                    System.Threading.Thread.Sleep(300);
                    mywordUtil.InsertHtml("fj94", ws.getKYBGHtmlPath(Global.projectID, "0", "24"));
                    System.Threading.Thread.Sleep(300);
                    mywordUtil.InsertHtml("fj95", ws.getKYBGHtmlPath(Global.projectID, "0", "25"));
                    System.Threading.Thread.Sleep(300);
                    mywordUtil.InsertHtml("fj96", ws.getKYBGHtmlPath(Global.projectID, "0", "28"));
                    System.Threading.Thread.Sleep(300);
                    mywordUtil.InsertHtml("fj97", ws.getKYBGHtmlPath(Global.projectID, "0", "26"));
                    this.Invoke(new IncreaseHandle(myIncrease), 1, 98 + "%");

                    // The connection is closed only after every section has been filled. The catch
                    // below does not close it.
                    db.DbConnectionClose();
                }
                catch (Exception e)
                {
                    // Any failure in the sections above shows only its message text. No further
                    // sections run, but saving still happens below.
                    MessageBox.Show(e.Message.ToString());
                }
                // The document is saved whether or not the try block finished, so a failure
                // partway leaves a partly filled file at savePath.
                mywordUtil.SaveDocument(savePath);
                this.Invoke(new IncreaseHandle(myIncrease), 1, 99 + "%");
                // Global.wordPath is set only after the save, so openWebWord sees the new file's
                // path only on this branch.
                Global.wordPath = savePath;
                this.Invoke(new IncreaseHandle(myIncrease), 3, 100 + "%");

            }
          
            // openWebWord runs on its own thread. That thread is started for every feasibility
            // type, not just the one that builds a document.
            Thread t = new Thread(new ThreadStart(openWebWord));
            // Waits 3 seconds on the current thread after creating the new thread and before
            // configuring and starting it.
            Thread.Sleep(3000);         
            // The apartment state must be set before Start, or the runtime rejects the change. STA
            // is the model COM components such as Word interop expect.
            t.ApartmentState = ApartmentState.STA;
            t.Name = "InfraServiceThread";
            // The new thread is named InfraServiceThread. Starting it ends this method without
            // waiting for openWebWord to finish.
            t.Start();
            
        }
    }
}
