/*
 * Fills a document template with one project's declaration data when Global.returnsType is 独立申报,
 * saves it as Global.pGUID.doc under the application's reports folder, and then, on every path,
 * starts openWebWord on a new STA thread after a three-second pause. ThreadFun reads its inputs
 * from Global fields, runs each query through one DatabaseOperate connection and writes through
 * one WordUtil instance in a fixed order: header values, lead unit details, project list, fund
 * table, yearly targets, core targets, staff lists, budget tables, then HTML attachments. Progress
 * reaches the form through Invoke calls to myIncrease, with labels rising from 1% to 100%.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Special.DBOperator;
using Special.Model;
using System.Threading;

namespace Special
{
    public partial class Main : Form
    {
        #region 待运行事件
       
        /// <summary>
        /// Everything this method needs comes from Global: projectID, pGUID, path, HTStemplatePath,
        /// returnsType and the option lists passed to getCheckValue, so those must be set before it
        /// runs. Every form update goes through this.Invoke or this.BeginInvoke, which run the
        /// delegate on the thread that owns the form. That lets the method run on a worker thread
        /// while the progress bar keeps updating. Only the 独立申报 return type builds a document; any
        /// other value skips straight to starting openWebWord at the end, which happens in both
        /// cases.
        /// </summary>
        private void ThreadFun()
        {
            #region 设置进度条
            // ShowProcessBar is handed to the form with BeginInvoke, which queues the call and
            // returns at once without waiting for it to run. The progress updates that follow use
            // the blocking Invoke instead, so they wait for the form each time. Both kinds of call
            // go through the form's message queue, so the queued ShowProcessBar is processed
            // before the later progress calls are handled.
            MethodInvoker mi = new MethodInvoker(ShowProcessBar);//显示进度条   
            this.BeginInvoke(mi); 
            // Sleep(100) pauses only this thread for a tenth of a second; the form's own thread
            // keeps processing its message queue meanwhile, including the ShowProcessBar call
            // queued just before, so the form stays responsive during the pause.
            System.Threading.Thread.Sleep(100);
            #endregion

            // wsm supplies file paths: the QR image here and the HTML attachment paths near the
            // end. fsm supplies getCheckValue, which turns a stored value plus a Global option
            // list into the text placed in the document, and isnulltozero, whose result is
            // converted to a number for the budget totals. Both objects are created once and
            // shared by every section.
            Special.Model.WordService wsm = new Special.Model.WordService();
            Special.Model.FeasibilityService fsm = new Special.Model.FeasibilityService();
            DateTime dt = System.DateTime.Now;
            string feasibilityID = Global.feasibilityID;
            // returnsType is copied once, at the start; later changes to Global.returnsType do not
            // affect this run. Only this local copy decides which branch runs below.
            string returnsType = Global.returnsType;

            // The comparison is an exact, case-sensitive string match: only the value 独立申报 builds
            // the report. A value with extra spaces, a different type or null skips the whole
            // block, leaves Global.wordPath as it was and goes directly to starting openWebWord
            // after the pause.
            if (returnsType == "独立申报")
            {
                #region 独立申报

                //-----------------------------------------------------------------------------------------
                //进度条，显示进度
                Main.IncreaseHandle howtoincrease = new Main.IncreaseHandle(myIncrease);
                // Each progress update packs two values for the IncreaseHandle delegate: an int
                // and a label made by concatenating an int with "%", so 1 + "%" becomes the string
                // "1%". Invoke waits until myIncrease has run on the form's thread, so this thread
                // does not continue until the form has been updated. The percentages are
                // hard-coded per section, so adding or moving a section means adjusting them by
                // hand to keep them rising.
                object[] parameters = new object[] {1, 1+"%"};
                this.Invoke(howtoincrease, parameters);
                //-----------------------------------------------------------------------------------------

                DataLink dataLink = new DataLink();
                // One connection object from DataLink serves every query in this method.
                // DbConnectionClose sits at the end of the try block, so it runs only when no
                // exception was thrown before it.
                DatabaseOperate dbo = dataLink.getConnection();
                // dt1 holds the current outer query result and is reassigned and disposed section
                // by section. dt2 is used only for the per-year fund lookups that run while dt1
                // still holds the unit list, because those lookups need dt1.Rows.Count for their
                // row positions.
                DataTable dt1 = null;
                DataTable dt2 = null;
                string checktrue = "□";
                string checkfalse = "□";
                // A single WordUtil instance carries the open document through the whole method.
                // CreateNewDocument must come before any insert call, and SaveDocument comes last,
                // after the try/catch. Every InsertValue, InsertCell, AddRow, MergeCell and
                // InsertHtml call below works on that same document.
                WordUtil word = new WordUtil();
                string QRCode = "";
               
                // getQRCodePath provides the image path inserted at the QRCode marker below. It is
                // fetched before the document is created and is used only once.
                QRCode = wsm.getQRCodePath();
                //--------------------------------
                Main.IncreaseHandle howtoincrease2 = new Main.IncreaseHandle(myIncrease);
                // 3% is reported once the QR path is known and before any folder work, keeping the
                // labels in rising order.
                parameters = new object[] { 2, 3+"%" };
                this.Invoke(howtoincrease2, parameters);
                //--------------------------------
               
                
                string sourcefile = Global.path + Global.HTStemplatePath;
                
                string destFile = "";
                // The output folder is Global.path followed by the fixed relative path and
                // Global.pGUID. For example, a path of D:\app and a pGUID of abc give
                // D:\app\reports\common\textarea\TextHtml\abc. No separator is added after
                // Global.path, so the fixed part's leading backslash is what joins them.
                destFile = Global.path + "\\reports\\common\\textarea\\TextHtml\\" + Global.pGUID;
                // Directory.CreateDirectory also creates any missing parent folders, so the whole
                // chain under Global.path is created if it is absent. The Exists check means it is
                // called only when the folder is missing.
                if (!Directory.Exists(destFile))
                {
                    DirectoryInfo theFolder = Directory.CreateDirectory(destFile);
                }
                // A kybg subfolder goes under the pGUID folder, so the example becomes
                // D:\app\reports\common\textarea\TextHtml\abc\kybg. It is checked and created the
                // same way as its parent.
                destFile += "\\kybg";
                if (!Directory.Exists(destFile))
                {
                    DirectoryInfo theFolder = Directory.CreateDirectory(destFile);
                }
                // The file name repeats the pGUID, giving ...\abc\kybg\abc.doc for the example.
                // SaveDocument writes to this path after the try/catch, and Global.wordPath is set
                // to it afterwards, so a second run for the same pGUID targets the same file.
                destFile = destFile + "\\" + Global.pGUID + ".doc";
                //----------------------------
                Main.IncreaseHandle howtoincrease3 = new Main.IncreaseHandle(myIncrease);
                // 5% marks the finished output path, just before the template is opened.
                parameters = new object[] { 2, 5 + "%" };
                this.Invoke(howtoincrease3, parameters);
                //----------------------------
                word.CreateNewDocument(sourcefile);
                // CreateNewDocument has just opened the template at Global.path +
                // Global.HTStemplatePath, and every insert needs that open document. The QR image
                // goes at the QRCode marker, with 100 and 100 as the last two arguments.
                word.InsertQRCodePicture("QRCode", QRCode, 100, 100);
                // The footer text is the pGUID, two spaces, then DateTime.Now in the current
                // culture's default date and time format, for example abc followed by two spaces
                // and the local date and time. Two runs therefore never give the same footer
                // unless they fall in the same second.
                word.InsertFooter(Global.pGUID + "  " + System.DateTime.Now.ToString());
                //----------------------------
                Main.IncreaseHandle howtoincrease4 = new Main.IncreaseHandle(myIncrease);
                // 8% is reported after the template, image and footer are in place and before the
                // first database query.
                parameters = new object[] { 3, 8 + "%" };
                this.Invoke(howtoincrease4, parameters);
                //----------------------------
                try
                {

                    string sql;
                    string sqlBase;
                    // unit_id is filled from the project row's LeaderUnit_Id and then concatenated
                    // into every unit-filtered query below, so the unit details, project list,
                    // yearly targets, core targets and staff lists all describe that one lead
                    // unit.
                    string unit_id = "";
                    // cellRow is set before each section and passed as the first argument of every
                    // AddRow, InsertCell and MergeCell call in that section. The next two
                    // InsertCell arguments are a row position and a column position, so a
                    // section's layout is read as cellRow, row, column, text.
                    int cellRow = 0;
                    int rows = 0;
                    // year1 and year2 start at 2013 and 2015 and are overwritten from BeginYear
                    // and EndYear when the project row exists. If it does not, these defaults
                    // drive every year-based query, the yearly targets loop and the yearly budget
                    // tables below, which then behave as a two-year span.
                    int year1 = 2013;
                    int year2 = 2015;
                    // manualCedit and manualname hold the project number and name for the budget
                    // tables further down, which repeat them in their fktbh71x and fktmc71x
                    // markers. manualCedit stays empty when the number is the bare --001 form.
                    string manualCedit = "";
                    string manualname = "";
                    #region d.请示报告（题目 代码 牵头单位 课题组长 课题组所在单位实施 总体目标 课题申报类型 起始年月 课题经费 经费开支范围 科技活动类型 成果类型 研究周期 课题负责人及联系方式 合作协议 所在学科名称） 只有单个单位里的数据
                    // Reads the project row by Global.projectID, left-joining its lead unit,
                    // principal person and two dictionary tables, so missing links give empty
                    // columns instead of dropping the row. ManualNumber is built in SQL by joining
                    // proyear, zx, pro and keti, a dash, ketianpai and the suffix -001. For
                    // example, 2014, A, B, 01 and 02 give 2014AB01-02-001. Global.projectID is
                    // concatenated directly after auto_id =, so it must be a bare id.
                    sql = "select f.Direction,f.ManualName, f.proyear+f.zx+f.pro+f.keti+'-'+f.ketianpai+'-001' as ManualNumber ,f.LeaderUnit_Id,u.UnitName,sp.PeopleName as ktzz,f.UnitSum,f.BeginYear,f.BeginMonth,f.EndYear,f.EndMonth, dd.title as DeclareType,f.Ktjd1,f.Ktjd2,f.Qsjd1,f.Qsjd2,di.title as ImburseMode,f.Hdlx,f.Cxlx,f.Yqlx,f.Gwzl,f.Gnzl,f.Others,f.Yqjszbzd,f.Cxylh,f.KtrsGj,f.KtrsZj,f.KtrsCj,f.KtrsOthers1,f.KtrsBs,f.KtrsSs,f.KtrsXs,f.KtrsOthers2,f.Trrys,f.Zyynr,f.dfptbl,f.dwzcbl,f.qtbl from (((s_ProjectInfo f left join s_unitinfo u on u.auto_id=f.LeaderUnit_Id)  left join s_people sp on f.Principal=sp.auto_id ) left join S_DIC_DeclareType dd on dd.auto_id=f.DeclareType_Id) left join S_DIC_ImburseMode di on di.auto_id=f.ImburseMode_Id  where f.auto_id =" + Global.projectID;
                    //给表格赋值，word.InsertValue(标签名称，内容)
                    dt1 = dbo.DbExecuteDataTable(sql);
                    // Only row 0 is read. If the query returns no row, none of these markers are
                    // filled, unit_id stays empty and year1 and year2 keep their defaults. A
                    // DBNull column prints as an empty string through ToString, so empty fields
                    // reach the document as empty text.
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        word.InsertValue("Direction", dt1.Rows[0]["Direction"].ToString());
                        // When every part of the number is empty, the SQL result is just --001,
                        // which is treated as having no number: the ManualNumber marker gets an
                        // empty string instead of --001.
                        if (dt1.Rows[0]["ManualNumber"].ToString() == "--001")
                        {
                            word.InsertValue("ManualNumber", "");
                        }
                        else
                        {
                            word.InsertValue("ManualNumber", dt1.Rows[0]["ManualNumber"].ToString());
                        }
                        // ManualName, UnitName and ktzz are copied as stored. UnitName comes from
                        // the lead unit join and ktzz from the principal person's PeopleName.
                        word.InsertValue("ManualName", dt1.Rows[0]["ManualName"].ToString());
                        word.InsertValue("UnitName", dt1.Rows[0]["UnitName"].ToString());
                        word.InsertValue("ktzz", dt1.Rows[0]["ktzz"].ToString());
                        // sbxs is filled with the literal 独立申报, which matches the branch
                        // condition, rather than with a stored value.
                        word.InsertValue("sbxs", "独立申报");
                        //成员单位
                        if (dt1.Rows[0]["UnitSum"].ToString() != null && dt1.Rows[0]["UnitSum"].ToString() != "0")
                        {
                            // The UnitSum marker is filled unless UnitSum prints as exactly 0. A
                            // DBNull UnitSum prints as an empty string and is inserted as such,
                            // and any other value is copied unchanged.
                            word.InsertValue("UnitSum", dt1.Rows[0]["UnitSum"].ToString());
                        }
                        //起始年月  
                        word.InsertValue("BeginYear", dt1.Rows[0]["BeginYear"].ToString());
                        // The start and end years and months are copied as stored text. The same
                        // four values are read again below as integers to compute the duration,
                        // and copied again into the qssj and zzsj markers.
                        word.InsertValue("BeginMonth", dt1.Rows[0]["BeginMonth"].ToString());
                        //结束年月
                        word.InsertValue("EndYear", dt1.Rows[0]["EndYear"].ToString());
                        // EndYear and EndMonth mirror the start pair. No check compares end with
                        // start here, so an end date before the start date produces a negative
                        // duration below.
                        word.InsertValue("EndMonth", dt1.Rows[0]["EndMonth"].ToString());
                        //课题编号

                        if (dt1.Rows[0]["ManualNumber"].ToString() == "--001")
                        {
                            // manualCedit follows the same --001 rule as the ManualNumber marker,
                            // so the budget tables' fktbh markers also stay blank for a project
                            // without a number.
                            manualCedit = "";
                        }
                        else
                        {
                            // Otherwise the full built number, such as 2014AB01-02-001, is kept
                            // for those later markers.
                            manualCedit = dt1.Rows[0]["ManualNumber"].ToString();
                        }

                        manualname = dt1.Rows[0]["ManualName"].ToString();
                        // LeaderUnit_Id is kept as text and concatenated directly after auto_id =
                        // in the next query and after unit_id = in later ones, without quotes, so
                        // it must be a bare numeric id for those statements to be valid.
                        unit_id = dt1.Rows[0]["LeaderUnit_Id"].ToString();
                        // ktmc11 and ktbh11 are second copies of the name and number. The
                        // DeclareType marker that follows is chosen by fsm.getCheckValue from
                        // Global.declareType with the literal 独立, not from the DeclareType column
                        // this query read.
                        word.InsertValue("ktmc11", dt1.Rows[0]["ManualName"].ToString());
                        word.InsertValue("ktbh11", dt1.Rows[0]["ManualNumber"].ToString());
                        //课题牵头单位



                        word.InsertValue("DeclareType", fsm.getCheckValue(Global.declareType, "独立"));
                        // cjdwsl11 is UnitSum plus one: the text goes through word.isNull and then
                        // Convert.ToInt32, so a stored 2 prints 3. Convert.ToInt32 throws
                        // FormatException on text that is not a whole number, which jumps to the
                        // catch block and skips every later section.
                        word.InsertValue("cjdwsl11", Convert.ToString(Convert.ToInt32(word.isNull(dt1.Rows[0]["UnitSum"].ToString())) + 1));
                        // ktmj11 gets a filled square ■ whatever the data, marking the same option
                        // every time this branch runs.
                        word.InsertValue("ktmj11", "■");
                        string time1;
                        time1 = "";

                        // year1 and year2 now take the project's own years, and these two values
                        // set the range of every later per-year query, loop and table. Both go
                        // through word.isNull and Convert.ToInt32, so a year that Convert.ToInt32
                        // cannot parse ends the whole try block.
                        year1 = Convert.ToInt32(word.isNull(dt1.Rows[0]["BeginYear"].ToString()));
                        year2 = Convert.ToInt32(word.isNull(dt1.Rows[0]["EndYear"].ToString()));
                        // time1 first holds EndMonth minus BeginMonth as text, and years holds
                        // EndYear minus BeginYear. Together they give the project length. For
                        // example, March 2013 to September 2015 gives 6 months and 2 years.
                        time1 = Convert.ToString(Convert.ToInt32(word.isNull(dt1.Rows[0]["EndMonth"].ToString())) - Convert.ToInt32(word.isNull(dt1.Rows[0]["BeginMonth"].ToString())));
                        int years = year2 - year1;
                        // A negative month difference borrows a year: September 2013 to March 2015
                        // gives -6 months, which becomes 6 months, with years reduced from 2 to 1.
                        // After this step time1 lies between 0 and 11 for valid months.
                        if (Convert.ToInt32(time1) < 0)
                        {
                            time1 = Convert.ToString(Convert.ToInt32(time1) + 12);
                            years--;
                        }
                        // Whole years print without decimals: March 2013 to March 2015 gives 0
                        // leftover months and prints 2.
                        if (time1 == "0")
                        {
                            time1 = Convert.ToString(years);
                        }
                        else if (time1 == "5" || time1 == "6")
                        {
                            // Five or six leftover months both print as a half year. January 2013
                            // to June 2014 (5 months, 1 year) and January 2013 to July 2014 (6
                            // months, 1 year) both print 1.5.
                            time1 = Convert.ToString(years) + ".5";
                        }
                        else if (time1 == "11")
                        {
                            // Eleven leftover months round up to the next whole year: January 2013
                            // to December 2015 gives 11 months and 2 years, printed as 3.
                            time1 = Convert.ToString(years + 1);
                        }
                        else
                        {
                            // Other remainders print as years plus months divided by 12.0, with at
                            // most two decimals in the current culture's format. January 2013 to
                            // April 2014 gives 1 + 3/12 and prints 1.25, while a single month with
                            // 0 years prints 0.08. Eight months on 1 year give 1.666… and print
                            // 1.67.
                            time1 = (years + Convert.ToInt32(time1) / 12.0).ToString("0.##");
                        }

                        
                        // ktssqx11 receives the duration string built above. The start and end
                        // parts that follow are copied again as stored text, not from the parsed
                        // integers.
                        word.InsertValue("ktssqx11", time1);
                        word.InsertValue("qssjn11", dt1.Rows[0]["BeginYear"].ToString());
                        word.InsertValue("qssjy11", dt1.Rows[0]["BeginMonth"].ToString());
                        word.InsertValue("zzsjn11", dt1.Rows[0]["EndYear"].ToString());
                        word.InsertValue("zzsjy11", dt1.Rows[0]["EndMonth"].ToString());
                        // The Ktjd and Qsjd pairs are copied as stored text without any
                        // conversion, each into a marker of the same name.
                        word.InsertValue("Ktjd1", dt1.Rows[0]["Ktjd1"].ToString());
                        word.InsertValue("Ktjd2", dt1.Rows[0]["Ktjd2"].ToString());
                        word.InsertValue("Qsjd1", dt1.Rows[0]["Qsjd1"].ToString());
                        word.InsertValue("Qsjd2", dt1.Rows[0]["Qsjd2"].ToString());
                        // Coded fields go through fsm.getCheckValue with the matching Global
                        // option list, and whatever text it returns is inserted. For ImburseMode,
                        // the value passed is the dictionary title from the join, not the raw id,
                        // while Hdlx, Cxlx and Yqlx pass the project columns themselves.
                        word.InsertValue("ImburseMode", fsm.getCheckValue(Global.imburseMode, dt1.Rows[0]["ImburseMode"].ToString()));
                        word.InsertValue("Hdlx", fsm.getCheckValue(Global.hdlx, dt1.Rows[0]["Hdlx"].ToString()));
                        word.InsertValue("Cxlx", fsm.getCheckValue(Global.cxlx, dt1.Rows[0]["Cxlx"].ToString()));
                        word.InsertValue("Yqlx", fsm.getCheckValue(Global.yqlx, dt1.Rows[0]["Yqlx"].ToString()));
                        // Gwzl, Gnzl and Others are plain text copied as is, unlike the
                        // getCheckValue fields around them.
                        word.InsertValue("Gwzl", dt1.Rows[0]["Gwzl"].ToString());
                        word.InsertValue("Gnzl", dt1.Rows[0]["Gnzl"].ToString());
                        word.InsertValue("Others", dt1.Rows[0]["Others"].ToString());
                        // Yqjszbzd uses its own list, Global.yqjszbzd, while Cxylh on the next
                        // line is checked against Global.yesorno, the same list used later for
                        // IsGwy and Is211 on the unit record.
                        word.InsertValue("Yqjszbzd", fsm.getCheckValue(Global.yqjszbzd, dt1.Rows[0]["Yqjszbzd"].ToString()));
                        word.InsertValue("Cxylh", fsm.getCheckValue(Global.yesorno,dt1.Rows[0]["Cxylh"].ToString()));
                        // The eight Ktrs counts are copied as stored, each into a marker of the
                        // same name. The first four are also added up just below.
                        word.InsertValue("KtrsGj", dt1.Rows[0]["KtrsGj"].ToString());
                        word.InsertValue("KtrsZj", dt1.Rows[0]["KtrsZj"].ToString());
                        word.InsertValue("KtrsCj", dt1.Rows[0]["KtrsCj"].ToString());
                        word.InsertValue("KtrsOthers1", dt1.Rows[0]["KtrsOthers1"].ToString());
                        word.InsertValue("KtrsBs", dt1.Rows[0]["KtrsBs"].ToString());
                        word.InsertValue("KtrsSs", dt1.Rows[0]["KtrsSs"].ToString());
                        word.InsertValue("KtrsXs", dt1.Rows[0]["KtrsXs"].ToString());
                        word.InsertValue("KtrsOthers2", dt1.Rows[0]["KtrsOthers2"].ToString());
                        string cjfktrsz11;
                        // cjfktrsz11 sums KtrsGj, KtrsZj, KtrsCj and KtrsOthers1; for example 3,
                        // 5, 2 and 1 give 11. KtrsBs, KtrsSs, KtrsXs and KtrsOthers2 are not part
                        // of this sum. Each part goes through word.isNull and Convert.ToInt32, so
                        // one count that cannot be parsed ends the whole try block.
                        cjfktrsz11 = Convert.ToString(Convert.ToInt32(word.isNull(dt1.Rows[0]["KtrsGj"].ToString())) + Convert.ToInt32(word.isNull(dt1.Rows[0]["KtrsZj"].ToString())) + Convert.ToInt32(word.isNull(dt1.Rows[0]["KtrsCj"].ToString())) + Convert.ToInt32(word.isNull(dt1.Rows[0]["KtrsOthers1"].ToString())));
                        word.InsertValue("cjfktrsz11",cjfktrsz11);
                        word.InsertValue("Trrys", dt1.Rows[0]["Trrys"].ToString());
                        word.InsertValue("Zyynr", dt1.Rows[0]["Zyynr"].ToString());
                        // The three ratio columns dfptbl, dwzcbl and qtbl go into markers with an
                        // added 11 suffix, because the template's marker names differ from the
                        // column names.
                        word.InsertValue("dfptbl11", dt1.Rows[0]["dfptbl"].ToString());
                        word.InsertValue("dwzcbl11", dt1.Rows[0]["dwzcbl"].ToString());
                        word.InsertValue("qtbl11", dt1.Rows[0]["qtbl"].ToString());
                    }
                    // dt1 is disposed after each section, before being reassigned to the next
                    // query's result.
                    dt1.Dispose();
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease6 = new Main.IncreaseHandle(myIncrease);
                    // Progress moves to 10% once the project header fields are filled. The first
                    // element of each pair varies between 1 and 10 across the method and is passed
                    // to myIncrease unchanged.
                    parameters = new object[] { 2, 10 + "%" };
                    this.Invoke(howtoincrease6, parameters);
                    //--------------------------------

                    //牵头单位信息及法人、组长、财务负责人
                    sql = "select f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 from (((S_UnitInfo f left join S_DIC_Area da on da.auto_id=f.Area_Id)  left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) left join s_people gl on f.Groupleader_Id=gl.auto_id) left join s_people bs on f.Bursar_Id=bs.auto_id  where f.auto_id =" + unit_id;

                    // Reads the lead unit chosen by unit_id, left-joining its area dictionary
                    // entry and three person records for Juridicalperson_Id, Groupleader_Id and
                    // Bursar_Id. Each person's columns are aliased with a fr, zz or cw prefix and
                    // a 12 suffix so they can be used directly as marker names, and the area and
                    // supervising department come back as szdq12 and sjzgbm12.
                    dt1 = dbo.DbExecuteDataTable(sql);
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {

                        // Marker names equal the column aliases or the plain column names, so
                        // renaming an alias in the SQL means renaming the template marker too.
                        word.InsertValue("dwmc12", dt1.Rows[0]["dwmc12"].ToString());
                        word.InsertValue("ZzjgDm", dt1.Rows[0]["ZzjgDm"].ToString());
                        word.InsertValue("SzAddress", dt1.Rows[0]["SzAddress"].ToString());
                        word.InsertValue("szdq12", dt1.Rows[0]["szdq12"].ToString());
                        word.InsertValue("sjzgbm12", dt1.Rows[0]["sjzgbm12"].ToString());
                        word.InsertValue("Postalcode", dt1.Rows[0]["Postalcode"].ToString());
                        word.InsertValue("Telephone", dt1.Rows[0]["Telephone"].ToString());
                        word.InsertValue("Clsj", dt1.Rows[0]["Clsj"].ToString());
                        word.InsertValue("Czhm", dt1.Rows[0]["Czhm"].ToString());
                        word.InsertValue("Khyh", dt1.Rows[0]["Khyh"].ToString());
                        word.InsertValue("Khmc", dt1.Rows[0]["Khmc"].ToString());
                        word.InsertValue("Tszh", dt1.Rows[0]["Tszh"].ToString());
                        // UnitXz is rendered through fsm.getCheckValue with Global.unitXz. The two
                        // code fields Dm1 and Dm2 are copied as stored.
                        word.InsertValue("UnitXz", fsm.getCheckValue(Global.unitXz, dt1.Rows[0]["UnitXz"].ToString()));
                        word.InsertValue("Dm1", dt1.Rows[0]["Dm1"].ToString());
                        word.InsertValue("Dm2", dt1.Rows[0]["Dm2"].ToString());
                        // IsGwy and Is211 both use Global.yesorno, so whatever getCheckValue makes
                        // of each stored flag is what appears in these markers.
                        word.InsertValue("IsGwy", fsm.getCheckValue(Global.yesorno, dt1.Rows[0]["IsGwy"].ToString()));
                        word.InsertValue("Is211", fsm.getCheckValue(Global.yesorno, dt1.Rows[0]["Is211"].ToString()));
                        // The fr block copies the juridical person's details. Sex, highest degree
                        // and Position1 go through getCheckValue with Global.sex, Global.zgxw and
                        // Global.zc; birthday, specialty, phones, email, fax and ID fields are
                        // copied as stored. The zz and cw blocks below repeat this pattern for the
                        // group leader and the bursar.
                        word.InsertValue("frxm12", dt1.Rows[0]["frxm12"].ToString());
                        word.InsertValue("frxb12", fsm.getCheckValue(Global.sex, dt1.Rows[0]["frxb12"].ToString()));
                        word.InsertValue("frzgxw12", fsm.getCheckValue(Global.zgxw, dt1.Rows[0]["frzgxw12"].ToString()));
                        word.InsertValue("frcsrq12", dt1.Rows[0]["frcsrq12"].ToString());
                        word.InsertValue("frzc12", fsm.getCheckValue(Global.zc, dt1.Rows[0]["frzc12"].ToString()));
                        word.InsertValue("frcszy12", dt1.Rows[0]["frcszy12"].ToString());
                        word.InsertValue("fryddh12", dt1.Rows[0]["fryddh12"].ToString());
                        word.InsertValue("frgddh12", dt1.Rows[0]["frgddh12"].ToString());
                        word.InsertValue("frdzxx12", dt1.Rows[0]["frdzxx12"].ToString());
                        word.InsertValue("frczhm12", dt1.Rows[0]["frczhm12"].ToString());
                        word.InsertValue("frzjhm12", dt1.Rows[0]["frzjhm12"].ToString());
                        word.InsertValue("frzjlx12", dt1.Rows[0]["frzjlx12"].ToString());
                        // The group leader's fields use the same three lists as the fr block, so a
                        // change to Global.sex, Global.zgxw or Global.zc changes all three
                        // people's output.
                        word.InsertValue("zzxm12", dt1.Rows[0]["zzxm12"].ToString());
                        word.InsertValue("zzxb12", fsm.getCheckValue(Global.sex, dt1.Rows[0]["zzxb12"].ToString()));
                        word.InsertValue("zzzgxw12", fsm.getCheckValue(Global.zgxw, dt1.Rows[0]["zzzgxw12"].ToString()));
                        word.InsertValue("zzcsrq12", dt1.Rows[0]["zzcsrq12"].ToString());
                        word.InsertValue("zzzc12", fsm.getCheckValue(Global.zc, dt1.Rows[0]["zzzc12"].ToString()));
                        word.InsertValue("zzcszy12", dt1.Rows[0]["zzcszy12"].ToString());
                        word.InsertValue("zzyddh12", dt1.Rows[0]["zzyddh12"].ToString());
                        word.InsertValue("zzgddh12", dt1.Rows[0]["zzgddh12"].ToString());
                        word.InsertValue("zzdzxx12", dt1.Rows[0]["zzdzxx12"].ToString());
                        word.InsertValue("zzczhm12", dt1.Rows[0]["zzczhm12"].ToString());
                        word.InsertValue("zzzjhm12", dt1.Rows[0]["zzzjhm12"].ToString());
                        word.InsertValue("zzzjlx12", dt1.Rows[0]["zzzjlx12"].ToString());
                        // The bursar's fields complete the pattern. If Bursar_Id has no match, the
                        // left join leaves these columns empty, and the markers filled without
                        // getCheckValue receive empty text.
                        word.InsertValue("cwxm12", dt1.Rows[0]["cwxm12"].ToString());
                        word.InsertValue("cwxb12", fsm.getCheckValue(Global.sex,dt1.Rows[0]["cwxb12"].ToString()));
                        word.InsertValue("cwzgxw12", fsm.getCheckValue(Global.zgxw, dt1.Rows[0]["cwzgxw12"].ToString()));
                        word.InsertValue("cwcsrq12", dt1.Rows[0]["cwcsrq12"].ToString());
                        word.InsertValue("cwzc12", fsm.getCheckValue(Global.zc, dt1.Rows[0]["cwzc12"].ToString()));
                        word.InsertValue("cwcszy12", dt1.Rows[0]["cwcszy12"].ToString());
                        word.InsertValue("cwyddh12", dt1.Rows[0]["cwyddh12"].ToString());
                        word.InsertValue("cwgddh12", dt1.Rows[0]["cwgddh12"].ToString());
                        word.InsertValue("cwdzxx12", dt1.Rows[0]["cwdzxx12"].ToString());
                        word.InsertValue("cwczhm12", dt1.Rows[0]["cwczhm12"].ToString());
                        word.InsertValue("cwzjhm12", dt1.Rows[0]["cwzjhm12"].ToString());
                        word.InsertValue("cwzjlx12", dt1.Rows[0]["cwzjlx12"].ToString());
                    }
                    dt1.Dispose();
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease7 = new Main.IncreaseHandle(myIncrease);
                    // 13% marks the end of the lead-unit section.
                    parameters = new object[] { 3, 13 + "%" };
                    this.Invoke(howtoincrease7, parameters);
                    //--------------------------------
                    sql = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + unit_id + " and type1='2'";
                    // Lists the lead unit's entries for this project from S_BearProject with type1
                    // = '2'. The project and unit ids are concatenated into the statement without
                    // quotes.
                    dt1 = dbo.DbExecuteDataTable(sql);
                    // cellRow 4 is the target of this list; its data rows are written starting at
                    // row 36.
                    cellRow = 4;
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        // AddRow is asked for count − 1 rows, so three projects add two rows and a
                        // single project adds none; the first record goes into a row that is not
                        // created here.
                        if (dt1.Rows.Count > 1)
                        {
                            word.AddRow(cellRow, dt1.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            // Record i goes to row i + 36, so the first project lands on row 36
                            // and the third on row 38. Column 1 is a 1-based sequence number,
                            // followed by ProNumber, ProName and IsLeader as stored.
                            word.InsertCell(cellRow, i + 36, 1, Convert.ToString(i + 1));
                            word.InsertCell(cellRow, i + 36, 2, dt1.Rows[i]["ProNumber"].ToString());
                            word.InsertCell(cellRow, i + 36, 3, dt1.Rows[i]["ProName"].ToString());
                            word.InsertCell(cellRow, i + 36, 4, dt1.Rows[i]["IsLeader"].ToString());
                            // Column 5 prints 否 (no) only when IsAcceptance is exactly 1, and 是
                            // (yes) for anything else, including an empty value or a 0.
                            if (dt1.Rows[i]["IsAcceptance"].ToString() != null && dt1.Rows[i]["IsAcceptance"].ToString() == "1")
                            {
                                word.InsertCell(cellRow, i + 36, 5, "否");
                            }
                            else
                            {
                                word.InsertCell(cellRow, i + 36, 5, "是");
                            }

                        }
                    }
                    // The project list is disposed before the fund table section reassigns dt1.
                    dt1.Dispose();
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease8 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 3, 16 + "%" };
                    // 16% closes the first block of sections, before the per-unit fund table.
                    this.Invoke(howtoincrease8, parameters);
                    //--------------------------------
                    #endregion
                    #region 成员单位间接经费安排

                    sql = "select f.LeaderUnit_Id,ui.UnitName from S_ProjectInfo f left join S_UnitInfo ui on ui.auto_id=f.LeaderUnit_Id where f.auto_id=" + Global.projectID;
                    // Fetches the name of the project's lead unit. The row count of this result, n
                    // below, sets the shape of the fund table, and each of its rows becomes one
                    // unit line in every fund-source block.
                    dt1 = dbo.DbExecuteDataTable(sql);
                    // cellRow 9 targets the per-unit fund table, which is filled in four blocks of
                    // n + 1 rows each.
                    cellRow = 9;
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        // AddRow adds (n + 1) × 4 rows: one header row plus n unit rows for each
                        // of four fund sources. With n = 1 that is 8 rows; the headers land on
                        // rows 6, 8, 10 and 12 and the unit lines on rows 7, 9, 11 and 13.
                        word.AddRow(cellRow, (dt1.Rows.Count + 1) * 4);
                        // Header rows sit at 6 + k × (n + 1) for k = 0 to 3 and carry the four
                        // source labels: central fiscal funds, local fiscal funds, unit
                        // self-raised funds and other sources. Their order matches the yjjf,
                        // yjjf2, yjjf3 and yjjf4 columns written into the same blocks, so the
                        // blocks and suffixes must stay in step.
                        word.InsertCell(cellRow, 6, 1, "1、中央财政资金");
                        word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1), 1, "2、地方财政资金");
                        word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 2, 1, "3、单位自筹资金");
                        word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 3, 1, "4、其他经费来源");
                        // sqlBase sums thirteen cost columns per source: zjfy uses the unsuffixed
                        // columns, zjfy2 to zjfy4 use those ending in 2 to 4, and zjfy5 adds all
                        // four. jjfy1 to jjfy14 sum jjfy to jjfy4, yjjf to yjjf4 add each source's
                        // zjfy and jjfy, and yjjf5 is their grand total; for example, zjfy 80 and
                        // jjfy1 20 give yjjf 100. It filters only by project; the callers append
                        // the year and type conditions.
                        sqlBase = "select sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;
                        // For each unit row i, the name and amounts go into row 7 + i of each
                        // block. The budget query has no unit filter, so every unit line shows
                        // figures for the whole project.
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            // The same unit name is written once per block: with n = 1, into rows
                            // 7, 9, 11 and 13 of column 1.
                            word.InsertCell(cellRow, 7 + i, 1, dt1.Rows[i]["UnitName"].ToString());
                            word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1), 1, dt1.Rows[i]["UnitName"].ToString());
                            word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 2, 1, dt1.Rows[i]["UnitName"].ToString());
                            word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 3, 1, dt1.Rows[i]["UnitName"].ToString());
                            // Column 3 holds year1's amounts for the four sources. The year and
                            // type='3' are appended to sqlBase as quoted values, so costyear is
                            // compared with text such as '2014'.
                            sql = sqlBase + " and costyear='" + year1 + "' and type='3'";
                            dt2 = dbo.DbExecuteDataTable(sql);
                            // Each lookup writes only when a row comes back. A SUM query over no
                            // matching records still returns one row, and its empty values are
                            // written as empty text.
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, 7 +i, 3, dt2.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1), 3, dt2.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 2, 3, dt2.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 3, 3, dt2.Rows[0]["yjjf4"].ToString());
                            }
                            // dt2 is disposed after each lookup before being reassigned for the
                            // next year.
                            dt2.Dispose();
                            // The extra year columns depend on the span year2 − year1. A span of 1
                            // puts year2 in column 4; a span of 2 puts year1 + 1 and year2 in
                            // columns 4 and 5; a span of 3 puts year1 + 1, year1 + 2 and year2 in
                            // columns 4 to 6. A span of 0, a negative span or one above 3 fills
                            // only column 3.
                            if (year2 - year1 == 1)
                            {
                                sql = sqlBase + " and costyear='" + year2 + "' and type='3'";
                                dt2 = dbo.DbExecuteDataTable(sql);
                                if (dt2 != null && dt2.Rows.Count > 0)
                                {
                                    // Span 1 example: 2014 to 2015 puts 2015's four source amounts
                                    // in column 4 of rows 7, 9, 11 and 13 when n = 1.
                                    word.InsertCell(cellRow, 7 + i, 4, dt2.Rows[0]["yjjf"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1), 4, dt2.Rows[0]["yjjf2"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 2, 4, dt2.Rows[0]["yjjf3"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 3, 4, dt2.Rows[0]["yjjf4"].ToString());
                                }
                                dt2.Dispose();
                            }
                            else if (year2 - year1 == 2)
                            {
                                // Span 2 example: 2014 to 2016 puts 2015 in column 4 and 2016 in
                                // column 5.
                                sql = sqlBase + " and costyear='" + (year1 + 1) + "' and type='3'";
                                dt2 = dbo.DbExecuteDataTable(sql);
                                if (dt2 != null && dt2.Rows.Count > 0)
                                {
                                    word.InsertCell(cellRow, 7 + i, 4, dt2.Rows[0]["yjjf"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1), 4, dt2.Rows[0]["yjjf2"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 2, 4, dt2.Rows[0]["yjjf3"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 3, 4, dt2.Rows[0]["yjjf4"].ToString());
                                }
                                dt2.Dispose();
                                // The final year of a span-2 project goes to column 5, which is
                                // the last year column written in this case.
                                sql = sqlBase + " and costyear='" + year2 + "' and type='3'";
                                dt2 = dbo.DbExecuteDataTable(sql);
                                if (dt2 != null && dt2.Rows.Count > 0)
                                {
                                    word.InsertCell(cellRow, 7 + i, 5, dt2.Rows[0]["yjjf"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1), 5, dt2.Rows[0]["yjjf2"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 2, 5, dt2.Rows[0]["yjjf3"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 3, 5, dt2.Rows[0]["yjjf4"].ToString());
                                }
                                dt2.Dispose();
                            }
                            else if (year2 - year1 == 3)
                            {
                                // Span 3 example: 2013 to 2016 fills columns 4, 5 and 6 with 2014,
                                // 2015 and 2016.
                                sql = sqlBase + " and costyear='" + (year1 + 1) + "' and type='3'";
                                dt2 = dbo.DbExecuteDataTable(sql);
                                if (dt2 != null && dt2.Rows.Count > 0)
                                {
                                    word.InsertCell(cellRow, 7 + i, 4, dt2.Rows[0]["yjjf"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1), 4, dt2.Rows[0]["yjjf2"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 2, 4, dt2.Rows[0]["yjjf3"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 3, 4, dt2.Rows[0]["yjjf4"].ToString());
                                }
                                dt2.Dispose();
                                // The middle year, year1 + 2, goes to column 5 before year2 takes
                                // column 6.
                                sql = sqlBase + " and costyear='" + (year1 + 2) + "' and type='3'";
                                dt2 = dbo.DbExecuteDataTable(sql);
                                if (dt2 != null && dt2.Rows.Count > 0)
                                {
                                    word.InsertCell(cellRow, 7 + i, 5, dt2.Rows[0]["yjjf"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1), 5, dt2.Rows[0]["yjjf2"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 2, 5, dt2.Rows[0]["yjjf3"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 3, 5, dt2.Rows[0]["yjjf4"].ToString());
                                }
                                dt2.Dispose();
                                sql = sqlBase + " and costyear='" + year2 + "' and type='3'";
                                dt2 = dbo.DbExecuteDataTable(sql);
                                if (dt2 != null && dt2.Rows.Count > 0)
                                {
                                    word.InsertCell(cellRow, 7 + i, 6, dt2.Rows[0]["yjjf"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1), 6, dt2.Rows[0]["yjjf2"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 2, 6, dt2.Rows[0]["yjjf3"].ToString());
                                    word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 3, 6, dt2.Rows[0]["yjjf4"].ToString());
                                }
                                dt2.Dispose();
                            }  
                            // Column 2 gets the all-year figures, from the same query without a
                            // costyear condition.
                            sql = sqlBase + " and type='3'";
                            dt2 = dbo.DbExecuteDataTable(sql);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, 7+i, 2, dt2.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1), 2, dt2.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 2, 2, dt2.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 7 + i + (dt1.Rows.Count + 1) * 3, 2, dt2.Rows[0]["yjjf4"].ToString());
                            }
                            dt2.Dispose();
                        }
                        // After the unit rows, the block header rows and the totals row get the
                        // same year figures. Row 3 labels the column with the year, row 4 takes
                        // yjjf5 across all sources, and each header row at 6 + k × (n + 1) takes
                        // its own source's amount.
                        sql = sqlBase + " and costyear='" + year1 + "' and type='3'";
                        dt2 = dbo.DbExecuteDataTable(sql);
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {
                            // The label is the year followed by 年度, for example 2014年度. It is
                            // written only if the lookup returned a row.
                            word.InsertCell(cellRow, 3, 3, Convert.ToString(year1) + "年度");
                            // Row 4 shows yjjf5, the sum of all four sources for that year; for
                            // example, source amounts of 100, 50, 30 and 20 give 200.
                            word.InsertCell(cellRow, 4, 3, dt2.Rows[0]["yjjf5"].ToString());
                            word.InsertCell(cellRow, 6, 3, dt2.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1), 3, dt2.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 2, 3, dt2.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 3, 3, dt2.Rows[0]["yjjf4"].ToString());
                        }
                        dt2.Dispose();
                        // The same span rules choose the year columns for the header rows as for
                        // the unit rows, so both cover the same years.
                        if (year2 - year1 == 1)
                        {
                            sql = sqlBase + " and costyear='" + year2 + "' and type='3'";
                            dt2 = dbo.DbExecuteDataTable(sql);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                // A span of 1 labels column 4 with year2, for example 2015年度, next
                                // to year1 in column 3.
                                word.InsertCell(cellRow, 3, 4, Convert.ToString(year2) + "年度");
                                word.InsertCell(cellRow, 4, 4, dt2.Rows[0]["yjjf5"].ToString());
                                word.InsertCell(cellRow, 6, 4, dt2.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1), 4, dt2.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 2, 4, dt2.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 3, 4, dt2.Rows[0]["yjjf4"].ToString());
                            }
                            dt2.Dispose();
                        }
                        else if (year2 - year1 == 2)
                        {
                            // For a span of 2, year1 + 1 and year2 get labels and totals in
                            // columns 4 and 5.
                            sql = sqlBase + " and costyear='" + (year1 + 1) + "' and type='3'";
                            dt2 = dbo.DbExecuteDataTable(sql);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, 3, 4, Convert.ToString(year1 + 1) + "年度");
                                word.InsertCell(cellRow, 4, 4, dt2.Rows[0]["yjjf5"].ToString());
                                word.InsertCell(cellRow, 6, 4, dt2.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1), 4, dt2.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 2, 4, dt2.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 3, 4, dt2.Rows[0]["yjjf4"].ToString());
                            }
                            dt2.Dispose();
                            sql = sqlBase + " and costyear='" + year2 + "' and type='3'";
                            dt2 = dbo.DbExecuteDataTable(sql);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                // The final year of a span-2 project, for example 2016年度, is
                                // labelled in column 5.
                                word.InsertCell(cellRow, 3, 5, Convert.ToString(year2) + "年度");
                                word.InsertCell(cellRow, 4, 5, dt2.Rows[0]["yjjf5"].ToString());
                                word.InsertCell(cellRow, 6, 5, dt2.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1), 5, dt2.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 2, 5, dt2.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 3, 5, dt2.Rows[0]["yjjf4"].ToString());
                            }
                            dt2.Dispose();
                        }
                        else if (year2 - year1 == 3)
                        {
                            // For a span of 3, three further labelled columns are added, ending
                            // with year2 in column 6.
                            sql = sqlBase + " and costyear='" + (year1 + 1) + "' and type='3'";
                            dt2 = dbo.DbExecuteDataTable(sql);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, 3, 4, Convert.ToString(year1 + 1) + "年度");
                                word.InsertCell(cellRow, 4, 4, dt2.Rows[0]["yjjf5"].ToString());
                                word.InsertCell(cellRow, 6, 4, dt2.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1), 4, dt2.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 2, 4, dt2.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 3, 4, dt2.Rows[0]["yjjf4"].ToString());
                            }
                            dt2.Dispose();
                            sql = sqlBase + " and costyear='" + (year1 + 2) + "' and type='3'";
                            dt2 = dbo.DbExecuteDataTable(sql);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                // year1 + 2 takes column 5, for example 2015年度 for a 2013 to 2016
                                // project.
                                word.InsertCell(cellRow, 3, 5, Convert.ToString(year1 + 2) + "年度");
                                word.InsertCell(cellRow, 4, 5, dt2.Rows[0]["yjjf5"].ToString());
                                word.InsertCell(cellRow, 6, 5, dt2.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1), 5, dt2.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 2, 5, dt2.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 3, 5, dt2.Rows[0]["yjjf4"].ToString());
                            }
                            dt2.Dispose();
                            sql = sqlBase + " and costyear='" + year2 + "' and type='3'";
                            dt2 = dbo.DbExecuteDataTable(sql);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                // year2 closes the span-3 case in column 6, for example 2016年度.
                                word.InsertCell(cellRow, 3, 6, Convert.ToString(year2) + "年度");
                                word.InsertCell(cellRow, 4, 6, dt2.Rows[0]["yjjf5"].ToString());
                                word.InsertCell(cellRow, 6, 6, dt2.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1), 6, dt2.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 2, 6, dt2.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 3, 6, dt2.Rows[0]["yjjf4"].ToString());
                            }
                            dt2.Dispose();
                        }
                        // Row 4 and the header rows get the all-year totals in column 2. Row 3,
                        // column 2 is not written here and keeps whatever the template holds.
                        sql = sqlBase + " and type='3'";
                        dt2 = dbo.DbExecuteDataTable(sql);
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {
                            word.InsertCell(cellRow, 4, 2, dt2.Rows[0]["yjjf5"].ToString());
                            word.InsertCell(cellRow, 6, 2, dt2.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1), 2, dt2.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 2, 2, dt2.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, 6 + (dt1.Rows.Count + 1) * 3, 2, dt2.Rows[0]["yjjf4"].ToString());
                        }
                        dt2.Dispose();
                    }
                    // The unit list is disposed only after all its dt2 lookups, because
                    // dt1.Rows.Count is used in every row position above.
                    dt1.Dispose();
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease9 = new Main.IncreaseHandle(myIncrease);
                    // 20% marks the end of the fund table.
                    parameters = new object[] { 4, 20 + "%" };
                    this.Invoke(howtoincrease9, parameters);
                    //--------------------------------
                    #endregion
                    #region 考核目标（按年度）
                    cellRow = 12;
                    // j is the next free row of the target and moves down as each year's tasks are
                    // added.
                    int j = 2;//第一个目标从第二行开始
                    // year starts at year1, as set from the project row or from the 2013 default.
                    int year = year1;//获取填写的任务书的起始年份
                    // Runs once per year from year1 through year2 inclusive, so a 2014 to 2016
                    // project queries three years. If year1 is greater than year2, nothing is
                    // written.
                    for (; year < year2 + 1; year++)
                    {
                        // Finds the lead unit's task entries for this year with type '3', ordered
                        // by TaskNumber. It joins S_TaskList for the number and name and
                        // S_UnitInfo for the unit name, and the year is compared as quoted text.
                        sql = "select tl.TaskNumber,tl.TaskName,ti.Khzb,ti.Nodetime,p.UnitName from (S_TaskInfo ti left join S_TaskList tl on tl.auto_id=ti.TaskList_Id) left join S_UnitInfo p on p.auto_id=tl.Unit_Id where tl.ProInfo_Id=" + Global.projectID + " and tl.unit_id =" + unit_id + " and ti.TaskInfoYear='" + year + "' and ti.type='3' order by tl.TaskNumber";
                        dt1 = dbo.DbExecuteDataTable(sql);
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            // AddRow adds exactly count rows each year, one per task, instead of
                            // the count − 1 used for some other lists.
                            word.AddRow(cellRow, dt1.Rows.Count);
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                // Each task row shows the number and name joined by a space in
                                // column 2, then Khzb, Nodetime and the unit name in columns 3 to
                                // 5.
                                word.InsertCell(cellRow, j + i, 2, dt1.Rows[i]["TaskNumber"].ToString() + " " + dt1.Rows[i]["TaskName"].ToString());
                                word.InsertCell(cellRow, j + i, 3, dt1.Rows[i]["Khzb"].ToString());
                                word.InsertCell(cellRow, j + i, 4, dt1.Rows[i]["Nodetime"].ToString());
                                word.InsertCell(cellRow, j + i, 5, dt1.Rows[i]["UnitName"].ToString());
                            }
                           
                            // The year label, such as 2014年, goes only into the first row of that
                            // year's group.
                            word.InsertCell(cellRow, j, 1, Convert.ToString(year)+"年");
                            if (dt1.Rows.Count > 1)
                            {
                                // With several tasks, column 1 is merged from row j down to row j
                                // + count − 1, so three tasks starting at row 2 merge rows 2 to 4
                                // into one year cell. A single task needs no merge.
                                word.MergeCell(cellRow, j, 1, j + dt1.Rows.Count - 1, 1);
                            }
                            // j advances by the rows just used: two tasks in 2014 and one in 2015
                            // put 2014 on rows 2 to 3 and 2015 on row 4. Years with no tasks add
                            // nothing and leave j unchanged.
                            j = j + dt1.Rows.Count;
                        }
                        dt1.Dispose();
                    }
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease10 = new Main.IncreaseHandle(myIncrease);
                    // 25% follows the yearly targets.
                    parameters = new object[] { 5, 25 + "%" };
                    this.Invoke(howtoincrease10, parameters);
                    //--------------------------------
                    #endregion
                    #region 预期核心目标
                    sql = "select tl.TaskNumber,tl.TaskName,ui.UnitName,p.PeopleName,tl.Target,tl.Yjnr,tl.Khzb,tl.Nodetime,tl.jfCost as Cost from (S_TaskList tl left join S_UnitInfo ui on ui.auto_id=tl.Unit_Id ) left join s_people p on p.auto_id=tl.People_Id where tl.ProInfo_Id=" + Global.projectID + " and tl.unit_id =" + unit_id;
                    // The type filter is appended as tl.type=3 together with the ordering by
                    // TaskNumber, so tasks appear in number order.
                    sql = sql + " and tl.type=3 order by tl.TaskNumber";
                    dt1 = dbo.DbExecuteDataTable(sql);
                    // cellRow 13 is the core-target list; records fill rows from 2 onward.
                    cellRow = 13;
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        // With more than one task, count rows are added. A single task adds none
                        // and goes into row 2 as it stands.
                        if (dt1.Rows.Count > 1)
                        {
                            word.AddRow(cellRow, dt1.Rows.Count);
                        }
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            // Columns 1 to 7 hold the number and name joined by a space, the unit
                            // name, the responsible person, Target, Yjnr, Khzb and Nodetime, all
                            // copied as stored.
                            word.InsertCell(cellRow, i + 2, 1, dt1.Rows[i]["TaskNumber"].ToString() + " " + dt1.Rows[i]["TaskName"].ToString());
                            word.InsertCell(cellRow, i + 2, 2, dt1.Rows[i]["UnitName"].ToString());
                            word.InsertCell(cellRow, i + 2, 3, dt1.Rows[i]["PeopleName"].ToString());
                            word.InsertCell(cellRow, i + 2, 4, dt1.Rows[i]["Target"].ToString());
                                word.InsertCell(cellRow, i + 2, 5, dt1.Rows[i]["Yjnr"].ToString());
                                word.InsertCell(cellRow, i + 2, 6, dt1.Rows[i]["Khzb"].ToString());
                                word.InsertCell(cellRow, i + 2, 7, dt1.Rows[i]["Nodetime"].ToString());
                        }
                    }
                    dt1.Dispose();
                   
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease11 = new Main.IncreaseHandle(myIncrease);
                    // 30% follows the core targets.
                    parameters = new object[] { 5, 30 + "%" };
                    this.Invoke(howtoincrease11, parameters);
                    //--------------------------------
                    #endregion

                    #region 人员名单
                    
                    sql = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and ru.unit_id =" + unit_id + " and Rylb='1'";
                    // Lists the lead unit's people with Rylb '1' from S_REL_UnitPeople, joining
                    // S_People and S_UnitInfo. This query has no ORDER BY, so the row order is
                    // whatever the database returns.
                    dt1 = dbo.DbExecuteDataTable(sql);
                    // cellRow 20: rows from 2 onward are written directly, and no AddRow call is
                    // made for this list.
                    cellRow = 20;
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            // The eight columns hold name, sex, age, Position2, specialty,
                            // WorkTime, unit name and Zrfg, all copied as stored, with no
                            // getCheckValue mapping, unlike the unit contacts.
                            word.InsertCell(cellRow, i + 2, 1, dt1.Rows[i]["PeopleName"].ToString());
                            word.InsertCell(cellRow, i + 2, 2, dt1.Rows[i]["Sex"].ToString());
                            word.InsertCell(cellRow, i + 2, 3, dt1.Rows[i]["Age"].ToString());
                            word.InsertCell(cellRow, i + 2, 4, dt1.Rows[i]["Position2"].ToString());
                            word.InsertCell(cellRow, i + 2, 5, dt1.Rows[i]["Specialty"].ToString());
                            word.InsertCell(cellRow, i + 2, 6, dt1.Rows[i]["WorkTime"].ToString());
                            word.InsertCell(cellRow, i + 2, 7, dt1.Rows[i]["UnitName"].ToString());
                                word.InsertCell(cellRow, i + 2, 8, dt1.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt1.Dispose();
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease12 = new Main.IncreaseHandle(myIncrease);
                    // 33% follows the first staff list.
                    parameters = new object[] { 3, 33 + "%" };
                    this.Invoke(howtoincrease12, parameters);
                    //--------------------------------
                    sql = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and ru.unit_id =" + unit_id + " and Rylb='4' order by ru.auto_id asc";
                    // The same people query with Rylb '4', ordered by ru.auto_id ascending.
                    dt1 = dbo.DbExecuteDataTable(sql);
                    // cellRow 22 receives this list, again starting at row 2.
                    cellRow = 22;
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        // count − 1 rows are added, so two people add one row and a single person
                        // adds none.
                        if(dt1.Rows.Count>1)
                        {
                            word.AddRow(cellRow, dt1.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            word.InsertCell(cellRow, i + 2, 1, dt1.Rows[i]["PeopleName"].ToString());
                            word.InsertCell(cellRow, i + 2, 2, dt1.Rows[i]["Sex"].ToString());
                            word.InsertCell(cellRow, i + 2, 3, dt1.Rows[i]["Age"].ToString());
                            word.InsertCell(cellRow, i + 2, 4, dt1.Rows[i]["Position2"].ToString());
                            word.InsertCell(cellRow, i + 2, 5, dt1.Rows[i]["Specialty"].ToString());
                            word.InsertCell(cellRow, i + 2, 6, dt1.Rows[i]["WorkTime"].ToString());
                            word.InsertCell(cellRow, i + 2, 7, dt1.Rows[i]["UnitName"].ToString());
                                word.InsertCell(cellRow, i + 2, 8, dt1.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt1.Dispose();
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease13 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 3, 36 + "%" };
                    this.Invoke(howtoincrease13, parameters);
                    //--------------------------------
                    sql = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and ru.unit_id =" + unit_id + " and Rylb='5' order by ru.auto_id asc";
                    // The Rylb '5' list, with the same columns and ordering, goes to cellRow 23
                    // under the same count − 1 row rule.
                    dt1 = dbo.DbExecuteDataTable(sql);
                    cellRow = 23;
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                            if (dt1.Rows.Count > 1)
                            {
                                word.AddRow(cellRow, dt1.Rows.Count - 1);
                            }
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            word.InsertCell(cellRow, i + 2, 1, dt1.Rows[i]["PeopleName"].ToString());
                            word.InsertCell(cellRow, i + 2, 2, dt1.Rows[i]["Sex"].ToString());
                            word.InsertCell(cellRow, i + 2, 3, dt1.Rows[i]["Age"].ToString());
                            word.InsertCell(cellRow, i + 2, 4, dt1.Rows[i]["Position2"].ToString());
                            word.InsertCell(cellRow, i + 2, 5, dt1.Rows[i]["Specialty"].ToString());
                            word.InsertCell(cellRow, i + 2, 6, dt1.Rows[i]["WorkTime"].ToString());
                            word.InsertCell(cellRow, i + 2, 7, dt1.Rows[i]["UnitName"].ToString());
                                word.InsertCell(cellRow, i + 2, 8, dt1.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt1.Dispose();
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease14 = new Main.IncreaseHandle(myIncrease);
                    // 40% follows the staff lists.
                    parameters = new object[] { 4, 40 + "%" };
                    this.Invoke(howtoincrease14, parameters);
                    //--------------------------------
                    #endregion


                    #region 项目开支概算(表格)
                    //--------------------------------
                    //添加修正课题编号和名称 147-148 
                    word.InsertValue("fktbh710", manualCedit);
                    // Before the whole-period budget table, its header markers fktbh710 and
                    // fktmc710 receive manualCedit and manualname, so a project without a number
                    // shows a blank number here too.
                    word.InsertValue("fktmc710", manualname);
                        // cellRow 14 is the whole-period budget table. It holds three stacked
                        // blocks of rows, one per CostType, plus a totals row 2.
                        cellRow = 14;
                        // This sqlBase aggregates across all years. Each category sum carries the
                        // source number as a suffix 11 to 14 (Sbgz11 is sum(Sbgz), Sbgz12 is
                        // sum(Sbgz2)) and 5 for its total over sources. sbf adds Sbgz, Szgz and
                        // Zpsy per source, and zjfy, jjfy and yjjf follow the same scheme as the
                        // fund table.
                        sqlBase = "select sum(Sbgz) as Sbgz11,sum(Szgz) as Szgz11,sum(Zpsy) as Zpsy11,sum(Cl) as Cl11,sum(Cshyjg) as Cshyjg11,sum(Rldl) as Rldl11,sum(Lc) as Lc11,sum(Hy) as Hy11,sum(Gjhz) as Gjhz11,sum(Cb) as Cb11,sum(Lw) as Lw11,sum(Zjzx) as Zjzx11,sum(Qtfy) as Qtfy11,sum(Sbgz2) as Sbgz12,sum(Szgz2) as Szgz12,sum(Zpsy2) as Zpsy12,sum(Cl2) as Cl12,sum(Cshyjg2) as Cshyjg12,sum(Rldl2) as Rldl12,sum(Lc2) as Lc12,sum(Hy2) as Hy12,sum(Gjhz2) as Gjhz12,sum(Cb2) as Cb12,sum(Lw2) as Lw12,sum(Zjzx2) as Zjzx12,sum(Qtfy2) as Qtfy12,sum(Sbgz3) as Sbgz13,sum(Szgz3) as Szgz13,sum(Zpsy3) as Zpsy13,sum(Cl3) as Cl13,sum(Cshyjg3) as Cshyjg13,sum(Rldl3) as Rldl13,sum(Lc3) as Lc13,sum(Hy3) as Hy13,sum(Gjhz3) as Gjhz13,sum(Cb3) as Cb13,sum(Lw3) as Lw13,sum(Zjzx3) as Zjzx13,sum(Qtfy3) as Qtfy13,sum(Sbgz4) as Sbgz14,sum(Szgz4) as Szgz14,sum(Zpsy4) as Zpsy14,sum(Cl4) as Cl14,sum(Cshyjg4) as Cshyjg14,sum(Rldl4) as Rldl14,sum(Lc4) as Lc14,sum(Hy4) as Hy14,sum(Gjhz4) as Gjhz14,sum(Cb4) as Cb14,sum(Lw4) as Lw14,sum(Zjzx4) as Zjzx14,sum(Qtfy4) as Qtfy14,sum(Sbgz)+sum(Sbgz2)+sum(Sbgz3)+sum(Sbgz4) as Sbgz5,sum(Szgz)+sum(Szgz2)+sum(Szgz3)+sum(Szgz4) as Szgz5,sum(Zpsy)+sum(Zpsy2)+sum(Zpsy3)+sum(Zpsy4) as Zpsy5,sum(Cl)+sum(Cl2)+sum(Cl3)+sum(Cl4) as Cl5,sum(Cshyjg)+sum(Cshyjg2)+sum(Cshyjg3)+sum(Cshyjg4) as Cshyjg5,sum(Rldl)+sum(Rldl2)+sum(Rldl3)+sum(Rldl4) as Rldl5,sum(Lc)+sum(Lc2)+sum(Lc3)+sum(Lc4) as Lc5,sum(Hy)+sum(Hy2)+sum(Hy3)+sum(Hy4) as Hy5,sum(Gjhz)+sum(Gjhz2)+sum(Gjhz3)+sum(Gjhz4) as Gjhz5,sum(Cb)+sum(Cb2)+sum(Cb3)+sum(Cb4) as Cb5,sum(Lw)+sum(Lw2)+sum(Lw3)+sum(Lw4) as Lw5,sum(Zjzx)+sum(Zjzx2)+sum(Zjzx3)+sum(Zjzx4) as Zjzx5,sum(Qtfy)+sum(Qtfy2)+sum(Qtfy3)+sum(Qtfy4) as Qtfy5,sum(Sbgz)+sum(Szgz)+sum(Zpsy) as sbf,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2) as sbf2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3) as sbf3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4) as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;

                        // CostType '0' with type '3' fills the first block. There is no costyear
                        // filter, so the figures are sums over every year.
                        sql = sqlBase + " and CostType='0' and type='3'";
                        dt1 = dbo.DbExecuteDataTable(sql);
                        // df11_11 to df11_41 collect each source's yjjf across the three CostType
                        // blocks, and df11_51 collects their yjjf5 totals. They start at zero, so
                        // a block without a row adds nothing.
                        double df11_11 = 0;
                        double df11_21 = 0;
                        double df11_31 = 0;
                        double df11_41 = 0;
                        double df11_51 = 0;
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            // Row 3 holds the block total yjjf per source in columns 2 to 5 and
                            // yjjf5 in column 6. This column order is the same on every row of
                            // every budget table.
                            word.InsertCell(cellRow, 3, 2, dt1.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                            word.InsertCell(cellRow, 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                            df11_11 = df11_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                            df11_21 = df11_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                            df11_31 = df11_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                            df11_41 = df11_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                            df11_51 = df11_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                            // Row 4 holds zjfy per source, the thirteen categories without jjfy,
                            // and zjfy5 as their total.
                            word.InsertCell(cellRow, 4, 2, dt1.Rows[0]["zjfy"].ToString());
                            word.InsertCell(cellRow, 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                            word.InsertCell(cellRow, 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                            word.InsertCell(cellRow, 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                            word.InsertCell(cellRow, 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                            // Row 5 holds sbf, the sum of Sbgz, Szgz and Zpsy per source; for
                            // example 10, 5 and 3 give 18, and sbf5 adds the four sources.
                            word.InsertCell(cellRow, 5, 2, dt1.Rows[0]["sbf"].ToString());
                            word.InsertCell(cellRow, 5, 3, dt1.Rows[0]["sbf2"].ToString());
                            word.InsertCell(cellRow, 5, 4, dt1.Rows[0]["sbf3"].ToString());
                            word.InsertCell(cellRow, 5, 5, dt1.Rows[0]["sbf4"].ToString());
                            word.InsertCell(cellRow, 5, 6, dt1.Rows[0]["sbf5"].ToString());
                            // Rows 6 to 17 hold the category sums in the fixed order Sbgz, Szgz,
                            // Zpsy, Cl, Cshyjg, Rldl, Lc, Hy, Gjhz, Cb, Lw and Zjzx, one row each,
                            // with the 11 to 14 aliases in columns 2 to 5 and the 5 alias in
                            // column 6.
                            word.InsertCell(cellRow, 6, 2, dt1.Rows[0]["Sbgz11"].ToString());
                            word.InsertCell(cellRow, 6, 3, dt1.Rows[0]["Sbgz12"].ToString());
                            word.InsertCell(cellRow, 6, 4, dt1.Rows[0]["Sbgz13"].ToString());
                            word.InsertCell(cellRow, 6, 5, dt1.Rows[0]["Sbgz14"].ToString());
                            word.InsertCell(cellRow, 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                            word.InsertCell(cellRow, 7, 2, dt1.Rows[0]["Szgz11"].ToString());
                            word.InsertCell(cellRow, 7, 3, dt1.Rows[0]["Szgz12"].ToString());
                            word.InsertCell(cellRow, 7, 4, dt1.Rows[0]["Szgz13"].ToString());
                            word.InsertCell(cellRow, 7, 5, dt1.Rows[0]["Szgz14"].ToString());
                            word.InsertCell(cellRow, 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                            word.InsertCell(cellRow, 8, 2, dt1.Rows[0]["Zpsy11"].ToString());
                            word.InsertCell(cellRow, 8, 3, dt1.Rows[0]["Zpsy12"].ToString());
                            word.InsertCell(cellRow, 8, 4, dt1.Rows[0]["Zpsy13"].ToString());
                            word.InsertCell(cellRow, 8, 5, dt1.Rows[0]["Zpsy14"].ToString());
                            word.InsertCell(cellRow, 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                            word.InsertCell(cellRow, 9, 2, dt1.Rows[0]["Cl11"].ToString());
                            word.InsertCell(cellRow, 9, 3, dt1.Rows[0]["Cl12"].ToString());
                            word.InsertCell(cellRow, 9, 4, dt1.Rows[0]["Cl13"].ToString());
                            word.InsertCell(cellRow, 9, 5, dt1.Rows[0]["Cl14"].ToString());
                            word.InsertCell(cellRow, 9, 6, dt1.Rows[0]["Cl5"].ToString());
                            word.InsertCell(cellRow, 10, 2, dt1.Rows[0]["Cshyjg11"].ToString());
                            word.InsertCell(cellRow, 10, 3, dt1.Rows[0]["Cshyjg12"].ToString());
                            word.InsertCell(cellRow, 10, 4, dt1.Rows[0]["Cshyjg13"].ToString());
                            word.InsertCell(cellRow, 10, 5, dt1.Rows[0]["Cshyjg14"].ToString());
                            word.InsertCell(cellRow, 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                            word.InsertCell(cellRow, 11, 2, dt1.Rows[0]["Rldl11"].ToString());
                            word.InsertCell(cellRow, 11, 3, dt1.Rows[0]["Rldl12"].ToString());
                            word.InsertCell(cellRow, 11, 4, dt1.Rows[0]["Rldl13"].ToString());
                            word.InsertCell(cellRow, 11, 5, dt1.Rows[0]["Rldl14"].ToString());
                            word.InsertCell(cellRow, 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                            word.InsertCell(cellRow, 12, 2, dt1.Rows[0]["Lc11"].ToString());
                            word.InsertCell(cellRow, 12, 3, dt1.Rows[0]["Lc12"].ToString());
                            word.InsertCell(cellRow, 12, 4, dt1.Rows[0]["Lc13"].ToString());
                            word.InsertCell(cellRow, 12, 5, dt1.Rows[0]["Lc14"].ToString());
                            word.InsertCell(cellRow, 12, 6, dt1.Rows[0]["Lc5"].ToString());
                            word.InsertCell(cellRow, 13, 2, dt1.Rows[0]["Hy11"].ToString());
                            word.InsertCell(cellRow, 13, 3, dt1.Rows[0]["Hy12"].ToString());
                            word.InsertCell(cellRow, 13, 4, dt1.Rows[0]["Hy13"].ToString());
                            word.InsertCell(cellRow, 13, 5, dt1.Rows[0]["Hy14"].ToString());
                            word.InsertCell(cellRow, 13, 6, dt1.Rows[0]["Hy5"].ToString());
                            word.InsertCell(cellRow, 14, 2, dt1.Rows[0]["Gjhz11"].ToString());
                            word.InsertCell(cellRow, 14, 3, dt1.Rows[0]["Gjhz12"].ToString());
                            word.InsertCell(cellRow, 14, 4, dt1.Rows[0]["Gjhz13"].ToString());
                            word.InsertCell(cellRow, 14, 5, dt1.Rows[0]["Gjhz14"].ToString());
                            word.InsertCell(cellRow, 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                            word.InsertCell(cellRow, 15, 2, dt1.Rows[0]["Cb11"].ToString());
                            word.InsertCell(cellRow, 15, 3, dt1.Rows[0]["Cb12"].ToString());
                            word.InsertCell(cellRow, 15, 4, dt1.Rows[0]["Cb13"].ToString());
                            word.InsertCell(cellRow, 15, 5, dt1.Rows[0]["Cb14"].ToString());
                            word.InsertCell(cellRow, 15, 6, dt1.Rows[0]["Cb5"].ToString());
                            word.InsertCell(cellRow, 16, 2, dt1.Rows[0]["Lw11"].ToString());
                            word.InsertCell(cellRow, 16, 3, dt1.Rows[0]["Lw12"].ToString());
                            word.InsertCell(cellRow, 16, 4, dt1.Rows[0]["Lw13"].ToString());
                            word.InsertCell(cellRow, 16, 5, dt1.Rows[0]["Lw14"].ToString());
                            word.InsertCell(cellRow, 16, 6, dt1.Rows[0]["Lw5"].ToString());
                            word.InsertCell(cellRow, 17, 2, dt1.Rows[0]["Zjzx11"].ToString());
                            word.InsertCell(cellRow, 17, 3, dt1.Rows[0]["Zjzx12"].ToString());
                            word.InsertCell(cellRow, 17, 4, dt1.Rows[0]["Zjzx13"].ToString());
                            word.InsertCell(cellRow, 17, 5, dt1.Rows[0]["Zjzx14"].ToString());
                            word.InsertCell(cellRow, 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                            // Qtfy goes to row 25 and jjfy to row 26; rows 18 to 24 of the block
                            // are not written.
                            word.InsertCell(cellRow, 25, 2, dt1.Rows[0]["Qtfy11"].ToString());
                            word.InsertCell(cellRow, 25, 3, dt1.Rows[0]["Qtfy12"].ToString());
                            word.InsertCell(cellRow, 25, 4, dt1.Rows[0]["Qtfy13"].ToString());
                            word.InsertCell(cellRow, 25, 5, dt1.Rows[0]["Qtfy14"].ToString());
                            word.InsertCell(cellRow, 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                            // jjfy1 to jjfy14 are the summed jjfy columns per source and jjfy15
                            // their total, following the naming of this aggregate query.
                            word.InsertCell(cellRow, 26, 2, dt1.Rows[0]["jjfy1"].ToString());
                            word.InsertCell(cellRow, 26, 3, dt1.Rows[0]["jjfy12"].ToString());
                            word.InsertCell(cellRow, 26, 4, dt1.Rows[0]["jjfy13"].ToString());
                            word.InsertCell(cellRow, 26, 5, dt1.Rows[0]["jjfy14"].ToString());
                            word.InsertCell(cellRow, 26, 6, dt1.Rows[0]["jjfy15"].ToString());
                        }
                        dt1.Dispose();
                        //--------------------------------
                        Main.IncreaseHandle howtoincrease15 = new Main.IncreaseHandle(myIncrease);
                        // 45% follows the first CostType block.
                        parameters = new object[] { 5, 45 + "%" };
                        this.Invoke(howtoincrease15, parameters);
                        //--------------------------------
                        sql = sqlBase + " and CostType='1' and type='3'";
                        dt1 = dbo.DbExecuteDataTable(sql);
                        // rowcount1 shifts the same row layout down by 24 for CostType '1'. Its
                        // yjjf row is 27, zjfy 28, sbf 29, category rows 30 to 41, Qtfy row 49 and
                        // jjfy row 50.
                        int rowcount1 = 24;
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            // Each write uses rowcount1 plus the same offsets as the first block.
                            // Changing an offset means making the same change in every block and
                            // every yearly table.
                            word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                            // CostType '1' amounts are added to the same df11 sums, so row 2 ends
                            // up holding the total of three blocks.
                            df11_11 = df11_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                            df11_21 = df11_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                            df11_31 = df11_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                            df11_41 = df11_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                            df11_51 = df11_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                            // zjfy lands on row 28 and sbf on row 29 for this block.
                            word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                            // Offset 25 puts Qtfy on row 49 and offset 26 puts jjfy on row 50 in
                            // this block.
                            word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy1"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy15"].ToString());
                        }
                        dt1.Dispose();
                        //--------------------------------
                        Main.IncreaseHandle howtoincrease16 = new Main.IncreaseHandle(myIncrease);
                        // 50% follows the second CostType block.
                        parameters = new object[] { 5, 50 + "%" };
                        this.Invoke(howtoincrease16, parameters);
                        //--------------------------------
                        sql = sqlBase + " and CostType='2' and type='3'";
                        dt1 = dbo.DbExecuteDataTable(sql);
                        // rowcount1 48 places the CostType '2' block on rows 51 to 74, with yjjf
                        // on row 51, category rows 54 to 65, Qtfy on row 73 and jjfy on row 74.
                        rowcount1 = 48;
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                            // These are the last contributions to the df11 sums before they are
                            // written.
                            df11_11 = df11_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                            df11_21 = df11_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                            df11_31 = df11_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                            df11_41 = df11_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                            df11_51 = df11_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                            word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy11"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy1"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy12"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy13"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy14"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy15"].ToString());
                        }
                        dt1.Dispose();
                        // Row 2 gets the totals over the three CostType blocks; for example, yjjf
                        // of 100, 50 and 20 prints 170 in column 2. Convert.ToString(double) uses
                        // the current culture and prints no trailing zeros, so 170.50 appears as
                        // 170.5.
                        word.InsertCell(cellRow, 2, 2, Convert.ToString(df11_11));
                        word.InsertCell(cellRow, 2, 3, Convert.ToString(df11_21));
                        word.InsertCell(cellRow, 2, 4, Convert.ToString(df11_31));
                        word.InsertCell(cellRow, 2, 5, Convert.ToString(df11_41));
                        word.InsertCell(cellRow, 2, 6, Convert.ToString(df11_51));
                        // The same totals feed five document markers: zjf11 takes the total over
                        // all sources, and zyczzxzj11, dfczptzj11, cddwzczj11 and qt11 take
                        // sources 1 to 4 in column order.
                        word.InsertValue("zjf11", Convert.ToString(df11_51));
                        word.InsertValue("zyczzxzj11", Convert.ToString(df11_11));
                        word.InsertValue("dfczptzj11", Convert.ToString(df11_21));
                        word.InsertValue("cddwzczj11", Convert.ToString(df11_31));
                        word.InsertValue("qt11", Convert.ToString(df11_41));
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease17 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 5, 55 + "%" };
                    // 55% follows the whole-period budget table.
                    this.Invoke(howtoincrease17, parameters);
                    //--------------------------------
                    
                    word.InsertValue("ndjf711", Convert.ToString(year1));
                    // The first yearly table starts with its header markers: ndjf711 has just
                    // received year1, and fktbh711 and fktmc711 repeat the number and name.
                    word.InsertValue("fktbh711", manualCedit);
                    word.InsertValue("fktmc711", manualname);
                        // cellRow 15 is year1's budget table, using the same block offsets 0, 24
                        // and 48 as the whole-period table.
                        cellRow = 15;
                        // This per-year sqlBase reads the stored columns without SUM, so only the
                        // first matching record is used if several match. Totals are computed per
                        // row: Sbgz5 adds Sbgz to Sbgz4, and jjfy5, yjjf and yjjf5 follow the same
                        // pattern. Column names here therefore have no 11 to 14 suffix.
                        sqlBase = "select Sbgz,Szgz,Zpsy,Cl,Cshyjg,Rldl,Lc,Hy,Gjhz,Cb,Lw,Zjzx,Qtfy,Sbgz2,Szgz2,Zpsy2,Cl2,Cshyjg2,Rldl2,Lc2,Hy2,Gjhz2,Cb2,Lw2,Zjzx2,Qtfy2,Sbgz3,Szgz3,Zpsy3,Cl3,Cshyjg3,Rldl3,Lc3,Hy3,Gjhz3,Cb3,Lw3,Zjzx3,Qtfy3,Sbgz4,Szgz4,Zpsy4,Cl4,Cshyjg4,Rldl4,Lc4,Hy4,Gjhz4,Cb4,Lw4,Zjzx4,Qtfy4,Sbgz+Sbgz2+Sbgz3+Sbgz4 as Sbgz5,Szgz+Szgz2+Szgz3+Szgz4 as Szgz5,Zpsy+Zpsy2+Zpsy3+Zpsy4 as Zpsy5,Cl+Cl2+Cl3+Cl4 as Cl5,Cshyjg+Cshyjg2+Cshyjg3+Cshyjg4 as Cshyjg5,Rldl+Rldl2+Rldl3+Rldl4 as Rldl5,Lc+Lc2+Lc3+Lc4 as Lc5,Hy+Hy2+Hy3+Hy4 as Hy5,Gjhz+Gjhz2+Gjhz3+Gjhz4 as Gjhz5,Cb+Cb2+Cb3+Cb4 as Cb5,Lw+Lw2+Lw3+Lw4 as Lw5,Zjzx+Zjzx2+Zjzx3+Zjzx4 as Zjzx5,Qtfy+Qtfy2+Qtfy3+Qtfy4 as Qtfy5,Sbgz+Szgz+Zpsy as sbf,Sbgz2+Szgz2+Zpsy2 as sbf2,Sbgz3+Szgz3+Zpsy3 as sbf3,Sbgz4+Szgz4+Zpsy4 as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,Sbgz+Szgz+Zpsy+Cl+Cshyjg+Rldl+Lc+Hy+Gjhz+Cb+Lw+Zjzx+Qtfy as zjfy,Sbgz2+Szgz2+Zpsy2+Cl2+Cshyjg2+Rldl2+Lc2+Hy2+Gjhz2+Cb2+Lw2+Zjzx2+Qtfy2 as zjfy2,Sbgz3+Szgz3+Zpsy3+Cl3+Cshyjg3+Rldl3+Lc3+Hy3+Gjhz3+Cb3+Lw3+Zjzx3+Qtfy3 as zjfy3,Sbgz4+Szgz4+Zpsy4+Cl4+Cshyjg4+Rldl4+Lc4+Hy4+Gjhz4+Cb4+Lw4+Zjzx4+Qtfy4 as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,jjfy,jjfy2,jjfy3,jjfy4,jjfy+jjfy2+jjfy3+jjfy4 as jjfy5,zjfy+jjfy as yjjf,zjfy2+jjfy2 as yjjf2,zjfy3+jjfy3 as yjjf3,zjfy4+jjfy4 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;
                        // Filters on year1 and CostType '0'. If no record matches, the block stays
                        // empty and adds nothing to the df12 sums.
                        sql = sqlBase + " and costyear='" + year1 + "' and CostType='0' and type='3'";
                        dt1 = dbo.DbExecuteDataTable(sql);
                        // The df12 sums work like df11, but only for year1's records.
                        double df12_11 = 0;
                        double df12_21 = 0;
                        double df12_31 = 0;
                        double df12_41 = 0;
                        double df12_51 = 0;
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            // Row 3 gets the per-source yjjf of year1's CostType '0' record and
                            // its yjjf5 total.
                            word.InsertCell(cellRow, 3, 2, dt1.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                            word.InsertCell(cellRow, 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                            df12_11 = df12_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                            df12_21 = df12_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                            df12_31 = df12_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                            df12_41 = df12_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                            df12_51 = df12_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                            word.InsertCell(cellRow, 4, 2, dt1.Rows[0]["zjfy"].ToString());
                            word.InsertCell(cellRow, 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                            word.InsertCell(cellRow, 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                            word.InsertCell(cellRow, 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                            word.InsertCell(cellRow, 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                            word.InsertCell(cellRow, 5, 2, dt1.Rows[0]["sbf"].ToString());
                            word.InsertCell(cellRow, 5, 3, dt1.Rows[0]["sbf2"].ToString());
                            word.InsertCell(cellRow, 5, 4, dt1.Rows[0]["sbf3"].ToString());
                            word.InsertCell(cellRow, 5, 5, dt1.Rows[0]["sbf4"].ToString());
                            word.InsertCell(cellRow, 5, 6, dt1.Rows[0]["sbf5"].ToString());
                            // The category rows read the unsuffixed stored columns (Sbgz, Sbgz2
                            // and so on) in columns 2 to 5 and the computed 5-suffixed total in
                            // column 6.
                            word.InsertCell(cellRow, 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                            word.InsertCell(cellRow, 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                            word.InsertCell(cellRow, 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                            word.InsertCell(cellRow, 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                            word.InsertCell(cellRow, 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                            word.InsertCell(cellRow, 7, 2, dt1.Rows[0]["Szgz"].ToString());
                            word.InsertCell(cellRow, 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                            word.InsertCell(cellRow, 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                            word.InsertCell(cellRow, 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                            word.InsertCell(cellRow, 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                            word.InsertCell(cellRow, 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                            word.InsertCell(cellRow, 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                            word.InsertCell(cellRow, 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                            word.InsertCell(cellRow, 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                            word.InsertCell(cellRow, 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                            word.InsertCell(cellRow, 9, 2, dt1.Rows[0]["Cl"].ToString());
                            word.InsertCell(cellRow, 9, 3, dt1.Rows[0]["Cl2"].ToString());
                            word.InsertCell(cellRow, 9, 4, dt1.Rows[0]["Cl3"].ToString());
                            word.InsertCell(cellRow, 9, 5, dt1.Rows[0]["Cl4"].ToString());
                            word.InsertCell(cellRow, 9, 6, dt1.Rows[0]["Cl5"].ToString());
                            word.InsertCell(cellRow, 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                            word.InsertCell(cellRow, 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                            word.InsertCell(cellRow, 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                            word.InsertCell(cellRow, 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                            word.InsertCell(cellRow, 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                            word.InsertCell(cellRow, 11, 2, dt1.Rows[0]["Rldl"].ToString());
                            word.InsertCell(cellRow, 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                            word.InsertCell(cellRow, 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                            word.InsertCell(cellRow, 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                            word.InsertCell(cellRow, 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                            word.InsertCell(cellRow, 12, 2, dt1.Rows[0]["Lc"].ToString());
                            word.InsertCell(cellRow, 12, 3, dt1.Rows[0]["Lc2"].ToString());
                            word.InsertCell(cellRow, 12, 4, dt1.Rows[0]["Lc3"].ToString());
                            word.InsertCell(cellRow, 12, 5, dt1.Rows[0]["Lc4"].ToString());
                            word.InsertCell(cellRow, 12, 6, dt1.Rows[0]["Lc5"].ToString());
                            word.InsertCell(cellRow, 13, 2, dt1.Rows[0]["Hy"].ToString());
                            word.InsertCell(cellRow, 13, 3, dt1.Rows[0]["Hy2"].ToString());
                            word.InsertCell(cellRow, 13, 4, dt1.Rows[0]["Hy3"].ToString());
                            word.InsertCell(cellRow, 13, 5, dt1.Rows[0]["Hy4"].ToString());
                            word.InsertCell(cellRow, 13, 6, dt1.Rows[0]["Hy5"].ToString());
                            word.InsertCell(cellRow, 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                            word.InsertCell(cellRow, 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                            word.InsertCell(cellRow, 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                            word.InsertCell(cellRow, 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                            word.InsertCell(cellRow, 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                            word.InsertCell(cellRow, 15, 2, dt1.Rows[0]["Cb"].ToString());
                            word.InsertCell(cellRow, 15, 3, dt1.Rows[0]["Cb2"].ToString());
                            word.InsertCell(cellRow, 15, 4, dt1.Rows[0]["Cb3"].ToString());
                            word.InsertCell(cellRow, 15, 5, dt1.Rows[0]["Cb4"].ToString());
                            word.InsertCell(cellRow, 15, 6, dt1.Rows[0]["Cb5"].ToString());
                            word.InsertCell(cellRow, 16, 2, dt1.Rows[0]["Lw"].ToString());
                            word.InsertCell(cellRow, 16, 3, dt1.Rows[0]["Lw2"].ToString());
                            word.InsertCell(cellRow, 16, 4, dt1.Rows[0]["Lw3"].ToString());
                            word.InsertCell(cellRow, 16, 5, dt1.Rows[0]["Lw4"].ToString());
                            word.InsertCell(cellRow, 16, 6, dt1.Rows[0]["Lw5"].ToString());
                            word.InsertCell(cellRow, 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                            word.InsertCell(cellRow, 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                            word.InsertCell(cellRow, 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                            word.InsertCell(cellRow, 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                            word.InsertCell(cellRow, 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                            word.InsertCell(cellRow, 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                            word.InsertCell(cellRow, 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                            word.InsertCell(cellRow, 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                            word.InsertCell(cellRow, 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                            word.InsertCell(cellRow, 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                            // The jjfy row reads the stored jjfy to jjfy4 plus the computed jjfy5.
                            word.InsertCell(cellRow, 26, 2, dt1.Rows[0]["jjfy"].ToString());
                            word.InsertCell(cellRow, 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                            word.InsertCell(cellRow, 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                            word.InsertCell(cellRow, 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                            word.InsertCell(cellRow, 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                        }
                        dt1.Dispose();
                        //--------------------------------
                        Main.IncreaseHandle howtoincrease18 = new Main.IncreaseHandle(myIncrease);
                        parameters = new object[] { 3, 58 + "%" };
                        // 58% follows year1's first CostType block.
                        this.Invoke(howtoincrease18, parameters);
                        //--------------------------------

                        sql = sqlBase + " and costyear='" + year1 + "' and CostType='1' and type='3'";
                        // year1's CostType '1' record follows at offset 24, on rows 27 to 50.
                        dt1 = dbo.DbExecuteDataTable(sql);
                        rowcount1 = 24;
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                            // CostType '1' amounts for year1 are added to the df12 sums.
                            df12_11 = df12_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                            df12_21 = df12_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                            df12_31 = df12_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                            df12_41 = df12_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                            df12_51 = df12_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                            word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                        }
                        dt1.Dispose();
                        //--------------------------------
                        Main.IncreaseHandle howtoincrease19 = new Main.IncreaseHandle(myIncrease);
                        parameters = new object[] { 3, 61 + "%" };
                        // 61% follows year1's second CostType block.
                        this.Invoke(howtoincrease19, parameters);
                        //--------------------------------
                        sql = sqlBase + " and costyear='" + year1 + "' and CostType='2' and type='3'";
                        dt1 = dbo.DbExecuteDataTable(sql);
                        // year1's CostType '2' record is placed at offset 48, on rows 51 to 74.
                        rowcount1 = 48;
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                            // The final additions to the df12 sums, covering year1's CostType '2'
                            // record.
                            df12_11 = df12_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                            df12_21 = df12_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                            df12_31 = df12_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                            df12_41 = df12_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                            df12_51 = df12_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                            word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                        }
                        dt1.Dispose();
                        // Row 2 of year1's table receives the df12 totals over the three cost
                        // types, in the same column order as the other rows.
                        word.InsertCell(cellRow, 2, 2, Convert.ToString(df12_11));
                        word.InsertCell(cellRow, 2, 3, Convert.ToString(df12_21));
                        word.InsertCell(cellRow, 2, 4, Convert.ToString(df12_31));
                        word.InsertCell(cellRow, 2, 5, Convert.ToString(df12_41));
                        word.InsertCell(cellRow, 2, 6, Convert.ToString(df12_51));
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease20 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 3, 64 + "%" };
                    // 64% follows year1's table.
                    this.Invoke(howtoincrease20, parameters);
                    //--------------------------------
                    double df13_11 = 0;
                    // The df13 sums belong to the second yearly table and stay at zero if that
                    // table is skipped.
                    double df13_21 = 0;
                    double df13_31 = 0;
                    double df13_41 = 0;
                    double df13_51 = 0;
                    // The second yearly table is filled only when the span is at least 1; a
                    // project that starts and ends in the same year leaves cellRow 16 and its
                    // markers untouched.
                    if (year2 - year1 >= 1)
                    {
                        // ndjf712 shows year1 + 1, which for a span of 1 is year2 itself.
                        word.InsertValue("ndjf712", Convert.ToString(year1 + 1));
                        word.InsertValue("fktbh712", manualCedit);
                        word.InsertValue("fktmc712", manualname);
                            // cellRow 16 is the second yearly table, with the same layout as
                            // cellRow 15.
                            cellRow = 16;
                            // The per-year sqlBase is rebuilt with the same text as before, so the
                            // year filter appended next is the only difference between tables.
                            sqlBase = "select Sbgz,Szgz,Zpsy,Cl,Cshyjg,Rldl,Lc,Hy,Gjhz,Cb,Lw,Zjzx,Qtfy,Sbgz2,Szgz2,Zpsy2,Cl2,Cshyjg2,Rldl2,Lc2,Hy2,Gjhz2,Cb2,Lw2,Zjzx2,Qtfy2,Sbgz3,Szgz3,Zpsy3,Cl3,Cshyjg3,Rldl3,Lc3,Hy3,Gjhz3,Cb3,Lw3,Zjzx3,Qtfy3,Sbgz4,Szgz4,Zpsy4,Cl4,Cshyjg4,Rldl4,Lc4,Hy4,Gjhz4,Cb4,Lw4,Zjzx4,Qtfy4,Sbgz+Sbgz2+Sbgz3+Sbgz4 as Sbgz5,Szgz+Szgz2+Szgz3+Szgz4 as Szgz5,Zpsy+Zpsy2+Zpsy3+Zpsy4 as Zpsy5,Cl+Cl2+Cl3+Cl4 as Cl5,Cshyjg+Cshyjg2+Cshyjg3+Cshyjg4 as Cshyjg5,Rldl+Rldl2+Rldl3+Rldl4 as Rldl5,Lc+Lc2+Lc3+Lc4 as Lc5,Hy+Hy2+Hy3+Hy4 as Hy5,Gjhz+Gjhz2+Gjhz3+Gjhz4 as Gjhz5,Cb+Cb2+Cb3+Cb4 as Cb5,Lw+Lw2+Lw3+Lw4 as Lw5,Zjzx+Zjzx2+Zjzx3+Zjzx4 as Zjzx5,Qtfy+Qtfy2+Qtfy3+Qtfy4 as Qtfy5,Sbgz+Szgz+Zpsy as sbf,Sbgz2+Szgz2+Zpsy2 as sbf2,Sbgz3+Szgz3+Zpsy3 as sbf3,Sbgz4+Szgz4+Zpsy4 as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,Sbgz+Szgz+Zpsy+Cl+Cshyjg+Rldl+Lc+Hy+Gjhz+Cb+Lw+Zjzx+Qtfy as zjfy,Sbgz2+Szgz2+Zpsy2+Cl2+Cshyjg2+Rldl2+Lc2+Hy2+Gjhz2+Cb2+Lw2+Zjzx2+Qtfy2 as zjfy2,Sbgz3+Szgz3+Zpsy3+Cl3+Cshyjg3+Rldl3+Lc3+Hy3+Gjhz3+Cb3+Lw3+Zjzx3+Qtfy3 as zjfy3,Sbgz4+Szgz4+Zpsy4+Cl4+Cshyjg4+Rldl4+Lc4+Hy4+Gjhz4+Cb4+Lw4+Zjzx4+Qtfy4 as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,jjfy,jjfy2,jjfy3,jjfy4,jjfy+jjfy2+jjfy3+jjfy4 as jjfy5,zjfy+jjfy as yjjf,zjfy2+jjfy2 as yjjf2,zjfy3+jjfy3 as yjjf3,zjfy4+jjfy4 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;
                            // year1 + 1 with CostType '0'; for a 2014 start this reads the 2015
                            // record.
                            sql = sqlBase + " and costyear='" + (year1 + 1) + "' and CostType='0' and type='3'";
                            dt1 = dbo.DbExecuteDataTable(sql);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, 3, 2, dt1.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                                word.InsertCell(cellRow, 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                                // Second-year CostType '0' amounts start the df13 sums.
                                df13_11 = df13_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                                df13_21 = df13_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                                df13_31 = df13_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                                df13_41 = df13_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                                df13_51 = df13_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                                word.InsertCell(cellRow, 4, 2, dt1.Rows[0]["zjfy"].ToString());
                                word.InsertCell(cellRow, 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                                word.InsertCell(cellRow, 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                                word.InsertCell(cellRow, 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                                word.InsertCell(cellRow, 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                                word.InsertCell(cellRow, 5, 2, dt1.Rows[0]["sbf"].ToString());
                                word.InsertCell(cellRow, 5, 3, dt1.Rows[0]["sbf2"].ToString());
                                word.InsertCell(cellRow, 5, 4, dt1.Rows[0]["sbf3"].ToString());
                                word.InsertCell(cellRow, 5, 5, dt1.Rows[0]["sbf4"].ToString());
                                word.InsertCell(cellRow, 5, 6, dt1.Rows[0]["sbf5"].ToString());
                                word.InsertCell(cellRow, 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                                word.InsertCell(cellRow, 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                                word.InsertCell(cellRow, 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                                word.InsertCell(cellRow, 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                                word.InsertCell(cellRow, 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                                word.InsertCell(cellRow, 7, 2, dt1.Rows[0]["Szgz"].ToString());
                                word.InsertCell(cellRow, 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                                word.InsertCell(cellRow, 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                                word.InsertCell(cellRow, 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                                word.InsertCell(cellRow, 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                                word.InsertCell(cellRow, 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                                word.InsertCell(cellRow, 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                                word.InsertCell(cellRow, 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                                word.InsertCell(cellRow, 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                                word.InsertCell(cellRow, 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                                word.InsertCell(cellRow, 9, 2, dt1.Rows[0]["Cl"].ToString());
                                word.InsertCell(cellRow, 9, 3, dt1.Rows[0]["Cl2"].ToString());
                                word.InsertCell(cellRow, 9, 4, dt1.Rows[0]["Cl3"].ToString());
                                word.InsertCell(cellRow, 9, 5, dt1.Rows[0]["Cl4"].ToString());
                                word.InsertCell(cellRow, 9, 6, dt1.Rows[0]["Cl5"].ToString());
                                word.InsertCell(cellRow, 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                                word.InsertCell(cellRow, 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                                word.InsertCell(cellRow, 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                                word.InsertCell(cellRow, 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                                word.InsertCell(cellRow, 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                                word.InsertCell(cellRow, 11, 2, dt1.Rows[0]["Rldl"].ToString());
                                word.InsertCell(cellRow, 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                                word.InsertCell(cellRow, 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                                word.InsertCell(cellRow, 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                                word.InsertCell(cellRow, 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                                word.InsertCell(cellRow, 12, 2, dt1.Rows[0]["Lc"].ToString());
                                word.InsertCell(cellRow, 12, 3, dt1.Rows[0]["Lc2"].ToString());
                                word.InsertCell(cellRow, 12, 4, dt1.Rows[0]["Lc3"].ToString());
                                word.InsertCell(cellRow, 12, 5, dt1.Rows[0]["Lc4"].ToString());
                                word.InsertCell(cellRow, 12, 6, dt1.Rows[0]["Lc5"].ToString());
                                word.InsertCell(cellRow, 13, 2, dt1.Rows[0]["Hy"].ToString());
                                word.InsertCell(cellRow, 13, 3, dt1.Rows[0]["Hy2"].ToString());
                                word.InsertCell(cellRow, 13, 4, dt1.Rows[0]["Hy3"].ToString());
                                word.InsertCell(cellRow, 13, 5, dt1.Rows[0]["Hy4"].ToString());
                                word.InsertCell(cellRow, 13, 6, dt1.Rows[0]["Hy5"].ToString());
                                word.InsertCell(cellRow, 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                                word.InsertCell(cellRow, 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                                word.InsertCell(cellRow, 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                                word.InsertCell(cellRow, 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                                word.InsertCell(cellRow, 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                                word.InsertCell(cellRow, 15, 2, dt1.Rows[0]["Cb"].ToString());
                                word.InsertCell(cellRow, 15, 3, dt1.Rows[0]["Cb2"].ToString());
                                word.InsertCell(cellRow, 15, 4, dt1.Rows[0]["Cb3"].ToString());
                                word.InsertCell(cellRow, 15, 5, dt1.Rows[0]["Cb4"].ToString());
                                word.InsertCell(cellRow, 15, 6, dt1.Rows[0]["Cb5"].ToString());
                                word.InsertCell(cellRow, 16, 2, dt1.Rows[0]["Lw"].ToString());
                                word.InsertCell(cellRow, 16, 3, dt1.Rows[0]["Lw2"].ToString());
                                word.InsertCell(cellRow, 16, 4, dt1.Rows[0]["Lw3"].ToString());
                                word.InsertCell(cellRow, 16, 5, dt1.Rows[0]["Lw4"].ToString());
                                word.InsertCell(cellRow, 16, 6, dt1.Rows[0]["Lw5"].ToString());
                                word.InsertCell(cellRow, 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                                word.InsertCell(cellRow, 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                                word.InsertCell(cellRow, 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                                word.InsertCell(cellRow, 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                                word.InsertCell(cellRow, 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                                word.InsertCell(cellRow, 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                                word.InsertCell(cellRow, 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                                word.InsertCell(cellRow, 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                                word.InsertCell(cellRow, 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                                word.InsertCell(cellRow, 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                                word.InsertCell(cellRow, 26, 2, dt1.Rows[0]["jjfy"].ToString());
                                word.InsertCell(cellRow, 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                                word.InsertCell(cellRow, 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                                word.InsertCell(cellRow, 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                                word.InsertCell(cellRow, 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                            }
                            dt1.Dispose();
                            //--------------------------------

                            sql = sqlBase + " and costyear='" + (year1 + 1) + "' and CostType='1' and type='3'";
                            // year1 + 1 with CostType '1' at offset 24.
                            dt1 = dbo.DbExecuteDataTable(sql);
                            rowcount1 = 24;
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                                // CostType '1' amounts for the second year are added to df13.
                                df13_11 = df13_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                                df13_21 = df13_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                                df13_31 = df13_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                                df13_41 = df13_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                                df13_51 = df13_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                                word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                            }
                            dt1.Dispose();
                            //--------------------------------
                            sql = sqlBase + " and costyear='" + (year1 + 1) + "' and CostType='2' and type='3'";
                            // year1 + 1 with CostType '2' at offset 48.
                            dt1 = dbo.DbExecuteDataTable(sql);
                            rowcount1 = 48;
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                                // The last additions to df13.
                                df13_11 = df13_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                                df13_21 = df13_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                                df13_31 = df13_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                                df13_41 = df13_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                                df13_51 = df13_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                                word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                            }
                            dt1.Dispose();
                            // Row 2 of the second yearly table receives the df13 totals.
                            word.InsertCell(cellRow, 2, 2, Convert.ToString(df13_11));
                            word.InsertCell(cellRow, 2, 3, Convert.ToString(df13_21));
                            word.InsertCell(cellRow, 2, 4, Convert.ToString(df13_31));
                            word.InsertCell(cellRow, 2, 5, Convert.ToString(df13_41));
                            word.InsertCell(cellRow, 2, 6, Convert.ToString(df13_51));
                    }
                    //--------------------------------
                    Main.IncreaseHandle howtoincrease21 = new Main.IncreaseHandle(myIncrease);
                    // 70% follows the second yearly table.
                    parameters = new object[] { 6, 70 + "%" };
                    this.Invoke(howtoincrease21, parameters);
                    //--------------------------------

                    double df14_11 = 0;
                    // The df14 sums stay at zero unless the third table runs.
                    double df14_21 = 0;
                    double df14_31 = 0;
                    double df14_41 = 0;
                    double df14_51 = 0;
                    // The third yearly table, cellRow 17, is filled only for spans of 2 or more.
                    if (year2 - year1 >= 2)
                    {
                        // ndjf713 holds year1 + 2; for a span of 2 that equals year2.
                        word.InsertValue("ndjf713", Convert.ToString(year1 + 2));
                        word.InsertValue("fktbh713", manualCedit);
                        word.InsertValue("fktmc713", manualname);
                            cellRow = 17;
                            sqlBase = "select Sbgz,Szgz,Zpsy,Cl,Cshyjg,Rldl,Lc,Hy,Gjhz,Cb,Lw,Zjzx,Qtfy,Sbgz2,Szgz2,Zpsy2,Cl2,Cshyjg2,Rldl2,Lc2,Hy2,Gjhz2,Cb2,Lw2,Zjzx2,Qtfy2,Sbgz3,Szgz3,Zpsy3,Cl3,Cshyjg3,Rldl3,Lc3,Hy3,Gjhz3,Cb3,Lw3,Zjzx3,Qtfy3,Sbgz4,Szgz4,Zpsy4,Cl4,Cshyjg4,Rldl4,Lc4,Hy4,Gjhz4,Cb4,Lw4,Zjzx4,Qtfy4,Sbgz+Sbgz2+Sbgz3+Sbgz4 as Sbgz5,Szgz+Szgz2+Szgz3+Szgz4 as Szgz5,Zpsy+Zpsy2+Zpsy3+Zpsy4 as Zpsy5,Cl+Cl2+Cl3+Cl4 as Cl5,Cshyjg+Cshyjg2+Cshyjg3+Cshyjg4 as Cshyjg5,Rldl+Rldl2+Rldl3+Rldl4 as Rldl5,Lc+Lc2+Lc3+Lc4 as Lc5,Hy+Hy2+Hy3+Hy4 as Hy5,Gjhz+Gjhz2+Gjhz3+Gjhz4 as Gjhz5,Cb+Cb2+Cb3+Cb4 as Cb5,Lw+Lw2+Lw3+Lw4 as Lw5,Zjzx+Zjzx2+Zjzx3+Zjzx4 as Zjzx5,Qtfy+Qtfy2+Qtfy3+Qtfy4 as Qtfy5,Sbgz+Szgz+Zpsy as sbf,Sbgz2+Szgz2+Zpsy2 as sbf2,Sbgz3+Szgz3+Zpsy3 as sbf3,Sbgz4+Szgz4+Zpsy4 as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,Sbgz+Szgz+Zpsy+Cl+Cshyjg+Rldl+Lc+Hy+Gjhz+Cb+Lw+Zjzx+Qtfy as zjfy,Sbgz2+Szgz2+Zpsy2+Cl2+Cshyjg2+Rldl2+Lc2+Hy2+Gjhz2+Cb2+Lw2+Zjzx2+Qtfy2 as zjfy2,Sbgz3+Szgz3+Zpsy3+Cl3+Cshyjg3+Rldl3+Lc3+Hy3+Gjhz3+Cb3+Lw3+Zjzx3+Qtfy3 as zjfy3,Sbgz4+Szgz4+Zpsy4+Cl4+Cshyjg4+Rldl4+Lc4+Hy4+Gjhz4+Cb4+Lw4+Zjzx4+Qtfy4 as zjfy4,zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,jjfy,jjfy2,jjfy3,jjfy4,jjfy+jjfy2+jjfy3+jjfy4 as jjfy5,zjfy+jjfy as yjjf,zjfy2+jjfy2 as yjjf2,zjfy3+jjfy3 as yjjf3,zjfy4+jjfy4 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5 from S_CostBudget where ProInfo_Id=" + Global.projectID;
                            // year1 + 2 with CostType '0'; for a 2014 start this reads the 2016
                            // record.
                            sql = sqlBase + " and costyear='" + (year1 + 2) + "' and CostType='0' and type='3'";
                            dt1 = dbo.DbExecuteDataTable(sql);
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, 3, 2, dt1.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                                word.InsertCell(cellRow, 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                                // Third-year CostType '0' amounts start the df14 sums.
                                df14_11 = df14_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                                df14_21 = df14_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                                df14_31 = df14_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                                df14_41 = df14_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                                df14_51 = df14_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                                word.InsertCell(cellRow, 4, 2, dt1.Rows[0]["zjfy"].ToString());
                                word.InsertCell(cellRow, 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                                word.InsertCell(cellRow, 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                                word.InsertCell(cellRow, 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                                word.InsertCell(cellRow, 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                                word.InsertCell(cellRow, 5, 2, dt1.Rows[0]["sbf"].ToString());
                                word.InsertCell(cellRow, 5, 3, dt1.Rows[0]["sbf2"].ToString());
                                word.InsertCell(cellRow, 5, 4, dt1.Rows[0]["sbf3"].ToString());
                                word.InsertCell(cellRow, 5, 5, dt1.Rows[0]["sbf4"].ToString());
                                word.InsertCell(cellRow, 5, 6, dt1.Rows[0]["sbf5"].ToString());
                                word.InsertCell(cellRow, 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                                word.InsertCell(cellRow, 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                                word.InsertCell(cellRow, 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                                word.InsertCell(cellRow, 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                                word.InsertCell(cellRow, 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                                word.InsertCell(cellRow, 7, 2, dt1.Rows[0]["Szgz"].ToString());
                                word.InsertCell(cellRow, 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                                word.InsertCell(cellRow, 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                                word.InsertCell(cellRow, 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                                word.InsertCell(cellRow, 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                                word.InsertCell(cellRow, 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                                word.InsertCell(cellRow, 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                                word.InsertCell(cellRow, 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                                word.InsertCell(cellRow, 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                                word.InsertCell(cellRow, 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                                word.InsertCell(cellRow, 9, 2, dt1.Rows[0]["Cl"].ToString());
                                word.InsertCell(cellRow, 9, 3, dt1.Rows[0]["Cl2"].ToString());
                                word.InsertCell(cellRow, 9, 4, dt1.Rows[0]["Cl3"].ToString());
                                word.InsertCell(cellRow, 9, 5, dt1.Rows[0]["Cl4"].ToString());
                                word.InsertCell(cellRow, 9, 6, dt1.Rows[0]["Cl5"].ToString());
                                word.InsertCell(cellRow, 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                                word.InsertCell(cellRow, 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                                word.InsertCell(cellRow, 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                                word.InsertCell(cellRow, 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                                word.InsertCell(cellRow, 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                                word.InsertCell(cellRow, 11, 2, dt1.Rows[0]["Rldl"].ToString());
                                word.InsertCell(cellRow, 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                                word.InsertCell(cellRow, 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                                word.InsertCell(cellRow, 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                                word.InsertCell(cellRow, 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                                word.InsertCell(cellRow, 12, 2, dt1.Rows[0]["Lc"].ToString());
                                word.InsertCell(cellRow, 12, 3, dt1.Rows[0]["Lc2"].ToString());
                                word.InsertCell(cellRow, 12, 4, dt1.Rows[0]["Lc3"].ToString());
                                word.InsertCell(cellRow, 12, 5, dt1.Rows[0]["Lc4"].ToString());
                                word.InsertCell(cellRow, 12, 6, dt1.Rows[0]["Lc5"].ToString());
                                word.InsertCell(cellRow, 13, 2, dt1.Rows[0]["Hy"].ToString());
                                word.InsertCell(cellRow, 13, 3, dt1.Rows[0]["Hy2"].ToString());
                                word.InsertCell(cellRow, 13, 4, dt1.Rows[0]["Hy3"].ToString());
                                word.InsertCell(cellRow, 13, 5, dt1.Rows[0]["Hy4"].ToString());
                                word.InsertCell(cellRow, 13, 6, dt1.Rows[0]["Hy5"].ToString());
                                word.InsertCell(cellRow, 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                                word.InsertCell(cellRow, 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                                word.InsertCell(cellRow, 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                                word.InsertCell(cellRow, 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                                word.InsertCell(cellRow, 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                                word.InsertCell(cellRow, 15, 2, dt1.Rows[0]["Cb"].ToString());
                                word.InsertCell(cellRow, 15, 3, dt1.Rows[0]["Cb2"].ToString());
                                word.InsertCell(cellRow, 15, 4, dt1.Rows[0]["Cb3"].ToString());
                                word.InsertCell(cellRow, 15, 5, dt1.Rows[0]["Cb4"].ToString());
                                word.InsertCell(cellRow, 15, 6, dt1.Rows[0]["Cb5"].ToString());
                                word.InsertCell(cellRow, 16, 2, dt1.Rows[0]["Lw"].ToString());
                                word.InsertCell(cellRow, 16, 3, dt1.Rows[0]["Lw2"].ToString());
                                word.InsertCell(cellRow, 16, 4, dt1.Rows[0]["Lw3"].ToString());
                                word.InsertCell(cellRow, 16, 5, dt1.Rows[0]["Lw4"].ToString());
                                word.InsertCell(cellRow, 16, 6, dt1.Rows[0]["Lw5"].ToString());
                                word.InsertCell(cellRow, 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                                word.InsertCell(cellRow, 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                                word.InsertCell(cellRow, 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                                word.InsertCell(cellRow, 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                                word.InsertCell(cellRow, 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                                word.InsertCell(cellRow, 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                                word.InsertCell(cellRow, 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                                word.InsertCell(cellRow, 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                                word.InsertCell(cellRow, 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                                word.InsertCell(cellRow, 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                                word.InsertCell(cellRow, 26, 2, dt1.Rows[0]["jjfy"].ToString());
                                word.InsertCell(cellRow, 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                                word.InsertCell(cellRow, 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                                word.InsertCell(cellRow, 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                                word.InsertCell(cellRow, 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                            }
                            dt1.Dispose();
                            //--------------------------------
                            sql = sqlBase + " and costyear='" + (year1 + 2) + "' and CostType='1' and type='3'";
                            // year1 + 2 with CostType '1' at offset 24.
                            dt1 = dbo.DbExecuteDataTable(sql);
                            rowcount1 = 24;
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                                // CostType '1' amounts for the third year are added to df14.
                                df14_11 = df14_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                                df14_21 = df14_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                                df14_31 = df14_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                                df14_41 = df14_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                                df14_51 = df14_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                                word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                            }
                            dt1.Dispose();
                            //--------------------------------
                            sql = sqlBase + " and costyear='" + (year1 + 2) + "' and CostType='2' and type='3'";
                            // year1 + 2 with CostType '2' at offset 48.
                            dt1 = dbo.DbExecuteDataTable(sql);
                            rowcount1 = 48;
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                                // The last additions to df14.
                                df14_11 = df14_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                                df14_21 = df14_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                                df14_31 = df14_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                                df14_41 = df14_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                                df14_51 = df14_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                                word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                                word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                            }
                            dt1.Dispose();
                            // Row 2 of the third yearly table receives the df14 totals.
                            word.InsertCell(cellRow, 2, 2, Convert.ToString(df14_11));
                            word.InsertCell(cellRow, 2, 3, Convert.ToString(df14_21));
                            word.InsertCell(cellRow, 2, 4, Convert.ToString(df14_31));
                            word.InsertCell(cellRow, 2, 5, Convert.ToString(df14_41));
                            word.InsertCell(cellRow, 2, 6, Convert.ToString(df14_51));
                    }

                    double df15_11 = 0;
                    // The df15 sums stay at zero unless the fourth table runs.
                    double df15_21 = 0;
                    double df15_31 = 0;
                    double df15_41 = 0;
                    double df15_51 = 0;
                    // The fourth table is filled only for a span of exactly 3 and shows year2.
                    // Spans above 3 get only the first three yearly tables.
                    if (year2 - year1 == 3)
                    {
                        // ndjf714 shows year2, which for a span of 3 equals year1 + 3.
                        word.InsertValue("ndjf714", Convert.ToString(year2));
                        word.InsertValue("fktbh714", manualCedit);
                        word.InsertValue("fktmc714", manualname);
                        // cellRow 18. sqlBase is not rebuilt here, so the per-year statement set
                        // for the third table is reused. It is always in place here, because a
                        // span of 3 also passes the span >= 2 test.
                        cellRow = 18;
                        // year2 with CostType '0'; for a 2013 to 2016 project this reads the 2016
                        // record.
                        sql = sqlBase + " and costyear='" + year2 + "' and CostType='0' and type='3'";
                        dt1 = dbo.DbExecuteDataTable(sql);
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            word.InsertCell(cellRow, 3, 2, dt1.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                            word.InsertCell(cellRow, 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                            // Fourth-year CostType '0' amounts start the df15 sums.
                            df15_11 = df15_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                            df15_21 = df15_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                            df15_31 = df15_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                            df15_41 = df15_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                            df15_51 = df15_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                            word.InsertCell(cellRow, 4, 2, dt1.Rows[0]["zjfy"].ToString());
                            word.InsertCell(cellRow, 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                            word.InsertCell(cellRow, 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                            word.InsertCell(cellRow, 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                            word.InsertCell(cellRow, 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                            word.InsertCell(cellRow, 5, 2, dt1.Rows[0]["sbf"].ToString());
                            word.InsertCell(cellRow, 5, 3, dt1.Rows[0]["sbf2"].ToString());
                            word.InsertCell(cellRow, 5, 4, dt1.Rows[0]["sbf3"].ToString());
                            word.InsertCell(cellRow, 5, 5, dt1.Rows[0]["sbf4"].ToString());
                            word.InsertCell(cellRow, 5, 6, dt1.Rows[0]["sbf5"].ToString());
                            word.InsertCell(cellRow, 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                            word.InsertCell(cellRow, 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                            word.InsertCell(cellRow, 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                            word.InsertCell(cellRow, 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                            word.InsertCell(cellRow, 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                            word.InsertCell(cellRow, 7, 2, dt1.Rows[0]["Szgz"].ToString());
                            word.InsertCell(cellRow, 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                            word.InsertCell(cellRow, 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                            word.InsertCell(cellRow, 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                            word.InsertCell(cellRow, 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                            word.InsertCell(cellRow, 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                            word.InsertCell(cellRow, 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                            word.InsertCell(cellRow, 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                            word.InsertCell(cellRow, 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                            word.InsertCell(cellRow, 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                            word.InsertCell(cellRow, 9, 2, dt1.Rows[0]["Cl"].ToString());
                            word.InsertCell(cellRow, 9, 3, dt1.Rows[0]["Cl2"].ToString());
                            word.InsertCell(cellRow, 9, 4, dt1.Rows[0]["Cl3"].ToString());
                            word.InsertCell(cellRow, 9, 5, dt1.Rows[0]["Cl4"].ToString());
                            word.InsertCell(cellRow, 9, 6, dt1.Rows[0]["Cl5"].ToString());
                            word.InsertCell(cellRow, 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                            word.InsertCell(cellRow, 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                            word.InsertCell(cellRow, 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                            word.InsertCell(cellRow, 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                            word.InsertCell(cellRow, 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                            word.InsertCell(cellRow, 11, 2, dt1.Rows[0]["Rldl"].ToString());
                            word.InsertCell(cellRow, 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                            word.InsertCell(cellRow, 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                            word.InsertCell(cellRow, 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                            word.InsertCell(cellRow, 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                            word.InsertCell(cellRow, 12, 2, dt1.Rows[0]["Lc"].ToString());
                            word.InsertCell(cellRow, 12, 3, dt1.Rows[0]["Lc2"].ToString());
                            word.InsertCell(cellRow, 12, 4, dt1.Rows[0]["Lc3"].ToString());
                            word.InsertCell(cellRow, 12, 5, dt1.Rows[0]["Lc4"].ToString());
                            word.InsertCell(cellRow, 12, 6, dt1.Rows[0]["Lc5"].ToString());
                            word.InsertCell(cellRow, 13, 2, dt1.Rows[0]["Hy"].ToString());
                            word.InsertCell(cellRow, 13, 3, dt1.Rows[0]["Hy2"].ToString());
                            word.InsertCell(cellRow, 13, 4, dt1.Rows[0]["Hy3"].ToString());
                            word.InsertCell(cellRow, 13, 5, dt1.Rows[0]["Hy4"].ToString());
                            word.InsertCell(cellRow, 13, 6, dt1.Rows[0]["Hy5"].ToString());
                            word.InsertCell(cellRow, 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                            word.InsertCell(cellRow, 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                            word.InsertCell(cellRow, 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                            word.InsertCell(cellRow, 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                            word.InsertCell(cellRow, 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                            word.InsertCell(cellRow, 15, 2, dt1.Rows[0]["Cb"].ToString());
                            word.InsertCell(cellRow, 15, 3, dt1.Rows[0]["Cb2"].ToString());
                            word.InsertCell(cellRow, 15, 4, dt1.Rows[0]["Cb3"].ToString());
                            word.InsertCell(cellRow, 15, 5, dt1.Rows[0]["Cb4"].ToString());
                            word.InsertCell(cellRow, 15, 6, dt1.Rows[0]["Cb5"].ToString());
                            word.InsertCell(cellRow, 16, 2, dt1.Rows[0]["Lw"].ToString());
                            word.InsertCell(cellRow, 16, 3, dt1.Rows[0]["Lw2"].ToString());
                            word.InsertCell(cellRow, 16, 4, dt1.Rows[0]["Lw3"].ToString());
                            word.InsertCell(cellRow, 16, 5, dt1.Rows[0]["Lw4"].ToString());
                            word.InsertCell(cellRow, 16, 6, dt1.Rows[0]["Lw5"].ToString());
                            word.InsertCell(cellRow, 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                            word.InsertCell(cellRow, 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                            word.InsertCell(cellRow, 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                            word.InsertCell(cellRow, 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                            word.InsertCell(cellRow, 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                            word.InsertCell(cellRow, 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                            word.InsertCell(cellRow, 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                            word.InsertCell(cellRow, 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                            word.InsertCell(cellRow, 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                            word.InsertCell(cellRow, 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                            word.InsertCell(cellRow, 26, 2, dt1.Rows[0]["jjfy"].ToString());
                            word.InsertCell(cellRow, 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                            word.InsertCell(cellRow, 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                            word.InsertCell(cellRow, 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                            word.InsertCell(cellRow, 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                        }
                        dt1.Dispose();
                        //--------------------------------
                        sql = sqlBase + " and costyear='" + year2 + "' and CostType='1' and type='3'";
                        // year2 with CostType '1' at offset 24.
                        dt1 = dbo.DbExecuteDataTable(sql);
                        rowcount1 = 24;
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                            // CostType '1' amounts for year2 are added to df15.
                            df15_11 = df15_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                            df15_21 = df15_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                            df15_31 = df15_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                            df15_41 = df15_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                            df15_51 = df15_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                            word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                        }
                        dt1.Dispose();
                        //--------------------------------
                        sql = sqlBase + " and costyear='" + year2 + "' and CostType='2' and type='3'";
                        // year2 with CostType '2' at offset 48.
                        dt1 = dbo.DbExecuteDataTable(sql);
                        rowcount1 = 48;
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            word.InsertCell(cellRow, rowcount1 + 3, 2, dt1.Rows[0]["yjjf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 3, dt1.Rows[0]["yjjf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 4, dt1.Rows[0]["yjjf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 5, dt1.Rows[0]["yjjf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 3, 6, dt1.Rows[0]["yjjf5"].ToString());
                            // The last additions to df15.
                            df15_11 = df15_11 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf"].ToString()));
                            df15_21 = df15_21 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf2"].ToString()));
                            df15_31 = df15_31 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf3"].ToString()));
                            df15_41 = df15_41 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf4"].ToString()));
                            df15_51 = df15_51 + Convert.ToDouble(fsm.isnulltozero(dt1.Rows[0]["yjjf5"].ToString()));
                            word.InsertCell(cellRow, rowcount1 + 4, 2, dt1.Rows[0]["zjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 3, dt1.Rows[0]["zjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 4, dt1.Rows[0]["zjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 5, dt1.Rows[0]["zjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 4, 6, dt1.Rows[0]["zjfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 2, dt1.Rows[0]["sbf"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 3, dt1.Rows[0]["sbf2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 4, dt1.Rows[0]["sbf3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 5, dt1.Rows[0]["sbf4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 5, 6, dt1.Rows[0]["sbf5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 2, dt1.Rows[0]["Sbgz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 3, dt1.Rows[0]["Sbgz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 4, dt1.Rows[0]["Sbgz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 5, dt1.Rows[0]["Sbgz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 6, 6, dt1.Rows[0]["Sbgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 2, dt1.Rows[0]["Szgz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 3, dt1.Rows[0]["Szgz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 4, dt1.Rows[0]["Szgz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 5, dt1.Rows[0]["Szgz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 7, 6, dt1.Rows[0]["Szgz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 2, dt1.Rows[0]["Zpsy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 3, dt1.Rows[0]["Zpsy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 4, dt1.Rows[0]["Zpsy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 5, dt1.Rows[0]["Zpsy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 8, 6, dt1.Rows[0]["Zpsy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 2, dt1.Rows[0]["Cl"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 3, dt1.Rows[0]["Cl2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 4, dt1.Rows[0]["Cl3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 5, dt1.Rows[0]["Cl4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 9, 6, dt1.Rows[0]["Cl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 2, dt1.Rows[0]["Cshyjg"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 3, dt1.Rows[0]["Cshyjg2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 4, dt1.Rows[0]["Cshyjg3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 5, dt1.Rows[0]["Cshyjg4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 10, 6, dt1.Rows[0]["Cshyjg5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 2, dt1.Rows[0]["Rldl"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 3, dt1.Rows[0]["Rldl2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 4, dt1.Rows[0]["Rldl3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 5, dt1.Rows[0]["Rldl4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 11, 6, dt1.Rows[0]["Rldl5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 2, dt1.Rows[0]["Lc"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 3, dt1.Rows[0]["Lc2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 4, dt1.Rows[0]["Lc3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 5, dt1.Rows[0]["Lc4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 12, 6, dt1.Rows[0]["Lc5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 2, dt1.Rows[0]["Hy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 3, dt1.Rows[0]["Hy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 4, dt1.Rows[0]["Hy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 5, dt1.Rows[0]["Hy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 13, 6, dt1.Rows[0]["Hy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 2, dt1.Rows[0]["Gjhz"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 3, dt1.Rows[0]["Gjhz2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 4, dt1.Rows[0]["Gjhz3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 5, dt1.Rows[0]["Gjhz4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 14, 6, dt1.Rows[0]["Gjhz5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 2, dt1.Rows[0]["Cb"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 3, dt1.Rows[0]["Cb2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 4, dt1.Rows[0]["Cb3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 5, dt1.Rows[0]["Cb4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 15, 6, dt1.Rows[0]["Cb5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 2, dt1.Rows[0]["Lw"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 3, dt1.Rows[0]["Lw2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 4, dt1.Rows[0]["Lw3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 5, dt1.Rows[0]["Lw4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 16, 6, dt1.Rows[0]["Lw5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 2, dt1.Rows[0]["Zjzx"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 3, dt1.Rows[0]["Zjzx2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 4, dt1.Rows[0]["Zjzx3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 5, dt1.Rows[0]["Zjzx4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 17, 6, dt1.Rows[0]["Zjzx5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 2, dt1.Rows[0]["Qtfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 3, dt1.Rows[0]["Qtfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 4, dt1.Rows[0]["Qtfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 5, dt1.Rows[0]["Qtfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 25, 6, dt1.Rows[0]["Qtfy5"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 2, dt1.Rows[0]["jjfy"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 3, dt1.Rows[0]["jjfy2"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 4, dt1.Rows[0]["jjfy3"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 5, dt1.Rows[0]["jjfy4"].ToString());
                            word.InsertCell(cellRow, rowcount1 + 26, 6, dt1.Rows[0]["jjfy5"].ToString());
                        }
                        dt1.Dispose();
                        // Row 2 of the fourth yearly table receives the df15 totals.
                        word.InsertCell(cellRow, 2, 2, Convert.ToString(df15_11));
                        word.InsertCell(cellRow, 2, 3, Convert.ToString(df15_21));
                        word.InsertCell(cellRow, 2, 4, Convert.ToString(df15_31));
                        word.InsertCell(cellRow, 2, 5, Convert.ToString(df15_41));
                        word.InsertCell(cellRow, 2, 6, Convert.ToString(df15_51));
                    }
                    #endregion

                    #region 附图（修订说明、修订说明网页、）
                    // 80% is reported before the HTML attachments.
                    Main.IncreaseHandle howtoincrease22 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 10, 80 + "%" };
                    this.Invoke(howtoincrease22, parameters);

                    // Each attachment marker receives two HTML inserts in order: a supplement from
                    // getSupplyHtmlPath with the caption 修订说明： (revision notes), then the main
                    // content from getKYBGHtmlPath. Both paths are looked up by projectID, "0" and
                    // a section key, here "2".
                    word.InsertHtml("byxfx21", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "2"));
                    word.InsertHtml("byxfx21", wsm.getKYBGHtmlPath(Global.projectID, "0", "2"));

                    Main.IncreaseHandle howtoincrease23 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 2, 82 + "%" };
                    this.Invoke(howtoincrease23, parameters);
                    // The same pair with key "5" goes to marker mbhrw31.
                    word.InsertHtml("mbhrw31", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "5"));
                    word.InsertHtml("mbhrw31", wsm.getKYBGHtmlPath(Global.projectID, "0", "5"));

                    Main.IncreaseHandle howtoincrease24 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 2, 84 + "%" };
                    this.Invoke(howtoincrease24, parameters);
                    // Key "6" goes to marker mbhrw311.
                    word.InsertHtml("mbhrw311", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "6"));
                    word.InsertHtml("mbhrw311", wsm.getKYBGHtmlPath(Global.projectID, "0", "6"));

                    Main.IncreaseHandle howtoincrease25 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 2, 86 + "%" };
                    this.Invoke(howtoincrease25, parameters);
                    // Key "7" goes to marker mbhrw312.
                    word.InsertHtml("mbhrw312", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "7"));
                    word.InsertHtml("mbhrw312", wsm.getKYBGHtmlPath(Global.projectID, "0", "7"));

                    Main.IncreaseHandle howtoincrease26 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 2, 88 + "%" };
                    this.Invoke(howtoincrease26, parameters);
                    // Keys "8" and "8-1" take their main content from getHTSHtmlPath rather than
                    // getKYBGHtmlPath, each after its revision-notes supplement.
                    word.InsertHtml("ktjsfa41", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "8"));
                    word.InsertHtml("ktjsfa41", wsm.getHTSHtmlPath(Global.projectID, "0", "8"));
                    // The "8-1" pair goes to its own marker, ktjsfa412, right after the "8" pair.
                    word.InsertHtml("ktjsfa412", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "8-1"));
                    word.InsertHtml("ktjsfa412", wsm.getHTSHtmlPath(Global.projectID, "0", "8-1"));

                    Main.IncreaseHandle howtoincrease28 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 2, 90 + "%" };
                    this.Invoke(howtoincrease28, parameters);

                    // Key "13" goes to marker yqcp433.
                    word.InsertHtml("yqcp433", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "13"));
                    word.InsertHtml("yqcp433", wsm.getKYBGHtmlPath(Global.projectID, "0", "13"));

                    Main.IncreaseHandle howtoincrease29 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 1, 91 + "%" };
                    this.Invoke(howtoincrease29, parameters);
                    // Key "14" goes to marker jctjhys51.
                    word.InsertHtml("jctjhys51", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "14"));
                    word.InsertHtml("jctjhys51", wsm.getKYBGHtmlPath(Global.projectID, "0", "14"));

                    Main.IncreaseHandle howtoincrease30 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 2, 93 + "%" };
                    this.Invoke(howtoincrease30, parameters);
                    // Key "15" goes to marker jctjhys52.
                    word.InsertHtml("jctjhys52", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "15"));
                    word.InsertHtml("jctjhys52", wsm.getKYBGHtmlPath(Global.projectID, "0", "15"));
                    // Key "15-2" goes to marker jctjhys522, following the same
                    // supplement-then-content order.
                    word.InsertHtml("jctjhys522", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "15-2"));
                    word.InsertHtml("jctjhys522", wsm.getKYBGHtmlPath(Global.projectID, "0", "15-2"));

                    Main.IncreaseHandle howtoincrease31 = new Main.IncreaseHandle(myIncrease);
                    parameters = new object[] { 2, 95 + "%" };
                    this.Invoke(howtoincrease31, parameters);
                    // Key "21" goes to marker fj91, the last attachment.
                    word.InsertHtml("fj91", "修订说明：", wsm.getSupplyHtmlPath(Global.projectID, "0", "21"));
                    word.InsertHtml("fj91", wsm.getKYBGHtmlPath(Global.projectID, "0", "21"));

                    Main.IncreaseHandle howtoincrease32 = new Main.IncreaseHandle(myIncrease);
                    // 97% is reported once every attachment is inserted.
                    parameters = new object[] { 2, 97 + "%" };
                    this.Invoke(howtoincrease32, parameters);
                    #endregion
                    // Closes the connection. This runs only when every section above succeeded,
                    // since an exception goes straight to the catch block.
                    dbo.DbConnectionClose();
                }
                catch (Exception e)
                {
                    // Any exception shows its message in a MessageBox and execution carries on, so
                    // the partly filled document is still saved below and progress still reaches
                    // 100%.
                    MessageBox.Show(e.Message.ToString());
                }

                // Saves whatever has been inserted to destFile, whether or not the try block
                // completed.
                word.SaveDocument(destFile);
                //------------------------------------------------------------------    
                Main.IncreaseHandle howtoincrease33 = new Main.IncreaseHandle(myIncrease);
                parameters = new object[] { 2, 99 + "%" };
                this.Invoke(howtoincrease33, parameters);
                // Global.wordPath is set only in this branch and only after saving, so it points
                // at the .doc just written.
                Global.wordPath = destFile;
                //------------------------------------------------------------------
                Main.IncreaseHandle howtoincrease1 = new Main.IncreaseHandle(myIncrease);
                // 100% is the last progress update of the report branch.
                parameters = new object[] { 3, 100 + "%" };
                this.Invoke(howtoincrease1, parameters);
                #endregion
            }
            
            // openWebWord is started on a new thread after either branch.
            System.Threading.ThreadStart startInfo = new System.Threading.ThreadStart(openWebWord);

            System.Threading.Thread thread = new System.Threading.Thread(startInfo);
            // The pause comes after the Thread object is created and before it is started, so
            // openWebWord begins at least three seconds after this point in either branch.
            System.Threading.Thread.Sleep(3000);
            // A thread's apartment state can be chosen only before Start; STA is the
            // single-threaded apartment.
            thread.ApartmentState = System.Threading.ApartmentState.STA; //设置传参单线程apartment的方式
            // The name only labels the thread, for example in a debugger's thread list.
            thread.Name = "InfraServiceThread"; //设置线程名称
            // Start returns at once and ThreadFun ends while openWebWord runs on its own. A new
            // Thread is a foreground thread unless IsBackground is set, so it keeps the process
            // alive until it finishes.
            thread.Start();  
        }
       #endregion
    }
}
