/*
 * Builds a joint-application report document from database rows. It runs only when
 * Global.returnsType is "联合申报". It opens the template at Global.path + Global.HTStemplatePath,
 * fills named values and numbered tables from queries keyed by Global.projectID, inserts HTML
 * sections, saves a .doc under the project GUID folder, and records its path in Global.wordPath.
 * ThreadFun3 does all of this in one pass and reports progress to the form through Invoke with
 * IncreaseHandle and myIncrease. The order of table fills, row insertions and table copies decides
 * which table numbers and row offsets are valid. Every path ends by starting an STA thread that
 * runs openWebWord.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Special.Model;

namespace Special
{
    public partial class Main : Form
    {
        /// <summary>
        /// Runs the whole report build. It reaches the form only through BeginInvoke and Invoke, so
        /// it is written to run on a worker thread rather than the UI thread. Each Invoke blocks
        /// until the UI thread has run myIncrease, so if the UI thread were waiting on this method,
        /// every progress call would stall. The value read from Global.returnsType decides between
        /// building and saving a document, or skipping straight to the viewer thread at the end.
        /// </summary>
        private void ThreadFun3()
        {
            // ShowProcessBar is posted with BeginInvoke. This returns at once without waiting, so
            // the bar may not be visible yet when the next statements run.
            MethodInvoker showProcessBarHandle = new MethodInvoker(ShowProcessBar);
            this.BeginInvoke(showProcessBarHandle);

            // The 100 ms pause gives the posted ShowProcessBar call a chance to run on the UI
            // thread before the first blocking progress update is sent through Invoke.
            Thread.Sleep(100);
            // wordservice supplies the QR code image path and, near the end, the HTML file paths
            // for each text section. feasibilityservice supplies getCheckValue for
            // dictionary-backed fields and isnulltozero for the numeric budget totals.
            WordService wordservice = new WordService();
            FeasibilityService feasibilityservice = new FeasibilityService();
            DateTime currentTime = System.DateTime.Now;
            string feasibilityID = Global.feasibilityID;
            // returnsType is copied into a local once. A later change to Global.returnsType by
            // another thread does not switch branches partway through.
            string returnsType = Global.returnsType;

            // Only the exact string "联合申报" takes the build branch. Any other value, including null
            // or an empty string, skips straight to the thread start at the end. In that case no
            // document is opened or saved, and Global.wordPath keeps whatever value it had.
            if (returnsType == "联合申报")
            {
                // Each progress call passes an integer and a percentage string such as "1%" to
                // myIncrease. Because Invoke waits for the UI thread, every call is also a sync
                // point with the form. The percentages rise from 1 to 100 over the run, while the
                // integer varies from call to call.
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, 1 + "%" });
                Special.Model.DataLink dataLink = new Special.Model.DataLink();
                // One database object serves every query in the method. It is closed by
                // DbConnectionClose only at the end of the try block, after the last joint-unit
                // query.
                Special.DBOperator.DatabaseOperate Db = dataLink.getConnection();
                // dt holds the result of the section currently being filled. ReSubCount holds a
                // per-row sub-query result. Both are reassigned many times and disposed after each
                // use, so neither holds data across sections.
                DataTable dt = null, ReSubCount = null;
                // sqlcmd is rebuilt before every query. sqlcmd1 holds a reusable SELECT prefix
                // that later code extends by appending " and ..." clauses. Each prefix stored
                // there therefore has to end inside its WHERE clause.
                string sqlcmd = "□", sqlcmd1 = "□";
                WordUtil wordutil = new WordUtil();
                //生成二维码
                string strQRpath = "";
                // The QR code image path is fetched before the template is opened. The image is
                // placed right after CreateNewDocument, together with the footer.
                strQRpath = wordservice.getQRCodePath();
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 3 + "%" });
                // The template path is a plain concatenation of Global.path and
                // Global.HTStemplatePath with no separator added. The two values must already
                // supply the backslash between them.
                string strFilePath = Global.path + Global.HTStemplatePath;   //模板存放路径
                string strSaveFilePath = "";
                // The output folder is Global.path + \reports\common\textarea\TextHtml\ + pGUID.
                // For path C:\app and pGUID p1 this gives
                // C:\app\reports\common\textarea\TextHtml\p1.
                strSaveFilePath = Global.path + "\\reports\\common\\textarea\\TextHtml\\" + Global.pGUID;

                // Directory.CreateDirectory also creates any missing parent folders, and it does
                // nothing when the folder already exists. The Exists test only avoids a redundant
                // call.
                if (!Directory.Exists(strSaveFilePath)) //判断存文件夹是否存在(如果不存在，则创建文件夹)，存放保存的常用文件夹
                {
                    Directory.CreateDirectory(strSaveFilePath);
                }
                // A kybg subfolder is appended and created. In the example above this gives
                // ...\TextHtml\p1\kybg.
                strSaveFilePath += "\\kybg";
                if (!Directory.Exists(strSaveFilePath))   //判断拷贝文件夹是否存在
                {
                    Directory.CreateDirectory(strSaveFilePath);
                }
                // The file name repeats the GUID, giving ...\TextHtml\p1\kybg\p1.doc. Every run
                // for the same pGUID targets the same path, so a later run writes to the file an
                // earlier run produced.
                strSaveFilePath += "\\" + Global.pGUID + ".doc";
                // Folder preparation is complete at this point. Everything that follows writes
                // into the in-memory document until the single save after the try block.
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 5 + "%" });

                //打开文件模板，根据主要参数填充模板中的未知信息
                wordutil.CreateNewDocument(strFilePath);

                //创建二维码
                wordutil.InsertQRCodePicture("QRCode", strQRpath, 100, 100);
                // The footer text is the GUID, two spaces, and the current local time in the
                // running culture's default DateTime format, so each saved file carries the moment
                // it was generated.
                wordutil.InsertFooter(Global.pGUID + "  " + System.DateTime.Now.ToString());

                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 8 + "%" });
                // Everything from the first query to the last HTML insert sits in this try. An
                // exception anywhere skips the rest of the fills, shows its message, and then
                // falls through to the save below. The saved file can therefore be only partly
                // filled.
                try
                {
                    //1申报单位简介
                    //基本信息部分
                    string unitid = "";
                    // ssyear and jsyear start at 2013 and 2015 and keep those values if the
                    // project query returns no row. They drive the year columns, the costyear
                    // filters and the per-year tables below. t is reused later, sometimes as a
                    // table number and sometimes as a row offset.
                    int ssyear = 2013, jsyear = 2015, t;
                    // ktbh and ktmc keep the project number and name for the budget table headings
                    // filled much later. unitid keeps the lead unit id for several later queries.
                    // All three stay empty when the project row is missing.
                    string ktmc = "", ktbh = "";
                    //1.1基本信息
                    sqlcmd = "select f.Direction,f.ManualName, f.proyear+f.zx+f.pro+f.keti+'-'+f.ketianpai as ManualNumber ,f.LeaderUnit_Id,u.UnitName,sp.PeopleName as ktzz,f.UnitSum,f.BeginYear,f.BeginMonth,f.EndYear,f.EndMonth, dd.title as DeclareType,f.Ktjd1,f.Ktjd2,f.Qsjd1,f.Qsjd2,di.title as ImburseMode,f.Hdlx,f.Cxlx,f.Yqlx,f.Gwzl,f.Gnzl,f.Others,f.Yqjszbzd,f.Cxylh,f.KtrsGj,f.KtrsZj,f.KtrsCj,f.KtrsOthers1,f.KtrsBs,f.KtrsSs,f.KtrsXs,f.KtrsOthers2,f.Trrys,f.Zyynr,f.dfptbl,f.dwzcbl,f.qtbl from (((s_ProjectInfo f left join s_unitinfo u on u.auto_id=f.LeaderUnit_Id)  left join s_people sp on f.Principal=sp.auto_id ) left join S_DIC_DeclareType dd on dd.auto_id=f.DeclareType_Id) left join S_DIC_ImburseMode di on di.auto_id=f.ImburseMode_Id  where f.auto_id =" + Global.projectID;
                    // The project query left-joins the lead unit name, the principal's name as
                    // ktzz, and dictionary titles for DeclareType and ImburseMode. ManualNumber is
                    // built in SQL by concatenating proyear, zx, pro, keti, a hyphen and
                    // ketianpai. Global.projectID is concatenated into the SQL text.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // Only row 0 is read. With no row, the section 1 names are not filled and
                    // unitid stays empty.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // InsertValue receives a name and a text value. Each column is passed
                        // through ToString(), so a NULL column (DBNull) arrives as an empty string
                        // rather than null.
                        wordutil.InsertValue("Direction", dt.Rows[0]["Direction"].ToString());
                        wordutil.InsertValue("ManualNumber", dt.Rows[0]["ManualNumber"].ToString());
                        wordutil.InsertValue("ManualName", dt.Rows[0]["ManualName"].ToString());
                        wordutil.InsertValue("UnitName", dt.Rows[0]["UnitName"].ToString());
                        wordutil.InsertValue("ktzz", dt.Rows[0]["ktzz"].ToString());
                        // DBNull.ToString() returns an empty string, never null, so the null test
                        // always passes. UnitSum is written unless its text is exactly "0"; an
                        // empty column is still written, as empty text.
                        if (dt.Rows[0]["UnitSum"].ToString() != null && dt.Rows[0]["UnitSum"].ToString() != "0")
                        {
                            wordutil.InsertValue("UnitSum", dt.Rows[0]["UnitSum"].ToString());
                        }
                        wordutil.InsertValue("BeginYear", dt.Rows[0]["BeginYear"].ToString());
                        wordutil.InsertValue("BeginMonth", dt.Rows[0]["BeginMonth"].ToString());
                        wordutil.InsertValue("EndYear", dt.Rows[0]["EndYear"].ToString());
                        wordutil.InsertValue("EndMonth", dt.Rows[0]["EndMonth"].ToString());
                        // These three values outlive this block. ktbh and ktmc fill the budget
                        // table headings, and unitid picks the lead unit in the unit, sub-project,
                        // team and joint-unit queries.
                        ktbh = dt.Rows[0]["ManualNumber"].ToString();
                        ktmc = dt.Rows[0]["ManualName"].ToString();
                        unitid = dt.Rows[0]["LeaderUnit_Id"].ToString();
                        //1.2申报类别

                        wordutil.InsertValue("ktmc11", dt.Rows[0]["ManualName"].ToString());
                        wordutil.InsertValue("ktbh11", dt.Rows[0]["ManualNumber"].ToString());
                        // The inserted DeclareType text comes from getCheckValue, given
                        // Global.declareType and the fixed text "联合". It depends only on those two
                        // inputs, not on the row's DeclareType column.
                        wordutil.InsertValue("DeclareType", feasibilityservice.getCheckValue(Global.declareType, "联合"));

                        // cjdwsl11 is UnitSum plus one; for UnitSum 3 the inserted text is "4".
                        // The string from isNull is parsed by Convert.ToInt32, so any non-numeric
                        // text throws and ends up in the catch block.
                        wordutil.InsertValue("cjdwsl11", Convert.ToString(Convert.ToInt32(wordutil.isNull(dt.Rows[0]["UnitSum"].ToString())) + 1));
                        // ktmj11 always receives a filled square character, whatever the row
                        // contains.
                        wordutil.InsertValue("ktmj11", "■");

                        //1.3课题年度
                        string sj = "";
                        // The start and end years are parsed as integers and replace the 2013/2015
                        // defaults. Every later year loop, span test and costyear filter uses
                        // these parsed values.
                        ssyear = Convert.ToInt32(wordutil.isNull(dt.Rows[0]["BeginYear"].ToString()));
                        jsyear = Convert.ToInt32(wordutil.isNull(dt.Rows[0]["EndYear"].ToString()));
                        // sj first holds the month difference EndMonth - BeginMonth as a string.
                        // The branches below then rewrite it as the duration in years.
                        sj = Convert.ToString(Convert.ToInt32(wordutil.isNull(dt.Rows[0]["EndMonth"].ToString())) - Convert.ToInt32(wordutil.isNull(dt.Rows[0]["BeginMonth"].ToString())));
                        // years is the raw year difference, before the month borrow below.
                        int years = jsyear - ssyear;
                        // A negative month difference borrows one year. Jul 2013 to Jun 2015 gives
                        // -1 months and 2 years, corrected to 11 months and 1 year.
                        if (Convert.ToInt32(sj) < 0)
                        {
                            sj = Convert.ToString(Convert.ToInt32(sj) + 12);
                            years--;
                        }
                        // The cases on the corrected month count are: 0 gives whole years; 5 or 6
                        // gives years plus ".5"; 11 rounds up to the next whole year; anything
                        // else gives years plus months/12 with at most two decimals.
                        if (sj == "0")
                        {
                            // Jan 2013 to Jan 2015 has 0 months and 2 years, so the text is "2".
                            sj = Convert.ToString(years);
                        }
                        else
                        {
                            // Both 5 and 6 months round to half a year. Mar 2013 to Aug 2014 (5
                            // months, 1 year) and Jan 2013 to Jul 2015 (6 months, 2 years) give
                            // "1.5" and "2.5".
                            if (sj == "5" || sj == "6")
                            {
                                sj = Convert.ToString(years) + ".5";
                            }
                            else
                            {
                                if (sj == "11")
                                {
                                    // Jul 2013 to Jun 2015, after the borrow, is 11 months and 1
                                    // year, so the text becomes "2".
                                    sj = Convert.ToString(years + 1);
                                }
                                else
                                {
                                    // Jan 2013 to Apr 2014 is 3 months and 1 year: 1 + 3/12.0 =
                                    // 1.25, formatted "1.25". One month gives 1.0833..., formatted
                                    // "1.08". The current culture's decimal separator is used.
                                    sj = (years + Convert.ToInt32(sj) / 12.0).ToString("0.##");
                                }
                            }

                        }
                        // ktssqx11 receives the computed duration. The start and end year and
                        // month names below repeat the raw column text, not the parsed integers.
                        wordutil.InsertValue("ktssqx11", sj);
                        wordutil.InsertValue("qssjn11", dt.Rows[0]["BeginYear"].ToString());
                        wordutil.InsertValue("qssjy11", dt.Rows[0]["BeginMonth"].ToString());
                        wordutil.InsertValue("zzsjn11", dt.Rows[0]["EndYear"].ToString());
                        wordutil.InsertValue("zzsjy11", dt.Rows[0]["EndMonth"].ToString());
                        //1.4课题技术分类等相关信息
                        wordutil.InsertValue("Ktjd1", dt.Rows[0]["Ktjd1"].ToString());
                        wordutil.InsertValue("Ktjd2", dt.Rows[0]["Ktjd2"].ToString());
                        wordutil.InsertValue("Qsjd1", dt.Rows[0]["Qsjd1"].ToString());
                        wordutil.InsertValue("Qsjd2", dt.Rows[0]["Qsjd2"].ToString());

                        // Dictionary-backed fields go through getCheckValue with a Global option
                        // list and the stored text. Free-text fields such as Gwzl, Gnzl and Others
                        // are inserted unchanged.
                        wordutil.InsertValue("ImburseMode", feasibilityservice.getCheckValue(Global.imburseMode, dt.Rows[0]["ImburseMode"].ToString()));
                        wordutil.InsertValue("Hdlx", feasibilityservice.getCheckValue(Global.hdlx, dt.Rows[0]["Hdlx"].ToString()));
                        wordutil.InsertValue("Cxlx", feasibilityservice.getCheckValue(Global.cxlx, dt.Rows[0]["Cxlx"].ToString()));
                        wordutil.InsertValue("Yqlx", feasibilityservice.getCheckValue(Global.yqlx, dt.Rows[0]["Yqlx"].ToString()));
                        wordutil.InsertValue("Gwzl", dt.Rows[0]["Gwzl"].ToString());
                        wordutil.InsertValue("Gnzl", dt.Rows[0]["Gnzl"].ToString());
                        wordutil.InsertValue("Others", dt.Rows[0]["Others"].ToString());
                        wordutil.InsertValue("Yqjszbzd", feasibilityservice.getCheckValue(Global.yqjszbzd, dt.Rows[0]["Yqjszbzd"].ToString()));
                        // Cxylh uses the shared Global.yesorno list. The same list is used later
                        // for IsGwy and Is211 of every unit.
                        wordutil.InsertValue("Cxylh", feasibilityservice.getCheckValue(Global.yesorno, dt.Rows[0]["Cxylh"].ToString()));
                        //1.5 课题组人员信息
                        wordutil.InsertValue("KtrsGj", dt.Rows[0]["KtrsGj"].ToString());
                        wordutil.InsertValue("KtrsZj", dt.Rows[0]["KtrsZj"].ToString());
                        wordutil.InsertValue("KtrsCj", dt.Rows[0]["KtrsCj"].ToString());
                        wordutil.InsertValue("KtrsOthers1", dt.Rows[0]["KtrsOthers1"].ToString());
                        wordutil.InsertValue("KtrsBs", dt.Rows[0]["KtrsBs"].ToString());
                        wordutil.InsertValue("KtrsSs", dt.Rows[0]["KtrsSs"].ToString());
                        wordutil.InsertValue("KtrsXs", dt.Rows[0]["KtrsXs"].ToString());
                        wordutil.InsertValue("KtrsOthers2", dt.Rows[0]["KtrsOthers2"].ToString());

                        string kcfzbl = "";
                        // cjfktrsz11 is the sum of KtrsGj, KtrsZj, KtrsCj and KtrsOthers1; counts
                        // 2, 3, 4 and 1 give "10". Each term is parsed by Convert.ToInt32, so a
                        // non-numeric count throws into the catch.
                        kcfzbl = Convert.ToString(Convert.ToInt32(wordutil.isNull(dt.Rows[0]["KtrsGj"].ToString())) + Convert.ToInt32(wordutil.isNull(dt.Rows[0]["KtrsZj"].ToString())) + Convert.ToInt32(wordutil.isNull(dt.Rows[0]["KtrsCj"].ToString())) + Convert.ToInt32(wordutil.isNull(dt.Rows[0]["KtrsOthers1"].ToString())));
                        wordutil.InsertValue("cjfktrsz11", kcfzbl);
                        wordutil.InsertValue("Trrys", dt.Rows[0]["Trrys"].ToString());

                        //1.6 研究内容
                        wordutil.InsertValue("Zyynr", dt.Rows[0]["Zyynr"].ToString());


                        //2.1经费来源
                        wordutil.InsertValue("dfptbl11", dt.Rows[0]["dfptbl"].ToString());
                        wordutil.InsertValue("dwzcbl11", dt.Rows[0]["dwzcbl"].ToString());
                        wordutil.InsertValue("qtbl11", dt.Rows[0]["qtbl"].ToString());

                    }
                    // dt is disposed before it is reassigned to the next query's result.
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 10 + "%" });
                    //1.7申报单位信息表
                    sqlcmd = "select f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,fgl.PeopleName as fzzxm12,fgl.Sex as fzzxb12,fgl.Degree as fzzzgxw12,fgl.Birthday as fzzcsrq12,fgl.Position1 as fzzzc12,fgl.Specialty as fzzcszy12,fgl.MobileTelephone as fzzyddh12,fgl.Phone as fzzgddh12,fgl.Email as fzzdzxx12,fgl.Fax as fzzczhm12,fgl.Zjhm as fzzzjhm12,fgl.Zjlx as fzzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 from ((((S_UnitInfo f left join S_DIC_Area da on da.auto_id=f.Area_Id)  left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) left join s_people gl on f.Groupleader_Id=gl.auto_id) left join s_people fgl on f.FGroupleader_Id=fgl.auto_id) left join s_people bs on f.Bursar_Id=bs.auto_id  where f.auto_id =" + unitid;
                    // The unit query for unitid joins the area title and four people from
                    // s_people: those referenced by Juridicalperson_Id, Groupleader_Id,
                    // FGroupleader_Id and Bursar_Id. Their columns are aliased with the prefixes
                    // fr, zz, fzz and cw and a "12" suffix.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Each SELECT alias is passed to InsertValue under the same text. Renaming
                        // an alias in the query means changing the matching name here too.
                        wordutil.InsertValue("dwmc12", dt.Rows[0]["dwmc12"].ToString());
                        wordutil.InsertValue("ZzjgDm", dt.Rows[0]["ZzjgDm"].ToString());
                        wordutil.InsertValue("SzAddress", dt.Rows[0]["SzAddress"].ToString());
                        wordutil.InsertValue("szdq12", dt.Rows[0]["szdq12"].ToString());
                        wordutil.InsertValue("sjzgbm12", dt.Rows[0]["sjzgbm12"].ToString());
                        wordutil.InsertValue("Postalcode", dt.Rows[0]["Postalcode"].ToString());
                        wordutil.InsertValue("Telephone", dt.Rows[0]["Telephone"].ToString());
                        wordutil.InsertValue("Clsj", dt.Rows[0]["Clsj"].ToString());
                        wordutil.InsertValue("Czhm", dt.Rows[0]["Czhm"].ToString());
                        wordutil.InsertValue("Khyh", dt.Rows[0]["Khyh"].ToString());
                        wordutil.InsertValue("Khmc", dt.Rows[0]["Khmc"].ToString());
                        wordutil.InsertValue("Tszh", dt.Rows[0]["Tszh"].ToString());
                        // UnitXz, IsGwy and Is211 go through getCheckValue with their option lists
                        // instead of being inserted raw.
                        wordutil.InsertValue("UnitXz", feasibilityservice.getCheckValue(Global.unitXz, dt.Rows[0]["UnitXz"].ToString()));
                        wordutil.InsertValue("Dm1", dt.Rows[0]["Dm1"].ToString());
                        wordutil.InsertValue("Dm2", dt.Rows[0]["Dm2"].ToString());
                        wordutil.InsertValue("IsGwy", feasibilityservice.getCheckValue(Global.yesorno, dt.Rows[0]["IsGwy"].ToString()));
                        wordutil.InsertValue("Is211", feasibilityservice.getCheckValue(Global.yesorno, dt.Rows[0]["Is211"].ToString()));
                        // Each of the four person groups follows one pattern. Name, birthday,
                        // specialty, phones, email, fax, and ID number and type are raw. Sex uses
                        // Global.sex, degree uses Global.zgxw, and title uses Global.zc.
                        wordutil.InsertValue("frxm12", dt.Rows[0]["frxm12"].ToString());
                        wordutil.InsertValue("frxb12", feasibilityservice.getCheckValue(Global.sex, dt.Rows[0]["frxb12"].ToString()));
                        wordutil.InsertValue("frzgxw12", feasibilityservice.getCheckValue(Global.zgxw, dt.Rows[0]["frzgxw12"].ToString()));
                        wordutil.InsertValue("frcsrq12", dt.Rows[0]["frcsrq12"].ToString());
                        wordutil.InsertValue("frzc12", feasibilityservice.getCheckValue(Global.zc, dt.Rows[0]["frzc12"].ToString()));
                        wordutil.InsertValue("frcszy12", dt.Rows[0]["frcszy12"].ToString());
                        wordutil.InsertValue("fryddh12", dt.Rows[0]["fryddh12"].ToString());
                        wordutil.InsertValue("frgddh12", dt.Rows[0]["frgddh12"].ToString());
                        wordutil.InsertValue("frdzxx12", dt.Rows[0]["frdzxx12"].ToString());
                        wordutil.InsertValue("frczhm12", dt.Rows[0]["frczhm12"].ToString());
                        wordutil.InsertValue("frzjhm12", dt.Rows[0]["frzjhm12"].ToString());
                        wordutil.InsertValue("frzjlx12", dt.Rows[0]["frzjlx12"].ToString());
                        // Second group: the person referenced by Groupleader_Id, with names
                        // prefixed zz.
                        wordutil.InsertValue("zzxm12", dt.Rows[0]["zzxm12"].ToString());
                        wordutil.InsertValue("zzxb12", feasibilityservice.getCheckValue(Global.sex, dt.Rows[0]["zzxb12"].ToString()));
                        wordutil.InsertValue("zzzgxw12", feasibilityservice.getCheckValue(Global.zgxw, dt.Rows[0]["zzzgxw12"].ToString()));
                        wordutil.InsertValue("zzcsrq12", dt.Rows[0]["zzcsrq12"].ToString());
                        wordutil.InsertValue("zzzc12", feasibilityservice.getCheckValue(Global.zc, dt.Rows[0]["zzzc12"].ToString()));
                        wordutil.InsertValue("zzcszy12", dt.Rows[0]["zzcszy12"].ToString());
                        wordutil.InsertValue("zzyddh12", dt.Rows[0]["zzyddh12"].ToString());
                        wordutil.InsertValue("zzgddh12", dt.Rows[0]["zzgddh12"].ToString());
                        wordutil.InsertValue("zzdzxx12", dt.Rows[0]["zzdzxx12"].ToString());
                        wordutil.InsertValue("zzczhm12", dt.Rows[0]["zzczhm12"].ToString());
                        wordutil.InsertValue("zzzjhm12", dt.Rows[0]["zzzjhm12"].ToString());
                        wordutil.InsertValue("zzzjlx12", dt.Rows[0]["zzzjlx12"].ToString());
                        // Third group: the person referenced by FGroupleader_Id, prefixed fzz. The
                        // joint-unit query near the end has no such group.
                        wordutil.InsertValue("fzzxm12", dt.Rows[0]["fzzxm12"].ToString());
                        wordutil.InsertValue("fzzxb12", feasibilityservice.getCheckValue(Global.sex, dt.Rows[0]["fzzxb12"].ToString()));
                        wordutil.InsertValue("fzzzgxw12", feasibilityservice.getCheckValue(Global.zgxw, dt.Rows[0]["fzzzgxw12"].ToString()));
                        wordutil.InsertValue("fzzcsrq12", dt.Rows[0]["fzzcsrq12"].ToString());
                        wordutil.InsertValue("fzzzc12", feasibilityservice.getCheckValue(Global.zc, dt.Rows[0]["fzzzc12"].ToString()));
                        wordutil.InsertValue("fzzcszy12", dt.Rows[0]["fzzcszy12"].ToString());
                        wordutil.InsertValue("fzzyddh12", dt.Rows[0]["fzzyddh12"].ToString());
                        wordutil.InsertValue("fzzgddh12", dt.Rows[0]["fzzgddh12"].ToString());
                        wordutil.InsertValue("fzzdzxx12", dt.Rows[0]["fzzdzxx12"].ToString());
                        wordutil.InsertValue("fzzczhm12", dt.Rows[0]["fzzczhm12"].ToString());
                        wordutil.InsertValue("fzzzjhm12", dt.Rows[0]["fzzzjhm12"].ToString());
                        wordutil.InsertValue("fzzzjlx12", dt.Rows[0]["fzzzjlx12"].ToString());
                        // Fourth group: the person referenced by Bursar_Id, prefixed cw.
                        wordutil.InsertValue("cwxm12", dt.Rows[0]["cwxm12"].ToString());
                        wordutil.InsertValue("cwxb12", feasibilityservice.getCheckValue(Global.sex, dt.Rows[0]["cwxb12"].ToString()));
                        wordutil.InsertValue("cwzgxw12", feasibilityservice.getCheckValue(Global.zgxw, dt.Rows[0]["cwzgxw12"].ToString()));
                        wordutil.InsertValue("cwcsrq12", dt.Rows[0]["cwcsrq12"].ToString());
                        wordutil.InsertValue("cwzc12", feasibilityservice.getCheckValue(Global.zc, dt.Rows[0]["cwzc12"].ToString()));
                        wordutil.InsertValue("cwcszy12", dt.Rows[0]["cwcszy12"].ToString());
                        wordutil.InsertValue("cwyddh12", dt.Rows[0]["cwyddh12"].ToString());
                        wordutil.InsertValue("cwgddh12", dt.Rows[0]["cwgddh12"].ToString());
                        wordutil.InsertValue("cwdzxx12", dt.Rows[0]["cwdzxx12"].ToString());
                        wordutil.InsertValue("cwczhm12", dt.Rows[0]["cwczhm12"].ToString());
                        wordutil.InsertValue("cwzjhm12", dt.Rows[0]["cwzjhm12"].ToString());
                        wordutil.InsertValue("cwzjlx12", dt.Rows[0]["cwzjlx12"].ToString());
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 13 + "%" });
                    //1.9课题牵头单位承担的子课题列表
                    sqlcmd = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + unitid + " and type1='2'";
                    // Sub-projects of the lead unit come from S_BearProject, for this project and
                    // unitid with type1 '2'.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // Here t is a table number: the sub-project list is table 4 of the document.
                    t = 4;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 1)
                        {
                            // Only Count-1 rows are added, so the table is expected to hold one
                            // data row at row 36 already. Two sub-projects add one row and fill
                            // rows 36 and 37.
                            wordutil.AddRow(t, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Column 1 gets a 1-based sequence number, so rows 36, 37 and 38
                            // receive "1", "2" and "3". Columns 2 to 4 get ProNumber, ProName and
                            // IsLeader as stored.
                            wordutil.InsertCell(t, i + 36, 1, Convert.ToString(i + 1));
                            wordutil.InsertCell(t, i + 36, 2, dt.Rows[i]["ProNumber"].ToString());
                            wordutil.InsertCell(t, i + 36, 3, dt.Rows[i]["ProName"].ToString());
                            wordutil.InsertCell(t, i + 36, 4, dt.Rows[i]["IsLeader"].ToString());
                            // Column 5 receives "否" when IsAcceptance is exactly "1", and "是"
                            // otherwise, including empty or NULL values. The null test never fails
                            // because ToString() does not return null here.
                            if (dt.Rows[i]["IsAcceptance"].ToString() != null && dt.Rows[i]["IsAcceptance"].ToString() == "1")
                            {
                                wordutil.InsertCell(t, i + 36, 5, "否");
                            }
                            else
                            {
                                wordutil.InsertCell(t, i + 36, 5, "是");
                            }
                        }
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 16 + "%" });
                    //2.2显示经费预算
                    sqlcmd = "select ui.UnitName,f.auto_id as ProFbInfo_Id from K_ProFbInfo f left join S_UnitInfo ui on ui.auto_id=f.LeaderUnit_Id where f.ProInfo_Id=" + Global.projectID + " order by f.FbNumber";
                    // Budget by sub-project: one row per K_ProFbInfo entry of the project, ordered
                    // by FbNumber, with the lead unit name. ProFbInfo_Id keys the per-entry budget
                    // queries in the loop below.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // t is table 9, the breakdown of funding by source and sub-project.
                    t = 9;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // For n sub-projects this adds (n+1)*4 rows: four blocks, each a header
                        // row followed by n unit rows. For n=2 that is 12 rows.
                        wordutil.AddRow(t, (dt.Rows.Count + 1) * 4);//加表格
                        // Block headers sit at rows 6, 6+(n+1), 6+2(n+1) and 6+3(n+1). For n=2
                        // these are rows 6, 9, 12 and 15, labelled with the four funding source
                        // captions.
                        wordutil.InsertCell(t, 6, 1, "1、中央财政资金");
                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1), 1, "2、地方财政资金");
                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 2, 1, "3、单位自筹资金");
                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 3, 1, "4、其他经费来源");
                        // sqlcmd1 sums the thirteen direct cost columns of S_CostBudget for each
                        // of four numbered column sets (no suffix, 2, 3, 4) into zjfy..zjfy4, and
                        // the indirect columns into jjfy1..jjfy14. It adds each pair into
                        // yjjf..yjjf4; zjfy5, jjfy15 and yjjf5 total the four sets. Later aliases
                        // reuse earlier ones by name, and the prefix ends in its WHERE clause.
                        sqlcmd1 = "select sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;

                        // Unit i's rows in the four blocks are 7+i+k(n+1) for k = 0..3. With n=2,
                        // unit 0 uses rows 7, 10, 13 and 16, and unit 1 uses rows 8, 11, 14 and
                        // 17.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //预算名称
                            wordutil.InsertCell(t, 7 + i, 1, dt.Rows[i]["UnitName"].ToString());
                            // The unit name is repeated in column 1 of each block, so every source
                            // block lists all sub-projects in FbNumber order.
                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1), 1, dt.Rows[i]["UnitName"].ToString());
                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 2, 1, dt.Rows[i]["UnitName"].ToString());
                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 3, 1, dt.Rows[i]["UnitName"].ToString());

                            // First-year amounts for this entry filter on costyear equal to ssyear
                            // and type '2'. The year is compared as quoted text, e.g.
                            // costyear='2013'.
                            sqlcmd = sqlcmd1 + " and ProFbInfo_Id=" + dt.Rows[i]["ProFbInfo_Id"].ToString() + " and costyear='" + ssyear + "' and type='2'";
                            ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                            if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                            {
                                // yjjf through yjjf4 go to the four blocks in order, all in column
                                // 3, the first-year column.
                                wordutil.InsertCell(t, 7 + i, 3, ReSubCount.Rows[0]["yjjf"].ToString());
                                wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1), 3, ReSubCount.Rows[0]["yjjf2"].ToString());
                                wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 2, 3, ReSubCount.Rows[0]["yjjf3"].ToString());
                                wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 3, 3, ReSubCount.Rows[0]["yjjf4"].ToString());
                            }
                            // If no row came back, the cells stay blank. ReSubCount is then
                            // disposed before the next year's query reuses it.
                            ReSubCount.Dispose();
                            // Later-year columns depend on the span jsyear - ssyear. Span 1 fills
                            // column 4 with jsyear. Span 2 fills column 4 with ssyear+1 and column
                            // 5 with jsyear. Span 3 fills columns 4, 5 and 6 with ssyear+1,
                            // ssyear+2 and jsyear. Any other span fills only the first-year and
                            // total columns.
                            if (jsyear - ssyear == 1)
                            {
                                // Span 1, e.g. 2013 to 2014: the 2014 figures for this entry go to
                                // column 4.
                                sqlcmd = sqlcmd1 + " and ProFbInfo_Id=" + dt.Rows[i]["ProFbInfo_Id"].ToString() + " and costyear='" + jsyear + "' and type='2'";
                                ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                {
                                    // Column 4 receives the second-year yjjf..yjjf4 in the same
                                    // four block rows as column 3.
                                    wordutil.InsertCell(t, 7 + i, 4, ReSubCount.Rows[0]["yjjf"].ToString());
                                    wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1), 4, ReSubCount.Rows[0]["yjjf2"].ToString());
                                    wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 2, 4, ReSubCount.Rows[0]["yjjf3"].ToString());
                                    wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 3, 4, ReSubCount.Rows[0]["yjjf4"].ToString());
                                }
                                ReSubCount.Dispose();
                            }
                            else
                            {
                                if (jsyear - ssyear == 2)
                                {
                                    // Span 2, e.g. 2013 to 2015: 2014 goes to column 4 here, and
                                    // 2015 goes to column 5 in the next query.
                                    sqlcmd = sqlcmd1 + " and ProFbInfo_Id=" + dt.Rows[i]["ProFbInfo_Id"].ToString() + " and costyear='" + (ssyear + 1) + "' and type='2'";
                                    ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                    if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                    {
                                        wordutil.InsertCell(t, 7 + i, 4, ReSubCount.Rows[0]["yjjf"].ToString());
                                        wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1), 4, ReSubCount.Rows[0]["yjjf2"].ToString());
                                        wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 2, 4, ReSubCount.Rows[0]["yjjf3"].ToString());
                                        wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 3, 4, ReSubCount.Rows[0]["yjjf4"].ToString());
                                    }
                                    ReSubCount.Dispose();
                                    // The last year of a two-year span is taken from jsyear and
                                    // written to column 5.
                                    sqlcmd = sqlcmd1 + " and ProFbInfo_Id=" + dt.Rows[i]["ProFbInfo_Id"].ToString() + " and costyear='" + jsyear + "' and type='2'";
                                    ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                    if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                    {
                                        wordutil.InsertCell(t, 7 + i, 5, ReSubCount.Rows[0]["yjjf"].ToString());
                                        wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1), 5, ReSubCount.Rows[0]["yjjf2"].ToString());
                                        wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 2, 5, ReSubCount.Rows[0]["yjjf3"].ToString());
                                        wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 3, 5, ReSubCount.Rows[0]["yjjf4"].ToString());
                                    }
                                    ReSubCount.Dispose();
                                }
                                else
                                {
                                    if (jsyear - ssyear == 3)
                                    {
                                        // Span 3, e.g. 2013 to 2016: 2014, 2015 and 2016 go to
                                        // columns 4, 5 and 6 across three queries.
                                        sqlcmd = sqlcmd1 + " and ProFbInfo_Id=" + dt.Rows[i]["ProFbInfo_Id"].ToString() + " and costyear='" + (ssyear + 1) + "' and type='2'";
                                        ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                        if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                        {
                                            wordutil.InsertCell(t, 7 + i, 4, ReSubCount.Rows[0]["yjjf"].ToString());
                                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1), 4, ReSubCount.Rows[0]["yjjf2"].ToString());
                                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 2, 4, ReSubCount.Rows[0]["yjjf3"].ToString());
                                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 3, 4, ReSubCount.Rows[0]["yjjf4"].ToString());
                                        }
                                        ReSubCount.Dispose();
                                        // The middle year ssyear+2 fills column 5.
                                        sqlcmd = sqlcmd1 + " and ProFbInfo_Id=" + dt.Rows[i]["ProFbInfo_Id"].ToString() + " and costyear='" + (ssyear + 2) + "' and type='2'";
                                        ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                        if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                        {
                                            wordutil.InsertCell(t, 7 + i, 5, ReSubCount.Rows[0]["yjjf"].ToString());
                                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1), 5, ReSubCount.Rows[0]["yjjf2"].ToString());
                                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 2, 5, ReSubCount.Rows[0]["yjjf3"].ToString());
                                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 3, 5, ReSubCount.Rows[0]["yjjf4"].ToString());
                                        }
                                        ReSubCount.Dispose();
                                        // The final year jsyear fills column 6, the last year
                                        // column used by this table.
                                        sqlcmd = sqlcmd1 + " and ProFbInfo_Id=" + dt.Rows[i]["ProFbInfo_Id"].ToString() + " and costyear='" + jsyear + "' and type='2'";
                                        ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                        if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                        {
                                            wordutil.InsertCell(t, 7 + i, 6, ReSubCount.Rows[0]["yjjf"].ToString());
                                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1), 6, ReSubCount.Rows[0]["yjjf2"].ToString());
                                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 2, 6, ReSubCount.Rows[0]["yjjf3"].ToString());
                                            wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 3, 6, ReSubCount.Rows[0]["yjjf4"].ToString());
                                        }
                                        ReSubCount.Dispose();
                                    }
                                }

                            }
                            //合计
                            sqlcmd = sqlcmd1 + " and ProFbInfo_Id=" + dt.Rows[i]["ProFbInfo_Id"].ToString() + " and type='2'";
                            // Column 2 holds this entry's total over all years: the same sums with
                            // no costyear filter.
                            ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                            if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                            {
                                // yjjf..yjjf4 of the all-year query go to column 2 of the entry's
                                // four block rows, next to the per-year columns.
                                wordutil.InsertCell(t, 7 + i, 2, ReSubCount.Rows[0]["yjjf"].ToString());
                                wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1), 2, ReSubCount.Rows[0]["yjjf2"].ToString());
                                wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 2, 2, ReSubCount.Rows[0]["yjjf3"].ToString());
                                wordutil.InsertCell(t, 7 + i + (dt.Rows.Count + 1) * 3, 2, ReSubCount.Rows[0]["yjjf4"].ToString());
                            }
                            ReSubCount.Dispose();
                        }
                        // After the per-entry rows, the header rows get project-wide first-year
                        // totals. This query drops the ProFbInfo_Id filter, so it sums every
                        // entry.
                        sqlcmd = sqlcmd1 + " and costyear='" + ssyear + "' and type='2'";
                        ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                        if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                        {
                            // Row 3 of column 3 is labelled with the year followed by 年度, e.g.
                            // "2013年度". Row 4 gets yjjf5, the sum of all four sources for that
                            // year.
                            wordutil.InsertCell(t, 3, 3, Convert.ToString(ssyear) + "年度");
                            wordutil.InsertCell(t, 4, 3, ReSubCount.Rows[0]["yjjf5"].ToString());
                            // The block header rows 6, 6+(n+1), 6+2(n+1) and 6+3(n+1) receive yjjf
                            // to yjjf4: the year's project-wide amount for each source.
                            wordutil.InsertCell(t, 6, 3, ReSubCount.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1), 3, ReSubCount.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 2, 3, ReSubCount.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 3, 3, ReSubCount.Rows[0]["yjjf4"].ToString());
                        }
                        ReSubCount.Dispose();
                        // The same span cases as in the per-entry loop decide which year labels
                        // and header totals go into columns 4 to 6.
                        if (jsyear - ssyear == 1)
                        {
                            sqlcmd = sqlcmd1 + " and costyear='" + jsyear + "' and type='2'";
                            ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                            if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                            {
                                // Span 1: column 4 is labelled with jsyear, e.g. "2014年度", and its
                                // header rows get that year's totals.
                                wordutil.InsertCell(t, 3, 4, Convert.ToString(jsyear) + "年度");
                                wordutil.InsertCell(t, 4, 4, ReSubCount.Rows[0]["yjjf5"].ToString());
                                wordutil.InsertCell(t, 6, 4, ReSubCount.Rows[0]["yjjf"].ToString());
                                wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1), 4, ReSubCount.Rows[0]["yjjf2"].ToString());
                                wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 2, 4, ReSubCount.Rows[0]["yjjf3"].ToString());
                                wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 3, 4, ReSubCount.Rows[0]["yjjf4"].ToString());
                            }
                            ReSubCount.Dispose();
                        }
                        else
                        {
                            if (jsyear - ssyear == 2)
                            {
                                sqlcmd = sqlcmd1 + " and costyear='" + (ssyear + 1) + "' and type='2'";
                                ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                {
                                    // Span 2: column 4 is labelled with ssyear+1. Column 5 below
                                    // gets jsyear.
                                    wordutil.InsertCell(t, 3, 4, Convert.ToString(ssyear + 1) + "年度");
                                    wordutil.InsertCell(t, 4, 4, ReSubCount.Rows[0]["yjjf5"].ToString());
                                    wordutil.InsertCell(t, 6, 4, ReSubCount.Rows[0]["yjjf"].ToString());
                                    wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1), 4, ReSubCount.Rows[0]["yjjf2"].ToString());
                                    wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 2, 4, ReSubCount.Rows[0]["yjjf3"].ToString());
                                    wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 3, 4, ReSubCount.Rows[0]["yjjf4"].ToString());
                                }
                                ReSubCount.Dispose();
                                sqlcmd = sqlcmd1 + " and costyear='" + jsyear + "' and type='2'";
                                ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                {
                                    wordutil.InsertCell(t, 3, 5, Convert.ToString(jsyear) + "年度");
                                    wordutil.InsertCell(t, 4, 5, ReSubCount.Rows[0]["yjjf5"].ToString());
                                    wordutil.InsertCell(t, 6, 5, ReSubCount.Rows[0]["yjjf"].ToString());
                                    wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1), 5, ReSubCount.Rows[0]["yjjf2"].ToString());
                                    wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 2, 5, ReSubCount.Rows[0]["yjjf3"].ToString());
                                    wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 3, 5, ReSubCount.Rows[0]["yjjf4"].ToString());
                                }
                                ReSubCount.Dispose();
                            }
                            else
                            {
                                if (jsyear - ssyear == 3)
                                {
                                    sqlcmd = sqlcmd1 + " and costyear='" + (ssyear + 1) + "' and type='2'";
                                    ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                    if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                    {
                                        // Span 3: columns 4, 5 and 6 are labelled with ssyear+1,
                                        // ssyear+2 and jsyear, e.g. 2014, 2015 and 2016 for a 2013
                                        // start.
                                        wordutil.InsertCell(t, 3, 4, Convert.ToString(ssyear + 1) + "年度");
                                        wordutil.InsertCell(t, 4, 4, ReSubCount.Rows[0]["yjjf5"].ToString());
                                        wordutil.InsertCell(t, 6, 4, ReSubCount.Rows[0]["yjjf"].ToString());
                                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1), 4, ReSubCount.Rows[0]["yjjf2"].ToString());
                                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 2, 4, ReSubCount.Rows[0]["yjjf3"].ToString());
                                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 3, 4, ReSubCount.Rows[0]["yjjf4"].ToString());
                                    }
                                    ReSubCount.Dispose();
                                    sqlcmd = sqlcmd1 + " and costyear='" + (ssyear + 2) + "' and type='2'";
                                    ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                    if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                    {
                                        wordutil.InsertCell(t, 3, 5, Convert.ToString(ssyear + 2) + "年度");
                                        wordutil.InsertCell(t, 4, 5, ReSubCount.Rows[0]["yjjf5"].ToString());
                                        wordutil.InsertCell(t, 6, 5, ReSubCount.Rows[0]["yjjf"].ToString());
                                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1), 5, ReSubCount.Rows[0]["yjjf2"].ToString());
                                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 2, 5, ReSubCount.Rows[0]["yjjf3"].ToString());
                                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 3, 5, ReSubCount.Rows[0]["yjjf4"].ToString());
                                    }
                                    ReSubCount.Dispose();
                                    sqlcmd = sqlcmd1 + " and costyear='" + jsyear + "' and type='2'";
                                    ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                                    if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                                    {
                                        wordutil.InsertCell(t, 3, 6, Convert.ToString(jsyear) + "年度");
                                        wordutil.InsertCell(t, 4, 6, ReSubCount.Rows[0]["yjjf5"].ToString());
                                        wordutil.InsertCell(t, 6, 6, ReSubCount.Rows[0]["yjjf"].ToString());
                                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1), 6, ReSubCount.Rows[0]["yjjf2"].ToString());
                                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 2, 6, ReSubCount.Rows[0]["yjjf3"].ToString());
                                        wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 3, 6, ReSubCount.Rows[0]["yjjf4"].ToString());
                                    }
                                    ReSubCount.Dispose();
                                }
                            }

                        }
                        // The last query has only the type filter. It gives project-wide totals
                        // over every year for column 2 of row 4 and the block header rows.
                        sqlcmd = sqlcmd1 + " and type='2'";
                        ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                        if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                        {
                            // Row 4 column 2 is the grand total yjjf5 across all sources and
                            // years.
                            wordutil.InsertCell(t, 4, 2, ReSubCount.Rows[0]["yjjf5"].ToString());
                            wordutil.InsertCell(t, 6, 2, ReSubCount.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1), 2, ReSubCount.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 2, 2, ReSubCount.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(t, 6 + (dt.Rows.Count + 1) * 3, 2, ReSubCount.Rows[0]["yjjf4"].ToString());
                        }
                        ReSubCount.Dispose();
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 4, 20 + "%" });
                    //2.3分年度研究工作计划任务书
                    t = 2;
                    //动态添加表格
                    int z = ssyear, ss = 12;
                    // Section 2.3 fills table 12 (held in ss). There is one pass per year from
                    // ssyear through jsyear inclusive. z tracks the same year as j, and t is the
                    // next free row, starting at 2.
                    for (int j = ssyear; j < jsyear + 1; j++)
                    {
                        sqlcmd = "select tl.TaskNumber,tl.TaskName,ti.Khzb,ti.Nodetime,p.UnitName from (S_TaskInfo ti left join S_TaskList tl on tl.auto_id=ti.TaskList_Id) left join S_UnitInfo p on p.auto_id=tl.Unit_Id where tl.ProInfo_Id=" + Global.projectID + " and ti.TaskInfoYear='" + z + "' and ti.type='1' order by tl.TaskNumber";
                        // Task milestones for year z with type '1', ordered by TaskNumber. The
                        // task number, name and unit come through S_TaskList and S_UnitInfo.
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Rows for this year are added before filling, and t points at the
                            // first of them.
                            wordutil.AddRow(ss, dt.Rows.Count);
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Column 2 joins TaskNumber and TaskName with a space. Columns 3
                                // to 5 get Khzb, Nodetime and the unit name.
                                wordutil.InsertCell(ss, i + t, 2, dt.Rows[i]["TaskNumber"].ToString() + " " + dt.Rows[i]["TaskName"].ToString());
                                wordutil.InsertCell(ss, i + t, 3, dt.Rows[i]["Khzb"].ToString());
                                wordutil.InsertCell(ss, i + t, 4, dt.Rows[i]["Nodetime"].ToString());
                                wordutil.InsertCell(ss, i + t, 5, dt.Rows[i]["UnitName"].ToString());
                            }
                            // The year label, e.g. "2013年", goes into column 1 of the group's
                            // first row only.
                            wordutil.InsertCell(ss, t, 1, Convert.ToString(z) + "年");
                            if (dt.Rows.Count > 1)
                            {
                                // For several rows, column 1 is merged from row t down to
                                // t+Count-1, so one year label spans the group. Example: 3 tasks
                                // in 2013 start at row 2 and merge rows 2 to 4; 2 tasks in 2014
                                // then start at row 5 and merge rows 5 to 6.
                                wordutil.MergeCell(ss, t, 1, t + (dt.Rows.Count - 1), 1);
                            }
                            // t moves past this year's rows. A year with no tasks adds no rows and
                            // leaves t unchanged.
                            t += dt.Rows.Count;
                        }
                        dt.Dispose();
                        z += 1;
                    }
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 25 + "%" });
                    //子课题研究工作任务及考核指标汇总表
                    ss = 13;
                    // Table 13 lists tasks per unit. jl counts the data rows already used, so each
                    // unit's block starts at row jl+2.
                    int jl = 0;
                    // Units tied to the project through S_REL_ProUnit. UnitInfo_Id is aliased as
                    // LeaderUnit_Id for the task query.
                    sqlcmd = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id  where  rp.ProInfo_Id=" + Global.projectID;
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // sqlcmd1 is reassigned here to a per-unit task query prefix. The
                            // budget prefix is rebuilt in full before its next use.
                            sqlcmd1 = "select tl.TaskNumber,tl.TaskName,ui.UnitName,p.PeopleName,tl.Target,tl.Yjnr,tl.Khzb,tl.Nodetime,tl.jfCost as Cost from (S_TaskList tl left join S_UnitInfo ui on ui.auto_id=tl.Unit_Id ) left join s_people p on p.auto_id=tl.People_Id where tl.ProInfo_Id=" + Global.projectID + " and tl.Unit_Id=" + dt.Rows[j]["LeaderUnit_Id"].ToString();
                            sqlcmd = sqlcmd1 + " and tl.type=1 order by tl.TaskNumber";
                            ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                            if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                            {
                                // Each unit adds its task count plus one row: the task rows and a
                                // trailing row for the unit label.
                                wordutil.AddRow(ss, ReSubCount.Rows.Count + 1);
                                for (int i = 0; i < ReSubCount.Rows.Count; i++)
                                {
                                    // Task rows are jl+2 through jl+Count+1. Column 1 gets the
                                    // task number and name; columns 2 to 7 get the unit name from
                                    // dt, the person, Target, Yjnr, Khzb and Nodetime.
                                    wordutil.InsertCell(ss, jl + i + 2, 1, ReSubCount.Rows[i]["TaskNumber"].ToString() + " " + ReSubCount.Rows[i]["TaskName"].ToString());
                                    wordutil.InsertCell(ss, jl + i + 2, 2, dt.Rows[j]["UnitName"].ToString());
                                    wordutil.InsertCell(ss, jl + i + 2, 3, ReSubCount.Rows[i]["PeopleName"].ToString());
                                    wordutil.InsertCell(ss, jl + i + 2, 4, ReSubCount.Rows[i]["Target"].ToString());
                                    wordutil.InsertCell(ss, jl + i + 2, 5, ReSubCount.Rows[i]["Yjnr"].ToString());
                                    wordutil.InsertCell(ss, jl + i + 2, 6, ReSubCount.Rows[i]["Khzb"].ToString());
                                    wordutil.InsertCell(ss, jl + i + 2, 7, ReSubCount.Rows[i]["Nodetime"].ToString());
                                }
                                // The row after the tasks is merged across columns 1 to 7 and then
                                // given the unit name in column 1.
                                wordutil.MergeCell(ss, jl + ReSubCount.Rows.Count + 2, 1, jl + ReSubCount.Rows.Count + 2, 7);
                                wordutil.InsertCell(ss, jl + ReSubCount.Rows.Count + 2, 1, dt.Rows[j]["UnitName"].ToString());
                                // Example: unit A with 2 tasks fills rows 2 and 3 and labels row
                                // 4, so jl becomes 3. Unit B with 1 task then fills row 5, labels
                                // row 6, and jl becomes 5. A unit with no tasks adds nothing.
                                jl = jl + ReSubCount.Rows.Count + 1;
                            }
                            ReSubCount.Dispose();
                        }
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 30 + "%" });
                    //第三部分
                    //牵头单位课题组
                    sqlcmd = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and ru.unit_id =" + unitid + " and Rylb='1'";
                    // Team members of the lead unit (Rylb '1') from S_REL_UnitPeople, joined to
                    // people and unit names.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // Table 20 gets no added rows, so its existing rows from row 2 onward must
                    // hold every member returned.
                    ss = 20;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Columns 1 to 8 are name, sex, age, Position2, specialty, WorkTime,
                            // unit name and Zrfg, all as stored text.
                            wordutil.InsertCell(ss, i + 2, 1, dt.Rows[i]["PeopleName"].ToString());
                            wordutil.InsertCell(ss, i + 2, 2, dt.Rows[i]["Sex"].ToString());
                            wordutil.InsertCell(ss, i + 2, 3, dt.Rows[i]["Age"].ToString());
                            wordutil.InsertCell(ss, i + 2, 4, dt.Rows[i]["Position2"].ToString());
                            wordutil.InsertCell(ss, i + 2, 5, dt.Rows[i]["Specialty"].ToString());
                            wordutil.InsertCell(ss, i + 2, 6, dt.Rows[i]["WorkTime"].ToString());
                            wordutil.InsertCell(ss, i + 2, 7, dt.Rows[i]["UnitName"].ToString());
                            wordutil.InsertCell(ss, i + 2, 8, dt.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 33 + "%" });
                    //联合申报单位课题组成员
                    sqlcmd = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and Rylb='3' order by ru.Unit_Id asc";
                    // Members with Rylb '3' across all units, ordered by Unit_Id so each unit's
                    // people sit together.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    ss = 21;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 1)
                        {
                            // Table 21 grows by Count-1 rows, so one data row already sits at row
                            // 2. Three members add two rows and fill rows 2 to 4.
                            wordutil.AddRow(ss, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            wordutil.InsertCell(ss, i + 2, 1, dt.Rows[i]["PeopleName"].ToString());
                            wordutil.InsertCell(ss, i + 2, 2, dt.Rows[i]["Sex"].ToString());
                            wordutil.InsertCell(ss, i + 2, 3, dt.Rows[i]["Age"].ToString());
                            wordutil.InsertCell(ss, i + 2, 4, dt.Rows[i]["Position2"].ToString());
                            wordutil.InsertCell(ss, i + 2, 5, dt.Rows[i]["Specialty"].ToString());
                            wordutil.InsertCell(ss, i + 2, 6, dt.Rows[i]["WorkTime"].ToString());
                            wordutil.InsertCell(ss, i + 2, 7, dt.Rows[i]["UnitName"].ToString());
                            wordutil.InsertCell(ss, i + 2, 8, dt.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 36 + "%" });
                    //参与课题研究协作研究和成果出资单位人员
                    sqlcmd = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and Rylb='4' order by ru.auto_id asc";
                    // Members with Rylb '4' in auto_id order go to table 22, using the same row
                    // growth rule as table 21.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    ss = 22;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 1)
                        {
                            wordutil.AddRow(ss, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            wordutil.InsertCell(ss, i + 2, 1, dt.Rows[i]["PeopleName"].ToString());
                            wordutil.InsertCell(ss, i + 2, 2, dt.Rows[i]["Sex"].ToString());
                            wordutil.InsertCell(ss, i + 2, 3, dt.Rows[i]["Age"].ToString());
                            wordutil.InsertCell(ss, i + 2, 4, dt.Rows[i]["Position2"].ToString());
                            wordutil.InsertCell(ss, i + 2, 5, dt.Rows[i]["Specialty"].ToString());
                            wordutil.InsertCell(ss, i + 2, 6, dt.Rows[i]["WorkTime"].ToString());
                            wordutil.InsertCell(ss, i + 2, 7, dt.Rows[i]["UnitName"].ToString());
                            wordutil.InsertCell(ss, i + 2, 8, dt.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt.Dispose();
                    //不参与课题研究，按归属归集参与成果出资单位人员
                    sqlcmd = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and Rylb='5' order by ru.auto_id asc";
                    // Members with Rylb '5' in auto_id order go to table 23, again growing by
                    // Count-1 rows from row 2.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    ss = 23;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 1)
                        {
                            wordutil.AddRow(ss, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            wordutil.InsertCell(ss, i + 2, 1, dt.Rows[i]["PeopleName"].ToString());
                            wordutil.InsertCell(ss, i + 2, 2, dt.Rows[i]["Sex"].ToString());
                            wordutil.InsertCell(ss, i + 2, 3, dt.Rows[i]["Age"].ToString());
                            wordutil.InsertCell(ss, i + 2, 4, dt.Rows[i]["Position2"].ToString());
                            wordutil.InsertCell(ss, i + 2, 5, dt.Rows[i]["Specialty"].ToString());
                            wordutil.InsertCell(ss, i + 2, 6, dt.Rows[i]["WorkTime"].ToString());
                            wordutil.InsertCell(ss, i + 2, 7, dt.Rows[i]["UnitName"].ToString());
                            wordutil.InsertCell(ss, i + 2, 8, dt.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 4, 40 + "%" });
                    // The project number and name head the total budget table under names ending
                    // in 710.
                    wordutil.InsertValue("fktbh710", ktbh);
                    wordutil.InsertValue("fktmc710", ktmc);
                    // ss is now table 14, the total budget table. Below, t is a row offset inside
                    // it.
                    ss = 14;
                    //总合计
                    sqlcmd1 = "select sum(Sbgz) as Sbgz11,sum(Szgz) as Szgz11,sum(Zpsy) as Zpsy11,sum(Cl) as Cl11,sum(Cshyjg) as Cshyjg11,sum(Rldl) as Rldl11,sum(Lc) as Lc11,sum(Hy) as Hy11,sum(Gjhz) as Gjhz11,sum(Cb) as Cb11,sum(Lw) as Lw11,sum(Zjzx) as Zjzx11,sum(Qtfy) as Qtfy11,sum(Sbgz2) as Sbgz12,sum(Szgz2) as Szgz12,sum(Zpsy2) as Zpsy12,sum(Cl2) as Cl12,sum(Cshyjg2) as Cshyjg12,sum(Rldl2) as Rldl12,sum(Lc2) as Lc12,sum(Hy2) as Hy12,sum(Gjhz2) as Gjhz12,sum(Cb2) as Cb12,sum(Lw2) as Lw12,sum(Zjzx2) as Zjzx12,sum(Qtfy2) as Qtfy12,sum(Sbgz3) as Sbgz13,sum(Szgz3) as Szgz13,sum(Zpsy3) as Zpsy13,sum(Cl3) as Cl13,sum(Cshyjg3) as Cshyjg13,sum(Rldl3) as Rldl13,sum(Lc3) as Lc13,sum(Hy3) as Hy13,sum(Gjhz3) as Gjhz13,sum(Cb3) as Cb13,sum(Lw3) as Lw13,sum(Zjzx3) as Zjzx13,sum(Qtfy3) as Qtfy13,sum(Sbgz4) as Sbgz14,sum(Szgz4) as Szgz14,sum(Zpsy4) as Zpsy14,sum(Cl4) as Cl14,sum(Cshyjg4) as Cshyjg14,sum(Rldl4) as Rldl14,sum(Lc4) as Lc14,sum(Hy4) as Hy14,sum(Gjhz4) as Gjhz14,sum(Cb4) as Cb14,sum(Lw4) as Lw14,sum(Zjzx4) as Zjzx14,sum(Qtfy4) as Qtfy14,sum(Sbgz)+sum(Sbgz2)+sum(Sbgz3)+sum(Sbgz4) as Sbgz5,sum(Szgz)+sum(Szgz2)+sum(Szgz3)+sum(Szgz4) as Szgz5,sum(Zpsy)+sum(Zpsy2)+sum(Zpsy3)+sum(Zpsy4) as Zpsy5,sum(Cl)+sum(Cl2)+sum(Cl3)+sum(Cl4) as Cl5,sum(Cshyjg)+sum(Cshyjg2)+sum(Cshyjg3)+sum(Cshyjg4) as Cshyjg5,sum(Rldl)+sum(Rldl2)+sum(Rldl3)+sum(Rldl4) as Rldl5,sum(Lc)+sum(Lc2)+sum(Lc3)+sum(Lc4) as Lc5,sum(Hy)+sum(Hy2)+sum(Hy3)+sum(Hy4) as Hy5,sum(Gjhz)+sum(Gjhz2)+sum(Gjhz3)+sum(Gjhz4) as Gjhz5,sum(Cb)+sum(Cb2)+sum(Cb3)+sum(Cb4) as Cb5,sum(Lw)+sum(Lw2)+sum(Lw3)+sum(Lw4) as Lw5,sum(Zjzx)+sum(Zjzx2)+sum(Zjzx3)+sum(Zjzx4) as Zjzx5,sum(Qtfy)+sum(Qtfy2)+sum(Qtfy3)+sum(Qtfy4) as Qtfy5,sum(Sbgz)+sum(Szgz)+sum(Zpsy) as sbf,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2) as sbf2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3) as sbf3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4) as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;
                    //国家财政资金
                    sqlcmd = sqlcmd1 + " and CostType='0' and type='2'";
                    // CostType '0' fills the first block, starting at row 3. It also seeds the
                    // five running totals that the CostType '1' and '2' blocks add to.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // These are running totals across the three CostType blocks: one per numbered
                    // column set plus the overall total. They end up in row 2 and in the summary
                    // values zjf11 through qt11.
                    double zyczzxzj = 0, dfczptzj = 0, cddwywzj = 0, qt = 0, zjf = 0;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Row layout per block: +3 yjjf, +4 zjfy, +5 sbf, +6 to +17 the twelve
                        // categories Sbgz to Zjzx, +25 Qtfy and +26 jjfy. Columns 2 to 5 are the
                        // four column sets and column 6 is their total. For this first block the
                        // offset is 0.
                        wordutil.InsertCell(ss, 3, 2, dt.Rows[0]["yjjf"].ToString());
                        wordutil.InsertCell(ss, 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        wordutil.InsertCell(ss, 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        wordutil.InsertCell(ss, 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        wordutil.InsertCell(ss, 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        zyczzxzj = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        dfczptzj = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        cddwywzj = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        qt = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        zjf = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        // Row 4 holds the direct costs zjfy..zjfy4, with zjfy5 across all sets in
                        // column 6.
                        wordutil.InsertCell(ss, 4, 2, dt.Rows[0]["zjfy"].ToString());
                        wordutil.InsertCell(ss, 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        wordutil.InsertCell(ss, 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        wordutil.InsertCell(ss, 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        wordutil.InsertCell(ss, 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        // Row 5 holds sbf, the sum of Sbgz, Szgz and Zpsy. For example, 30 + 10 +
                        // 5 gives 45 in column 2.
                        wordutil.InsertCell(ss, 5, 2, dt.Rows[0]["sbf"].ToString());
                        wordutil.InsertCell(ss, 5, 3, dt.Rows[0]["sbf2"].ToString());
                        wordutil.InsertCell(ss, 5, 4, dt.Rows[0]["sbf3"].ToString());
                        wordutil.InsertCell(ss, 5, 5, dt.Rows[0]["sbf4"].ToString());
                        wordutil.InsertCell(ss, 5, 6, dt.Rows[0]["sbf5"].ToString());
                        // Rows 6 to 17 follow one pattern for category X: X11 to X14 in columns 2
                        // to 5 and X5 in column 6. Row 6 is Sbgz, row 7 Szgz, through row 17 for
                        // Zjzx.
                        wordutil.InsertCell(ss, 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        wordutil.InsertCell(ss, 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        wordutil.InsertCell(ss, 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        wordutil.InsertCell(ss, 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        wordutil.InsertCell(ss, 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        wordutil.InsertCell(ss, 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        wordutil.InsertCell(ss, 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        wordutil.InsertCell(ss, 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        wordutil.InsertCell(ss, 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        wordutil.InsertCell(ss, 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        wordutil.InsertCell(ss, 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        wordutil.InsertCell(ss, 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        wordutil.InsertCell(ss, 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        wordutil.InsertCell(ss, 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        wordutil.InsertCell(ss, 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        wordutil.InsertCell(ss, 9, 2, dt.Rows[0]["Cl11"].ToString());
                        wordutil.InsertCell(ss, 9, 3, dt.Rows[0]["Cl12"].ToString());
                        wordutil.InsertCell(ss, 9, 4, dt.Rows[0]["Cl13"].ToString());
                        wordutil.InsertCell(ss, 9, 5, dt.Rows[0]["Cl14"].ToString());
                        wordutil.InsertCell(ss, 9, 6, dt.Rows[0]["Cl5"].ToString());
                        wordutil.InsertCell(ss, 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        wordutil.InsertCell(ss, 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        wordutil.InsertCell(ss, 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        wordutil.InsertCell(ss, 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        wordutil.InsertCell(ss, 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        wordutil.InsertCell(ss, 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        wordutil.InsertCell(ss, 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        wordutil.InsertCell(ss, 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        wordutil.InsertCell(ss, 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        wordutil.InsertCell(ss, 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        wordutil.InsertCell(ss, 12, 2, dt.Rows[0]["Lc11"].ToString());
                        wordutil.InsertCell(ss, 12, 3, dt.Rows[0]["Lc12"].ToString());
                        wordutil.InsertCell(ss, 12, 4, dt.Rows[0]["Lc13"].ToString());
                        wordutil.InsertCell(ss, 12, 5, dt.Rows[0]["Lc14"].ToString());
                        wordutil.InsertCell(ss, 12, 6, dt.Rows[0]["Lc5"].ToString());
                        wordutil.InsertCell(ss, 13, 2, dt.Rows[0]["Hy11"].ToString());
                        wordutil.InsertCell(ss, 13, 3, dt.Rows[0]["Hy12"].ToString());
                        wordutil.InsertCell(ss, 13, 4, dt.Rows[0]["Hy13"].ToString());
                        wordutil.InsertCell(ss, 13, 5, dt.Rows[0]["Hy14"].ToString());
                        wordutil.InsertCell(ss, 13, 6, dt.Rows[0]["Hy5"].ToString());
                        wordutil.InsertCell(ss, 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        wordutil.InsertCell(ss, 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        wordutil.InsertCell(ss, 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        wordutil.InsertCell(ss, 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        wordutil.InsertCell(ss, 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        wordutil.InsertCell(ss, 15, 2, dt.Rows[0]["Cb11"].ToString());
                        wordutil.InsertCell(ss, 15, 3, dt.Rows[0]["Cb12"].ToString());
                        wordutil.InsertCell(ss, 15, 4, dt.Rows[0]["Cb13"].ToString());
                        wordutil.InsertCell(ss, 15, 5, dt.Rows[0]["Cb14"].ToString());
                        wordutil.InsertCell(ss, 15, 6, dt.Rows[0]["Cb5"].ToString());
                        wordutil.InsertCell(ss, 16, 2, dt.Rows[0]["Lw11"].ToString());
                        wordutil.InsertCell(ss, 16, 3, dt.Rows[0]["Lw12"].ToString());
                        wordutil.InsertCell(ss, 16, 4, dt.Rows[0]["Lw13"].ToString());
                        wordutil.InsertCell(ss, 16, 5, dt.Rows[0]["Lw14"].ToString());
                        wordutil.InsertCell(ss, 16, 6, dt.Rows[0]["Lw5"].ToString());
                        wordutil.InsertCell(ss, 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        wordutil.InsertCell(ss, 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        wordutil.InsertCell(ss, 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        wordutil.InsertCell(ss, 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        wordutil.InsertCell(ss, 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        // Qtfy jumps to row 25, so rows 18 to 24 of each block are not written by
                        // this method.
                        wordutil.InsertCell(ss, 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        wordutil.InsertCell(ss, 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        wordutil.InsertCell(ss, 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        wordutil.InsertCell(ss, 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        wordutil.InsertCell(ss, 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                        // Row 26 holds the indirect costs jjfy1..jjfy14, and jjfy15 in column 6.
                        wordutil.InsertCell(ss, 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        wordutil.InsertCell(ss, 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        wordutil.InsertCell(ss, 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        wordutil.InsertCell(ss, 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        wordutil.InsertCell(ss, 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 45 + "%" });
                    //地方财政资金
                    sqlcmd = sqlcmd1 + " and CostType='1' and type='2'";
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // CostType '1' uses offset 24, so its rows run from 27 to 50 in the same
                    // layout shifted down.
                    t = 24;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                        wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // These additions combine with the CostType '0' values. For example, yjjf
                        // 100 from the first block plus 50 here gives zyczzxzj 150.
                        zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                        wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                        wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                        wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                        wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                        wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                        wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                        wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                        wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                        wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                        wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                        wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                        wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                        wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                        wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                        wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                        wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                        wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                        wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                        wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                        wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                        wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                        wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                        wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                        wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                        wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                        wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                        wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                        wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                        wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                        wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                        wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        // Offset 24 puts Qtfy at row 49 and jjfy at row 50, the last rows of the
                        // second block.
                        wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                        wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 50 + "%" });
                    //单位自筹资金
                    sqlcmd = sqlcmd1 + " and CostType='2' and type='2'";
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // CostType '2' uses offset 48, covering rows 51 to 74. No query for CostType
                    // '3' or higher is made, so the totals cover three types.
                    t = 48;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                        wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // After this block, zyczzxzj holds the sum over all three CostTypes, e.g.
                        // 100 + 50 + 20 = 170.
                        zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                        wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                        wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                        wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                        wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                        wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                        wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                        wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                        wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                        wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                        wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                        wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                        wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                        wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                        wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                        wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                        wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                        wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                        wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                        wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                        wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                        wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                        wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                        wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                        wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                        wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                        wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                        wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                        wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                        wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                        wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                        wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                        wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    dt.Dispose();
                    // Row 2 receives the running totals, e.g. "170" in column 2. Convert.ToString
                    // on a double prints 170.0 as "170" and 12.5 as "12.5" in the current culture.
                    wordutil.InsertCell(ss, 2, 2, Convert.ToString(zyczzxzj));
                    wordutil.InsertCell(ss, 2, 3, Convert.ToString(dfczptzj));
                    wordutil.InsertCell(ss, 2, 4, Convert.ToString(cddwywzj));
                    wordutil.InsertCell(ss, 2, 5, Convert.ToString(qt));
                    wordutil.InsertCell(ss, 2, 6, Convert.ToString(zjf));
                    // The same totals fill the summary names. zjf11 is the overall figure, and the
                    // cddwywzj total is written under the name cddwzczj11.
                    wordutil.InsertValue("zjf11", Convert.ToString(zjf));
                    wordutil.InsertValue("zyczzxzj11", Convert.ToString(zyczzxzj));
                    wordutil.InsertValue("dfczptzj11", Convert.ToString(dfczptzj));
                    wordutil.InsertValue("cddwzczj11", Convert.ToString(cddwywzj));
                    wordutil.InsertValue("qt11", Convert.ToString(qt));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 55 + "%" });

                    //第一年经费预算表
                    wordutil.InsertValue("ndjf711", Convert.ToString(ssyear));
                    wordutil.InsertValue("fktbh711", ktbh);
                    wordutil.InsertValue("fktmc711", ktmc);
                    // Table 15 uses the same row and column layout as table 14. Every query here
                    // adds costyear = ssyear.
                    ss = 15;
                    //国家财政资金
                    sqlcmd = sqlcmd1 + " and costyear='" + ssyear + "' and CostType='0' and type='2'";
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // The running totals reset, so row 2 of the first-year table holds only ssyear
                    // figures.
                    zyczzxzj = 0; dfczptzj = 0; cddwywzj = 0; qt = 0; zjf = 0;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordutil.InsertCell(ss, 3, 2, dt.Rows[0]["yjjf"].ToString());
                        wordutil.InsertCell(ss, 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        wordutil.InsertCell(ss, 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        wordutil.InsertCell(ss, 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        wordutil.InsertCell(ss, 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // As in table 14, the CostType '0' block assigns the totals while the next
                        // two blocks add to them.
                        zyczzxzj = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        dfczptzj = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        cddwywzj = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        qt = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        zjf = Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        wordutil.InsertCell(ss, 4, 2, dt.Rows[0]["zjfy"].ToString());
                        wordutil.InsertCell(ss, 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        wordutil.InsertCell(ss, 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        wordutil.InsertCell(ss, 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        wordutil.InsertCell(ss, 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        wordutil.InsertCell(ss, 5, 2, dt.Rows[0]["sbf"].ToString());
                        wordutil.InsertCell(ss, 5, 3, dt.Rows[0]["sbf2"].ToString());
                        wordutil.InsertCell(ss, 5, 4, dt.Rows[0]["sbf3"].ToString());
                        wordutil.InsertCell(ss, 5, 5, dt.Rows[0]["sbf4"].ToString());
                        wordutil.InsertCell(ss, 5, 6, dt.Rows[0]["sbf5"].ToString());
                        wordutil.InsertCell(ss, 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        wordutil.InsertCell(ss, 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        wordutil.InsertCell(ss, 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        wordutil.InsertCell(ss, 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        wordutil.InsertCell(ss, 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        wordutil.InsertCell(ss, 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        wordutil.InsertCell(ss, 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        wordutil.InsertCell(ss, 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        wordutil.InsertCell(ss, 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        wordutil.InsertCell(ss, 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        wordutil.InsertCell(ss, 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        wordutil.InsertCell(ss, 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        wordutil.InsertCell(ss, 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        wordutil.InsertCell(ss, 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        wordutil.InsertCell(ss, 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        wordutil.InsertCell(ss, 9, 2, dt.Rows[0]["Cl11"].ToString());
                        wordutil.InsertCell(ss, 9, 3, dt.Rows[0]["Cl12"].ToString());
                        wordutil.InsertCell(ss, 9, 4, dt.Rows[0]["Cl13"].ToString());
                        wordutil.InsertCell(ss, 9, 5, dt.Rows[0]["Cl14"].ToString());
                        wordutil.InsertCell(ss, 9, 6, dt.Rows[0]["Cl5"].ToString());
                        wordutil.InsertCell(ss, 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        wordutil.InsertCell(ss, 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        wordutil.InsertCell(ss, 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        wordutil.InsertCell(ss, 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        wordutil.InsertCell(ss, 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        wordutil.InsertCell(ss, 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        wordutil.InsertCell(ss, 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        wordutil.InsertCell(ss, 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        wordutil.InsertCell(ss, 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        wordutil.InsertCell(ss, 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        wordutil.InsertCell(ss, 12, 2, dt.Rows[0]["Lc11"].ToString());
                        wordutil.InsertCell(ss, 12, 3, dt.Rows[0]["Lc12"].ToString());
                        wordutil.InsertCell(ss, 12, 4, dt.Rows[0]["Lc13"].ToString());
                        wordutil.InsertCell(ss, 12, 5, dt.Rows[0]["Lc14"].ToString());
                        wordutil.InsertCell(ss, 12, 6, dt.Rows[0]["Lc5"].ToString());
                        wordutil.InsertCell(ss, 13, 2, dt.Rows[0]["Hy11"].ToString());
                        wordutil.InsertCell(ss, 13, 3, dt.Rows[0]["Hy12"].ToString());
                        wordutil.InsertCell(ss, 13, 4, dt.Rows[0]["Hy13"].ToString());
                        wordutil.InsertCell(ss, 13, 5, dt.Rows[0]["Hy14"].ToString());
                        wordutil.InsertCell(ss, 13, 6, dt.Rows[0]["Hy5"].ToString());
                        wordutil.InsertCell(ss, 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        wordutil.InsertCell(ss, 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        wordutil.InsertCell(ss, 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        wordutil.InsertCell(ss, 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        wordutil.InsertCell(ss, 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        wordutil.InsertCell(ss, 15, 2, dt.Rows[0]["Cb11"].ToString());
                        wordutil.InsertCell(ss, 15, 3, dt.Rows[0]["Cb12"].ToString());
                        wordutil.InsertCell(ss, 15, 4, dt.Rows[0]["Cb13"].ToString());
                        wordutil.InsertCell(ss, 15, 5, dt.Rows[0]["Cb14"].ToString());
                        wordutil.InsertCell(ss, 15, 6, dt.Rows[0]["Cb5"].ToString());
                        wordutil.InsertCell(ss, 16, 2, dt.Rows[0]["Lw11"].ToString());
                        wordutil.InsertCell(ss, 16, 3, dt.Rows[0]["Lw12"].ToString());
                        wordutil.InsertCell(ss, 16, 4, dt.Rows[0]["Lw13"].ToString());
                        wordutil.InsertCell(ss, 16, 5, dt.Rows[0]["Lw14"].ToString());
                        wordutil.InsertCell(ss, 16, 6, dt.Rows[0]["Lw5"].ToString());
                        wordutil.InsertCell(ss, 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        wordutil.InsertCell(ss, 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        wordutil.InsertCell(ss, 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        wordutil.InsertCell(ss, 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        wordutil.InsertCell(ss, 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        // Qtfy again skips to row 25 and jjfy sits in row 26, leaving rows 18 to
                        // 24 of this block untouched.
                        wordutil.InsertCell(ss, 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        wordutil.InsertCell(ss, 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        wordutil.InsertCell(ss, 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        wordutil.InsertCell(ss, 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        wordutil.InsertCell(ss, 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                        wordutil.InsertCell(ss, 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        wordutil.InsertCell(ss, 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        wordutil.InsertCell(ss, 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        wordutil.InsertCell(ss, 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        wordutil.InsertCell(ss, 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 58 + "%" });
                    //地方财政资金
                    sqlcmd = sqlcmd1 + " and costyear='" + ssyear + "' and CostType='1' and type='2'";
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // Offset 24 puts this block at rows 27 to 50, as in table 14.
                    t = 24;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                        wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // First-year totals build up the same way: e.g. CostType '0' yjjf 40 plus
                        // CostType '1' yjjf 10 gives 50 so far.
                        zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                        wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                        wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                        wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                        wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                        wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                        wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                        wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                        wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                        wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                        wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                        wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                        wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                        wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                        wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                        wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                        wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                        wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                        wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                        wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                        wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                        wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                        wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                        wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                        wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                        wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                        wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                        wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                        wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                        wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                        wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                        wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                        wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 61 + "%" });
                    //单位自筹资金
                    sqlcmd = sqlcmd1 + " and costyear='" + ssyear + "' and CostType='2' and type='2'";
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // Offset 48 puts this block at rows 51 to 74.
                    t = 48;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                        wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // After this block the first-year totals cover all three CostTypes, e.g.
                        // 40 + 10 + 5 = 55.
                        zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                        wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                        wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                        wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                        wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                        wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                        wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                        wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                        wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                        wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                        wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                        wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                        wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                        wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                        wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                        wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                        wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                        wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                        wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                        wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                        wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                        wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                        wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                        wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                        wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                        wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                        wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                        wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                        wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                        wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                        wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                        wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                        wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                        wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                        wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                        wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                        wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                        wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                        wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                        wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                        wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                    }
                    dt.Dispose();
                    // Row 2 of table 15 gets the first-year totals across the three blocks.
                    wordutil.InsertCell(ss, 2, 2, Convert.ToString(zyczzxzj));
                    wordutil.InsertCell(ss, 2, 3, Convert.ToString(dfczptzj));
                    wordutil.InsertCell(ss, 2, 4, Convert.ToString(cddwywzj));
                    wordutil.InsertCell(ss, 2, 5, Convert.ToString(qt));
                    wordutil.InsertCell(ss, 2, 6, Convert.ToString(zjf));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 64 + "%" });
                    //第二年经费预算表

                    zyczzxzj = 0; dfczptzj = 0; cddwywzj = 0; qt = 0; zjf = 0;
                    // The second-year table 16 is filled only when the span is at least 1, for
                    // year ssyear+1. With a single-year project (span 0) its names and cells are
                    // left as they are in the template.
                    if (jsyear - ssyear >= 1)
                    {
                        // Year label, number and name use names ending in 712. For ssyear 2013 the
                        // label is "2014".
                        wordutil.InsertValue("ndjf712", Convert.ToString(ssyear + 1));
                        wordutil.InsertValue("fktbh712", ktbh);
                        wordutil.InsertValue("fktmc712", ktmc);
                        ss = 16;
                        //国家财政资金
                        sqlcmd = sqlcmd1 + " and costyear='" + (ssyear + 1) + "' and CostType='0' and type='2'";
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            wordutil.InsertCell(ss, 3, 2, dt.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(ss, 3, 3, dt.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(ss, 3, 4, dt.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(ss, 3, 5, dt.Rows[0]["yjjf4"].ToString());
                            wordutil.InsertCell(ss, 3, 6, dt.Rows[0]["yjjf5"].ToString());
                            // Inside this block the CostType '0' figures are added to zeroed
                            // totals, so assigning or adding gives the same result.
                            zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                            dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                            cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                            qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                            zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                            wordutil.InsertCell(ss, 4, 2, dt.Rows[0]["zjfy"].ToString());
                            wordutil.InsertCell(ss, 4, 3, dt.Rows[0]["zjfy2"].ToString());
                            wordutil.InsertCell(ss, 4, 4, dt.Rows[0]["zjfy3"].ToString());
                            wordutil.InsertCell(ss, 4, 5, dt.Rows[0]["zjfy4"].ToString());
                            wordutil.InsertCell(ss, 4, 6, dt.Rows[0]["zjfy5"].ToString());
                            wordutil.InsertCell(ss, 5, 2, dt.Rows[0]["sbf"].ToString());
                            wordutil.InsertCell(ss, 5, 3, dt.Rows[0]["sbf2"].ToString());
                            wordutil.InsertCell(ss, 5, 4, dt.Rows[0]["sbf3"].ToString());
                            wordutil.InsertCell(ss, 5, 5, dt.Rows[0]["sbf4"].ToString());
                            wordutil.InsertCell(ss, 5, 6, dt.Rows[0]["sbf5"].ToString());
                            wordutil.InsertCell(ss, 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                            wordutil.InsertCell(ss, 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                            wordutil.InsertCell(ss, 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                            wordutil.InsertCell(ss, 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                            wordutil.InsertCell(ss, 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                            wordutil.InsertCell(ss, 7, 2, dt.Rows[0]["Szgz11"].ToString());
                            wordutil.InsertCell(ss, 7, 3, dt.Rows[0]["Szgz12"].ToString());
                            wordutil.InsertCell(ss, 7, 4, dt.Rows[0]["Szgz13"].ToString());
                            wordutil.InsertCell(ss, 7, 5, dt.Rows[0]["Szgz14"].ToString());
                            wordutil.InsertCell(ss, 7, 6, dt.Rows[0]["Szgz5"].ToString());
                            wordutil.InsertCell(ss, 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                            wordutil.InsertCell(ss, 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                            wordutil.InsertCell(ss, 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                            wordutil.InsertCell(ss, 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                            wordutil.InsertCell(ss, 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                            wordutil.InsertCell(ss, 9, 2, dt.Rows[0]["Cl11"].ToString());
                            wordutil.InsertCell(ss, 9, 3, dt.Rows[0]["Cl12"].ToString());
                            wordutil.InsertCell(ss, 9, 4, dt.Rows[0]["Cl13"].ToString());
                            wordutil.InsertCell(ss, 9, 5, dt.Rows[0]["Cl14"].ToString());
                            wordutil.InsertCell(ss, 9, 6, dt.Rows[0]["Cl5"].ToString());
                            wordutil.InsertCell(ss, 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                            wordutil.InsertCell(ss, 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                            wordutil.InsertCell(ss, 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                            wordutil.InsertCell(ss, 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                            wordutil.InsertCell(ss, 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                            wordutil.InsertCell(ss, 11, 2, dt.Rows[0]["Rldl11"].ToString());
                            wordutil.InsertCell(ss, 11, 3, dt.Rows[0]["Rldl12"].ToString());
                            wordutil.InsertCell(ss, 11, 4, dt.Rows[0]["Rldl13"].ToString());
                            wordutil.InsertCell(ss, 11, 5, dt.Rows[0]["Rldl14"].ToString());
                            wordutil.InsertCell(ss, 11, 6, dt.Rows[0]["Rldl5"].ToString());
                            wordutil.InsertCell(ss, 12, 2, dt.Rows[0]["Lc11"].ToString());
                            wordutil.InsertCell(ss, 12, 3, dt.Rows[0]["Lc12"].ToString());
                            wordutil.InsertCell(ss, 12, 4, dt.Rows[0]["Lc13"].ToString());
                            wordutil.InsertCell(ss, 12, 5, dt.Rows[0]["Lc14"].ToString());
                            wordutil.InsertCell(ss, 12, 6, dt.Rows[0]["Lc5"].ToString());
                            wordutil.InsertCell(ss, 13, 2, dt.Rows[0]["Hy11"].ToString());
                            wordutil.InsertCell(ss, 13, 3, dt.Rows[0]["Hy12"].ToString());
                            wordutil.InsertCell(ss, 13, 4, dt.Rows[0]["Hy13"].ToString());
                            wordutil.InsertCell(ss, 13, 5, dt.Rows[0]["Hy14"].ToString());
                            wordutil.InsertCell(ss, 13, 6, dt.Rows[0]["Hy5"].ToString());
                            wordutil.InsertCell(ss, 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                            wordutil.InsertCell(ss, 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                            wordutil.InsertCell(ss, 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                            wordutil.InsertCell(ss, 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                            wordutil.InsertCell(ss, 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                            wordutil.InsertCell(ss, 15, 2, dt.Rows[0]["Cb11"].ToString());
                            wordutil.InsertCell(ss, 15, 3, dt.Rows[0]["Cb12"].ToString());
                            wordutil.InsertCell(ss, 15, 4, dt.Rows[0]["Cb13"].ToString());
                            wordutil.InsertCell(ss, 15, 5, dt.Rows[0]["Cb14"].ToString());
                            wordutil.InsertCell(ss, 15, 6, dt.Rows[0]["Cb5"].ToString());
                            wordutil.InsertCell(ss, 16, 2, dt.Rows[0]["Lw11"].ToString());
                            wordutil.InsertCell(ss, 16, 3, dt.Rows[0]["Lw12"].ToString());
                            wordutil.InsertCell(ss, 16, 4, dt.Rows[0]["Lw13"].ToString());
                            wordutil.InsertCell(ss, 16, 5, dt.Rows[0]["Lw14"].ToString());
                            wordutil.InsertCell(ss, 16, 6, dt.Rows[0]["Lw5"].ToString());
                            wordutil.InsertCell(ss, 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                            wordutil.InsertCell(ss, 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                            wordutil.InsertCell(ss, 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                            wordutil.InsertCell(ss, 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                            wordutil.InsertCell(ss, 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                            wordutil.InsertCell(ss, 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                            wordutil.InsertCell(ss, 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                            wordutil.InsertCell(ss, 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                            wordutil.InsertCell(ss, 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                            wordutil.InsertCell(ss, 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                            wordutil.InsertCell(ss, 26, 2, dt.Rows[0]["jjfy1"].ToString());
                            wordutil.InsertCell(ss, 26, 3, dt.Rows[0]["jjfy12"].ToString());
                            wordutil.InsertCell(ss, 26, 4, dt.Rows[0]["jjfy13"].ToString());
                            wordutil.InsertCell(ss, 26, 5, dt.Rows[0]["jjfy14"].ToString());
                            wordutil.InsertCell(ss, 26, 6, dt.Rows[0]["jjfy15"].ToString());
                        }
                        dt.Dispose();
                        //地方财政资金
                        sqlcmd = sqlcmd1 + " and costyear='" + (ssyear + 1) + "' and CostType='1' and type='2'";
                        // The CostType '1' block for ssyear+1 fills rows 27 to 50 through offset
                        // 24.
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        t = 24;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                            wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                            // The second-year totals accumulate across CostTypes, e.g. 60 + 15
                            // gives 75 so far for column 2.
                            zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                            dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                            cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                            qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                            zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                            wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                            wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                            wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                            wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                            wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                            wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                            wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                            wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                            wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                            wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                            wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                            wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                            wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                            wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                            wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                            wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                            wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                            wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                            wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                            wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                            wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                            wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                            wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                            wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                            wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                            wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                            wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                            wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                            wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                            wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                            wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                            wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                            wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                            wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                            wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                            wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                            wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                            wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                            wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                            wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                            wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                            wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                            wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                            wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                            wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                            wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                            wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                            wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                            wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                            wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                            wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                            wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                            wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                            wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                            wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                            wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                            wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                            wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                            wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                            wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                            wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                            wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                            wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                            wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                            wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                            wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                            wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                            wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                            wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                            wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                            wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                            wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                            wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                            wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                            wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                            wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                            wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                            wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                            wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                            wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                        }
                        dt.Dispose();
                        //单位自筹资金
                        sqlcmd = sqlcmd1 + " and costyear='" + (ssyear + 1) + "' and CostType='2' and type='2'";
                        // The CostType '2' block for ssyear+1 fills rows 51 to 74 through offset
                        // 48.
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        t = 48;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                            wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                            // After this block the second-year totals cover all three CostTypes
                            // for ssyear+1.
                            zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                            dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                            cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                            qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                            zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                            wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                            wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                            wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                            wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                            wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                            wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                            wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                            wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                            wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                            wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                            wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                            wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                            wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                            wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                            wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                            wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                            wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                            wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                            wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                            wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                            wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                            wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                            wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                            wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                            wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                            wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                            wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                            wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                            wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                            wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                            wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                            wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                            wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                            wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                            wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                            wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                            wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                            wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                            wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                            wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                            wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                            wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                            wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                            wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                            wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                            wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                            wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                            wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                            wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                            wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                            wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                            wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                            wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                            wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                            wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                            wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                            wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                            wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                            wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                            wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                            wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                            wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                            wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                            wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                            wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                            wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                            wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                            wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                            wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                            wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                            wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                            wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                            wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                            wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                            wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                            wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                            wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                            wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                            wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                            wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                        }
                        dt.Dispose();
                        // Row 2 of table 16 gets the second-year totals. This happens only inside
                        // the span check, so table 16's row 2 stays blank for one-year projects.
                        wordutil.InsertCell(ss, 2, 2, Convert.ToString(zyczzxzj));
                        wordutil.InsertCell(ss, 2, 3, Convert.ToString(dfczptzj));
                        wordutil.InsertCell(ss, 2, 4, Convert.ToString(cddwywzj));
                        wordutil.InsertCell(ss, 2, 5, Convert.ToString(qt));
                        wordutil.InsertCell(ss, 2, 6, Convert.ToString(zjf));

                    }
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 6, 70 + "%" });
                    //第三年经费预算表

                    zyczzxzj = 0; dfczptzj = 0; cddwywzj = 0; qt = 0; zjf = 0;
                    // The third-year table 17 is filled only when the span is at least 2, for year
                    // ssyear+2.
                    if (jsyear - ssyear >= 2)
                    {
                        // Year label, number and name use names ending in 713. For ssyear 2013 the
                        // label is "2015".
                        wordutil.InsertValue("ndjf713", Convert.ToString(ssyear + 2));
                        wordutil.InsertValue("fktbh713", ktbh);
                        wordutil.InsertValue("fktmc713", ktmc);
                        ss = 17;
                        //国家财政资金
                        sqlcmd = sqlcmd1 + " and costyear='" + (ssyear + 2) + "' and CostType='0' and type='2'";
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            wordutil.InsertCell(ss, 3, 2, dt.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(ss, 3, 3, dt.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(ss, 3, 4, dt.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(ss, 3, 5, dt.Rows[0]["yjjf4"].ToString());
                            wordutil.InsertCell(ss, 3, 6, dt.Rows[0]["yjjf5"].ToString());
                            // The CostType '0' figures for the third year start the freshly zeroed
                            // totals.
                            zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                            dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                            cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                            qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                            zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                            wordutil.InsertCell(ss, 4, 2, dt.Rows[0]["zjfy"].ToString());
                            wordutil.InsertCell(ss, 4, 3, dt.Rows[0]["zjfy2"].ToString());
                            wordutil.InsertCell(ss, 4, 4, dt.Rows[0]["zjfy3"].ToString());
                            wordutil.InsertCell(ss, 4, 5, dt.Rows[0]["zjfy4"].ToString());
                            wordutil.InsertCell(ss, 4, 6, dt.Rows[0]["zjfy5"].ToString());
                            wordutil.InsertCell(ss, 5, 2, dt.Rows[0]["sbf"].ToString());
                            wordutil.InsertCell(ss, 5, 3, dt.Rows[0]["sbf2"].ToString());
                            wordutil.InsertCell(ss, 5, 4, dt.Rows[0]["sbf3"].ToString());
                            wordutil.InsertCell(ss, 5, 5, dt.Rows[0]["sbf4"].ToString());
                            wordutil.InsertCell(ss, 5, 6, dt.Rows[0]["sbf5"].ToString());
                            wordutil.InsertCell(ss, 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                            wordutil.InsertCell(ss, 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                            wordutil.InsertCell(ss, 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                            wordutil.InsertCell(ss, 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                            wordutil.InsertCell(ss, 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                            wordutil.InsertCell(ss, 7, 2, dt.Rows[0]["Szgz11"].ToString());
                            wordutil.InsertCell(ss, 7, 3, dt.Rows[0]["Szgz12"].ToString());
                            wordutil.InsertCell(ss, 7, 4, dt.Rows[0]["Szgz13"].ToString());
                            wordutil.InsertCell(ss, 7, 5, dt.Rows[0]["Szgz14"].ToString());
                            wordutil.InsertCell(ss, 7, 6, dt.Rows[0]["Szgz5"].ToString());
                            wordutil.InsertCell(ss, 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                            wordutil.InsertCell(ss, 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                            wordutil.InsertCell(ss, 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                            wordutil.InsertCell(ss, 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                            wordutil.InsertCell(ss, 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                            wordutil.InsertCell(ss, 9, 2, dt.Rows[0]["Cl11"].ToString());
                            wordutil.InsertCell(ss, 9, 3, dt.Rows[0]["Cl12"].ToString());
                            wordutil.InsertCell(ss, 9, 4, dt.Rows[0]["Cl13"].ToString());
                            wordutil.InsertCell(ss, 9, 5, dt.Rows[0]["Cl14"].ToString());
                            wordutil.InsertCell(ss, 9, 6, dt.Rows[0]["Cl5"].ToString());
                            wordutil.InsertCell(ss, 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                            wordutil.InsertCell(ss, 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                            wordutil.InsertCell(ss, 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                            wordutil.InsertCell(ss, 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                            wordutil.InsertCell(ss, 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                            wordutil.InsertCell(ss, 11, 2, dt.Rows[0]["Rldl11"].ToString());
                            wordutil.InsertCell(ss, 11, 3, dt.Rows[0]["Rldl12"].ToString());
                            wordutil.InsertCell(ss, 11, 4, dt.Rows[0]["Rldl13"].ToString());
                            wordutil.InsertCell(ss, 11, 5, dt.Rows[0]["Rldl14"].ToString());
                            wordutil.InsertCell(ss, 11, 6, dt.Rows[0]["Rldl5"].ToString());
                            wordutil.InsertCell(ss, 12, 2, dt.Rows[0]["Lc11"].ToString());
                            wordutil.InsertCell(ss, 12, 3, dt.Rows[0]["Lc12"].ToString());
                            wordutil.InsertCell(ss, 12, 4, dt.Rows[0]["Lc13"].ToString());
                            wordutil.InsertCell(ss, 12, 5, dt.Rows[0]["Lc14"].ToString());
                            wordutil.InsertCell(ss, 12, 6, dt.Rows[0]["Lc5"].ToString());
                            wordutil.InsertCell(ss, 13, 2, dt.Rows[0]["Hy11"].ToString());
                            wordutil.InsertCell(ss, 13, 3, dt.Rows[0]["Hy12"].ToString());
                            wordutil.InsertCell(ss, 13, 4, dt.Rows[0]["Hy13"].ToString());
                            wordutil.InsertCell(ss, 13, 5, dt.Rows[0]["Hy14"].ToString());
                            wordutil.InsertCell(ss, 13, 6, dt.Rows[0]["Hy5"].ToString());
                            wordutil.InsertCell(ss, 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                            wordutil.InsertCell(ss, 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                            wordutil.InsertCell(ss, 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                            wordutil.InsertCell(ss, 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                            wordutil.InsertCell(ss, 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                            wordutil.InsertCell(ss, 15, 2, dt.Rows[0]["Cb11"].ToString());
                            wordutil.InsertCell(ss, 15, 3, dt.Rows[0]["Cb12"].ToString());
                            wordutil.InsertCell(ss, 15, 4, dt.Rows[0]["Cb13"].ToString());
                            wordutil.InsertCell(ss, 15, 5, dt.Rows[0]["Cb14"].ToString());
                            wordutil.InsertCell(ss, 15, 6, dt.Rows[0]["Cb5"].ToString());
                            wordutil.InsertCell(ss, 16, 2, dt.Rows[0]["Lw11"].ToString());
                            wordutil.InsertCell(ss, 16, 3, dt.Rows[0]["Lw12"].ToString());
                            wordutil.InsertCell(ss, 16, 4, dt.Rows[0]["Lw13"].ToString());
                            wordutil.InsertCell(ss, 16, 5, dt.Rows[0]["Lw14"].ToString());
                            wordutil.InsertCell(ss, 16, 6, dt.Rows[0]["Lw5"].ToString());
                            wordutil.InsertCell(ss, 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                            wordutil.InsertCell(ss, 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                            wordutil.InsertCell(ss, 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                            wordutil.InsertCell(ss, 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                            wordutil.InsertCell(ss, 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                            wordutil.InsertCell(ss, 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                            wordutil.InsertCell(ss, 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                            wordutil.InsertCell(ss, 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                            wordutil.InsertCell(ss, 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                            wordutil.InsertCell(ss, 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                            wordutil.InsertCell(ss, 26, 2, dt.Rows[0]["jjfy1"].ToString());
                            wordutil.InsertCell(ss, 26, 3, dt.Rows[0]["jjfy12"].ToString());
                            wordutil.InsertCell(ss, 26, 4, dt.Rows[0]["jjfy13"].ToString());
                            wordutil.InsertCell(ss, 26, 5, dt.Rows[0]["jjfy14"].ToString());
                            wordutil.InsertCell(ss, 26, 6, dt.Rows[0]["jjfy15"].ToString());
                        }
                        dt.Dispose();
                        //地方财政资金
                        sqlcmd = sqlcmd1 + " and costyear='" + (ssyear + 2) + "' and CostType='1' and type='2'";
                        // The CostType '1' block for ssyear+2 fills rows 27 to 50.
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        t = 24;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                            wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                            // Example: third-year yjjf of 20 for CostType '0' and 5 for CostType
                            // '1' gives 25 so far.
                            zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                            dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                            cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                            qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                            zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                            wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                            wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                            wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                            wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                            wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                            wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                            wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                            wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                            wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                            wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                            wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                            wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                            wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                            wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                            wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                            wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                            wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                            wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                            wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                            wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                            wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                            wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                            wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                            wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                            wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                            wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                            wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                            wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                            wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                            wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                            wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                            wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                            wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                            wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                            wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                            wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                            wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                            wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                            wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                            wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                            wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                            wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                            wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                            wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                            wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                            wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                            wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                            wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                            wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                            wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                            wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                            wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                            wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                            wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                            wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                            wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                            wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                            wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                            wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                            wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                            wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                            wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                            wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                            wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                            wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                            wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                            wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                            wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                            wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                            wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                            wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                            wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                            wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                            wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                            wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                            wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                            wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                            wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                            wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                            wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                        }
                        dt.Dispose();
                        //单位自筹资金
                        sqlcmd = sqlcmd1 + " and costyear='" + (ssyear + 2) + "' and CostType='2' and type='2'";
                        // The CostType '2' block for ssyear+2 fills rows 51 to 74.
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        t = 48;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                            wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                            // After this block the third-year totals cover all three CostTypes.
                            zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                            dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                            cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                            qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                            zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                            wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                            wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                            wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                            wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                            wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                            wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                            wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                            wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                            wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                            wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                            wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                            wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                            wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                            wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                            wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                            wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                            wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                            wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                            wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                            wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                            wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                            wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                            wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                            wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                            wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                            wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                            wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                            wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                            wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                            wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                            wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                            wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                            wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                            wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                            wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                            wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                            wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                            wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                            wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                            wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                            wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                            wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                            wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                            wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                            wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                            wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                            wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                            wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                            wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                            wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                            wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                            wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                            wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                            wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                            wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                            wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                            wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                            wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                            wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                            wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                            wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                            wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                            wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                            wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                            wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                            wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                            wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                            wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                            wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                            wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                            wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                            wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                            wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                            wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                            wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                            wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                            wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                            wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                            wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                            wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                        }
                        dt.Dispose();
                        // Row 2 of table 17 gets the third-year totals across the three blocks.
                        wordutil.InsertCell(ss, 2, 2, Convert.ToString(zyczzxzj));
                        wordutil.InsertCell(ss, 2, 3, Convert.ToString(dfczptzj));
                        wordutil.InsertCell(ss, 2, 4, Convert.ToString(cddwywzj));
                        wordutil.InsertCell(ss, 2, 5, Convert.ToString(qt));
                        wordutil.InsertCell(ss, 2, 6, Convert.ToString(zjf));
                    }
                    //第四年经费预算表

                    zyczzxzj = 0; dfczptzj = 0; cddwywzj = 0; qt = 0; zjf = 0;
                    // The fourth-year table 18 is filled only when the span is at least 3. It uses
                    // jsyear, which equals ssyear+3 when the span is exactly 3, e.g. 2016 for 2013
                    // to 2016.
                    if (jsyear - ssyear >= 3)
                    {
                        // Year label, number and name use names ending in 714, with jsyear as the
                        // label.
                        wordutil.InsertValue("ndjf714", Convert.ToString(jsyear));
                        wordutil.InsertValue("fktbh714", ktbh);
                        wordutil.InsertValue("fktmc714", ktmc);
                        ss = 18;
                        //国家财政资金
                        sqlcmd = sqlcmd1 + " and costyear='" + jsyear + "' and CostType='0' and type='2'";
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            wordutil.InsertCell(ss, 3, 2, dt.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(ss, 3, 3, dt.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(ss, 3, 4, dt.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(ss, 3, 5, dt.Rows[0]["yjjf4"].ToString());
                            wordutil.InsertCell(ss, 3, 6, dt.Rows[0]["yjjf5"].ToString());
                            // The totals were zeroed just before the span check, so this block
                            // starts the fourth-year sums.
                            zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                            dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                            cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                            qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                            zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                            wordutil.InsertCell(ss, 4, 2, dt.Rows[0]["zjfy"].ToString());
                            wordutil.InsertCell(ss, 4, 3, dt.Rows[0]["zjfy2"].ToString());
                            wordutil.InsertCell(ss, 4, 4, dt.Rows[0]["zjfy3"].ToString());
                            wordutil.InsertCell(ss, 4, 5, dt.Rows[0]["zjfy4"].ToString());
                            wordutil.InsertCell(ss, 4, 6, dt.Rows[0]["zjfy5"].ToString());
                            wordutil.InsertCell(ss, 5, 2, dt.Rows[0]["sbf"].ToString());
                            wordutil.InsertCell(ss, 5, 3, dt.Rows[0]["sbf2"].ToString());
                            wordutil.InsertCell(ss, 5, 4, dt.Rows[0]["sbf3"].ToString());
                            wordutil.InsertCell(ss, 5, 5, dt.Rows[0]["sbf4"].ToString());
                            wordutil.InsertCell(ss, 5, 6, dt.Rows[0]["sbf5"].ToString());
                            wordutil.InsertCell(ss, 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                            wordutil.InsertCell(ss, 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                            wordutil.InsertCell(ss, 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                            wordutil.InsertCell(ss, 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                            wordutil.InsertCell(ss, 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                            wordutil.InsertCell(ss, 7, 2, dt.Rows[0]["Szgz11"].ToString());
                            wordutil.InsertCell(ss, 7, 3, dt.Rows[0]["Szgz12"].ToString());
                            wordutil.InsertCell(ss, 7, 4, dt.Rows[0]["Szgz13"].ToString());
                            wordutil.InsertCell(ss, 7, 5, dt.Rows[0]["Szgz14"].ToString());
                            wordutil.InsertCell(ss, 7, 6, dt.Rows[0]["Szgz5"].ToString());
                            wordutil.InsertCell(ss, 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                            wordutil.InsertCell(ss, 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                            wordutil.InsertCell(ss, 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                            wordutil.InsertCell(ss, 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                            wordutil.InsertCell(ss, 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                            wordutil.InsertCell(ss, 9, 2, dt.Rows[0]["Cl11"].ToString());
                            wordutil.InsertCell(ss, 9, 3, dt.Rows[0]["Cl12"].ToString());
                            wordutil.InsertCell(ss, 9, 4, dt.Rows[0]["Cl13"].ToString());
                            wordutil.InsertCell(ss, 9, 5, dt.Rows[0]["Cl14"].ToString());
                            wordutil.InsertCell(ss, 9, 6, dt.Rows[0]["Cl5"].ToString());
                            wordutil.InsertCell(ss, 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                            wordutil.InsertCell(ss, 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                            wordutil.InsertCell(ss, 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                            wordutil.InsertCell(ss, 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                            wordutil.InsertCell(ss, 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                            wordutil.InsertCell(ss, 11, 2, dt.Rows[0]["Rldl11"].ToString());
                            wordutil.InsertCell(ss, 11, 3, dt.Rows[0]["Rldl12"].ToString());
                            wordutil.InsertCell(ss, 11, 4, dt.Rows[0]["Rldl13"].ToString());
                            wordutil.InsertCell(ss, 11, 5, dt.Rows[0]["Rldl14"].ToString());
                            wordutil.InsertCell(ss, 11, 6, dt.Rows[0]["Rldl5"].ToString());
                            wordutil.InsertCell(ss, 12, 2, dt.Rows[0]["Lc11"].ToString());
                            wordutil.InsertCell(ss, 12, 3, dt.Rows[0]["Lc12"].ToString());
                            wordutil.InsertCell(ss, 12, 4, dt.Rows[0]["Lc13"].ToString());
                            wordutil.InsertCell(ss, 12, 5, dt.Rows[0]["Lc14"].ToString());
                            wordutil.InsertCell(ss, 12, 6, dt.Rows[0]["Lc5"].ToString());
                            wordutil.InsertCell(ss, 13, 2, dt.Rows[0]["Hy11"].ToString());
                            wordutil.InsertCell(ss, 13, 3, dt.Rows[0]["Hy12"].ToString());
                            wordutil.InsertCell(ss, 13, 4, dt.Rows[0]["Hy13"].ToString());
                            wordutil.InsertCell(ss, 13, 5, dt.Rows[0]["Hy14"].ToString());
                            wordutil.InsertCell(ss, 13, 6, dt.Rows[0]["Hy5"].ToString());
                            wordutil.InsertCell(ss, 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                            wordutil.InsertCell(ss, 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                            wordutil.InsertCell(ss, 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                            wordutil.InsertCell(ss, 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                            wordutil.InsertCell(ss, 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                            wordutil.InsertCell(ss, 15, 2, dt.Rows[0]["Cb11"].ToString());
                            wordutil.InsertCell(ss, 15, 3, dt.Rows[0]["Cb12"].ToString());
                            wordutil.InsertCell(ss, 15, 4, dt.Rows[0]["Cb13"].ToString());
                            wordutil.InsertCell(ss, 15, 5, dt.Rows[0]["Cb14"].ToString());
                            wordutil.InsertCell(ss, 15, 6, dt.Rows[0]["Cb5"].ToString());
                            wordutil.InsertCell(ss, 16, 2, dt.Rows[0]["Lw11"].ToString());
                            wordutil.InsertCell(ss, 16, 3, dt.Rows[0]["Lw12"].ToString());
                            wordutil.InsertCell(ss, 16, 4, dt.Rows[0]["Lw13"].ToString());
                            wordutil.InsertCell(ss, 16, 5, dt.Rows[0]["Lw14"].ToString());
                            wordutil.InsertCell(ss, 16, 6, dt.Rows[0]["Lw5"].ToString());
                            wordutil.InsertCell(ss, 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                            wordutil.InsertCell(ss, 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                            wordutil.InsertCell(ss, 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                            wordutil.InsertCell(ss, 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                            wordutil.InsertCell(ss, 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                            wordutil.InsertCell(ss, 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                            wordutil.InsertCell(ss, 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                            wordutil.InsertCell(ss, 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                            wordutil.InsertCell(ss, 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                            wordutil.InsertCell(ss, 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                            wordutil.InsertCell(ss, 26, 2, dt.Rows[0]["jjfy1"].ToString());
                            wordutil.InsertCell(ss, 26, 3, dt.Rows[0]["jjfy12"].ToString());
                            wordutil.InsertCell(ss, 26, 4, dt.Rows[0]["jjfy13"].ToString());
                            wordutil.InsertCell(ss, 26, 5, dt.Rows[0]["jjfy14"].ToString());
                            wordutil.InsertCell(ss, 26, 6, dt.Rows[0]["jjfy15"].ToString());
                        }
                        dt.Dispose();
                        //地方财政资金
                        sqlcmd = sqlcmd1 + " and costyear='" + jsyear + "' and CostType='1' and type='2'";
                        // The CostType '1' block for jsyear fills rows 27 to 50.
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        t = 24;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                            wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                            // The fourth-year totals accumulate across CostTypes in the same way
                            // as the earlier years.
                            zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                            dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                            cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                            qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                            zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                            wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                            wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                            wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                            wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                            wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                            wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                            wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                            wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                            wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                            wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                            wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                            wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                            wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                            wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                            wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                            wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                            wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                            wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                            wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                            wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                            wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                            wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                            wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                            wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                            wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                            wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                            wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                            wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                            wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                            wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                            wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                            wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                            wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                            wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                            wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                            wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                            wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                            wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                            wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                            wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                            wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                            wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                            wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                            wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                            wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                            wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                            wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                            wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                            wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                            wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                            wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                            wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                            wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                            wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                            wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                            wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                            wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                            wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                            wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                            wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                            wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                            wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                            wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                            wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                            wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                            wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                            wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                            wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                            wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                            wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                            wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                            wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                            wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                            wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                            wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                            wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                            wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                            wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                            wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                            wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                        }
                        dt.Dispose();
                        //单位自筹资金
                        sqlcmd = sqlcmd1 + " and costyear='" + jsyear + "' and CostType='2' and type='2'";
                        // The CostType '2' block for jsyear fills rows 51 to 74.
                        dt = Db.DbExecuteDataTable(sqlcmd);
                        t = 48;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            wordutil.InsertCell(ss, t + 3, 2, dt.Rows[0]["yjjf"].ToString());
                            wordutil.InsertCell(ss, t + 3, 3, dt.Rows[0]["yjjf2"].ToString());
                            wordutil.InsertCell(ss, t + 3, 4, dt.Rows[0]["yjjf3"].ToString());
                            wordutil.InsertCell(ss, t + 3, 5, dt.Rows[0]["yjjf4"].ToString());
                            wordutil.InsertCell(ss, t + 3, 6, dt.Rows[0]["yjjf5"].ToString());
                            // After this block the fourth-year totals cover all three CostTypes
                            // for jsyear.
                            zyczzxzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                            dfczptzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                            cddwywzj += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                            qt += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                            zjf += Convert.ToDouble(feasibilityservice.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                            wordutil.InsertCell(ss, t + 4, 2, dt.Rows[0]["zjfy"].ToString());
                            wordutil.InsertCell(ss, t + 4, 3, dt.Rows[0]["zjfy2"].ToString());
                            wordutil.InsertCell(ss, t + 4, 4, dt.Rows[0]["zjfy3"].ToString());
                            wordutil.InsertCell(ss, t + 4, 5, dt.Rows[0]["zjfy4"].ToString());
                            wordutil.InsertCell(ss, t + 4, 6, dt.Rows[0]["zjfy5"].ToString());
                            wordutil.InsertCell(ss, t + 5, 2, dt.Rows[0]["sbf"].ToString());
                            wordutil.InsertCell(ss, t + 5, 3, dt.Rows[0]["sbf2"].ToString());
                            wordutil.InsertCell(ss, t + 5, 4, dt.Rows[0]["sbf3"].ToString());
                            wordutil.InsertCell(ss, t + 5, 5, dt.Rows[0]["sbf4"].ToString());
                            wordutil.InsertCell(ss, t + 5, 6, dt.Rows[0]["sbf5"].ToString());
                            wordutil.InsertCell(ss, t + 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                            wordutil.InsertCell(ss, t + 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                            wordutil.InsertCell(ss, t + 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                            wordutil.InsertCell(ss, t + 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                            wordutil.InsertCell(ss, t + 6, 6, dt.Rows[0]["Sbgz5"].ToString());
                            wordutil.InsertCell(ss, t + 7, 2, dt.Rows[0]["Szgz11"].ToString());
                            wordutil.InsertCell(ss, t + 7, 3, dt.Rows[0]["Szgz12"].ToString());
                            wordutil.InsertCell(ss, t + 7, 4, dt.Rows[0]["Szgz13"].ToString());
                            wordutil.InsertCell(ss, t + 7, 5, dt.Rows[0]["Szgz14"].ToString());
                            wordutil.InsertCell(ss, t + 7, 6, dt.Rows[0]["Szgz5"].ToString());
                            wordutil.InsertCell(ss, t + 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                            wordutil.InsertCell(ss, t + 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                            wordutil.InsertCell(ss, t + 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                            wordutil.InsertCell(ss, t + 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                            wordutil.InsertCell(ss, t + 8, 6, dt.Rows[0]["Zpsy5"].ToString());
                            wordutil.InsertCell(ss, t + 9, 2, dt.Rows[0]["Cl11"].ToString());
                            wordutil.InsertCell(ss, t + 9, 3, dt.Rows[0]["Cl12"].ToString());
                            wordutil.InsertCell(ss, t + 9, 4, dt.Rows[0]["Cl13"].ToString());
                            wordutil.InsertCell(ss, t + 9, 5, dt.Rows[0]["Cl14"].ToString());
                            wordutil.InsertCell(ss, t + 9, 6, dt.Rows[0]["Cl5"].ToString());
                            wordutil.InsertCell(ss, t + 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                            wordutil.InsertCell(ss, t + 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                            wordutil.InsertCell(ss, t + 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                            wordutil.InsertCell(ss, t + 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                            wordutil.InsertCell(ss, t + 10, 6, dt.Rows[0]["Cshyjg5"].ToString());
                            wordutil.InsertCell(ss, t + 11, 2, dt.Rows[0]["Rldl11"].ToString());
                            wordutil.InsertCell(ss, t + 11, 3, dt.Rows[0]["Rldl12"].ToString());
                            wordutil.InsertCell(ss, t + 11, 4, dt.Rows[0]["Rldl13"].ToString());
                            wordutil.InsertCell(ss, t + 11, 5, dt.Rows[0]["Rldl14"].ToString());
                            wordutil.InsertCell(ss, t + 11, 6, dt.Rows[0]["Rldl5"].ToString());
                            wordutil.InsertCell(ss, t + 12, 2, dt.Rows[0]["Lc11"].ToString());
                            wordutil.InsertCell(ss, t + 12, 3, dt.Rows[0]["Lc12"].ToString());
                            wordutil.InsertCell(ss, t + 12, 4, dt.Rows[0]["Lc13"].ToString());
                            wordutil.InsertCell(ss, t + 12, 5, dt.Rows[0]["Lc14"].ToString());
                            wordutil.InsertCell(ss, t + 12, 6, dt.Rows[0]["Lc5"].ToString());
                            wordutil.InsertCell(ss, t + 13, 2, dt.Rows[0]["Hy11"].ToString());
                            wordutil.InsertCell(ss, t + 13, 3, dt.Rows[0]["Hy12"].ToString());
                            wordutil.InsertCell(ss, t + 13, 4, dt.Rows[0]["Hy13"].ToString());
                            wordutil.InsertCell(ss, t + 13, 5, dt.Rows[0]["Hy14"].ToString());
                            wordutil.InsertCell(ss, t + 13, 6, dt.Rows[0]["Hy5"].ToString());
                            wordutil.InsertCell(ss, t + 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                            wordutil.InsertCell(ss, t + 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                            wordutil.InsertCell(ss, t + 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                            wordutil.InsertCell(ss, t + 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                            wordutil.InsertCell(ss, t + 14, 6, dt.Rows[0]["Gjhz5"].ToString());
                            wordutil.InsertCell(ss, t + 15, 2, dt.Rows[0]["Cb11"].ToString());
                            wordutil.InsertCell(ss, t + 15, 3, dt.Rows[0]["Cb12"].ToString());
                            wordutil.InsertCell(ss, t + 15, 4, dt.Rows[0]["Cb13"].ToString());
                            wordutil.InsertCell(ss, t + 15, 5, dt.Rows[0]["Cb14"].ToString());
                            wordutil.InsertCell(ss, t + 15, 6, dt.Rows[0]["Cb5"].ToString());
                            wordutil.InsertCell(ss, t + 16, 2, dt.Rows[0]["Lw11"].ToString());
                            wordutil.InsertCell(ss, t + 16, 3, dt.Rows[0]["Lw12"].ToString());
                            wordutil.InsertCell(ss, t + 16, 4, dt.Rows[0]["Lw13"].ToString());
                            wordutil.InsertCell(ss, t + 16, 5, dt.Rows[0]["Lw14"].ToString());
                            wordutil.InsertCell(ss, t + 16, 6, dt.Rows[0]["Lw5"].ToString());
                            wordutil.InsertCell(ss, t + 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                            wordutil.InsertCell(ss, t + 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                            wordutil.InsertCell(ss, t + 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                            wordutil.InsertCell(ss, t + 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                            wordutil.InsertCell(ss, t + 17, 6, dt.Rows[0]["Zjzx5"].ToString());
                            wordutil.InsertCell(ss, t + 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                            wordutil.InsertCell(ss, t + 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                            wordutil.InsertCell(ss, t + 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                            wordutil.InsertCell(ss, t + 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                            wordutil.InsertCell(ss, t + 25, 6, dt.Rows[0]["Qtfy5"].ToString());
                            wordutil.InsertCell(ss, t + 26, 2, dt.Rows[0]["jjfy1"].ToString());
                            wordutil.InsertCell(ss, t + 26, 3, dt.Rows[0]["jjfy12"].ToString());
                            wordutil.InsertCell(ss, t + 26, 4, dt.Rows[0]["jjfy13"].ToString());
                            wordutil.InsertCell(ss, t + 26, 5, dt.Rows[0]["jjfy14"].ToString());
                            wordutil.InsertCell(ss, t + 26, 6, dt.Rows[0]["jjfy15"].ToString());
                        }
                        dt.Dispose();
                        // Row 2 of table 18 gets the fourth-year totals.
                        wordutil.InsertCell(ss, 2, 2, Convert.ToString(zyczzxzj));
                        wordutil.InsertCell(ss, 2, 3, Convert.ToString(dfczptzj));
                        wordutil.InsertCell(ss, 2, 4, Convert.ToString(cddwywzj));
                        wordutil.InsertCell(ss, 2, 5, Convert.ToString(qt));
                        wordutil.InsertCell(ss, 2, 6, Convert.ToString(zjf));
                    }
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 75 + "%" });

                    //课题联合申报单位信息表
                    sqlcmd = "select pf.LeaderUnit_Id,f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 from ((((K_ProFbInfo pf left join S_UnitInfo f on f.auto_id=pf.LeaderUnit_Id) left join S_DIC_Area da on da.auto_id=f.Area_Id)  left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) left join s_people gl on f.Groupleader_Id=gl.auto_id) left join s_people bs on f.Bursar_Id=bs.auto_id  where pf.LeaderUnit_Id <>" + unitid + " and pf.ProInfo_Id=" + Global.projectID + " order by pf.auto_id asc";
                    // Joint units are every K_ProFbInfo lead unit of the project other than
                    // unitid, in auto_id order. Each has the same unit and person columns as the
                    // lead-unit query, except that no person is looked up through FGroupleader_Id.
                    dt = Db.DbExecuteDataTable(sqlcmd);
                    // t is 5, so the first joint unit fills table 5, the second table 6, and so
                    // on.
                    t = 5;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Two joint units are filled without copying. From the third on, copies of
                        // "UnitTable" are made with headings of the form "1.3.N 课题联合申报单位（N）".
                        if (dt.Rows.Count > 2)
                        {
                            // The initial heading text is overwritten in the loop before any use.
                            string sbjj1 = "1.3.3 课题联合申报单位（3）";

                            // Copies are made from the highest number down. For 4 joint units, i
                            // runs 1 then 0, giving headings for N=4 and then N=3.
                            for (int i = dt.Rows.Count - 3; i >= 0; i--)
                            {
                                sbjj1 = "1.3." + Convert.ToString(i + 3) + " " + "课题联合申报单位（" + Convert.ToString(i + 3) + "）";
                                // The copies are addressed afterwards as tables 7, 8 and so on, so
                                // they sit among the numbered tables. This step comes after every
                                // fill that uses fixed table numbers.
                                wordutil.CopyTable("UnitTable", 4, sbjj1);
                            }
                        }

                        // Unit i fills table 5+i. Cells are addressed as (table, row, column),
                        // with values in columns 3 and 5 of each row.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Rows 1 to 9 hold the unit itself: name and organisation code,
                            // address, area and postal code, phones, fax and bank details, nature
                            // and codes, and the two yes/no flags.
                            wordutil.InsertCell(t + i, 1, 3, dt.Rows[i]["dwmc12"].ToString());
                            wordutil.InsertCell(t + i, 1, 5, dt.Rows[i]["ZzjgDm"].ToString());
                            wordutil.InsertCell(t + i, 2, 3, dt.Rows[i]["SzAddress"].ToString());
                            wordutil.InsertCell(t + i, 3, 3, dt.Rows[i]["szdq12"].ToString());
                            // The supervising department goes to row 8, column 3, and Dm2 to row
                            // 8, column 5. Writes are grouped by field, not by row order.
                            wordutil.InsertCell(t + i, 8, 3, dt.Rows[i]["sjzgbm12"].ToString());
                            wordutil.InsertCell(t + i, 3, 5, dt.Rows[i]["Postalcode"].ToString());
                            wordutil.InsertCell(t + i, 4, 3, dt.Rows[i]["Telephone"].ToString());
                            wordutil.InsertCell(t + i, 4, 5, dt.Rows[i]["Clsj"].ToString());
                            wordutil.InsertCell(t + i, 5, 3, dt.Rows[i]["Czhm"].ToString());
                            wordutil.InsertCell(t + i, 5, 5, dt.Rows[i]["Khyh"].ToString());
                            wordutil.InsertCell(t + i, 6, 3, dt.Rows[i]["Khmc"].ToString());
                            wordutil.InsertCell(t + i, 6, 5, dt.Rows[i]["Tszh"].ToString());
                            // UnitXz, IsGwy and Is211 pass through getCheckValue here too, before
                            // being written to cells.
                            wordutil.InsertCell(t + i, 7, 3, feasibilityservice.getCheckValue(Global.unitXz, dt.Rows[i]["UnitXz"].ToString()));
                            wordutil.InsertCell(t + i, 7, 5, dt.Rows[i]["Dm1"].ToString());
                            wordutil.InsertCell(t + i, 8, 5, dt.Rows[i]["Dm2"].ToString());
                            wordutil.InsertCell(t + i, 9, 3, feasibilityservice.getCheckValue(Global.yesorno, dt.Rows[i]["IsGwy"].ToString()));
                            wordutil.InsertCell(t + i, 9, 5, feasibilityservice.getCheckValue(Global.yesorno, dt.Rows[i]["Is211"].ToString()));

                            // Rows 10 to 15 hold the person referenced by Juridicalperson_Id, two
                            // values per row, with sex, degree and title mapped through their
                            // Global lists.
                            wordutil.InsertCell(t + i, 10, 3, dt.Rows[i]["frxm12"].ToString());
                            wordutil.InsertCell(t + i, 10, 5, feasibilityservice.getCheckValue(Global.sex, dt.Rows[i]["frxb12"].ToString()));
                            wordutil.InsertCell(t + i, 11, 3, feasibilityservice.getCheckValue(Global.zgxw, dt.Rows[i]["frzgxw12"].ToString()));
                            wordutil.InsertCell(t + i, 11, 5, dt.Rows[i]["frcsrq12"].ToString());
                            wordutil.InsertCell(t + i, 12, 3, feasibilityservice.getCheckValue(Global.zc, dt.Rows[i]["frzc12"].ToString()));
                            wordutil.InsertCell(t + i, 12, 5, dt.Rows[i]["frcszy12"].ToString());
                            wordutil.InsertCell(t + i, 13, 3, dt.Rows[i]["fryddh12"].ToString());
                            wordutil.InsertCell(t + i, 13, 5, dt.Rows[i]["frgddh12"].ToString());
                            wordutil.InsertCell(t + i, 14, 3, dt.Rows[i]["frdzxx12"].ToString());
                            wordutil.InsertCell(t + i, 14, 5, dt.Rows[i]["frczhm12"].ToString());
                            wordutil.InsertCell(t + i, 15, 3, dt.Rows[i]["frzjhm12"].ToString());
                            wordutil.InsertCell(t + i, 15, 5, dt.Rows[i]["frzjlx12"].ToString());
                            // Rows 16 to 21 hold the person referenced by Groupleader_Id, in the
                            // same layout as rows 10 to 15.
                            wordutil.InsertCell(t + i, 16, 3, dt.Rows[i]["zzxm12"].ToString());
                            wordutil.InsertCell(t + i, 16, 5, feasibilityservice.getCheckValue(Global.sex, dt.Rows[i]["zzxb12"].ToString()));
                            wordutil.InsertCell(t + i, 17, 3, feasibilityservice.getCheckValue(Global.zgxw, dt.Rows[i]["zzzgxw12"].ToString()));
                            wordutil.InsertCell(t + i, 17, 5, dt.Rows[i]["zzcsrq12"].ToString());
                            wordutil.InsertCell(t + i, 18, 3, feasibilityservice.getCheckValue(Global.zc, dt.Rows[i]["zzzc12"].ToString()));
                            wordutil.InsertCell(t + i, 18, 5, dt.Rows[i]["zzcszy12"].ToString());
                            wordutil.InsertCell(t + i, 19, 3, dt.Rows[i]["zzyddh12"].ToString());
                            wordutil.InsertCell(t + i, 19, 5, dt.Rows[i]["zzgddh12"].ToString());
                            wordutil.InsertCell(t + i, 20, 3, dt.Rows[i]["zzdzxx12"].ToString());
                            wordutil.InsertCell(t + i, 20, 5, dt.Rows[i]["zzczhm12"].ToString());
                            wordutil.InsertCell(t + i, 21, 3, dt.Rows[i]["zzzjhm12"].ToString());
                            wordutil.InsertCell(t + i, 21, 5, dt.Rows[i]["zzzjlx12"].ToString());
                            // Rows 22 to 27 hold the person referenced by Bursar_Id, in the same
                            // layout again.
                            wordutil.InsertCell(t + i, 22, 3, dt.Rows[i]["cwxm12"].ToString());
                            wordutil.InsertCell(t + i, 22, 5, feasibilityservice.getCheckValue(Global.sex, dt.Rows[i]["cwxb12"].ToString()));
                            wordutil.InsertCell(t + i, 23, 3, feasibilityservice.getCheckValue(Global.zgxw, dt.Rows[i]["cwzgxw12"].ToString()));
                            wordutil.InsertCell(t + i, 23, 5, dt.Rows[i]["cwcsrq12"].ToString());
                            wordutil.InsertCell(t + i, 24, 3, feasibilityservice.getCheckValue(Global.zc, dt.Rows[i]["cwzc12"].ToString()));
                            wordutil.InsertCell(t + i, 24, 5, dt.Rows[i]["cwcszy12"].ToString());
                            wordutil.InsertCell(t + i, 25, 3, dt.Rows[i]["cwyddh12"].ToString());
                            wordutil.InsertCell(t + i, 25, 5, dt.Rows[i]["cwgddh12"].ToString());
                            wordutil.InsertCell(t + i, 26, 3, dt.Rows[i]["cwdzxx12"].ToString());
                            wordutil.InsertCell(t + i, 26, 5, dt.Rows[i]["cwczhm12"].ToString());
                            wordutil.InsertCell(t + i, 27, 3, dt.Rows[i]["cwzjhm12"].ToString());
                            wordutil.InsertCell(t + i, 27, 5, dt.Rows[i]["cwzjlx12"].ToString());
                            // Sub-projects of this joint unit are selected by its LeaderUnit_Id,
                            // with the same type1 '2' filter used for the lead unit.
                            sqlcmd = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and type1='2'";
                            ReSubCount = Db.DbExecuteDataTable(sqlcmd);
                            if (ReSubCount != null && ReSubCount.Rows.Count > 0)
                            {
                                if (ReSubCount.Rows.Count > 1)
                                {
                                    // Rows are added to table 5+i. One data row is expected at row
                                    // 30, as with the lead unit's table at row 36.
                                    wordutil.AddRow(t + i, ReSubCount.Rows.Count - 1);
                                }
                                for (int j = 0; j < ReSubCount.Rows.Count; j++)
                                {
                                    // Sequence numbers start at "1" in column 1 from row 30. Two
                                    // sub-projects fill rows 30 and 31.
                                    wordutil.InsertCell(t + i, j + 30, 1, Convert.ToString(j + 1));
                                    wordutil.InsertCell(t + i, j + 30, 2, ReSubCount.Rows[j]["ProNumber"].ToString());
                                    wordutil.InsertCell(t + i, j + 30, 3, ReSubCount.Rows[j]["ProName"].ToString());
                                    wordutil.InsertCell(t + i, j + 30, 4, ReSubCount.Rows[j]["IsLeader"].ToString());
                                    // The same IsAcceptance rule applies: exactly "1" gives "否",
                                    // and anything else gives "是".
                                    if (ReSubCount.Rows[j]["IsAcceptance"].ToString() != null && ReSubCount.Rows[j]["IsAcceptance"].ToString() == "1")
                                    {
                                        wordutil.InsertCell(t + i, j + 30, 5, "否");
                                    }
                                    else
                                    {
                                        wordutil.InsertCell(t + i, j + 30, 5, "是");
                                    }
                                }
                            }
                            ReSubCount.Dispose();
                        }
                    }

                    dt.Dispose();
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 80 + "%" });
                    // Each HTML section name receives two InsertHtml calls. The first passes the
                    // label "修订说明：" and the path from getSupplyHtmlPath; the second passes the
                    // path from getKYBGHtmlPath. Both use Global.projectID, "0" and a section
                    // code.
                    wordutil.InsertHtml("byxfx21", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "2"));
                    wordutil.InsertHtml("byxfx21", wordservice.getKYBGHtmlPath(Global.projectID, "0", "2"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 82 + "%" });
                    // Section codes "5", "6" and "7" go to the names mbhrw31, mbhrw311 and
                    // mbhrw312.
                    wordutil.InsertHtml("mbhrw31", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "5"));
                    wordutil.InsertHtml("mbhrw31", wordservice.getKYBGHtmlPath(Global.projectID, "0", "5"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 84 + "%" });
                    wordutil.InsertHtml("mbhrw311", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "6"));
                    wordutil.InsertHtml("mbhrw311", wordservice.getKYBGHtmlPath(Global.projectID, "0", "6"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 86 + "%" });
                    wordutil.InsertHtml("mbhrw312", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "7"));
                    wordutil.InsertHtml("mbhrw312", wordservice.getKYBGHtmlPath(Global.projectID, "0", "7"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 88 + "%" });
                    // Section codes "8" and "8-1" take their second path from getHTSHtmlPath
                    // instead of getKYBGHtmlPath.
                    wordutil.InsertHtml("ktjsfa41", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "8"));
                    wordutil.InsertHtml("ktjsfa41", wordservice.getHTSHtmlPath(Global.projectID, "0", "8"));
                    wordutil.InsertHtml("ktjsfa412", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "8-1"));
                    wordutil.InsertHtml("ktjsfa412", wordservice.getHTSHtmlPath(Global.projectID, "0", "8-1"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 90 + "%" });
                    // Section code "13" goes to yqcp433, with the supply note first and the body
                    // second.
                    wordutil.InsertHtml("yqcp433", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "13"));
                    wordutil.InsertHtml("yqcp433", wordservice.getKYBGHtmlPath(Global.projectID, "0", "13"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, 91 + "%" });
                    // Section codes "14", "15" and "15-2" go to jctjhys51, jctjhys52 and
                    // jctjhys522.
                    wordutil.InsertHtml("jctjhys51", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "14"));
                    wordutil.InsertHtml("jctjhys51", wordservice.getKYBGHtmlPath(Global.projectID, "0", "14"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 93 + "%" });
                    wordutil.InsertHtml("jctjhys52", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "15"));
                    wordutil.InsertHtml("jctjhys52", wordservice.getKYBGHtmlPath(Global.projectID, "0", "15"));

                    wordutil.InsertHtml("jctjhys522", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "15-2"));
                    wordutil.InsertHtml("jctjhys522", wordservice.getKYBGHtmlPath(Global.projectID, "0", "15-2"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 95 + "%" });
                    // Section code "21" goes to fj91, the last HTML section inserted.
                    wordutil.InsertHtml("fj91", "修订说明：", wordservice.getSupplyHtmlPath(Global.projectID, "0", "21"));
                    wordutil.InsertHtml("fj91", wordservice.getKYBGHtmlPath(Global.projectID, "0", "21"));
                    this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 97 + "%" });
                    // The connection is closed after the final section, once no query is left in
                    // this method.
                    Db.DbConnectionClose();
                }
                catch (Exception ex)
                {
                    // The exception message is shown from this method's own thread, and the method
                    // then continues to the save.
                    MessageBox.Show(ex.Message.ToString());
                }
                //保存文档
                wordutil.SaveDocument(strSaveFilePath);
                // The save just above runs after both a clean pass and a caught exception, so a
                // file exists at strSaveFilePath either way unless the save itself throws.
                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 99 + "%" });


                // Global.wordPath is set only in this branch, after the save, to the full path of
                // the .doc file.
                Global.wordPath = strSaveFilePath;

                this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 100 + "%" });

            }
            // The openWebWord thread is created on every path, whether or not a document was built
            // in this call.
            Thread thread1 = new Thread(new ThreadStart(openWebWord));
            // The worker pauses for 3 seconds before starting that thread.
            Thread.Sleep(3000);
            // The apartment state has to be set before Start. STA is the single-threaded apartment
            // that many COM components need.
            thread1.ApartmentState = ApartmentState.STA;
            // The thread name only labels the thread in debuggers and diagnostics; it does not
            // change behaviour.
            thread1.Name = "InfraServiceThread";
            // Start returns at once, and ThreadFun3 finishes without waiting for openWebWord to
            // end.
            thread1.Start();

        }
    }
}
