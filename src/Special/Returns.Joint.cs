/*
 * Builds a Word application document for the current project and then opens it on a separate
 * thread. ThreadFun3 does all of its UI work through Invoke and BeginInvoke on the form, which
 * lets it run on a thread other than the form's. It opens a template through WordUtil and fills
 * named placeholders with InsertValue and numbered tables with AddRow, InsertCell, MergeCell and
 * CopyTable, using queries on one DatabaseOperate connection. The project row is read first,
 * because its begin and end years and lead unit ID drive later queries, row counts and column
 * positions. HTML sections are inserted last, the file is saved under a folder named by
 * Global.pGUID and recorded in Global.wordPath, and openWebWord is then started on an STA thread.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Special.DBOperator;
using System.Threading;
using Microsoft.Office.Interop.Word;
using Special.Model;
using System.IO;

namespace Special
{
    public partial class Returns : Form
    {
        /// <summary>
        /// Only one feasibility type produces a document; the closing step that starts openWebWord
        /// runs for every type, so for other types Global.wordPath keeps whatever value it held
        /// before this call. Progress updates go through Invoke and wait for the UI thread, but the
        /// two warning dialogs are shown directly from this method.
        /// </summary>
        private void ThreadFun3()
        {
            // ShowProcessBar is posted with BeginInvoke, which returns at once without waiting for
            // the form; the 100 ms sleep then passes before the first progress update is sent with
            // Invoke.
            System.Windows.Forms.MethodInvoker m4 =
  new System.Windows.Forms.MethodInvoker(this.ShowProcessBar);
            this.BeginInvoke(m4);
            Thread.Sleep(100);

            // Both service objects are used for the whole method. wordService supplies the QR code
            // image path and the HTML fragment paths. feasibilityService supplies the funding
            // check, the submission state, getCheckValue conversions and isnulltozero.
            WordService wordService = new WordService();
            FeasibilityService feasibilityService = new FeasibilityService();
            DateTime nowTime = System.DateTime.Now;
            string feasibilityID = Global.feasibilityID;//方案ID
            // Only the value 联合承担总本 leads into the building branch below; every query in it is
            // keyed by Global.projectID, not by these two values.
            string feasibilityType = Global.feasibilityType;//方案类型ID
            //以下将申报书的word文档进行链表并导出,进度条为1~100%
            if (feasibilityType == "联合承担总本")
            {
                // Each progress call passes a step number and a label. In the early calls the step
                // is the gap from the previous label: 1 gives "1%", then 2 gives "3%", then 2 more
                // gives "5%". Invoke blocks until myIncrease has run on the UI thread.
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "1%" });
                // One connection object from DataLink serves every query in this branch;
                // DbConnectionClose is called as the last step of the try block.
                DataLink link = new DataLink();
                DatabaseOperate dbo = link.getConnection();
                // dt holds the outer query result and dt1 the per-unit or per-row subquery result;
                // both are reassigned for each new query and disposed once read.
                DataTable dt = null;
                DataTable dt1 = null;
                string sql = "□";
                string unitSql = "□";
                //申报书简介
                WordUtil sbsWord = new WordUtil();
                // isSave starts true and only the funding check below can clear it. It controls
                // nothing except whether the QR code is placed, so a failed check still produces a
                // full document.
                bool isSave = true;
                // checkSBBl compares the declared funding totals for Global.projectID; "1" and "2"
                // are the only results treated as failures here, and any other string passes.
                string result = feasibilityService.checkSBBl(Global.projectID);
                if (result == "1")
                {
                    isSave = false;
                    // The message says the local fiscal funding total must be at least the central
                    // fiscal total multiplied by the local matching ratio. MessageBox.Show waits
                    // until the user dismisses it.
                    MessageBox.Show("申报书地方财政资金总计应大于等于申报书中央财政资金总计乘以地方配套资金比例！");
                }
                else if (result == "2")
                {
                    isSave = false;
                    // Same kind of failure for unit self-raised funds: their total must be at
                    // least the central fiscal total multiplied by the self-raising ratio.
                    MessageBox.Show("申报书单位自筹资金总计应大于等于申报书中央财政资金总计乘以单位自筹资金比例！");
                }
                string qrCodePath = "";
                // The QR code image path is fetched in every case; it is used only if the funding
                // check passed and the submission state is "1".
                qrCodePath = wordService.getQRCodePath();
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, "3%" });
                // The template is Global.path joined with Global.SBStemplatePath. All placeholder
                // names and table numbers used below must exist in that template.
                string modelPath = Global.path + Global.SBStemplatePath;//可研报告模板存放位置
                string createPath = "";//可研报告生成word文档的路径
                // The output path is built in three steps,
                // Global.path\reports\common\textarea\TextHtml\<pGUID>, then \kybg, then
                // \<pGUID>.doc, so that each folder level can be created before the file name is
                // added.
                createPath = Global.path + "\\reports\\common\\textarea\\TextHtml\\" + Global.pGUID;
                // Creates the per-project folder only when it is missing, so that SaveDocument at
                // the end writes into an existing directory.
                if (!Directory.Exists(createPath))
                {
                    DirectoryInfo di = Directory.CreateDirectory(createPath);
                }
                createPath = createPath + "\\kybg";
                // The kybg subfolder is checked separately after its parent exists. A later run
                // for the same pGUID finds both folders and uses the same file path.
                if (!Directory.Exists(createPath))
                {
                    DirectoryInfo di = Directory.CreateDirectory(createPath);
                }

                // The file name repeats pGUID; for example, pGUID abc gives
                // ...\TextHtml\abc\kybg\abc.doc.
                createPath = createPath + "\\" + Global.pGUID + ".doc";
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, "5%" });
                // Opens the template as a new document. Every InsertValue, InsertCell, AddRow,
                // MergeCell, CopyTable and InsertHtml call after this works on that document, so
                // this call has to come first.
                sbsWord.CreateNewDocument(modelPath);
                if (isSave)
                {
                    // The submission info is read only when the funding check passed, and
                    // SubmitState "1" is the single value that adds the QR code.
                    FeasibilityService myLhcdzb = feasibilityService.getLHCDZBInfo();
                    if (myLhcdzb.SubmitState == "1")
                    {
                        // Places the QR code image at the QRCode placeholder, passing 100 and 100
                        // as the size arguments.
                        sbsWord.InsertQRCodePicture("QRCode", qrCodePath, 100, 100);
                    }
                }
                //添加文档页脚
                sbsWord.InsertFooter(Global.pGUID + "  " + System.DateTime.Now.ToString());
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, "8%" });
                // Everything inside the try block fills the document. Any exception jumps to the
                // catch and skips the remaining fill steps, and the code after the catch still
                // saves whatever was filled.
                try
                {
                    #region 加载申报书简介
                    // unitID is the lead unit's auto_id from the project row. The lead unit
                    // details, its existing projects, its staff list and the partner-unit query
                    // all use it, and it stays empty if the project row is not found.
                    string unitID = "";//牵头单位ID
                    // From here on, submitYear is the value passed as the first argument of
                    // AddRow, InsertCell, MergeCell and CopyTable, used as a table number, and it
                    // is reassigned before each table.
                    int submitYear = 0;
                    // begin and end start at 2013 and 2015 and are overwritten from the project
                    // row when one is found. They set the years looped over for the yearly task
                    // table, the quarter column offsets, the year headings and which year columns
                    // the budget tables fill.
                    int begin = 2013;
                    int end = 2015;
                    // proNumber and proName are kept because the fktbh710 and fktmc710
                    // placeholders are written much later, after dt has been replaced many times.
                    string proNumber = "";
                    string proName = "";
                    // Reads one project by Global.projectID, joined to its lead unit name,
                    // principal person, declare type title and reimbursement mode title.
                    // ManualNumber is built in SQL by joining proyear, zx, pro and keti, then a
                    // hyphen, then ketianpai. Because the joins are left joins, the project row is
                    // kept when a lookup is missing, and that lookup's column is null.
                    sql = "select f.Direction,f.ManualName, f.proyear+f.zx+f.pro+f.keti+'-'+f.ketianpai as ManualNumber ,f.LeaderUnit_Id,u.UnitName,sp.PeopleName as ktzz,f.UnitSum,f.BeginYear,f.BeginMonth,f.EndYear,f.EndMonth, dd.title as DeclareType,f.Ktjd1,f.Ktjd2,f.Qsjd1,f.Qsjd2,di.title as ImburseMode,f.Hdlx,f.Cxlx,f.Yqlx,f.Gwzl,f.Gnzl,f.Others,f.Yqjszbzd,f.Cxylh,f.KtrsGj,f.KtrsZj,f.KtrsCj,f.KtrsOthers1,f.KtrsBs,f.KtrsSs,f.KtrsXs,f.KtrsOthers2,f.Trrys,f.Zyynr,f.dfptbl,f.dwzcbl,f.qtbl from (((s_ProjectInfo f left join s_unitinfo u on u.auto_id=f.LeaderUnit_Id)  left join s_people sp on f.Principal=sp.auto_id ) left join S_DIC_DeclareType dd on dd.auto_id=f.DeclareType_Id) left join S_DIC_ImburseMode di on di.auto_id=f.ImburseMode_Id  where f.auto_id =" + Global.projectID;
                    dt = dbo.DbExecuteDataTable(sql);
                    // Only row 0 is used. With no row, none of these placeholders is filled, and
                    // begin, end, unitID, proNumber and proName keep their defaults for every
                    // later section.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Plain fields are copied as the column text; a null column becomes an
                        // empty string through ToString.
                        sbsWord.InsertValue("Direction", dt.Rows[0]["Direction"].ToString());
                        sbsWord.InsertValue("ManualName", dt.Rows[0]["ManualName"].ToString());
                        sbsWord.InsertValue("UnitName", dt.Rows[0]["UnitName"].ToString());
                        sbsWord.InsertValue("ktzz", dt.Rows[0]["ktzz"].ToString());
                        // The application form value is the fixed text 联合申报, not a database value.
                        sbsWord.InsertValue("sbxs", "联合申报");
                        // UnitSum is written only when its text is not "0". A null column gives an
                        // empty string, which passes both tests and is written as empty.
                        if (dt.Rows[0]["UnitSum"].ToString() != null)
                        {
                            if (dt.Rows[0]["UnitSum"].ToString() != "0")
                            {
                                sbsWord.InsertValue("UnitSum", dt.Rows[0]["UnitSum"].ToString());
                            }
                        }
                        // Start and end year and month are written as stored; they are read again
                        // below to compute the duration.
                        sbsWord.InsertValue("BeginYear", dt.Rows[0]["BeginYear"].ToString());
                        sbsWord.InsertValue("BeginMonth", dt.Rows[0]["BeginMonth"].ToString());
                        sbsWord.InsertValue("EndYear", dt.Rows[0]["EndYear"].ToString());
                        sbsWord.InsertValue("EndMonth", dt.Rows[0]["EndMonth"].ToString());
                        // These three values are copied into locals because later sections need
                        // them after this result table has been disposed.
                        proNumber = dt.Rows[0]["ManualNumber"].ToString();
                        proName = dt.Rows[0]["ManualName"].ToString();
                        unitID = dt.Rows[0]["LeaderUnit_Id"].ToString();
                        // Name and number are written a second time under the 11-suffixed
                        // placeholders, so both copies in the template show the same text.
                        sbsWord.InsertValue("ktmc11", dt.Rows[0]["ManualName"].ToString());
                        sbsWord.InsertValue("ktbh11", dt.Rows[0]["ManualNumber"].ToString());
                        // The declare type value comes from Global.declareType with the fixed
                        // value 联合, not from the DeclareType column selected above.
                        sbsWord.InsertValue("DeclareType", feasibilityService.getCheckValue(Global.declareType, "联合"));
                        // cjdwsl11 is UnitSum plus one: the text goes through sbsWord.isNull and
                        // Convert.ToInt32, so UnitSum 2 gives "3". Text that is not numeric makes
                        // Convert.ToInt32 throw, which ends the fill in the catch block.
                        sbsWord.InsertValue("cjdwsl11", Convert.ToString(Convert.ToInt32(sbsWord.isNull(dt.Rows[0]["UnitSum"].ToString())) + 1));
                        // ktmj11 always receives the fixed ■ mark.
                        sbsWord.InsertValue("ktmj11", "■");
                        string ktssqx11 = "";
                        // begin and end now come from BeginYear and EndYear and replace the
                        // defaults for all later sections. Each goes through isNull before
                        // Convert.ToInt32.
                        begin = Convert.ToInt32(sbsWord.isNull(dt.Rows[0]["BeginYear"].ToString()));
                        end = Convert.ToInt32(sbsWord.isNull(dt.Rows[0]["EndYear"].ToString()));
                        // The duration starts as EndMonth minus BeginMonth, held as a string, and
                        // the year count as EndYear minus BeginYear.
                        ktssqx11 = Convert.ToString(Convert.ToInt32(sbsWord.isNull(dt.Rows[0]["EndMonth"].ToString())) - Convert.ToInt32(sbsWord.isNull(dt.Rows[0]["BeginMonth"].ToString())));
                        int years = end - begin;
                        // A negative month difference borrows a year: 12 is added to the months
                        // and one is taken from the years. For example, 2013-10 to 2015-03 gives
                        // -7, then 5 months and 1 year.
                        if (Convert.ToInt32(ktssqx11) < 0)
                        {
                            ktssqx11 = Convert.ToString(Convert.ToInt32(ktssqx11) + 12);
                            years--;
                        }
                        //序列化课题实施期限
                        if (ktssqx11 == "0")
                        {
                            // An exact number of years: 2013-03 to 2015-03 gives 0 months and "2".
                            ktssqx11 = Convert.ToString(years);
                        }
                        else if (ktssqx11 == "5" || ktssqx11 == "6")
                        {
                            // Five or six months both become a half year: 2013-03 to 2015-09 gives
                            // 6 months and "2.5", and 2013-03 to 2015-08 gives 5 months and also
                            // "2.5".
                            ktssqx11 = Convert.ToString(years) + ".5";
                        }
                        else if (ktssqx11 == "11")
                        {
                            // Eleven months counts as one more full year: 2013-01 to 2015-12 gives
                            // 11 months and "3".
                            ktssqx11 = Convert.ToString(years + 1);
                        }
                        else
                        {
                            // Any other month count becomes a fraction with at most two decimals:
                            // 2013-01 to 2014-04 gives 1 + 3/12, shown as "1.25", and 4 months
                            // gives "1.33". The decimal separator follows the current culture.
                            ktssqx11 = (years + Convert.ToInt32(ktssqx11) / 12.0).ToString("0.##");
                        }
                        // Only the computed duration string is written. The month difference and
                        // the year count are not written anywhere.
                        sbsWord.InsertValue("ktssqx11", ktssqx11);
                        // The same start and end year and month also go to a second set of
                        // placeholders, again unchanged.
                        sbsWord.InsertValue("qssjn11", dt.Rows[0]["BeginYear"].ToString());
                        sbsWord.InsertValue("qssjy11", dt.Rows[0]["BeginMonth"].ToString());
                        sbsWord.InsertValue("zzsjn11", dt.Rows[0]["EndYear"].ToString());
                        sbsWord.InsertValue("zzsjy11", dt.Rows[0]["EndMonth"].ToString());
                        // The four Ktjd and Qsjd fields are copied as plain text under their own
                        // column names.
                        sbsWord.InsertValue("Ktjd1", dt.Rows[0]["Ktjd1"].ToString());
                        sbsWord.InsertValue("Ktjd2", dt.Rows[0]["Ktjd2"].ToString());
                        sbsWord.InsertValue("Qsjd1", dt.Rows[0]["Qsjd1"].ToString());
                        sbsWord.InsertValue("Qsjd2", dt.Rows[0]["Qsjd2"].ToString());
                        //报销方式(后台要用到checkbox)
                        sbsWord.InsertValue("ImburseMode", feasibilityService.getCheckValue(Global.imburseMode, dt.Rows[0]["ImburseMode"].ToString()));
                        // Hdlx, Cxlx and Yqlx each use their own Global list. Gwzl, Gnzl and
                        // Others below are copied unchanged.
                        sbsWord.InsertValue("Hdlx", feasibilityService.getCheckValue(Global.hdlx, dt.Rows[0]["Hdlx"].ToString()));
                        sbsWord.InsertValue("Cxlx", feasibilityService.getCheckValue(Global.cxlx, dt.Rows[0]["Cxlx"].ToString()));
                        sbsWord.InsertValue("Yqlx", feasibilityService.getCheckValue(Global.yqlx, dt.Rows[0]["Yqlx"].ToString()));
                        sbsWord.InsertValue("Gwzl", dt.Rows[0]["Gwzl"].ToString());
                        sbsWord.InsertValue("Gnzl", dt.Rows[0]["Gnzl"].ToString());
                        sbsWord.InsertValue("Others", dt.Rows[0]["Others"].ToString());
                        sbsWord.InsertValue("Yqjszbzd", feasibilityService.getCheckValue(Global.yqjszbzd, dt.Rows[0]["Yqjszbzd"].ToString()));
                        // Cxylh uses the shared Global.yesorno list, which the unit flags IsGwy
                        // and Is211 also use.
                        sbsWord.InsertValue("Cxylh", feasibilityService.getCheckValue(Global.yesorno, dt.Rows[0]["Cxylh"].ToString()));
                        // The eight Ktrs counts are written one by one as stored; the first four
                        // are also summed below.
                        sbsWord.InsertValue("KtrsGj", dt.Rows[0]["KtrsGj"].ToString());
                        sbsWord.InsertValue("KtrsZj", dt.Rows[0]["KtrsZj"].ToString());
                        sbsWord.InsertValue("KtrsCj", dt.Rows[0]["KtrsCj"].ToString());
                        sbsWord.InsertValue("KtrsOthers1", dt.Rows[0]["KtrsOthers1"].ToString());
                        sbsWord.InsertValue("KtrsBs", dt.Rows[0]["KtrsBs"].ToString());
                        sbsWord.InsertValue("KtrsSs", dt.Rows[0]["KtrsSs"].ToString());
                        sbsWord.InsertValue("KtrsXs", dt.Rows[0]["KtrsXs"].ToString());
                        sbsWord.InsertValue("KtrsOthers2", dt.Rows[0]["KtrsOthers2"].ToString());
                        // cjfktrsz11 adds KtrsGj, KtrsZj, KtrsCj and KtrsOthers1, each through
                        // isNull and Convert.ToInt32; for example, 2, 3, 5 and 1 give "11".
                        // KtrsBs, KtrsSs, KtrsXs and KtrsOthers2 are not part of this sum.
                        string cjfktrsz11 = Convert.ToString(Convert.ToInt32(sbsWord.isNull(dt.Rows[0]["KtrsGj"].ToString())) + Convert.ToInt32(sbsWord.isNull(dt.Rows[0]["KtrsZj"].ToString())) + Convert.ToInt32(sbsWord.isNull(dt.Rows[0]["KtrsCj"].ToString())) + Convert.ToInt32(sbsWord.isNull(dt.Rows[0]["KtrsOthers1"].ToString())));
                        sbsWord.InsertValue("cjfktrsz11", cjfktrsz11);
                        sbsWord.InsertValue("Trrys", dt.Rows[0]["Trrys"].ToString());
                        sbsWord.InsertValue("Zyynr", dt.Rows[0]["Zyynr"].ToString());
                        // The three ratio columns are written exactly as stored, with no number
                        // formatting.
                        sbsWord.InsertValue("dfptbl11", dt.Rows[0]["dfptbl"].ToString());
                        sbsWord.InsertValue("dwzcbl11", dt.Rows[0]["dwzcbl"].ToString());
                        sbsWord.InsertValue("qtbl11", dt.Rows[0]["qtbl"].ToString());

                    }
                    // The result is disposed before dt is pointed at the next query; the same
                    // pattern follows every query below.
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, "10%" });
                    // Reads the lead unit named by unitID, with its area title and four linked
                    // people found through Juridicalperson_Id, Groupleader_Id, FGroupleader_Id and
                    // Bursar_Id. The aliases use the prefixes fr, zz, fzz and cw, and each alias
                    // is also the placeholder name used below.
                    sql = "select f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,fgl.PeopleName as fzzxm12,fgl.Sex as fzzxb12,fgl.Degree as fzzzgxw12,fgl.Birthday as fzzcsrq12,fgl.Position1 as fzzzc12,fgl.Specialty as fzzcszy12,fgl.MobileTelephone as fzzyddh12,fgl.Phone as fzzgddh12,fgl.Email as fzzdzxx12,fgl.Fax as fzzczhm12,fgl.Zjhm as fzzzjhm12,fgl.Zjlx as fzzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 from ((((S_UnitInfo f left join S_DIC_Area da on da.auto_id=f.Area_Id)  left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) left join s_people gl on f.Groupleader_Id=gl.auto_id) left join s_people fgl on f.FGroupleader_Id=fgl.auto_id) left join s_people bs on f.Bursar_Id=bs.auto_id  where f.auto_id =" + unitID;
                    dt = dbo.DbExecuteDataTable(sql);
                    // As with the project row, only row 0 is read, and the placeholders stay
                    // unfilled when the unit is not found.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Each alias is inserted under the placeholder of the same name. Renaming
                        // an alias in the SQL means renaming it here and in the template too.
                        sbsWord.InsertValue("dwmc12", dt.Rows[0]["dwmc12"].ToString());
                        sbsWord.InsertValue("ZzjgDm", dt.Rows[0]["ZzjgDm"].ToString());
                        sbsWord.InsertValue("SzAddress", dt.Rows[0]["SzAddress"].ToString());
                        sbsWord.InsertValue("szdq12", dt.Rows[0]["szdq12"].ToString());
                        sbsWord.InsertValue("sjzgbm12", dt.Rows[0]["sjzgbm12"].ToString());
                        sbsWord.InsertValue("Postalcode", dt.Rows[0]["Postalcode"].ToString());
                        sbsWord.InsertValue("Telephone", dt.Rows[0]["Telephone"].ToString());
                        sbsWord.InsertValue("Clsj", dt.Rows[0]["Clsj"].ToString());
                        sbsWord.InsertValue("Czhm", dt.Rows[0]["Czhm"].ToString());
                        sbsWord.InsertValue("Khyh", dt.Rows[0]["Khyh"].ToString());
                        sbsWord.InsertValue("Khmc", dt.Rows[0]["Khmc"].ToString());
                        sbsWord.InsertValue("Tszh", dt.Rows[0]["Tszh"].ToString());
                        // Unit nature goes through Global.unitXz, and the two flags below go
                        // through Global.yesorno. Codes, accounts and addresses are copied as
                        // text.
                        sbsWord.InsertValue("UnitXz", feasibilityService.getCheckValue(Global.unitXz, dt.Rows[0]["UnitXz"].ToString()));
                        sbsWord.InsertValue("Dm1", dt.Rows[0]["Dm1"].ToString());
                        sbsWord.InsertValue("Dm2", dt.Rows[0]["Dm2"].ToString());
                        sbsWord.InsertValue("IsGwy", feasibilityService.getCheckValue(Global.yesorno, dt.Rows[0]["IsGwy"].ToString()));
                        sbsWord.InsertValue("Is211", feasibilityService.getCheckValue(Global.yesorno, dt.Rows[0]["Is211"].ToString()));
                        sbsWord.InsertValue("frxm12", dt.Rows[0]["frxm12"].ToString());
                        // Sex, degree and title go through Global.sex, Global.zgxw and Global.zc.
                        // The same three lists are used for each of the four people.
                        sbsWord.InsertValue("frxb12", feasibilityService.getCheckValue(Global.sex, dt.Rows[0]["frxb12"].ToString()));
                        sbsWord.InsertValue("frzgxw12", feasibilityService.getCheckValue(Global.zgxw, dt.Rows[0]["frzgxw12"].ToString()));
                        // Birthdays are written with ToString, so a date column appears in the
                        // current culture's default date and time format.
                        sbsWord.InsertValue("frcsrq12", dt.Rows[0]["frcsrq12"].ToString());
                        sbsWord.InsertValue("frzc12", feasibilityService.getCheckValue(Global.zc, dt.Rows[0]["frzc12"].ToString()));
                        sbsWord.InsertValue("frcszy12", dt.Rows[0]["frcszy12"].ToString());
                        sbsWord.InsertValue("fryddh12", dt.Rows[0]["fryddh12"].ToString());
                        sbsWord.InsertValue("frgddh12", dt.Rows[0]["frgddh12"].ToString());
                        sbsWord.InsertValue("frdzxx12", dt.Rows[0]["frdzxx12"].ToString());
                        sbsWord.InsertValue("frczhm12", dt.Rows[0]["frczhm12"].ToString());
                        sbsWord.InsertValue("frzjhm12", dt.Rows[0]["frzjhm12"].ToString());
                        sbsWord.InsertValue("frzjlx12", dt.Rows[0]["frzjlx12"].ToString());
                        // The zz-prefixed fields repeat the same eleven items for the person found
                        // through Groupleader_Id.
                        sbsWord.InsertValue("zzxm12", dt.Rows[0]["zzxm12"].ToString());
                        sbsWord.InsertValue("zzxb12", feasibilityService.getCheckValue(Global.sex, dt.Rows[0]["zzxb12"].ToString()));
                        sbsWord.InsertValue("zzzgxw12", feasibilityService.getCheckValue(Global.zgxw, dt.Rows[0]["zzzgxw12"].ToString()));
                        sbsWord.InsertValue("zzcsrq12", dt.Rows[0]["zzcsrq12"].ToString());
                        sbsWord.InsertValue("zzzc12", feasibilityService.getCheckValue(Global.zc, dt.Rows[0]["zzzc12"].ToString()));
                        sbsWord.InsertValue("zzcszy12", dt.Rows[0]["zzcszy12"].ToString());
                        sbsWord.InsertValue("zzyddh12", dt.Rows[0]["zzyddh12"].ToString());
                        sbsWord.InsertValue("zzgddh12", dt.Rows[0]["zzgddh12"].ToString());
                        sbsWord.InsertValue("zzdzxx12", dt.Rows[0]["zzdzxx12"].ToString());
                        sbsWord.InsertValue("zzczhm12", dt.Rows[0]["zzczhm12"].ToString());
                        sbsWord.InsertValue("zzzjhm12", dt.Rows[0]["zzzjhm12"].ToString());
                        sbsWord.InsertValue("zzzjlx12", dt.Rows[0]["zzzjlx12"].ToString());
                        // The fzz-prefixed fields are the person found through FGroupleader_Id.
                        // The partner-unit query further down has no matching columns.
                        sbsWord.InsertValue("fzzxm12", dt.Rows[0]["fzzxm12"].ToString());
                        sbsWord.InsertValue("fzzxb12", feasibilityService.getCheckValue(Global.sex, dt.Rows[0]["fzzxb12"].ToString()));
                        sbsWord.InsertValue("fzzzgxw12", feasibilityService.getCheckValue(Global.zgxw, dt.Rows[0]["fzzzgxw12"].ToString()));
                        sbsWord.InsertValue("fzzcsrq12", dt.Rows[0]["fzzcsrq12"].ToString());
                        sbsWord.InsertValue("fzzzc12", feasibilityService.getCheckValue(Global.zc, dt.Rows[0]["fzzzc12"].ToString()));
                        sbsWord.InsertValue("fzzcszy12", dt.Rows[0]["fzzcszy12"].ToString());
                        sbsWord.InsertValue("fzzyddh12", dt.Rows[0]["fzzyddh12"].ToString());
                        sbsWord.InsertValue("fzzgddh12", dt.Rows[0]["fzzgddh12"].ToString());
                        sbsWord.InsertValue("fzzdzxx12", dt.Rows[0]["fzzdzxx12"].ToString());
                        sbsWord.InsertValue("fzzczhm12", dt.Rows[0]["fzzczhm12"].ToString());
                        sbsWord.InsertValue("fzzzjhm12", dt.Rows[0]["fzzzjhm12"].ToString());
                        sbsWord.InsertValue("fzzzjlx12", dt.Rows[0]["fzzzjlx12"].ToString());
                        // The cw-prefixed fields are the person found through Bursar_Id.
                        sbsWord.InsertValue("cwxm12", dt.Rows[0]["cwxm12"].ToString());
                        sbsWord.InsertValue("cwxb12", feasibilityService.getCheckValue(Global.sex, dt.Rows[0]["cwxb12"].ToString()));
                        sbsWord.InsertValue("cwzgxw12", feasibilityService.getCheckValue(Global.zgxw, dt.Rows[0]["cwzgxw12"].ToString()));
                        sbsWord.InsertValue("cwcsrq12", dt.Rows[0]["cwcsrq12"].ToString());
                        sbsWord.InsertValue("cwzc12", feasibilityService.getCheckValue(Global.zc, dt.Rows[0]["cwzc12"].ToString()));
                        sbsWord.InsertValue("cwcszy12", dt.Rows[0]["cwcszy12"].ToString());
                        sbsWord.InsertValue("cwyddh12", dt.Rows[0]["cwyddh12"].ToString());
                        sbsWord.InsertValue("cwgddh12", dt.Rows[0]["cwgddh12"].ToString());
                        sbsWord.InsertValue("cwdzxx12", dt.Rows[0]["cwdzxx12"].ToString());
                        sbsWord.InsertValue("cwczhm12", dt.Rows[0]["cwczhm12"].ToString());
                        sbsWord.InsertValue("cwzjhm12", dt.Rows[0]["cwzjhm12"].ToString());
                        sbsWord.InsertValue("cwzjlx12", dt.Rows[0]["cwzjlx12"].ToString());
                    }
                    dt.Dispose();
                    // Lists the lead unit's projects that carry type1 '2' for this project; the
                    // partner units get the same query later.
                    sql = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + unitID + " and type1='2'";
                    dt = dbo.DbExecuteDataTable(sql);
                    // Table 3 receives these rows.
                    submitYear = 3;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The table is extended by one row fewer than the number of results, so
                        // one empty data row is expected in the template; three results add two
                        // rows.
                        if (dt.Rows.Count > 1)
                        {
                            sbsWord.AddRow(submitYear, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Data rows begin at row 36 of the table, and column 1 gets a sequence
                            // number starting at 1.
                            sbsWord.InsertCell(submitYear, i + 36, 1, Convert.ToString(i + 1));
                            sbsWord.InsertCell(submitYear, i + 36, 2, dt.Rows[i]["ProNumber"].ToString());
                            sbsWord.InsertCell(submitYear, i + 36, 3, dt.Rows[i]["ProName"].ToString());
                            // IsLeader is written as stored.
                            sbsWord.InsertCell(submitYear, i + 36, 4, dt.Rows[i]["IsLeader"].ToString());
                            // IsAcceptance "1" writes 否 (no) in column 5; any other value,
                            // including empty, writes 是 (yes).
                            if (dt.Rows[i]["IsAcceptance"].ToString() != null && dt.Rows[i]["IsAcceptance"].ToString() == "1")
                            {
                                sbsWord.InsertCell(submitYear, i + 36, 5, "否");
                            }
                            else
                            {
                                sbsWord.InsertCell(submitYear, i + 36, 5, "是");
                            }
                        }
                    }
                    dt.Dispose();
                    // Progress moves by 6 here, from 10% to 16%.
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 6, "16%" });
                    // rowpos is the next free row of table 12. It starts at row 2, below the
                    // header, and grows by each year's task count.
                    int rowpos = 2;
                    submitYear = 12;
                    // Loops from begin to end inclusive; for 2013 to 2015 it runs three queries.
                    // If end is before begin the loop body never runs.
                    for (int h = begin; h < end + 1; h++)
                    {
                        // Tasks for one year, matched on TaskInfoYear as a quoted string with type
                        // '1' and sorted by TaskNumber, together with the task's number and name
                        // and its unit's name.
                        sql = "select tl.TaskNumber,tl.TaskName,ti.Khzb,ti.Nodetime,p.UnitName from (S_TaskInfo ti left join S_TaskList tl on tl.auto_id=ti.TaskList_Id) left join S_UnitInfo p on p.auto_id=tl.Unit_Id where tl.ProInfo_Id=" + Global.projectID + " and ti.TaskInfoYear='" + h + "' and ti.type='1' order by tl.TaskNumber";
                        dt = dbo.DbExecuteDataTable(sql);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Adds exactly as many rows as this year has tasks; a year with no
                            // tasks adds no rows and leaves no gap.
                            sbsWord.AddRow(submitYear, dt.Rows.Count);
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Column 2 joins task number and name with a space; columns 3 to 5
                                // take Khzb, Nodetime and the unit name.
                                sbsWord.InsertCell(submitYear, i + rowpos, 2, dt.Rows[i]["TaskNumber"].ToString() + " " + dt.Rows[i]["TaskName"].ToString());
                                sbsWord.InsertCell(submitYear, i + rowpos, 3, dt.Rows[i]["Khzb"].ToString());
                                sbsWord.InsertCell(submitYear, i + rowpos, 4, dt.Rows[i]["Nodetime"].ToString());
                                sbsWord.InsertCell(submitYear, i + rowpos, 5, dt.Rows[i]["UnitName"].ToString());
                            }
                            // The year label, for example "2014年", goes only into the first row of
                            // the year's block.
                            sbsWord.InsertCell(submitYear, rowpos, 1, Convert.ToString(h) + "年");
                            if (dt.Rows.Count > 1)
                            {
                                // With more than one task, column 1 is merged down the whole
                                // block. For example, 2 tasks in 2013 and 3 in 2014 put 2013 in
                                // merged rows 2-3 and 2014 in merged rows 4-6.
                                sbsWord.MergeCell(submitYear, rowpos, 1, rowpos + dt.Rows.Count - 1, 1);
                            }
                            // rowpos moves past the rows just filled, so the next year starts
                            // directly below.
                            rowpos = rowpos + dt.Rows.Count;
                        }
                        // Each year's result is disposed inside the loop before the next year's
                        // query.
                        dt.Dispose();
                    }
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, "19%" });
                    // Up to four year headings, ndrw1322 to ndrw4322, are filled for spans of zero
                    // to three years. A longer span, or end before begin, fills none of them.
                    if (begin == end)
                    {
                        sbsWord.InsertValue("ndrw1322", Convert.ToString(begin));
                    }
                    else if (end - begin == 1)
                    {
                        sbsWord.InsertValue("ndrw1322", Convert.ToString(begin));
                        sbsWord.InsertValue("ndrw2322", Convert.ToString(end));
                    }
                    else if (end - begin == 2)
                    {
                        sbsWord.InsertValue("ndrw1322", Convert.ToString(begin));
                        sbsWord.InsertValue("ndrw2322", Convert.ToString(begin + 1));
                        sbsWord.InsertValue("ndrw3322", Convert.ToString(end));
                    }
                    else if (end - begin == 3)
                    {
                        sbsWord.InsertValue("ndrw1322", Convert.ToString(begin));
                        sbsWord.InsertValue("ndrw2322", Convert.ToString(begin + 1));
                        sbsWord.InsertValue("ndrw3322", Convert.ToString(begin + 2));
                        sbsWord.InsertValue("ndrw4322", Convert.ToString(end));
                    }
                    // Table 13 holds the quarter-by-quarter plan for each unit. c counts the data
                    // rows already written, and unitname1 keeps the unit name for the merged cell.
                    submitYear = 13;
                    string unitname1 = "";
                    int c = 0;
                    //分课题逐年计划安排情况
                    sql = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id  where  rp.ProInfo_Id=" + Global.projectID;
                    dt = dbo.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // Fetches one unit's type-1 tasks in TaskNumber order; Yjnr here is
                            // the task number and name joined by a space.
                            unitSql = "select ui.unitname,t.TaskNumber+' '+t.TaskName as Yjnr,t.TaskYearBegin,t.TaskQuarterBegin,t.TaskYearEnd,t.TaskQuarterEnd from S_TaskList t left join S_UnitInfo ui on ui.auto_id=t.Unit_Id where t.ProInfo_Id=" + Global.projectID + " and t.Unit_Id=" + dt.Rows[j]["LeaderUnit_Id"].ToString() + " and t.type=1 order by t.TaskNumber";
                            dt1 = dbo.DbExecuteDataTable(unitSql);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                // One row per task of this unit is added before any of its cells
                                // are written.
                                sbsWord.AddRow(submitYear, dt1.Rows.Count);
                                for (int i = 0; i < dt1.Rows.Count; i++)
                                {
                                    // The unit name is read from each task row; after the loop it
                                    // holds the last row's value, which is what goes into the
                                    // merged unit cell.
                                    unitname1 = dt1.Rows[i]["unitname"].ToString();
                                    // Rows start at 3, below the header rows, and continue after
                                    // the previous units' rows: c + i + 3.
                                    sbsWord.InsertCell(submitYear, (c + i) + 3, 2, dt1.Rows[i]["Yjnr"].ToString());
                                    int TaskYearBegin, TaskQuarterBegin, TaskYearEnd, TaskQuarterEnd;
                                    // The single & makes all four TryParse calls run, so every out
                                    // variable is definitely assigned before the checks below;
                                    // with && the compiler would reject the later reads. hasPeriod
                                    // is false if any of the four fields is empty or not an
                                    // integer, and then no marks are drawn for the task.
                                    bool hasPeriod = int.TryParse(dt1.Rows[i]["TaskYearBegin"].ToString(), out TaskYearBegin)
                                        & int.TryParse(dt1.Rows[i]["TaskQuarterBegin"].ToString(), out TaskQuarterBegin)
                                        & int.TryParse(dt1.Rows[i]["TaskYearEnd"].ToString(), out TaskYearEnd)
                                        & int.TryParse(dt1.Rows[i]["TaskQuarterEnd"].ToString(), out TaskQuarterEnd);
                                    // A task that stays within one year marks quarters
                                    // TaskQuarterBegin through TaskQuarterEnd of that year.
                                    if (hasPeriod && TaskYearBegin == TaskYearEnd)
                                    {
                                        // The column for year Y, quarter Q is 3 + (Y - begin) * 4
                                        // + (Q - 1). With begin 2013, a 2014 task from Q2 to Q3
                                        // marks columns 8 and 9. If the end quarter is before the
                                        // begin quarter the loop runs zero times.
                                        for (int k = 0; k < (TaskQuarterEnd - TaskQuarterBegin + 1); k++)
                                        {
                                            sbsWord.InsertCell(submitYear, (c + i) + 3, k + 3 + (TaskYearBegin - begin) * 4 + (TaskQuarterBegin - 1), "●");
                                        }
                                    }
                                    else if (hasPeriod && TaskYearEnd > TaskYearBegin)
                                    {
                                        // First year of a task that spans several years: marks
                                        // from TaskQuarterBegin through quarter 4.
                                        for (int k = 0; k < (4 - TaskQuarterBegin + 1); k++)
                                        {
                                            sbsWord.InsertCell(submitYear, (c + i) + 3, k + 3 + (TaskYearBegin - begin) * 4 + (TaskQuarterBegin - 1), "●");
                                        }
                                        // Each full year strictly between the first and last year
                                        // gets all four quarter columns. k starts at 1 because the
                                        // first year is handled above.
                                        for (int k = 1; k < (TaskYearEnd - TaskYearBegin ); k++)
                                        {
                                            // For middle year k the four columns are k * 4 + 3 to
                                            // k * 4 + 6, shifted by the task's first-year offset
                                            // (TaskYearBegin - begin) * 4.
                                            sbsWord.InsertCell(submitYear, (c + i) + 3, k * 4 + 3 + (TaskYearBegin - begin) * 4, "●");
                                            sbsWord.InsertCell(submitYear, (c + i) + 3, k * 4 + 4 + (TaskYearBegin - begin) * 4, "●");
                                            sbsWord.InsertCell(submitYear, (c + i) + 3, k * 4 + 5 + (TaskYearBegin - begin) * 4, "●");
                                            sbsWord.InsertCell(submitYear, (c + i) + 3, k * 4 + 6 + (TaskYearBegin - begin) * 4, "●");
                                        }
                                        // Last year: quarters 1 through TaskQuarterEnd, placed
                                        // (TaskYearEnd - TaskYearBegin) * 4 columns after the
                                        // first year's quarter 1.
                                        for (int k = 0; k < TaskQuarterEnd; k++)
                                        {
                                            // Example with begin 2013 and a task from 2013 Q3 to
                                            // 2015 Q2: the first loop marks columns 5 and 6, the
                                            // middle loop columns 7 to 10 for 2014, and this loop
                                            // columns 11 and 12, giving one unbroken run.
                                            sbsWord.InsertCell(submitYear, (c + i) + 3, (TaskYearEnd - TaskYearBegin ) * 4 + k + 3 + (TaskYearBegin - begin) * 4, "●");
                                        }
                                    }
                                }
                                // Column 1 is merged over the unit's rows, c + 3 through c + count
                                // + 2, before the unit name is written, so the name ends up in the
                                // merged cell.
                                if (dt1.Rows.Count > 1)
                                {
                                    sbsWord.MergeCell(submitYear, c + 3, 1, c + dt1.Rows.Count + 2, 1);
                                }
                                sbsWord.InsertCell(submitYear, c + 3, 1, unitname1);
                            }
                            // dt1 is disposed here, but its row count is still read on the next
                            // line to advance c.
                            dt1.Dispose();
                            // c advances by the unit's task count; a unit with no tasks leaves c
                            // unchanged and adds no rows.
                            c = c + dt1.Rows.Count;
                        }
                    }
                    dt.Dispose();

                    // Progress goes from 19% to 23% after the quarter plan.
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 4, "23%" });
                    submitYear = 14;
                    // c is reset because table 14 counts its own rows from zero.
                    c = 0;
                    //切块预算表
                    sql = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id  where  rp.ProInfo_Id=" + Global.projectID;
                    dt = dbo.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // allcost collects every task cost across all units for the final total
                        // row.
                        double allcost = 0;
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // Each unit's type-1 tasks again, this time with PeopleName, Target,
                            // Yjnr, Khzb, Nodetime and jfCost as Cost.
                            unitSql = "select tl.TaskNumber,tl.TaskName,ui.UnitName,p.PeopleName,tl.Target,tl.Yjnr,tl.Khzb,tl.Nodetime,tl.jfCost as Cost from (S_TaskList tl left join S_UnitInfo ui on ui.auto_id=tl.Unit_Id ) left join s_people p on p.auto_id=tl.People_Id where tl.ProInfo_Id=" + Global.projectID + " and tl.Unit_Id=" + dt.Rows[j]["LeaderUnit_Id"].ToString() + " and tl.type=1 order by tl.TaskNumber";
                            dt1 = dbo.DbExecuteDataTable(unitSql);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                // Adds one row per task plus one subtotal row for the unit.
                                sbsWord.AddRow(submitYear, dt1.Rows.Count + 1);
                                double cost = 0;
                                for (int i = 0; i < dt1.Rows.Count; i++)
                                {
                                    // Task rows start at c + 2. Column 2 repeats the unit name
                                    // from the outer query on every task row, and columns 3 to 8
                                    // take the task fields in query order.
                                    sbsWord.InsertCell(submitYear, c + i + 2, 1, dt1.Rows[i]["TaskNumber"].ToString() + " " + dt1.Rows[i]["TaskName"].ToString());
                                    sbsWord.InsertCell(submitYear, c + i + 2, 2, dt.Rows[j]["UnitName"].ToString());
                                    sbsWord.InsertCell(submitYear, c + i + 2, 3, dt1.Rows[i]["PeopleName"].ToString());
                                    sbsWord.InsertCell(submitYear, c + i + 2, 4, dt1.Rows[i]["Target"].ToString());
                                    sbsWord.InsertCell(submitYear, c + i + 2, 5, dt1.Rows[i]["Yjnr"].ToString());
                                    sbsWord.InsertCell(submitYear, c + i + 2, 6, dt1.Rows[i]["Khzb"].ToString());
                                    sbsWord.InsertCell(submitYear, c + i + 2, 7, dt1.Rows[i]["Nodetime"].ToString());
                                    sbsWord.InsertCell(submitYear, c + i + 2, 8, dt1.Rows[i]["Cost"].ToString());
                                    cost = cost + Convert.ToDouble(feasibilityService.isnulltozero(dt1.Rows[i]["Cost"].ToString()));
                                    allcost = allcost + Convert.ToDouble(feasibilityService.isnulltozero(dt1.Rows[i]["Cost"].ToString()));
                                }
                                // The subtotal row comes right after the unit's tasks: the sum
                                // goes in column 8, columns 1 to 7 are merged, and then the label
                                // is written into the merged cell.
                                sbsWord.InsertCell(submitYear, c + dt1.Rows.Count + 2, 8, Convert.ToString(cost));
                                sbsWord.MergeCell(submitYear, c + dt1.Rows.Count + 2, 1, c + dt1.Rows.Count + 2, 7);
                                // The label is the unit name followed by 分课题经费合计 (sub-topic
                                // funding total).
                                sbsWord.InsertCell(submitYear, c + dt1.Rows.Count + 2, 1, dt.Rows[j]["UnitName"].ToString() + "分课题经费合计");
                                // c skips both the task rows and the subtotal row.
                                c = c + dt1.Rows.Count + 1;
                            }
                            dt1.Dispose();
                        }
                        // The grand total row at c + 2 follows the last subtotal and is not added
                        // by AddRow, so it has to exist in the template. Example: unit A with
                        // costs 10 and 20 fills rows 2-3 and subtotal row 4 with 30, unit B with 5
                        // fills row 5 and subtotal row 6, and row 7 gets 35.
                        sbsWord.InsertCell(submitYear, c + 2, 8, Convert.ToString(allcost));
                        sbsWord.MergeCell(submitYear, c + 2, 1, c + 2, 7);
                        // The grand total label is 课题经费合计 (topic funding total), written after
                        // columns 1 to 7 of that row are merged.
                        sbsWord.InsertCell(submitYear, c + 2, 1, "课题经费合计");
                    }
                    dt.Dispose();

                    // Progress goes from 23% to 28% after the per-task budget table.
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, "28%" });
                    // Staff with Rylb '1' from the lead unit only, in whatever order the database
                    // returns them.
                    sql = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and ru.unit_id =" + unitID + " and Rylb='1'";
                    dt = dbo.DbExecuteDataTable(sql);
                    // Table 19 gets no AddRow call, so rows from 2 onward must already exist in
                    // the template for each person placed.
                    submitYear = 19;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Eight columns per person: name, sex, age, Position2, specialty, work
                            // time, unit name and Zrfg, each written as stored.
                            sbsWord.InsertCell(submitYear, i + 2, 1, dt.Rows[i]["PeopleName"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 2, dt.Rows[i]["Sex"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 3, dt.Rows[i]["Age"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 4, dt.Rows[i]["Position2"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 5, dt.Rows[i]["Specialty"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 6, dt.Rows[i]["WorkTime"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 7, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 8, dt.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt.Dispose();

                    // Staff with Rylb '3' from all units, ordered by Unit_Id ascending, go to
                    // table 20.
                    sql = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and Rylb='3' order by ru.Unit_Id asc";
                    dt = dbo.DbExecuteDataTable(sql);
                    submitYear = 20;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 1)
                        {
                            // As in table 3, one empty data row is expected, so count - 1 rows are
                            // added and data starts at row 2.
                            sbsWord.AddRow(submitYear, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            sbsWord.InsertCell(submitYear, i + 2, 1, dt.Rows[i]["PeopleName"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 2, dt.Rows[i]["Sex"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 3, dt.Rows[i]["Age"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 4, dt.Rows[i]["Position2"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 5, dt.Rows[i]["Specialty"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 6, dt.Rows[i]["WorkTime"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 7, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, i + 2, 8, dt.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, "33%" });
                    // Completed projects whose type is anything other than '2', including null, go
                    // to table 22.
                    sql = "select username,ProName,ProCost,ProBTime,ProETime,Kjjh from S_CompletePro  where (type<>'2' or type is null) and Proid=" + Global.projectID;
                    dt = dbo.DbExecuteDataTable(sql);
                    submitYear = 22;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 1)
                        {
                            // Again count - 1 rows are added on top of the expected empty template
                            // row.
                            sbsWord.AddRow(submitYear, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Data starts at row 3 here, one row lower than in the two staff
                            // tables.
                            sbsWord.InsertCell(submitYear, i + 3, 1, dt.Rows[i]["username"].ToString());
                            sbsWord.InsertCell(submitYear, i + 3, 2, dt.Rows[i]["ProName"].ToString());
                            sbsWord.InsertCell(submitYear, i + 3, 3, dt.Rows[i]["ProCost"].ToString());
                            sbsWord.InsertCell(submitYear, i + 3, 4, dt.Rows[i]["ProBTime"].ToString());
                            sbsWord.InsertCell(submitYear, i + 3, 5, dt.Rows[i]["ProETime"].ToString());
                            sbsWord.InsertCell(submitYear, i + 3, 6, dt.Rows[i]["Kjjh"].ToString());
                        }
                    }
                    dt.Dispose();
                    #endregion

                    #region 预算

                    // Progress goes from 33% to 38% as the budget sections start.
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, "38%" });
                    sql = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id  where  rp.ProInfo_Id=" + Global.projectID;
                    // unitSql is the base sum over S_CostAnalyze for the project. Each cost query
                    // below appends filters to it: LyType for the source (1 to 4, matching the
                    // four block headings), UnitInfo_Id for one unit, costyear for one year, and
                    // type '0'.
                    unitSql = "select sum(Cost) as cost  from S_CostAnalyze where ProInfo_Id= " + Global.projectID;
                    dt = dbo.DbExecuteDataTable(sql);
                    // Table 25 gets four blocks, one per funding source, each made of a heading
                    // row, a subtotal row and one row per unit.
                    submitYear = 25;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // With n units each block is n + 2 rows, so (n + 2) * 4 rows are added.
                        // For n = 2: central funds use rows 4-7 (heading 4, subtotal 5, units
                        // 6-7), local funds 8-11, self-raised 12-15 and other sources 16-19.
                        sbsWord.AddRow(submitYear, (dt.Rows.Count + 2) * 4);
                        // The headings are central fiscal funds, local fiscal funds, unit
                        // self-raised funds and other sources, one at the top of each block.
                        sbsWord.InsertCell(submitYear, 4, 1, "1、中央财政资金");
                        sbsWord.InsertCell(submitYear, 4 + (dt.Rows.Count + 2), 1, "2、地方财政资金");
                        sbsWord.InsertCell(submitYear, 4 + (dt.Rows.Count + 2) * 2, 1, "3、单位自筹资金");
                        sbsWord.InsertCell(submitYear, 4 + (dt.Rows.Count + 2) * 3, 1, "4、其他经费来源");
                        // The subtotal labels sit one row below each heading, at 5 + k * (n + 2)
                        // for block k from 0 to 3.
                        sbsWord.InsertCell(submitYear, 5, 1, "中央财政资金小计");
                        sbsWord.InsertCell(submitYear, 5 + (dt.Rows.Count + 2), 1, "地方财政资金小计");
                        sbsWord.InsertCell(submitYear, 5 + (dt.Rows.Count + 2) * 2, 1, "单位自筹资金小计");
                        sbsWord.InsertCell(submitYear, 5 + (dt.Rows.Count + 2) * 3, 1, "其他经费来源小计");
                        // The type '0' sum is run as a table here only to test for a returned row
                        // before the subtotals are filled.
                        sql = unitSql+" and type='0'";
                        dt1 = dbo.DbExecuteDataTable(sql);
                        // cost carries each scalar result as text straight into a cell, with no
                        // number formatting.
                        string cost="0";
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            sql = unitSql + " and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            // Each block's subtotal row takes that source's project-wide sum in
                            // column 2.
                            sbsWord.InsertCell(submitYear, 5, 2, cost);
                            sql = unitSql + " and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 5 + (dt.Rows.Count + 2), 2, cost);
                            sql = unitSql + " and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 5 + (dt.Rows.Count + 2) * 2, 2, cost);
                            sql = unitSql + " and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 5 + (dt.Rows.Count + 2) * 3, 2, cost);
                            sql = unitSql + " and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            // Row 2 column 2 takes the project total across all sources.
                            sbsWord.InsertCell(submitYear, 2, 2, cost);
                        }
                        dt1.Dispose();
                        // Each unit name is written into all four blocks at the same offset, 6 + i
                        // + k * (n + 2).
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            sbsWord.InsertCell(submitYear, 6 + i, 1, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2), 1, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 2, 1, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 3, 1, dt.Rows[i]["UnitName"].ToString());
                            // The project-wide type '0' query is run again for each unit as the
                            // same row test before that unit's sums.
                            sql = unitSql + " and type='0'";
                            dt1 = dbo.DbExecuteDataTable(sql);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                // The per-unit sums add a UnitInfo_Id filter and go into column 2
                                // of the unit's row in each block.
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 6 + i, 2, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2), 2, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 2, 2, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 3, 2, cost);
                            }
                            dt1.Dispose();

                            // Only the local fiscal block (LyType '2') gets Address in column 3.
                            // The local, self-raised and other blocks each take IsLs as 是 or 否 in
                            // column 4 and BankName in column 5, all from the first matching
                            // S_CostLy row.
                            sql = "select Address,IsLs,BankName from S_CostLy where ProInfo_Id=" + Global.projectID + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                            dt1 = dbo.DbExecuteDataTable(sql);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2), 3, dt1.Rows[0]["Address"].ToString());
                                // IsLs is compared with the text "True", which is how a boolean
                                // value prints with ToString; any other value, including null,
                                // writes 否.
                                if (dt1.Rows[0]["IsLs"].ToString() == "True")
                                {
                                    sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2), 4, "是");
                                }
                                else
                                {
                                    sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2), 4, "否");
                                }
                                sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2), 5, dt1.Rows[0]["BankName"].ToString());
                            }
                            dt1.Dispose();
                            // Self-raised funds (LyType '3') use the same lookup as above, without
                            // the address cell.
                            sql = "select Address,IsLs,BankName from S_CostLy where ProInfo_Id=" + Global.projectID + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                            dt1 = dbo.DbExecuteDataTable(sql);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                if (dt1.Rows[0]["IsLs"].ToString() == "True")
                                {
                                    sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 2, 4, "是");
                                }
                                else
                                {
                                    sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 2, 4, "否");
                                }
                                sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 2, 5, dt1.Rows[0]["BankName"].ToString());
                            }
                            dt1.Dispose();
                            // Other sources (LyType '4') fill the same two cells in the fourth
                            // block.
                            sql = "select Address,IsLs,BankName from S_CostLy where ProInfo_Id=" + Global.projectID + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                            dt1 = dbo.DbExecuteDataTable(sql);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                if (dt1.Rows[0]["IsLs"].ToString() == "True")
                                {
                                    sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 3, 4, "是");
                                }
                                else
                                {
                                    sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 3, 4, "否");
                                }
                                sbsWord.InsertCell(submitYear, 6 + i + (dt.Rows.Count + 2) * 3, 5, dt1.Rows[0]["BankName"].ToString());
                            }
                            dt1.Dispose();
                        }

                    }
                    // Progress goes from 38% to 43% once table 25 is done.
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, "43%" });
                    sql = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id  where  rp.ProInfo_Id=" + Global.projectID;
                    dt = dbo.DbExecuteDataTable(sql);
                    // Table 8 shows the budget by source, unit and year: four blocks of n + 1 rows
                    // each, a heading row followed by one row per unit, with no separate subtotal
                    // row.
                    submitYear = 8;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // For n = 2 this adds 12 rows: central heading in row 6 with units in 7-8,
                        // local 9 with 10-11, self-raised 12 with 13-14, and other 15 with 16-17.
                        sbsWord.AddRow(submitYear, (dt.Rows.Count + 1) * 4);
                        sbsWord.InsertCell(submitYear, 6, 1, "1、中央财政资金");
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 1, "2、地方财政资金");
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 1, "3、单位自筹资金");
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 1, "4、其他经费来源");
                        // unitSql is set again to the same base sum, so this table does not depend
                        // on its earlier value.
                        unitSql = "select sum(Cost) as cost  from S_CostAnalyze where ProInfo_Id= " + Global.projectID;
                        string cost = "0";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Unit rows are at 7 + i + k * (n + 1) for block k from 0 to 3.
                            sbsWord.InsertCell(submitYear, 7 + i, 1, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 1, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 1, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 1, dt.Rows[i]["UnitName"].ToString());

                            // Column 3 always holds the begin year; costyear is compared as a
                            // quoted string such as '2013'.
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + begin + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i, 3, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + begin + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 3, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + begin + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 3, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + begin + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 3, cost);

                            // Further year columns depend on the span: end - begin of 1 adds
                            // column 4, 2 adds columns 4 and 5, and 3 adds columns 4 to 6. A
                            // longer span, or end before begin, fills only column 3 and the total
                            // column 2.
                            if (end - begin == 1)
                            {
                                // With end - begin == 1, the end year goes into column 4 for all
                                // four source blocks.
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 4, cost);
                            }
                            else if (end - begin == 2)
                            {
                                // With end - begin == 2, the middle year begin + 1 goes into
                                // column 4 and the end year into column 5.
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 4, cost);

                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 5, cost);
                            }
                            else if (end - begin == 3)
                            {
                                // With end - begin == 3, the years begin + 1, begin + 2 and end go
                                // into columns 4, 5 and 6.
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 4, cost);

                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 2) + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 2) + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 2) + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 2) + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 5, cost);

                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 6, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 6, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 6, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 6, cost);
                            }

                            // Column 2 of each unit row holds that unit's total for the source
                            // over all years.
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i, 2, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 2, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 2, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 2, cost);
                        }
                        // Row 3 holds year headings such as "2013年度" (年度 meaning year), one for
                        // each column that gets filled.
                        sbsWord.InsertCell(submitYear, 3, 3, Convert.ToString(begin) + "年度");
                        // Row 4 holds the project total for each year across all sources.
                        sql = unitSql + " and costyear='" + begin + "' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 4, 3, cost);
                        // Each block's heading row, at 6 + k * (n + 1), also holds that source's
                        // project-wide figure for the year.
                        sql = unitSql + " and costyear='" + begin + "' and LyType='1' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6, 3, cost);
                        sql = unitSql + " and costyear='" + begin + "' and LyType='2' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 3, cost);
                        sql = unitSql + " and costyear='" + begin + "' and LyType='3' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 3, cost);
                        sql = unitSql + " and costyear='" + begin + "' and LyType='4' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 3, cost);

                        // The same span rules as for the unit rows decide which year headings and
                        // totals are written.
                        if (end - begin == 1)
                        {
                            sbsWord.InsertCell(submitYear, 3, 4, Convert.ToString(end) + "年度");
                            sql = unitSql + " and costyear='" + end + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 4, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 4, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 4, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 4, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 4, cost);
                        }
                        else if (end - begin == 2)
                        {
                            sbsWord.InsertCell(submitYear, 3, 4, Convert.ToString(begin + 1) + "年度");
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 4, cost);

                            sbsWord.InsertCell(submitYear, 3, 5, Convert.ToString(end) + "年度");
                            sql = unitSql + " and costyear='" + end + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 5, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 5, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 5, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 5, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 5, cost);
                        }
                        else if (end - begin == 3)
                        {
                            sbsWord.InsertCell(submitYear, 3, 4, Convert.ToString(begin + 1) + "年度");
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 4, cost);

                            sbsWord.InsertCell(submitYear, 3, 5, Convert.ToString(begin + 2) + "年度");
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 5, cost);
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 5, cost);
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 5, cost);
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 5, cost);
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 5, cost);

                            sbsWord.InsertCell(submitYear, 3, 6, Convert.ToString(end) + "年度");
                            sql = unitSql + " and costyear='" + end + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 6, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 6, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 6, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 6, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 6, cost);
                        }

                        // Column 2 of the heading rows takes each source's total over all years.
                        sql = unitSql + " and LyType='1' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6, 2, cost);
                        sql = unitSql + " and LyType='2' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 2, cost);
                        sql = unitSql + " and LyType='3' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 2, cost);
                        sql = unitSql + " and LyType='4' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 2, cost);
                        sql = unitSql + " and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        // Row 4 column 2 takes the overall total of type '0' costs.
                        sbsWord.InsertCell(submitYear, 4, 2, cost);
                    }
                    // Progress goes from 43% to 48% once table 8 is done.
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, "48%" });
                    // Table 26 repeats table 8's layout and queries exactly, with the same
                    // filters, so both tables show the same figures; a layout change has to be
                    // made in both copies of this code.
                    sql = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id  where  rp.ProInfo_Id=" + Global.projectID;
                    dt = dbo.DbExecuteDataTable(sql);
                    submitYear = 26;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Again (n + 1) * 4 rows are added, with the four headings in rows 6 + k *
                        // (n + 1).
                        sbsWord.AddRow(submitYear, (dt.Rows.Count + 1) * 4);
                        sbsWord.InsertCell(submitYear, 6, 1, "1、中央财政资金");
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 1, "2、地方财政资金");
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 1, "3、单位自筹资金");
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 1, "4、其他经费来源");
                        unitSql = "select sum(Cost) as cost  from S_CostAnalyze where ProInfo_Id= " + Global.projectID;
                        string cost = "0";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            sbsWord.InsertCell(submitYear, 7 + i, 1, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 1, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 1, dt.Rows[i]["UnitName"].ToString());
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 1, dt.Rows[i]["UnitName"].ToString());

                            // Begin-year per-unit sums go into column 3 of each source block.
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + begin + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i, 3, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + begin + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 3, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + begin + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 3, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + begin + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 3, cost);

                            // The same span branches fill columns 4 to 6 for later years.
                            if (end - begin == 1)
                            {
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 4, cost);
                            }
                            else if (end - begin == 2)
                            {
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 4, cost);

                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 5, cost);
                            }
                            else if (end - begin == 3)
                            {
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 4, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 1) + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 4, cost);

                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 2) + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 2) + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 2) + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 5, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (begin + 2) + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 5, cost);

                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='1' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i, 6, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='2' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 6, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='3' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 6, cost);
                                sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + end + "' and LyType='4' and type='0'";
                                cost = dbo.DbExecuteScalar(sql);
                                sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 6, cost);
                            }

                            // Column 2 of each unit row holds the unit's all-year total for the
                            // source.
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i, 2, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1), 2, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 2, 2, cost);
                            sql = unitSql + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 7 + i + (dt.Rows.Count + 1) * 3, 2, cost);
                        }
                        // Year headings in row 3 and per-year totals in row 4, as in table 8.
                        sbsWord.InsertCell(submitYear, 3, 3, Convert.ToString(begin) + "年度");
                        sql = unitSql + " and costyear='" + begin + "' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 4, 3, cost);
                        sql = unitSql + " and costyear='" + begin + "' and LyType='1' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6, 3, cost);
                        sql = unitSql + " and costyear='" + begin + "' and LyType='2' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 3, cost);
                        sql = unitSql + " and costyear='" + begin + "' and LyType='3' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 3, cost);
                        sql = unitSql + " and costyear='" + begin + "' and LyType='4' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 3, cost);

                        if (end - begin == 1)
                        {
                            sbsWord.InsertCell(submitYear, 3, 4, Convert.ToString(end) + "年度");
                            sql = unitSql + " and costyear='" + end + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 4, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 4, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 4, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 4, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 4, cost);
                        }
                        else if (end - begin == 2)
                        {
                            sbsWord.InsertCell(submitYear, 3, 4, Convert.ToString(begin + 1) + "年度");
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 4, cost);

                            sbsWord.InsertCell(submitYear, 3, 5, Convert.ToString(end) + "年度");
                            sql = unitSql + " and costyear='" + end + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 5, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 5, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 5, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 5, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 5, cost);
                        }
                        else if (end - begin == 3)
                        {
                            sbsWord.InsertCell(submitYear, 3, 4, Convert.ToString(begin + 1) + "年度");
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 4, cost);
                            sql = unitSql + " and costyear='" + (begin + 1) + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 4, cost);

                            sbsWord.InsertCell(submitYear, 3, 5, Convert.ToString(begin + 2) + "年度");
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 5, cost);
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 5, cost);
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 5, cost);
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 5, cost);
                            sql = unitSql + " and costyear='" + (begin + 2) + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 5, cost);

                            sbsWord.InsertCell(submitYear, 3, 6, Convert.ToString(end) + "年度");
                            sql = unitSql + " and costyear='" + end + "' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 4, 6, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='1' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6, 6, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='2' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 6, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='3' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 6, cost);
                            sql = unitSql + " and costyear='" + end + "' and LyType='4' and type='0'";
                            cost = dbo.DbExecuteScalar(sql);
                            sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 6, cost);
                        }

                        // The heading rows get each source's all-year total, and row 4 column 2
                        // the overall total.
                        sql = unitSql + " and LyType='1' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6, 2, cost);
                        sql = unitSql + " and LyType='2' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1), 2, cost);
                        sql = unitSql + " and LyType='3' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 2, 2, cost);
                        sql = unitSql + " and LyType='4' and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 6 + (dt.Rows.Count + 1) * 3, 2, cost);
                        sql = unitSql + " and type='0'";
                        cost = dbo.DbExecuteScalar(sql);
                        sbsWord.InsertCell(submitYear, 4, 2, cost);
                    }
                    dt.Dispose();
                    // Progress goes from 48% to 53% after the year tables.
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, "53%" });
                    // The project number and name saved from the first query go into the two 710
                    // placeholders; both are empty if that row was not found.
                    sbsWord.InsertValue("fktbh710", proNumber);
                    sbsWord.InsertValue("fktmc710", proName);
                    // Table 27 takes three 24-row blocks from S_CostBudget, one each for CostType
                    // 0, 1 and 2, placed at row offsets 0, 24 and 48.
                    submitYear = 27;
                    // Sums every cost item over four column groups: no suffix, 2, 3 and 4. Aliases
                    // ending 11 to 14 are the four groups and aliases ending 5 their total. sbf
                    // adds Sbgz, Szgz and Zpsy, zjfy adds all thirteen items, jjfy is summed on
                    // its own, and yjjf is zjfy plus jjfy1. Later aliases are built from earlier
                    // aliases in the same select.
                    sql = "select sum(Sbgz) as Sbgz11,sum(Szgz) as Szgz11,sum(Zpsy) as Zpsy11,sum(Cl) as Cl11,sum(Cshyjg) as Cshyjg11,sum(Rldl) as Rldl11,sum(Lc) as Lc11,sum(Hy) as Hy11,sum(Gjhz) as Gjhz11,sum(Cb) as Cb11,sum(Lw) as Lw11,sum(Zjzx) as Zjzx11,sum(Qtfy) as Qtfy11,sum(Sbgz2) as Sbgz12,sum(Szgz2) as Szgz12,sum(Zpsy2) as Zpsy12,sum(Cl2) as Cl12,sum(Cshyjg2) as Cshyjg12,sum(Rldl2) as Rldl12,sum(Lc2) as Lc12,sum(Hy2) as Hy12,sum(Gjhz2) as Gjhz12,sum(Cb2) as Cb12,sum(Lw2) as Lw12,sum(Zjzx2) as Zjzx12,sum(Qtfy2) as Qtfy12,sum(Sbgz3) as Sbgz13,sum(Szgz3) as Szgz13,sum(Zpsy3) as Zpsy13,sum(Cl3) as Cl13,sum(Cshyjg3) as Cshyjg13,sum(Rldl3) as Rldl13,sum(Lc3) as Lc13,sum(Hy3) as Hy13,sum(Gjhz3) as Gjhz13,sum(Cb3) as Cb13,sum(Lw3) as Lw13,sum(Zjzx3) as Zjzx13,sum(Qtfy3) as Qtfy13,sum(Sbgz4) as Sbgz14,sum(Szgz4) as Szgz14,sum(Zpsy4) as Zpsy14,sum(Cl4) as Cl14,sum(Cshyjg4) as Cshyjg14,sum(Rldl4) as Rldl14,sum(Lc4) as Lc14,sum(Hy4) as Hy14,sum(Gjhz4) as Gjhz14,sum(Cb4) as Cb14,sum(Lw4) as Lw14,sum(Zjzx4) as Zjzx14,sum(Qtfy4) as Qtfy14,sum(Sbgz)+sum(Sbgz2)+sum(Sbgz3)+sum(Sbgz4) as Sbgz5,sum(Szgz)+sum(Szgz2)+sum(Szgz3)+sum(Szgz4) as Szgz5,sum(Zpsy)+sum(Zpsy2)+sum(Zpsy3)+sum(Zpsy4) as Zpsy5,sum(Cl)+sum(Cl2)+sum(Cl3)+sum(Cl4) as Cl5,sum(Cshyjg)+sum(Cshyjg2)+sum(Cshyjg3)+sum(Cshyjg4) as Cshyjg5,sum(Rldl)+sum(Rldl2)+sum(Rldl3)+sum(Rldl4) as Rldl5,sum(Lc)+sum(Lc2)+sum(Lc3)+sum(Lc4) as Lc5,sum(Hy)+sum(Hy2)+sum(Hy3)+sum(Hy4) as Hy5,sum(Gjhz)+sum(Gjhz2)+sum(Gjhz3)+sum(Gjhz4) as Gjhz5,sum(Cb)+sum(Cb2)+sum(Cb3)+sum(Cb4) as Cb5,sum(Lw)+sum(Lw2)+sum(Lw3)+sum(Lw4) as Lw5,sum(Zjzx)+sum(Zjzx2)+sum(Zjzx3)+sum(Zjzx4) as Zjzx5,sum(Qtfy)+sum(Qtfy2)+sum(Qtfy3)+sum(Qtfy4) as Qtfy5,sum(Sbgz)+sum(Szgz)+sum(Zpsy) as sbf,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2) as sbf2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3) as sbf3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4) as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;
                    // CostType '0' with type '0' selects the first block.
                    sql = sql + " and CostType='0' and type='0'";
                    dt = dbo.DbExecuteDataTable(sql);
                    // These five running totals add up the yjjf figures of all three CostType
                    // blocks in C#, for row 2 and the summary placeholders.
                    double yjjf = 0;
                    double yjjf2 = 0;
                    double yjjf3 = 0;
                    double yjjf4 = 0;
                    double yjjf5 = 0;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Row 3 of the block takes yjjf for the four groups in columns 2 to 5 and
                        // their sum in column 6.
                        sbsWord.InsertCell(submitYear, 3, 2, dt.Rows[0]["yjjf"].ToString());
                        sbsWord.InsertCell(submitYear, 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        sbsWord.InsertCell(submitYear, 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        sbsWord.InsertCell(submitYear, 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        sbsWord.InsertCell(submitYear, 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        yjjf = yjjf + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        yjjf2 = yjjf2 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        yjjf3 = yjjf3 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        yjjf4 = yjjf4 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        yjjf5 = yjjf5 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        // Row 4 takes zjfy and row 5 takes sbf, in the same five columns.
                        sbsWord.InsertCell(submitYear, 4, 2, dt.Rows[0]["zjfy"].ToString());
                        sbsWord.InsertCell(submitYear, 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        sbsWord.InsertCell(submitYear, 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        sbsWord.InsertCell(submitYear, 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        sbsWord.InsertCell(submitYear, 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        sbsWord.InsertCell(submitYear, 5, 2, dt.Rows[0]["sbf"].ToString());
                        sbsWord.InsertCell(submitYear, 5, 3, dt.Rows[0]["sbf2"].ToString());
                        sbsWord.InsertCell(submitYear, 5, 4, dt.Rows[0]["sbf3"].ToString());
                        sbsWord.InsertCell(submitYear, 5, 5, dt.Rows[0]["sbf4"].ToString());
                        sbsWord.InsertCell(submitYear, 5, 6, dt.Rows[0]["sbf5"].ToString());
                        // Rows 6 to 17 take the twelve items from Sbgz through Zjzx in query
                        // order; rows 18 to 24 of each block are not written.
                        sbsWord.InsertCell(submitYear, 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        sbsWord.InsertCell(submitYear, 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        sbsWord.InsertCell(submitYear, 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        sbsWord.InsertCell(submitYear, 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        sbsWord.InsertCell(submitYear, 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        sbsWord.InsertCell(submitYear, 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        sbsWord.InsertCell(submitYear, 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        sbsWord.InsertCell(submitYear, 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        sbsWord.InsertCell(submitYear, 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        sbsWord.InsertCell(submitYear, 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        sbsWord.InsertCell(submitYear, 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        sbsWord.InsertCell(submitYear, 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        sbsWord.InsertCell(submitYear, 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        sbsWord.InsertCell(submitYear, 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        sbsWord.InsertCell(submitYear, 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        sbsWord.InsertCell(submitYear, 9, 2, dt.Rows[0]["Cl11"].ToString());
                        sbsWord.InsertCell(submitYear, 9, 3, dt.Rows[0]["Cl12"].ToString());
                        sbsWord.InsertCell(submitYear, 9, 4, dt.Rows[0]["Cl13"].ToString());
                        sbsWord.InsertCell(submitYear, 9, 5, dt.Rows[0]["Cl14"].ToString());
                        sbsWord.InsertCell(submitYear, 9, 6, dt.Rows[0]["Cl5"].ToString());
                        sbsWord.InsertCell(submitYear, 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        sbsWord.InsertCell(submitYear, 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        sbsWord.InsertCell(submitYear, 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        sbsWord.InsertCell(submitYear, 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        sbsWord.InsertCell(submitYear, 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        sbsWord.InsertCell(submitYear, 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        sbsWord.InsertCell(submitYear, 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        sbsWord.InsertCell(submitYear, 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        sbsWord.InsertCell(submitYear, 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        sbsWord.InsertCell(submitYear, 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        sbsWord.InsertCell(submitYear, 12, 2, dt.Rows[0]["Lc11"].ToString());
                        sbsWord.InsertCell(submitYear, 12, 3, dt.Rows[0]["Lc12"].ToString());
                        sbsWord.InsertCell(submitYear, 12, 4, dt.Rows[0]["Lc13"].ToString());
                        sbsWord.InsertCell(submitYear, 12, 5, dt.Rows[0]["Lc14"].ToString());
                        sbsWord.InsertCell(submitYear, 12, 6, dt.Rows[0]["Lc5"].ToString());
                        sbsWord.InsertCell(submitYear, 13, 2, dt.Rows[0]["Hy11"].ToString());
                        sbsWord.InsertCell(submitYear, 13, 3, dt.Rows[0]["Hy12"].ToString());
                        sbsWord.InsertCell(submitYear, 13, 4, dt.Rows[0]["Hy13"].ToString());
                        sbsWord.InsertCell(submitYear, 13, 5, dt.Rows[0]["Hy14"].ToString());
                        sbsWord.InsertCell(submitYear, 13, 6, dt.Rows[0]["Hy5"].ToString());
                        sbsWord.InsertCell(submitYear, 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        sbsWord.InsertCell(submitYear, 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        sbsWord.InsertCell(submitYear, 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        sbsWord.InsertCell(submitYear, 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        sbsWord.InsertCell(submitYear, 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        sbsWord.InsertCell(submitYear, 15, 2, dt.Rows[0]["Cb11"].ToString());
                        sbsWord.InsertCell(submitYear, 15, 3, dt.Rows[0]["Cb12"].ToString());
                        sbsWord.InsertCell(submitYear, 15, 4, dt.Rows[0]["Cb13"].ToString());
                        sbsWord.InsertCell(submitYear, 15, 5, dt.Rows[0]["Cb14"].ToString());
                        sbsWord.InsertCell(submitYear, 15, 6, dt.Rows[0]["Cb5"].ToString());
                        sbsWord.InsertCell(submitYear, 16, 2, dt.Rows[0]["Lw11"].ToString());
                        sbsWord.InsertCell(submitYear, 16, 3, dt.Rows[0]["Lw12"].ToString());
                        sbsWord.InsertCell(submitYear, 16, 4, dt.Rows[0]["Lw13"].ToString());
                        sbsWord.InsertCell(submitYear, 16, 5, dt.Rows[0]["Lw14"].ToString());
                        sbsWord.InsertCell(submitYear, 16, 6, dt.Rows[0]["Lw5"].ToString());
                        sbsWord.InsertCell(submitYear, 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        sbsWord.InsertCell(submitYear, 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        sbsWord.InsertCell(submitYear, 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        sbsWord.InsertCell(submitYear, 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        sbsWord.InsertCell(submitYear, 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        // Qtfy goes to row 25 and jjfy to row 26, the last rows of the block.
                        sbsWord.InsertCell(submitYear, 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        sbsWord.InsertCell(submitYear, 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        sbsWord.InsertCell(submitYear, 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        sbsWord.InsertCell(submitYear, 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        sbsWord.InsertCell(submitYear, 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                        sbsWord.InsertCell(submitYear, 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        sbsWord.InsertCell(submitYear, 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        sbsWord.InsertCell(submitYear, 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        sbsWord.InsertCell(submitYear, 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        sbsWord.InsertCell(submitYear, 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    // Progress goes from 53% to 58% after the first cost block.
                    dt.Dispose();

                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, "58%" });
                    sql = "select sum(Sbgz) as Sbgz11,sum(Szgz) as Szgz11,sum(Zpsy) as Zpsy11,sum(Cl) as Cl11,sum(Cshyjg) as Cshyjg11,sum(Rldl) as Rldl11,sum(Lc) as Lc11,sum(Hy) as Hy11,sum(Gjhz) as Gjhz11,sum(Cb) as Cb11,sum(Lw) as Lw11,sum(Zjzx) as Zjzx11,sum(Qtfy) as Qtfy11,sum(Sbgz2) as Sbgz12,sum(Szgz2) as Szgz12,sum(Zpsy2) as Zpsy12,sum(Cl2) as Cl12,sum(Cshyjg2) as Cshyjg12,sum(Rldl2) as Rldl12,sum(Lc2) as Lc12,sum(Hy2) as Hy12,sum(Gjhz2) as Gjhz12,sum(Cb2) as Cb12,sum(Lw2) as Lw12,sum(Zjzx2) as Zjzx12,sum(Qtfy2) as Qtfy12,sum(Sbgz3) as Sbgz13,sum(Szgz3) as Szgz13,sum(Zpsy3) as Zpsy13,sum(Cl3) as Cl13,sum(Cshyjg3) as Cshyjg13,sum(Rldl3) as Rldl13,sum(Lc3) as Lc13,sum(Hy3) as Hy13,sum(Gjhz3) as Gjhz13,sum(Cb3) as Cb13,sum(Lw3) as Lw13,sum(Zjzx3) as Zjzx13,sum(Qtfy3) as Qtfy13,sum(Sbgz4) as Sbgz14,sum(Szgz4) as Szgz14,sum(Zpsy4) as Zpsy14,sum(Cl4) as Cl14,sum(Cshyjg4) as Cshyjg14,sum(Rldl4) as Rldl14,sum(Lc4) as Lc14,sum(Hy4) as Hy14,sum(Gjhz4) as Gjhz14,sum(Cb4) as Cb14,sum(Lw4) as Lw14,sum(Zjzx4) as Zjzx14,sum(Qtfy4) as Qtfy14,sum(Sbgz)+sum(Sbgz2)+sum(Sbgz3)+sum(Sbgz4) as Sbgz5,sum(Szgz)+sum(Szgz2)+sum(Szgz3)+sum(Szgz4) as Szgz5,sum(Zpsy)+sum(Zpsy2)+sum(Zpsy3)+sum(Zpsy4) as Zpsy5,sum(Cl)+sum(Cl2)+sum(Cl3)+sum(Cl4) as Cl5,sum(Cshyjg)+sum(Cshyjg2)+sum(Cshyjg3)+sum(Cshyjg4) as Cshyjg5,sum(Rldl)+sum(Rldl2)+sum(Rldl3)+sum(Rldl4) as Rldl5,sum(Lc)+sum(Lc2)+sum(Lc3)+sum(Lc4) as Lc5,sum(Hy)+sum(Hy2)+sum(Hy3)+sum(Hy4) as Hy5,sum(Gjhz)+sum(Gjhz2)+sum(Gjhz3)+sum(Gjhz4) as Gjhz5,sum(Cb)+sum(Cb2)+sum(Cb3)+sum(Cb4) as Cb5,sum(Lw)+sum(Lw2)+sum(Lw3)+sum(Lw4) as Lw5,sum(Zjzx)+sum(Zjzx2)+sum(Zjzx3)+sum(Zjzx4) as Zjzx5,sum(Qtfy)+sum(Qtfy2)+sum(Qtfy3)+sum(Qtfy4) as Qtfy5,sum(Sbgz)+sum(Szgz)+sum(Zpsy) as sbf,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2) as sbf2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3) as sbf3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4) as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;
                    // The same query for CostType '1' fills the second block.
                    sql = sql + " and CostType='1' and type='0'";
                    dt = dbo.DbExecuteDataTable(sql);
                    // c = 24 moves every row down by 24, so this block's yjjf row is 27 and its
                    // jjfy row is 50.
                    c = 24;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The cells repeat the CostType 0 pattern at the shifted rows.
                        sbsWord.InsertCell(submitYear, c + 3, 2, dt.Rows[0]["yjjf"].ToString());
                        sbsWord.InsertCell(submitYear, c + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        sbsWord.InsertCell(submitYear, c + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        sbsWord.InsertCell(submitYear, c + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        sbsWord.InsertCell(submitYear, c + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // This block's yjjf figures are also added to the running totals.
                        yjjf = yjjf + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        yjjf2 = yjjf2 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        yjjf3 = yjjf3 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        yjjf4 = yjjf4 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        yjjf5 = yjjf5 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        sbsWord.InsertCell(submitYear, c + 4, 2, dt.Rows[0]["zjfy"].ToString());
                        sbsWord.InsertCell(submitYear, c + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        sbsWord.InsertCell(submitYear, c + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        sbsWord.InsertCell(submitYear, c + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        sbsWord.InsertCell(submitYear, c + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 2, dt.Rows[0]["sbf"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 3, dt.Rows[0]["sbf2"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 4, dt.Rows[0]["sbf3"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 5, dt.Rows[0]["sbf4"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 6, dt.Rows[0]["sbf5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 2, dt.Rows[0]["Cl11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 3, dt.Rows[0]["Cl12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 4, dt.Rows[0]["Cl13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 5, dt.Rows[0]["Cl14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 6, dt.Rows[0]["Cl5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 2, dt.Rows[0]["Lc11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 3, dt.Rows[0]["Lc12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 4, dt.Rows[0]["Lc13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 5, dt.Rows[0]["Lc14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 6, dt.Rows[0]["Lc5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 2, dt.Rows[0]["Hy11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 3, dt.Rows[0]["Hy12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 4, dt.Rows[0]["Hy13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 5, dt.Rows[0]["Hy14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 6, dt.Rows[0]["Hy5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 2, dt.Rows[0]["Cb11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 3, dt.Rows[0]["Cb12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 4, dt.Rows[0]["Cb13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 5, dt.Rows[0]["Cb14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 6, dt.Rows[0]["Cb5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 2, dt.Rows[0]["Lw11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 3, dt.Rows[0]["Lw12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 4, dt.Rows[0]["Lw13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 5, dt.Rows[0]["Lw14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 6, dt.Rows[0]["Lw5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    dt.Dispose();
                    // Progress goes from 58% to 63% after the second cost block.
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, "63%" });
                    sql = "select sum(Sbgz) as Sbgz11,sum(Szgz) as Szgz11,sum(Zpsy) as Zpsy11,sum(Cl) as Cl11,sum(Cshyjg) as Cshyjg11,sum(Rldl) as Rldl11,sum(Lc) as Lc11,sum(Hy) as Hy11,sum(Gjhz) as Gjhz11,sum(Cb) as Cb11,sum(Lw) as Lw11,sum(Zjzx) as Zjzx11,sum(Qtfy) as Qtfy11,sum(Sbgz2) as Sbgz12,sum(Szgz2) as Szgz12,sum(Zpsy2) as Zpsy12,sum(Cl2) as Cl12,sum(Cshyjg2) as Cshyjg12,sum(Rldl2) as Rldl12,sum(Lc2) as Lc12,sum(Hy2) as Hy12,sum(Gjhz2) as Gjhz12,sum(Cb2) as Cb12,sum(Lw2) as Lw12,sum(Zjzx2) as Zjzx12,sum(Qtfy2) as Qtfy12,sum(Sbgz3) as Sbgz13,sum(Szgz3) as Szgz13,sum(Zpsy3) as Zpsy13,sum(Cl3) as Cl13,sum(Cshyjg3) as Cshyjg13,sum(Rldl3) as Rldl13,sum(Lc3) as Lc13,sum(Hy3) as Hy13,sum(Gjhz3) as Gjhz13,sum(Cb3) as Cb13,sum(Lw3) as Lw13,sum(Zjzx3) as Zjzx13,sum(Qtfy3) as Qtfy13,sum(Sbgz4) as Sbgz14,sum(Szgz4) as Szgz14,sum(Zpsy4) as Zpsy14,sum(Cl4) as Cl14,sum(Cshyjg4) as Cshyjg14,sum(Rldl4) as Rldl14,sum(Lc4) as Lc14,sum(Hy4) as Hy14,sum(Gjhz4) as Gjhz14,sum(Cb4) as Cb14,sum(Lw4) as Lw14,sum(Zjzx4) as Zjzx14,sum(Qtfy4) as Qtfy14,sum(Sbgz)+sum(Sbgz2)+sum(Sbgz3)+sum(Sbgz4) as Sbgz5,sum(Szgz)+sum(Szgz2)+sum(Szgz3)+sum(Szgz4) as Szgz5,sum(Zpsy)+sum(Zpsy2)+sum(Zpsy3)+sum(Zpsy4) as Zpsy5,sum(Cl)+sum(Cl2)+sum(Cl3)+sum(Cl4) as Cl5,sum(Cshyjg)+sum(Cshyjg2)+sum(Cshyjg3)+sum(Cshyjg4) as Cshyjg5,sum(Rldl)+sum(Rldl2)+sum(Rldl3)+sum(Rldl4) as Rldl5,sum(Lc)+sum(Lc2)+sum(Lc3)+sum(Lc4) as Lc5,sum(Hy)+sum(Hy2)+sum(Hy3)+sum(Hy4) as Hy5,sum(Gjhz)+sum(Gjhz2)+sum(Gjhz3)+sum(Gjhz4) as Gjhz5,sum(Cb)+sum(Cb2)+sum(Cb3)+sum(Cb4) as Cb5,sum(Lw)+sum(Lw2)+sum(Lw3)+sum(Lw4) as Lw5,sum(Zjzx)+sum(Zjzx2)+sum(Zjzx3)+sum(Zjzx4) as Zjzx5,sum(Qtfy)+sum(Qtfy2)+sum(Qtfy3)+sum(Qtfy4) as Qtfy5,sum(Sbgz)+sum(Szgz)+sum(Zpsy) as sbf,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2) as sbf2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3) as sbf3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4) as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;
                    // CostType '2' fills the third block.
                    sql = sql + " and CostType='2' and type='0'";
                    dt = dbo.DbExecuteDataTable(sql);
                    // c = 48 places this block at rows 51 to 74.
                    c = 48;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        sbsWord.InsertCell(submitYear, c + 3, 2, dt.Rows[0]["yjjf"].ToString());
                        sbsWord.InsertCell(submitYear, c + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        sbsWord.InsertCell(submitYear, c + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        sbsWord.InsertCell(submitYear, c + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        sbsWord.InsertCell(submitYear, c + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // The third block's yjjf figures complete the running totals.
                        yjjf = yjjf + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        yjjf2 = yjjf2 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        yjjf3 = yjjf3 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        yjjf4 = yjjf4 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        yjjf5 = yjjf5 + Convert.ToDouble(feasibilityService.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        sbsWord.InsertCell(submitYear, c + 4, 2, dt.Rows[0]["zjfy"].ToString());
                        sbsWord.InsertCell(submitYear, c + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        sbsWord.InsertCell(submitYear, c + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        sbsWord.InsertCell(submitYear, c + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        sbsWord.InsertCell(submitYear, c + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 2, dt.Rows[0]["sbf"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 3, dt.Rows[0]["sbf2"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 4, dt.Rows[0]["sbf3"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 5, dt.Rows[0]["sbf4"].ToString());
                        sbsWord.InsertCell(submitYear, c + 5, 6, dt.Rows[0]["sbf5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 2, dt.Rows[0]["Cl11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 3, dt.Rows[0]["Cl12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 4, dt.Rows[0]["Cl13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 5, dt.Rows[0]["Cl14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 9, 6, dt.Rows[0]["Cl5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 2, dt.Rows[0]["Lc11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 3, dt.Rows[0]["Lc12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 4, dt.Rows[0]["Lc13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 5, dt.Rows[0]["Lc14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 12, 6, dt.Rows[0]["Lc5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 2, dt.Rows[0]["Hy11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 3, dt.Rows[0]["Hy12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 4, dt.Rows[0]["Hy13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 5, dt.Rows[0]["Hy14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 13, 6, dt.Rows[0]["Hy5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 2, dt.Rows[0]["Cb11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 3, dt.Rows[0]["Cb12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 4, dt.Rows[0]["Cb13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 5, dt.Rows[0]["Cb14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 15, 6, dt.Rows[0]["Cb5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 2, dt.Rows[0]["Lw11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 3, dt.Rows[0]["Lw12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 4, dt.Rows[0]["Lw13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 5, dt.Rows[0]["Lw14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 16, 6, dt.Rows[0]["Lw5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        sbsWord.InsertCell(submitYear, c + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    dt.Dispose();

                    // Row 2 shows the C# sums over the three blocks: yjjf values 100, 50 and 0
                    // give "150" in column 2. A block whose query returns no row adds nothing.
                    sbsWord.InsertCell(submitYear, 2, 2, Convert.ToString(yjjf));
                    sbsWord.InsertCell(submitYear, 2, 3, Convert.ToString(yjjf2));
                    sbsWord.InsertCell(submitYear, 2, 4, Convert.ToString(yjjf3));
                    sbsWord.InsertCell(submitYear, 2, 5, Convert.ToString(yjjf4));
                    sbsWord.InsertCell(submitYear, 2, 6, Convert.ToString(yjjf5));
                    // The same totals fill the summary placeholders: zjf11 gets the all-group
                    // total, and zyczzxzj11, dfczptzj11, cddwzczj11 and qt11 get the four column
                    // groups in order.
                    sbsWord.InsertValue("zjf11", Convert.ToString(yjjf5));
                    sbsWord.InsertValue("zyczzxzj11", Convert.ToString(yjjf));
                    sbsWord.InsertValue("dfczptzj11", Convert.ToString(yjjf2));
                    sbsWord.InsertValue("cddwzczj11", Convert.ToString(yjjf3));
                    sbsWord.InsertValue("qt11", Convert.ToString(yjjf4));
                    #endregion
                    // Progress goes from 63% to 68% when the budget region ends.
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, "68%" });
                    // The three Whether fields from S_Announce with type '1' go to qt101 to qt103
                    // as stored text.
                    sql = "select  Whether1,Whether2,Whether3  from S_Announce where ProInfo_Id =" + Global.projectID + "  and type='1'";
                    dt = dbo.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        sbsWord.InsertValue("qt101", dt.Rows[0]["Whether1"].ToString());
                        sbsWord.InsertValue("qt102", dt.Rows[0]["Whether2"].ToString());
                        sbsWord.InsertValue("qt103", dt.Rows[0]["Whether3"].ToString());
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 4, "72%" });
                    // Names, companies and reasons from S_ResponsibleInfo with type '1'; only the
                    // first row is read.
                    sql = "select  ZjName1,GjCompany1,HbSake1,ZjName2,GjCompany2,HbSake2,CompanyName,HbSake from S_ResponsibleInfo where ProInfo_Id =" + Global.projectID + "  and type='1'";
                    dt = dbo.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        sbsWord.InsertValue("zjxm1b1", dt.Rows[0]["ZjName1"].ToString());
                        sbsWord.InsertValue("gzdw1b1", dt.Rows[0]["GjCompany1"].ToString());
                        sbsWord.InsertValue("zjhbly1b1", dt.Rows[0]["HbSake1"].ToString());
                        sbsWord.InsertValue("zjxm2b1", dt.Rows[0]["ZjName2"].ToString());
                        sbsWord.InsertValue("gzdw2b1", dt.Rows[0]["GjCompany2"].ToString());
                        sbsWord.InsertValue("zjhbly2b1", dt.Rows[0]["HbSake2"].ToString());
                        sbsWord.InsertValue("dwmcb1", dt.Rows[0]["CompanyName"].ToString());
                        sbsWord.InsertValue("dwhblyb1", dt.Rows[0]["HbSake"].ToString());
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "73%" });
                    // Eight JdName and ZmFile pairs go to jdxxN1b2 and jdxxN2b2 for N from 1 to 8.
                    sql = "select  JdName1,JdName2,JdName3,JdName4,JdName5,JdName6,JdName7,JdName8,ZmFile1,ZmFile2,ZmFile3,ZmFile4,ZmFile5,ZmFile6,ZmFile7,ZmFile8 from K_ResponsibleInfo where ProInfo_Id =" + Global.projectID + "  and type='1'";
                    dt = dbo.DbExecuteDataTable(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        sbsWord.InsertValue("jdxx11b2", dt.Rows[0]["JdName1"].ToString());
                        sbsWord.InsertValue("jdxx12b2", dt.Rows[0]["ZmFile1"].ToString());
                        sbsWord.InsertValue("jdxx21b2", dt.Rows[0]["JdName2"].ToString());
                        sbsWord.InsertValue("jdxx22b2", dt.Rows[0]["ZmFile2"].ToString());
                        sbsWord.InsertValue("jdxx31b2", dt.Rows[0]["JdName3"].ToString());
                        sbsWord.InsertValue("jdxx32b2", dt.Rows[0]["ZmFile3"].ToString());
                        sbsWord.InsertValue("jdxx41b2", dt.Rows[0]["JdName4"].ToString());
                        sbsWord.InsertValue("jdxx42b2", dt.Rows[0]["ZmFile4"].ToString());
                        sbsWord.InsertValue("jdxx51b2", dt.Rows[0]["JdName5"].ToString());
                        sbsWord.InsertValue("jdxx52b2", dt.Rows[0]["ZmFile5"].ToString());
                        sbsWord.InsertValue("jdxx61b2", dt.Rows[0]["JdName6"].ToString());
                        sbsWord.InsertValue("jdxx62b2", dt.Rows[0]["ZmFile6"].ToString());
                        sbsWord.InsertValue("jdxx71b2", dt.Rows[0]["JdName7"].ToString());
                        sbsWord.InsertValue("jdxx72b2", dt.Rows[0]["ZmFile7"].ToString());
                        sbsWord.InsertValue("jdxx81b2", dt.Rows[0]["JdName8"].ToString());
                        sbsWord.InsertValue("jdxx82b2", dt.Rows[0]["ZmFile8"].ToString());
                    }
                    dt.Dispose();
                    // Partner units are every K_ProFbInfo row of this project whose LeaderUnit_Id
                    // differs from the lead unit, in auto_id order. The query selects the same
                    // unit and people columns as the lead-unit query, except for the
                    // FGroupleader_Id person.
                    sql = "select pf.LeaderUnit_Id,f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 from ((((K_ProFbInfo pf left join S_UnitInfo f on f.auto_id=pf.LeaderUnit_Id) left join S_DIC_Area da on da.auto_id=f.Area_Id)  left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) left join s_people gl on f.Groupleader_Id=gl.auto_id) left join s_people bs on f.Bursar_Id=bs.auto_id  where pf.LeaderUnit_Id <>" + unitID + " and pf.ProInfo_Id=" + Global.projectID + " order by pf.auto_id asc";
                    dt = dbo.DbExecuteDataTable(sql);
                    // Partner i goes into table 4 + i. All tables addressed by a fixed number were
                    // filled before this point, so none of them is addressed after the copies
                    // below are added.
                    submitYear = 4;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // One or two partners use tables 4 and 5 as they are. For more, CopyTable
                        // is called count - 2 times to add further unit tables, each titled with
                        // its number.
                        if (dt.Rows.Count > 2)
                        {
                            string copystr = "1.3.3 课题联合申报单位（3）";
                            // The loop counts down, so with 4 partners it first copies with the
                            // heading "1.3.4 课题联合申报单位（4）" and then with "1.3.3 课题联合申报单位（3）".
                            for (int i = dt.Rows.Count - 2; i > 0; i--)
                            {
                                copystr = "1.3." + Convert.ToString(i + 2) + " 课题联合申报单位（" + Convert.ToString(i + 2) + "）";
                                sbsWord.CopyTable("UnitTable", 4, copystr);
                            }
                        }

                        // Each partner writes into its own table, submitYear + i, at the same
                        // fixed cell positions.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Values go into columns 3 and 5 of rows 1 to 27. Unit nature, flags,
                            // sex, degree and title use the same Global lists and getCheckValue as
                            // for the lead unit.
                            sbsWord.InsertCell(submitYear + i, 1, 3, dt.Rows[i]["dwmc12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 1, 5, dt.Rows[i]["ZzjgDm"].ToString());
                            sbsWord.InsertCell(submitYear + i, 2, 3, dt.Rows[i]["SzAddress"].ToString());
                            sbsWord.InsertCell(submitYear + i, 3, 3, dt.Rows[i]["szdq12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 8, 3, dt.Rows[i]["sjzgbm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 3, 5, dt.Rows[i]["Postalcode"].ToString());
                            sbsWord.InsertCell(submitYear + i, 4, 3, dt.Rows[i]["Telephone"].ToString());
                            sbsWord.InsertCell(submitYear + i, 4, 5, dt.Rows[i]["Clsj"].ToString());
                            sbsWord.InsertCell(submitYear + i, 5, 3, dt.Rows[i]["Czhm"].ToString());
                            sbsWord.InsertCell(submitYear + i, 5, 5, dt.Rows[i]["Khyh"].ToString());
                            sbsWord.InsertCell(submitYear + i, 6, 3, dt.Rows[i]["Khmc"].ToString());
                            sbsWord.InsertCell(submitYear + i, 6, 5, dt.Rows[i]["Tszh"].ToString());
                            sbsWord.InsertCell(submitYear + i, 7, 3, feasibilityService.getCheckValue(Global.unitXz, dt.Rows[i]["UnitXz"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 7, 5, dt.Rows[i]["Dm1"].ToString());
                            sbsWord.InsertCell(submitYear + i, 8, 5, dt.Rows[i]["Dm2"].ToString());
                            sbsWord.InsertCell(submitYear + i, 9, 3, feasibilityService.getCheckValue(Global.yesorno, dt.Rows[i]["IsGwy"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 9, 5, feasibilityService.getCheckValue(Global.yesorno, dt.Rows[i]["Is211"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 10, 3, dt.Rows[i]["frxm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 10, 5, feasibilityService.getCheckValue(Global.sex, dt.Rows[i]["frxb12"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 11, 3, feasibilityService.getCheckValue(Global.zgxw, dt.Rows[i]["frzgxw12"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 11, 5, dt.Rows[i]["frcsrq12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 12, 3, feasibilityService.getCheckValue(Global.zc, dt.Rows[i]["frzc12"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 12, 5, dt.Rows[i]["frcszy12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 13, 3, dt.Rows[i]["fryddh12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 13, 5, dt.Rows[i]["frgddh12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 14, 3, dt.Rows[i]["frdzxx12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 14, 5, dt.Rows[i]["frczhm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 15, 3, dt.Rows[i]["frzjhm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 15, 5, dt.Rows[i]["frzjlx12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 16, 3, dt.Rows[i]["zzxm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 16, 5, feasibilityService.getCheckValue(Global.sex, dt.Rows[i]["zzxb12"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 17, 3, feasibilityService.getCheckValue(Global.zgxw, dt.Rows[i]["zzzgxw12"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 17, 5, dt.Rows[i]["zzcsrq12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 18, 3, feasibilityService.getCheckValue(Global.zc, dt.Rows[i]["zzzc12"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 18, 5, dt.Rows[i]["zzcszy12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 19, 3, dt.Rows[i]["zzyddh12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 19, 5, dt.Rows[i]["zzgddh12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 20, 3, dt.Rows[i]["zzdzxx12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 20, 5, dt.Rows[i]["zzczhm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 21, 3, dt.Rows[i]["zzzjhm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 21, 5, dt.Rows[i]["zzzjlx12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 22, 3, dt.Rows[i]["cwxm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 22, 5, feasibilityService.getCheckValue(Global.sex, dt.Rows[i]["cwxb12"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 23, 3, feasibilityService.getCheckValue(Global.zgxw, dt.Rows[i]["cwzgxw12"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 23, 5, dt.Rows[i]["cwcsrq12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 24, 3, feasibilityService.getCheckValue(Global.zc, dt.Rows[i]["cwzc12"].ToString()));
                            sbsWord.InsertCell(submitYear + i, 24, 5, dt.Rows[i]["cwcszy12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 25, 3, dt.Rows[i]["cwyddh12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 25, 5, dt.Rows[i]["cwgddh12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 26, 3, dt.Rows[i]["cwdzxx12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 26, 5, dt.Rows[i]["cwczhm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 27, 3, dt.Rows[i]["cwzjhm12"].ToString());
                            sbsWord.InsertCell(submitYear + i, 27, 5, dt.Rows[i]["cwzjlx12"].ToString());

                            // Each partner's own projects use the same filter as the lead unit's,
                            // matched on the partner's LeaderUnit_Id.
                            sql = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and type1='2'";
                            dt1 = dbo.DbExecuteDataTable(sql);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                if (dt1.Rows.Count > 1)
                                {
                                    // count - 1 rows are added, so one empty data row is expected
                                    // in each partner table.
                                    sbsWord.AddRow(submitYear + i, dt1.Rows.Count - 1);
                                }
                                for (int j = 0; j < dt1.Rows.Count; j++)
                                {
                                    // Data rows start at row 30 of the partner's table, with a
                                    // sequence number from 1 in column 1.
                                    sbsWord.InsertCell(submitYear + i, j + 30, 1, Convert.ToString(j + 1));
                                    sbsWord.InsertCell(submitYear + i, j + 30, 2, dt1.Rows[j]["ProNumber"].ToString());
                                    sbsWord.InsertCell(submitYear + i, j + 30, 3, dt1.Rows[j]["ProName"].ToString());
                                    sbsWord.InsertCell(submitYear + i, j + 30, 4, dt1.Rows[j]["IsLeader"].ToString());
                                    // The IsAcceptance mapping matches the lead unit's: "1" writes
                                    // 否 and any other value writes 是.
                                    if (dt1.Rows[j]["IsAcceptance"].ToString() != null && dt1.Rows[j]["IsAcceptance"].ToString() == "1")
                                    {
                                        sbsWord.InsertCell(submitYear + i, j + 30, 5, "否");
                                    }
                                    else
                                    {
                                        sbsWord.InsertCell(submitYear + i, j + 30, 5, "是");
                                    }
                                }
                            }
                            dt1.Dispose();
                        }
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "74%" });
                    // Each InsertHtml puts an HTML fragment at a named placeholder.
                    // getKYBGHtmlPath builds the fragment's path from the project ID, "0" and a
                    // section key.
                    sbsWord.InsertHtml("ktjj12", wordService.getKYBGHtmlPath(Global.projectID, "0", "1"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "75%" });
                    // Two progress calls in a row move the label from 75% to 76% with nothing in
                    // between.
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "76%" });
                    sbsWord.InsertHtml("byxfx21", wordService.getKYBGHtmlPath(Global.projectID, "0", "2"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "77%" });
                    sbsWord.InsertHtml("byxfx22", wordService.getKYBGHtmlPath(Global.projectID, "0", "3"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "79%" });
                    sbsWord.InsertHtml("byxfx23", wordService.getKYBGHtmlPath(Global.projectID, "0", "4"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "80%" });
                    sbsWord.InsertHtml("mbhrw31", wordService.getKYBGHtmlPath(Global.projectID, "0", "5"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "81%" });
                    sbsWord.InsertHtml("mbhrw311", wordService.getKYBGHtmlPath(Global.projectID, "0", "6"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "82%" });
                    sbsWord.InsertHtml("mbhrw312", wordService.getKYBGHtmlPath(Global.projectID, "0", "7"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "83%" });
                    // ktjsfa41 receives two fragments in sequence, keys "8s" and then "8", and
                    // ktjsfa412 does the same with "8-1s" and then "8-1".
                    sbsWord.InsertHtml("ktjsfa41", wordService.getKYBGHtmlPath(Global.projectID, "0", "8s"));
                    sbsWord.InsertHtml("ktjsfa41", wordService.getKYBGHtmlPath(Global.projectID, "0", "8"));
                    sbsWord.InsertHtml("ktjsfa412", wordService.getKYBGHtmlPath(Global.projectID, "0", "8-1s"));
                    sbsWord.InsertHtml("ktjsfa412", wordService.getKYBGHtmlPath(Global.projectID, "0", "8-1"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "84%" });
                    sbsWord.InsertHtml("ktjsfa42", wordService.getKYBGHtmlPath(Global.projectID, "0", "9"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "85%" });
                    sbsWord.InsertHtml("yqcp43", wordService.getKYBGHtmlPath(Global.projectID, "0", "10"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "86%" });
                    sbsWord.InsertHtml("yqcp431", wordService.getKYBGHtmlPath(Global.projectID, "0", "11"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "87%" });
                    sbsWord.InsertHtml("yqcp432", wordService.getKYBGHtmlPath(Global.projectID, "0", "12"));
                    // yqcp4321 takes key "12-1" right after yqcp432 takes "12", with no progress
                    // call between them.
                    sbsWord.InsertHtml("yqcp4321", wordService.getKYBGHtmlPath(Global.projectID, "0", "12-1"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "88%" });
                    sbsWord.InsertHtml("yqcp433", wordService.getKYBGHtmlPath(Global.projectID, "0", "13"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "89%" });
                    sbsWord.InsertHtml("jctjhys51", wordService.getKYBGHtmlPath(Global.projectID, "0", "14"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "90%" });
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "91%" });
                    sbsWord.InsertHtml("jctjhys52", wordService.getKYBGHtmlPath(Global.projectID, "0", "15"));
                    // Three more fragments follow under the jctjhys placeholders, keyed "15-2" to
                    // "15-4".
                    sbsWord.InsertHtml("jctjhys522", wordService.getKYBGHtmlPath(Global.projectID, "0", "15-2"));
                    sbsWord.InsertHtml("jctjhys54", wordService.getKYBGHtmlPath(Global.projectID, "0", "15-3"));
                    sbsWord.InsertHtml("jctjhys55", wordService.getKYBGHtmlPath(Global.projectID, "0", "15-4"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "92%" });
                    sbsWord.InsertHtml("ktzzfs61", wordService.getKYBGHtmlPath(Global.projectID, "0", "16"));
                    sbsWord.InsertHtml("ktzzfs62", wordService.getKYBGHtmlPath(Global.projectID, "0", "16-2"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "93%" });
                    // The two budget note fragments take keys "19" and "19-2"; no keys from 17 to
                    // 18 are requested in this method.
                    sbsWord.InsertHtml("yssm741", wordService.getKYBGHtmlPath(Global.projectID, "0", "19"));
                    sbsWord.InsertHtml("yssm742", wordService.getKYBGHtmlPath(Global.projectID, "0", "19-2"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "94%" });
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "95%" });
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "96%" });
                    sbsWord.InsertHtml("sc8", wordService.getKYBGHtmlPath(Global.projectID, "0", "20"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "97%" });
                    sbsWord.InsertHtml("fj91", wordService.getKYBGHtmlPath(Global.projectID, "0", "21"));
                    // A 300 ms pause follows each of the first six appendix inserts, fj91 to fj96.
                    Thread.Sleep(300);
                    sbsWord.InsertHtml("fj92", wordService.getKYBGHtmlPath(Global.projectID, "0", "22"));
                    Thread.Sleep(300);
                    sbsWord.InsertHtml("fj93", wordService.getKYBGHtmlPath(Global.projectID, "0", "23"));
                    Thread.Sleep(300);
                    sbsWord.InsertHtml("fj94", wordService.getKYBGHtmlPath(Global.projectID, "0", "24"));
                    Thread.Sleep(300);
                    sbsWord.InsertHtml("fj95", wordService.getKYBGHtmlPath(Global.projectID, "0", "25"));
                    Thread.Sleep(300);
                    // fj96 takes key "28" and fj97 takes key "26", so the keys here do not follow
                    // placeholder order.
                    sbsWord.InsertHtml("fj96", wordService.getKYBGHtmlPath(Global.projectID, "0", "28"));
                    Thread.Sleep(300);
                    sbsWord.InsertHtml("fj97", wordService.getKYBGHtmlPath(Global.projectID, "0", "26"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "98%" });
                    // The connection is closed at the end of the try block, after the last query
                    // has run.
                    dbo.DbConnectionClose();
                }
                catch (Exception err)
                {
                    // Only the exception message is shown; execution then goes on to save the
                    // partly filled document.
                    MessageBox.Show(err.Message.ToString());
                }
                // Saves to createPath whether or not the fill completed.
                sbsWord.SaveDocument(createPath);
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, "99%" });
                // Global.wordPath is set only after SaveDocument has returned.
                Global.wordPath = createPath;
                // The final progress call passes 3 with the "100%" label.
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, "100%" });
            }
            // openWebWord runs on a new thread, whichever feasibility type was handled above.
            Thread InfraServiceThread1 = new Thread(new ThreadStart(openWebWord));
            // This 3 second pause comes before the new thread is started, so the worker thread
            // waits here too.
            System.Threading.Thread.Sleep(3000);
            // The apartment state can only be set before Start. STA is the threading model that
            // single-threaded COM components and Windows Forms controls require.
            InfraServiceThread1.ApartmentState = ApartmentState.STA; //重点   
            InfraServiceThread1.Name = "InfraServiceThread";
            // This method does not join or track the started thread; it returns once the thread is
            // started.
            InfraServiceThread1.Start();
        }
    }
}
