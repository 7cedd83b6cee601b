/*
 * Builds the cooperative declaration report as a Word document for the project in
 * Global.projectID, then starts openWebWord on a separate STA thread. ThreadFun2 does the whole
 * job in order: a funding-ratio check, a hidden document created from the template through
 * WordUtil, bookmarks and numbered tables filled from a chain of SQL queries, HTML sections
 * inserted, the file saved in a per-project folder, and that path recorded in Global.wordPath.
 * Progress reaches the form through Invoke on myIncrease. Later sections depend on values read
 * early, namely the lead unit id idnum and the start and end years cjjzq and cjjzz, so the order
 * of the sections matters.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Special.DBOperator;

namespace Special
{
    public partial class Returns : System.Windows.Forms.Form
    {


        /// <summary>
        /// Does all report generation in one pass. It reaches the form only through BeginInvoke and
        /// Invoke; everything else is blocking work: database queries, COM calls into Word, modal
        /// message boxes and sleeps. The report is built only when Global.feasibilityType equals
        /// "独立协作承担". Whatever that value is, the method ends by starting openWebWord on a new
        /// thread, so that step runs even when nothing was generated.
        /// </summary>
        private void ThreadFun2()
        {
            // BeginInvoke queues ShowProcessBar on the form's thread and returns at once. The 100
            // ms pause that follows gives that thread a chance to show the bar before the first
            // progress update is sent through Invoke.
            System.Windows.Forms.MethodInvoker deleg = new System.Windows.Forms.MethodInvoker(this.ShowProcessBar);
            this.BeginInvoke(deleg);
            System.Threading.Thread.Sleep(100);

            // ws supplies file paths: the QR code image and the HTML file for each narrative
            // section. sc supplies the funding-ratio check, the submit state, and the helpers
            // getCheckValue and isnulltozero, which the sections below use to format option fields
            // and amounts.
            Special.Model.WordService ws = new Special.Model.WordService();
            Special.Model.FeasibilityService sc = new Special.Model.FeasibilityService();

            DateTime now = System.DateTime.Now;

            // For any other feasibility type this whole block is skipped. No document is built,
            // Global.wordPath is not touched here, and control goes straight to starting the
            // openWebWord thread at the end of the method.
            if (Global.feasibilityType == "独立协作承担")
            {
                // Each progress call passes two values, a number and a percentage label, to the
                // form's myIncrease delegate. Invoke waits until the form's thread has handled the
                // call, so the bar never runs ahead of the work actually done.
                this.Invoke(myIncrease, 1, 1 + "%");


                // One database object serves every query in this block. DbExecuteDataTable results
                // go into dt or dt2, DbExecuteScalar results are handled as strings, and
                // DbConnectionClose is called after the last query.
                Special.Model.DataLink link = new Special.Model.DataLink();
                DatabaseOperate dbOpr = link.getConnection();
                DataTable dt = null;
                DataTable dt2 = null;
                string sqlCmd = "";

                string wbcgxz = "□";
                string qtcgxz = "□";
                Special.Model.WordUtil wordUtil = new Special.Model.WordUtil();
                bool onOrOff = true;
                // Going by the two messages below, checkSBBl returns "1" when local funds are less
                // than central funds times the local matching ratio, and "2" when self-raised
                // funds are less than central funds times the self-raising ratio. Either result
                // only clears onOrOff, and onOrOff only controls the QR code. The rest of the
                // document is generated and saved as usual.
                string blResult = sc.checkSBBl(Global.projectID);
                if (blResult == "1")
                {
                    onOrOff = false;
                    // MessageBox.Show is modal, so generation waits here until the user closes the
                    // box.
                    MessageBox.Show("申报书地方财政资金总计应大于等于申报书中央财政资金总计乘以地方配套资金比例！");
                }
                else if (blResult == "2")
                {
                    onOrOff = false;
                    MessageBox.Show("申报书单位自筹资金总计应大于等于申报书中央财政资金总计乘以单位自筹资金比例！");
                }


                //获取二维码
                string path2 = "";

                // The QR code path is fetched whether or not the checks passed. It is used only if
                // the picture is inserted further down.
                path2 = ws.getQRCodePath();
                this.Invoke(myIncrease, 2, 3 + "%");

                //这是WORD模板
                string templatepath = Global.path + Global.SBStemplatePath;

                //从这里开始生成文件存放目录
                string path = "";

                //首先是应用程序目录
                path = Global.path + "\\reports\\common\\textarea\\TextHtml\\" + Global.pGUID;
                // Each folder is created only when it is missing. CreateDirectory also creates any
                // missing parent folders, so the first check matters only for the order of
                // creation.
                if (!System.IO.Directory.Exists(path))
                {
                    DirectoryInfo directinfo = Directory.CreateDirectory(path);
                }

                path += "\\kybg";
                if (!System.IO.Directory.Exists(path))
                {
                    DirectoryInfo directinfo = Directory.CreateDirectory(path);
                }
                path = path + "\\" + Global.pGUID + ".doc";
                this.Invoke(myIncrease, 2, 5 + "%");
                // The document must exist before any bookmark, footer or table call on wordUtil.
                // This call is outside the try, so a failure here (a missing template, or Word
                // unavailable) ends the method before anything is saved and before the openWebWord
                // thread starts.
                wordUtil.CreateNewDocument(templatepath);
                if (onOrOff)
                {
                    // The QR code is placed only when the ratio check passed and getDLCDInfo
                    // reports SubmitState "1". It goes into the QRCode bookmark at 100 by 100.
                    Model.FeasibilityService fs = sc.getDLCDInfo();
                    if (fs.SubmitState == "1")
                    {
                        wordUtil.InsertQRCodePicture("QRCode", path2, 100, 100);
                    }
                }

                // The footer holds pGUID, two spaces, and the current local time in the default
                // DateTime.ToString format of the current culture.
                wordUtil.InsertFooter(Global.pGUID + "  " + System.DateTime.Now.ToString());

                this.Invoke(myIncrease, 3, 8 + "%");

                // Every database read and document fill sits inside this try. Any exception, such
                // as a missing bookmark, a cell outside a table, a null DataTable or an unparsable
                // number, shows its message. Execution then carries on to SaveDocument, so
                // whatever was filled up to that point is still saved.
                try
                {





                    // These defaults survive only if the project query returns no row. idnum then
                    // stays empty and the year range stays 2013 to 2015, and that range drives the
                    // yearly rows, quarter columns and year columns of the later sections.
                    string idnum = "";
                    int cjdwsl = 0;
                    int cjjzq = 2013;
                    int cjjzz = 2015;
                    string ktbh = "";
                    string ktmc = "";




                    // Project row. Left joins add the lead unit name, the principal's name as
                    // ktzz, and the declare type and funding mode titles. ManualNumber is built by
                    // concatenating proyear, zx, pro and keti, then '-' and ketianpai.
                    // Global.projectID is appended directly to the SQL text, so it has to be a
                    // plain numeric id.
                    sqlCmd = "select f.Direction,f.ManualName, f.proyear+f.zx+f.pro+f.keti+'-'+f.ketianpai"
                    + " as ManualNumber ,f.LeaderUnit_Id,u.UnitName,sp.PeopleName as ktzz,f.UnitSum,f.BeginYear,f.BeginMonth,f.EndYear,f.EndMonth, dd.title as DeclareType,f.Ktjd1,f.Ktjd2,f.Qsjd1,f.Qsjd2,di.title as ImburseMode,f.Hdlx,f.Cxlx,f.Yqlx,f.Gwzl,f.Gnzl,f.Others,f.Yqjszbzd,f.Cxylh,f.KtrsGj,f.KtrsZj,f.KtrsCj,f.KtrsOthers1,f.KtrsBs,f.KtrsSs,f.KtrsXs,f.KtrsOthers2,f.Trrys,f.Zyynr,f.dfptbl,f.dwzcbl,f.qtbl "
                    + " from (((s_ProjectInfo f left join s_unitinfo u on u.auto_id=f.LeaderUnit_Id) "
                    + " left join s_people sp on f.Principal=sp.auto_id ) "
                    + " left join S_DIC_DeclareType dd on dd.auto_id=f.DeclareType_Id) "
                    + " left join S_DIC_ImburseMode di on di.auto_id=f.ImburseMode_Id "
                    + " where f.auto_id =" + Global.projectID;
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    // When no project row comes back, every bookmark in this block keeps its
                    // template content and the defaults above stay in force.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordUtil.InsertValue("Direction", dt.Rows[0]["Direction"].ToString());
                        wordUtil.InsertValue("ManualName", dt.Rows[0]["ManualName"].ToString());
                        wordUtil.InsertValue("UnitName", dt.Rows[0]["UnitName"].ToString());
                        wordUtil.InsertValue("ktzz", dt.Rows[0]["ktzz"].ToString());
                        wordUtil.InsertValue("sbxs", "独立协作申报");

                        // UnitSum is written only when its text is not "0", so a zero leaves the
                        // template's own text in that bookmark. An empty value is still written,
                        // as an empty string.
                        if (dt.Rows[0]["UnitSum"].ToString() != null && dt.Rows[0]["UnitSum"].ToString() != "0")
                        {
                            wordUtil.InsertValue("UnitSum", dt.Rows[0]["UnitSum"].ToString());
                        }


                        wordUtil.InsertValue("BeginYear", dt.Rows[0]["BeginYear"].ToString());
                        wordUtil.InsertValue("BeginMonth", dt.Rows[0]["BeginMonth"].ToString());
                        wordUtil.InsertValue("EndYear", dt.Rows[0]["EndYear"].ToString());
                        wordUtil.InsertValue("EndMonth", dt.Rows[0]["EndMonth"].ToString());

                        // ktbh and ktmc are kept to fill fktbh710 and fktmc710 later, after the
                        // budget tables, so the same number and name appear there.
                        ktbh = dt.Rows[0]["ManualNumber"].ToString();
                        ktmc = dt.Rows[0]["ManualName"].ToString();

                        // idnum, the lead unit id, filters the unit, carried-project and personnel
                        // queries below. It also decides which unit's self-raised funds count in
                        // the totals, and which units are left out of the cooperating-unit tables.
                        idnum = dt.Rows[0]["LeaderUnit_Id"].ToString();

                        wordUtil.InsertValue("ktmc11", dt.Rows[0]["ManualName"].ToString());
                        wordUtil.InsertValue("ktbh11", dt.Rows[0]["ManualNumber"].ToString());

                        // The declare-type check boxes are driven by the fixed text "独立协作" against
                        // Global.declareType. The DeclareType column read above is not used here.
                        wordUtil.InsertValue("DeclareType", sc.getCheckValue(Global.declareType, "独立协作"));
                        // The participating-unit count is UnitSum plus one: "2" gives "3", and an
                        // empty value counts as 0 and gives "1". A non-numeric value makes
                        // Convert.ToInt32 throw, which ends all filling at the catch below.
                        wordUtil.InsertValue("cjdwsl11", Convert.ToString(Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["UnitSum"].ToString())) + 1));
                        // ktmj11 always receives the filled square mark.
                        wordUtil.InsertValue("ktmj11", "■");

                        string ndfw = "";
                        // cjjzq and cjjzz, read as start and end years, decide the rows of the
                        // yearly plan, the quarter columns of the progress chart and the year
                        // columns of both yearly budget tables. An empty year becomes 0 through
                        // isNull.
                        cjjzq = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["BeginYear"].ToString()));
                        cjjzz = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["EndYear"].ToString()));
                        // Duration is computed by subtracting years and months separately. A
                        // negative month difference then borrows one year. For 2013-07 to 2015-01,
                        // ndy 2 and ndm -6 become ndy 1 and ndm 6.
                        int ndy = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["EndYear"].ToString()))
                                    - Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["BeginYear"].ToString()));
                        int ndm = Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["EndMonth"].ToString()))
                            - Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["BeginMonth"].ToString()));
                        if (ndm < 0)
                        {
                            ndm = ndm + 12;
                            ndy = ndy - 1;
                        }
                        ndfw = Convert.ToString(ndm);
                        // Month differences map as follows. 0 gives whole years. 5 or 6 give a
                        // half year. 11 rounds up to the next whole year. Any other value gives
                        // years plus months/12. Examples: 2013-01 to 2015-12 gives ndy 2, ndm 11,
                        // so "3". 2013-01 to 2014-06 gives ndm 5, so "1.5". 2013-01 to 2014-04
                        // gives 1 + 3/12, so "1.25".
                        if (ndfw == "0")
                        {
                            ndfw = Convert.ToString(ndy);
                        }
                        else if (ndfw == "5" || ndfw == "6")
                        {
                            ndfw = Convert.ToString(ndy) + ".5";
                        }
                        else if (ndfw == "11")
                        {
                            ndfw = Convert.ToString(ndy + 1);
                        }
                        else
                        {
                            // The format "0.##" keeps at most two decimals and drops trailing
                            // zeros. Two years and one month gives 2.0833..., printed as "2.08";
                            // nine months over one year prints "1.75".
                            ndfw = (ndy + ndm / 12.0).ToString("0.##");
                        }
                        wordUtil.InsertValue("ktssqx11", ndfw);
                        wordUtil.InsertValue("qssjn11", dt.Rows[0]["BeginYear"].ToString());
                        wordUtil.InsertValue("qssjy11", dt.Rows[0]["BeginMonth"].ToString());
                        wordUtil.InsertValue("zzsjn11", dt.Rows[0]["EndYear"].ToString());
                        wordUtil.InsertValue("zzsjy11", dt.Rows[0]["EndMonth"].ToString());
                        wordUtil.InsertValue("Ktjd1", dt.Rows[0]["Ktjd1"].ToString());
                        wordUtil.InsertValue("Ktjd2", dt.Rows[0]["Ktjd2"].ToString());
                        wordUtil.InsertValue("Qsjd1", dt.Rows[0]["Qsjd1"].ToString());
                        wordUtil.InsertValue("Qsjd2", dt.Rows[0]["Qsjd2"].ToString());
                        // Option fields pass through sc.getCheckValue together with their Global
                        // option list. Plain fields such as Gwzl, Gnzl and the Ktrs counts are
                        // copied as text.
                        wordUtil.InsertValue("ImburseMode", sc.getCheckValue(Global.imburseMode, dt.Rows[0]["ImburseMode"].ToString()));
                        wordUtil.InsertValue("Hdlx", sc.getCheckValue(Global.hdlx, dt.Rows[0]["Hdlx"].ToString()));
                        wordUtil.InsertValue("Cxlx", sc.getCheckValue(Global.cxlx, dt.Rows[0]["Cxlx"].ToString()));
                        wordUtil.InsertValue("Yqlx", sc.getCheckValue(Global.yqlx, dt.Rows[0]["Yqlx"].ToString()));
                        wordUtil.InsertValue("Gwzl", dt.Rows[0]["Gwzl"].ToString());
                        wordUtil.InsertValue("Gnzl", dt.Rows[0]["Gnzl"].ToString());
                        wordUtil.InsertValue("Others", dt.Rows[0]["Others"].ToString());
                        wordUtil.InsertValue("Yqjszbzd", sc.getCheckValue(Global.yqjszbzd, dt.Rows[0]["Yqjszbzd"].ToString()));
                        wordUtil.InsertValue("Cxylh", sc.getCheckValue(Global.yesorno, dt.Rows[0]["Cxylh"].ToString()));
                        wordUtil.InsertValue("KtrsGj", dt.Rows[0]["KtrsGj"].ToString());
                        wordUtil.InsertValue("KtrsZj", dt.Rows[0]["KtrsZj"].ToString());
                        wordUtil.InsertValue("KtrsCj", dt.Rows[0]["KtrsCj"].ToString());
                        wordUtil.InsertValue("KtrsOthers1", dt.Rows[0]["KtrsOthers1"].ToString());
                        wordUtil.InsertValue("KtrsBs", dt.Rows[0]["KtrsBs"].ToString());
                        wordUtil.InsertValue("KtrsSs", dt.Rows[0]["KtrsSs"].ToString());
                        wordUtil.InsertValue("KtrsXs", dt.Rows[0]["KtrsXs"].ToString());
                        wordUtil.InsertValue("KtrsOthers2", dt.Rows[0]["KtrsOthers2"].ToString());
                        // The participant total adds KtrsGj, KtrsZj, KtrsCj and KtrsOthers1, with
                        // blanks counted as 0, so 2, 3, 4 and empty give "9". KtrsBs, KtrsSs,
                        // KtrsXs and KtrsOthers2 are written to their own bookmarks but are not
                        // part of this sum. Non-numeric text throws into the catch.
                        string cjfktrsz = Convert.ToString(Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["KtrsGj"].ToString()))
                            + Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["KtrsZj"].ToString()))
                            + Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["KtrsCj"].ToString()))
                            + Convert.ToInt32(wordUtil.isNull(dt.Rows[0]["KtrsOthers1"].ToString())));

                        wordUtil.InsertValue("cjfktrsz11", cjfktrsz);
                        wordUtil.InsertValue("Trrys", dt.Rows[0]["Trrys"].ToString());
                        wordUtil.InsertValue("Zyynr", dt.Rows[0]["Zyynr"].ToString());
                        // The three ratio columns are written as stored. The comparison against
                        // them was already made by checkSBBl at the start.
                        wordUtil.InsertValue("dfptbl11", dt.Rows[0]["dfptbl"].ToString());
                        wordUtil.InsertValue("dwzcbl11", dt.Rows[0]["dwzcbl"].ToString());
                        wordUtil.InsertValue("qtbl11", dt.Rows[0]["qtbl"].ToString());

                    }
                    // Each DataTable is disposed once its section is finished, and dt is reused
                    // for the next query.
                    dt.Dispose();

                    this.Invoke(myIncrease, 2, 10 + "%");

                    #region //承担单位情况
                    // Lead unit details. s_people is joined three times: as jp through
                    // Juridicalperson_Id, as gl through Groupleader_Id, and as bs through
                    // Bursar_Id. Each column is aliased to the bookmark it fills, with prefixes
                    // fr, zz and cw and the suffix 12. A person id with no match leaves that
                    // person's fields empty.
                    sqlCmd = "select f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 "
                        + " from (((S_UnitInfo f left join S_DIC_Area da on da.auto_id=f.Area_Id) "
                        + " left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) "
                        + " left join s_people gl on f.Groupleader_Id=gl.auto_id) "
                        + " left join s_people bs on f.Bursar_Id=bs.auto_id "
                        + " where f.auto_id =" + idnum;
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    // When no unit matches idnum, this whole block of bookmarks keeps its template
                    // content.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordUtil.InsertValue("dwmc12", dt.Rows[0]["dwmc12"].ToString());
                        wordUtil.InsertValue("ZzjgDm", dt.Rows[0]["ZzjgDm"].ToString());
                        wordUtil.InsertValue("SzAddress", dt.Rows[0]["SzAddress"].ToString());
                        wordUtil.InsertValue("szdq12", dt.Rows[0]["szdq12"].ToString());
                        wordUtil.InsertValue("sjzgbm12", dt.Rows[0]["sjzgbm12"].ToString());
                        wordUtil.InsertValue("Postalcode", dt.Rows[0]["Postalcode"].ToString());
                        wordUtil.InsertValue("Telephone", dt.Rows[0]["Telephone"].ToString());
                        wordUtil.InsertValue("Clsj", dt.Rows[0]["Clsj"].ToString());
                        wordUtil.InsertValue("Czhm", dt.Rows[0]["Czhm"].ToString());
                        wordUtil.InsertValue("Khyh", dt.Rows[0]["Khyh"].ToString());
                        wordUtil.InsertValue("Khmc", dt.Rows[0]["Khmc"].ToString());
                        wordUtil.InsertValue("Tszh", dt.Rows[0]["Tszh"].ToString());
                        // Unit nature, the two yes/no flags, and each person's sex, degree and
                        // title go through getCheckValue with their Global option lists. Dates,
                        // phones, e-mail, ids and the other fields are copied as text.
                        wordUtil.InsertValue("UnitXz", sc.getCheckValue(Global.unitXz, dt.Rows[0]["UnitXz"].ToString()));
                        wordUtil.InsertValue("Dm1", dt.Rows[0]["Dm1"].ToString());
                        wordUtil.InsertValue("Dm2", dt.Rows[0]["Dm2"].ToString());
                        wordUtil.InsertValue("IsGwy", sc.getCheckValue(Global.yesorno, dt.Rows[0]["IsGwy"].ToString()));
                        wordUtil.InsertValue("Is211", sc.getCheckValue(Global.yesorno, dt.Rows[0]["Is211"].ToString()));
                        wordUtil.InsertValue("frxm12", dt.Rows[0]["frxm12"].ToString());
                        wordUtil.InsertValue("frxb12", sc.getCheckValue(Global.sex, dt.Rows[0]["frxb12"].ToString()));
                        wordUtil.InsertValue("frzgxw12", sc.getCheckValue(Global.zgxw, dt.Rows[0]["frzgxw12"].ToString()));
                        wordUtil.InsertValue("frcsrq12", dt.Rows[0]["frcsrq12"].ToString());
                        wordUtil.InsertValue("frzc12", sc.getCheckValue(Global.zc, dt.Rows[0]["frzc12"].ToString()));
                        wordUtil.InsertValue("frcszy12", dt.Rows[0]["frcszy12"].ToString());
                        wordUtil.InsertValue("fryddh12", dt.Rows[0]["fryddh12"].ToString());
                        wordUtil.InsertValue("frgddh12", dt.Rows[0]["frgddh12"].ToString());
                        wordUtil.InsertValue("frdzxx12", dt.Rows[0]["frdzxx12"].ToString());
                        wordUtil.InsertValue("frczhm12", dt.Rows[0]["frczhm12"].ToString());
                        wordUtil.InsertValue("frzjhm12", dt.Rows[0]["frzjhm12"].ToString());
                        wordUtil.InsertValue("frzjlx12", dt.Rows[0]["frzjlx12"].ToString());
                        wordUtil.InsertValue("zzxm12", dt.Rows[0]["zzxm12"].ToString());
                        wordUtil.InsertValue("zzxb12", sc.getCheckValue(Global.sex, dt.Rows[0]["zzxb12"].ToString()));
                        wordUtil.InsertValue("zzzgxw12", sc.getCheckValue(Global.zgxw, dt.Rows[0]["zzzgxw12"].ToString()));
                        wordUtil.InsertValue("zzcsrq12", dt.Rows[0]["zzcsrq12"].ToString());
                        wordUtil.InsertValue("zzzc12", sc.getCheckValue(Global.zc, dt.Rows[0]["zzzc12"].ToString()));
                        wordUtil.InsertValue("zzcszy12", dt.Rows[0]["zzcszy12"].ToString());
                        wordUtil.InsertValue("zzyddh12", dt.Rows[0]["zzyddh12"].ToString());
                        wordUtil.InsertValue("zzgddh12", dt.Rows[0]["zzgddh12"].ToString());
                        wordUtil.InsertValue("zzdzxx12", dt.Rows[0]["zzdzxx12"].ToString());
                        wordUtil.InsertValue("zzczhm12", dt.Rows[0]["zzczhm12"].ToString());
                        wordUtil.InsertValue("zzzjhm12", dt.Rows[0]["zzzjhm12"].ToString());
                        wordUtil.InsertValue("zzzjlx12", dt.Rows[0]["zzzjlx12"].ToString());
                        wordUtil.InsertValue("cwxm12", dt.Rows[0]["cwxm12"].ToString());
                        wordUtil.InsertValue("cwxb12", sc.getCheckValue(Global.sex, dt.Rows[0]["cwxb12"].ToString()));
                        wordUtil.InsertValue("cwzgxw12", sc.getCheckValue(Global.zgxw, dt.Rows[0]["cwzgxw12"].ToString()));
                        wordUtil.InsertValue("cwcsrq12", dt.Rows[0]["cwcsrq12"].ToString());
                        wordUtil.InsertValue("cwzc12", sc.getCheckValue(Global.zc, dt.Rows[0]["cwzc12"].ToString()));
                        wordUtil.InsertValue("cwcszy12", dt.Rows[0]["cwcszy12"].ToString());
                        wordUtil.InsertValue("cwyddh12", dt.Rows[0]["cwyddh12"].ToString());
                        wordUtil.InsertValue("cwgddh12", dt.Rows[0]["cwgddh12"].ToString());
                        wordUtil.InsertValue("cwdzxx12", dt.Rows[0]["cwdzxx12"].ToString());
                        wordUtil.InsertValue("cwczhm12", dt.Rows[0]["cwczhm12"].ToString());
                        wordUtil.InsertValue("cwzjhm12", dt.Rows[0]["cwzjhm12"].ToString());
                        wordUtil.InsertValue("cwzjlx12", dt.Rows[0]["cwzjlx12"].ToString());

                    }
                    dt.Dispose();

                    // Projects already carried by the lead unit (S_BearProject rows with type1
                    // '2') are written into table 3, one per row, starting at row 36.
                    sqlCmd = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + idnum + " and type1='2'";
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    int rowindex = 3;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Only count minus one rows are appended, because the first record uses an
                        // existing row. With three records two rows are added and rows 36 to 38
                        // are filled. Table 3 therefore has to start with at least 36 rows, or the
                        // last record points past the end of the table.
                        if (dt.Rows.Count > 1)
                        {
                            wordUtil.AddRow(rowindex, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Column 1 numbers the records from 1. Columns 2 to 4 take project
                            // number, name and the IsLeader text as stored.
                            wordUtil.InsertCell(rowindex, i + 36, 1, Convert.ToString(i + 1));
                            wordUtil.InsertCell(rowindex, i + 36, 2, dt.Rows[i]["ProNumber"].ToString());
                            wordUtil.InsertCell(rowindex, i + 36, 3, dt.Rows[i]["ProName"].ToString());
                            wordUtil.InsertCell(rowindex, i + 36, 4, dt.Rows[i]["IsLeader"].ToString());
                            // In the acceptance column, "1" prints 否 and every other value, an
                            // empty one included, prints 是.
                            if (dt.Rows[i]["IsAcceptance"].ToString() == null || dt.Rows[i]["IsAcceptance"].ToString() == "1")
                            {
                                wordUtil.InsertCell(rowindex, i + 36, 5, "否");
                            }
                            else
                            {
                                wordUtil.InsertCell(rowindex, i + 36, 5, "是");
                            }
                        }

                    }
                    dt.Dispose();
                    #endregion

                    this.Invoke(myIncrease, 6, 16 + "%");


                    #region //年度计划及完成目标
                    // The yearly plan goes into table 12. j is the next free row, starting at 2.
                    // It moves down by the number of tasks found for each year from cjjzq to
                    // cjjzz.
                    int j = 2;
                    rowindex = 12;
                    // Each year gets its own query for type '4' tasks of that year, ordered by
                    // task number. A year without tasks adds no rows and leaves j unchanged. If
                    // cjjzq is later than cjjzz, the loop runs zero times.
                    for (int i = cjjzq; i <= cjjzz; i++)
                    {

                        sqlCmd = "select tl.TaskNumber,tl.TaskName,ti.Khzb,ti.Nodetime,p.UnitName "
                        + " from (S_TaskInfo ti left join S_TaskList tl on tl.auto_id=ti.TaskList_Id) "
                        + " left join S_UnitInfo p on p.auto_id=tl.Unit_Id "
                        + " where tl.ProInfo_Id=" + Global.projectID + " and ti.TaskInfoYear='" + i + "' and ti.type='4' order by tl.TaskNumber";
                        dt = dbOpr.DbExecuteDataTable(sqlCmd);

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // One row is appended per task of the year before the rows are
                            // written, so each year's block has room for all its tasks.
                            wordUtil.AddRow(rowindex, dt.Rows.Count);
                            for (int k = 0; k < dt.Rows.Count; k++)
                            {
                                // Column 2 joins task number and name with a space. Columns 3 to 5
                                // take Khzb, Nodetime and the task unit's name.
                                wordUtil.InsertCell(rowindex, k + j, 2, dt.Rows[k]["TaskNumber"].ToString() + " " + dt.Rows[k]["TaskName"].ToString());
                                wordUtil.InsertCell(rowindex, k + j, 3, dt.Rows[k]["Khzb"].ToString());
                                wordUtil.InsertCell(rowindex, k + j, 4, dt.Rows[k]["Nodetime"].ToString());
                                wordUtil.InsertCell(rowindex, k + j, 5, dt.Rows[k]["UnitName"].ToString());
                            }
                            // The year label goes into the block's first row before the merge, so
                            // the merged column-1 cell shows it once. Example: 2 tasks in 2013 and
                            // 3 in 2014 give rows 2 to 3 merged as "2013年" and rows 4 to 6 merged
                            // as "2014年", and j ends at 7. A single-task year is not merged.
                            wordUtil.InsertCell(rowindex, j, 1, Convert.ToString(i) + "年");

                            if (dt.Rows.Count > 1)
                            {
                                wordUtil.MergeCell(rowindex, j, 1, j + (dt.Rows.Count - 1), 1);
                            }
                            j = j + dt.Rows.Count;
                        }
                        dt.Dispose();

                    }
                    this.Invoke(myIncrease, 3, 19 + "%");
                    // The year bookmarks ndrw1322 to ndrw4322 receive consecutive years for spans
                    // of 0 to 3. For 2013 to 2015 they get 2013, 2014 and 2015, and ndrw4322 stays
                    // untouched. A span larger than 3, or a negative one, fills none of them.
                    if (cjjzq == cjjzz)
                    {
                        wordUtil.InsertValue("ndrw1322", Convert.ToString(cjjzq));
                    }
                    else if (cjjzz - cjjzq == 1)
                    {
                        wordUtil.InsertValue("ndrw1322", Convert.ToString(cjjzq));
                        wordUtil.InsertValue("ndrw2322", Convert.ToString(cjjzz));
                    }
                    else if (cjjzz - cjjzq == 2)
                    {
                        wordUtil.InsertValue("ndrw1322", Convert.ToString(cjjzq));
                        wordUtil.InsertValue("ndrw2322", Convert.ToString(cjjzq + 1));
                        wordUtil.InsertValue("ndrw3322", Convert.ToString(cjjzz));
                    }
                    else if (cjjzz - cjjzq == 3)
                    {
                        wordUtil.InsertValue("ndrw1322", Convert.ToString(cjjzq));
                        wordUtil.InsertValue("ndrw2322", Convert.ToString(cjjzq + 1));
                        wordUtil.InsertValue("ndrw3322", Convert.ToString(cjjzq + 2));
                        wordUtil.InsertValue("ndrw4322", Convert.ToString(cjjzz));
                    }
                    #endregion


                    #region //年度工作进度表
                    // The quarter progress chart goes into table 13. Each participating unit gets
                    // one block of rows, in the order S_REL_ProUnit returns them. r counts the
                    // rows already used, so unit blocks stack from row 3 without gaps.
                    rowindex = 13;
                    string dwmc1 = "";
                    int r = 0;
                    // Participating units come from S_REL_ProUnit. The unit id is aliased
                    // LeaderUnit_Id although it covers every linked unit, lead or not; the same
                    // query is reused by the next three sections.
                    sqlCmd = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id "
                    + " where  rp.ProInfo_Id=" + Global.projectID;
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int n = 0; n < dt.Rows.Count; n++)
                        {
                            // Type 4 tasks of the current unit, ordered by task number. The unit
                            // id comes from the outer row, so each unit's tasks are fetched
                            // separately.
                            sqlCmd = "select ui.unitname,t.TaskNumber+' '+t.TaskName as Yjnr,t.TaskYearBegin,t.TaskQuarterBegin,t.TaskYearEnd,t.TaskQuarterEnd from S_TaskList t "
                           + " left join S_UnitInfo ui on ui.auto_id=t.Unit_Id where t.ProInfo_Id=" + Global.projectID
                           + " and t.Unit_Id=" + dt.Rows[n]["LeaderUnit_Id"].ToString() + " and t.type=4 order by t.TaskNumber";
                            dt2 = dbOpr.DbExecuteDataTable(sqlCmd);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                // One row is appended per task of this unit. Data starts at row 3,
                                // so this unit's block covers rows r + 3 to r + count + 2.
                                wordUtil.AddRow(rowindex, dt2.Rows.Count);
                                for (int i = 0; i < dt2.Rows.Count; i++)
                                {
                                    // dwmc1 ends up holding the unit name from the block's last
                                    // task row. Every task in the block was selected by the same
                                    // Unit_Id, so that name labels the whole block.
                                    dwmc1 = dt2.Rows[i]["unitname"].ToString();
                                    wordUtil.InsertCell(rowindex, r + i + 3, 2, dt2.Rows[i]["Yjnr"].ToString());
                                    int tby, tbq, tey, teq;
                                    // Using & rather than && makes all four TryParse calls run, so
                                    // each out variable is definitely assigned as the compiler
                                    // requires. If any year or quarter fails to parse, hasPeriod
                                    // is false and the row gets no marks.
                                    bool hasPeriod = int.TryParse(dt2.Rows[i]["TaskYearBegin"].ToString(), out tby)
                                        & int.TryParse(dt2.Rows[i]["TaskQuarterBegin"].ToString(), out tbq)
                                        & int.TryParse(dt2.Rows[i]["TaskYearEnd"].ToString(), out tey)
                                        & int.TryParse(dt2.Rows[i]["TaskQuarterEnd"].ToString(), out teq);
                                    // A quarter's column is 3 + (year − cjjzq) × 4 + (quarter −
                                    // 1): column 3 is the first quarter of the start year, and
                                    // each year takes four columns. A task from 2014 Q2 to 2014 Q3
                                    // with cjjzq 2013 marks columns 8 and 9. If teq is smaller
                                    // than tbq, nothing is marked.
                                    if (hasPeriod && tby == tey)
                                    {
                                        for (int m = 0; m < teq - tbq + 1; m++)
                                        {
                                            wordUtil.InsertCell(rowindex, r + i + 3, m + 3 + (tby - cjjzq) * 4 + (tbq - 1), "●");
                                        }

                                    }
                                    else if (hasPeriod && tey > tby)
                                    {

                                        // A task spanning years marks the rest of its start year
                                        // from tbq to quarter 4, then every full year in between,
                                        // then the end year up to teq. For cjjzq 2013 and a task
                                        // from 2013 Q3 to 2015 Q2: columns 5 and 6, then 7 to 10
                                        // for 2014, then 11 and 12.
                                        for (int m = 0; m < 4 - tbq + 1; m++)
                                        {
                                            wordUtil.InsertCell(rowindex, r + i + 3, m + 3 + (tby - cjjzq) * 4 + (tbq - 1), "●");
                                        }

                                        // m runs from 1 to tey − tby − 1, and each pass marks the
                                        // four columns of year tby + m. A task within two
                                        // consecutive years runs this loop zero times.
                                        for (int m = 1; m < tey - tby; m++)
                                        {
                                            wordUtil.InsertCell(rowindex, r + i + 3, m * 4 + 3 + (tby - cjjzq) * 4, "●");
                                            wordUtil.InsertCell(rowindex, r + i + 3, m * 4 + 4 + (tby - cjjzq) * 4, "●");
                                            wordUtil.InsertCell(rowindex, r + i + 3, m * 4 + 5 + (tby - cjjzq) * 4, "●");
                                            wordUtil.InsertCell(rowindex, r + i + 3, m * 4 + 6 + (tby - cjjzq) * 4, "●");
                                        }

                                        // Marks quarters 1 to teq of the end year, at the
                                        // four-column group (tey − cjjzq). An end year earlier
                                        // than the start year matches neither branch and leaves
                                        // the row without marks.
                                        for (int m = 0; m < teq; m++)
                                        {
                                            wordUtil.InsertCell(rowindex, r + i + 3, (tey - tby) * 4 + m + 3 + (tby - cjjzq) * 4, "●");
                                        }
                                    }

                                }
                                // Column 1 of the unit's block is merged over rows r + 3 to r +
                                // count + 2. The unit name is written after the merge, straight
                                // into the merged cell. A unit with one task is not merged.
                                if (dt2.Rows.Count > 1)
                                {
                                    wordUtil.MergeCell(rowindex, r + 3, 1, r + dt2.Rows.Count + 2, 1);
                                }
                                wordUtil.InsertCell(rowindex, r + 3, 1, dwmc1);
                            }
                            dt2.Dispose();
                            // r moves past this unit's rows, so the next unit's block starts right
                            // below. A unit with no tasks leaves r unchanged.
                            r = r + dt2.Rows.Count;
                        }
                    }
                    dt.Dispose();
                    this.Invoke(myIncrease, 4, 23 + "%");

                    #endregion

                    #region //年度经费使用计划
                    // The funding use plan goes into table 14. Each unit gets its task rows plus
                    // one subtotal row, and a grand total row follows the last unit. Data starts
                    // at row 2.
                    rowindex = 14;
                    r = 0;
                    sqlCmd = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id "
                    + " where  rp.ProInfo_Id=" + Global.projectID;
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // f6c10 collects every task cost across all units for the grand total.
                        // jffzc below restarts at 0 for each unit.
                        double f6c10 = 0;//课题计划支出小计计算总和
                        for (int n = 0; n < dt.Rows.Count; n++)
                        {
                            sqlCmd = "select tl.TaskNumber,tl.TaskName,ui.UnitName,p.PeopleName,tl.Target,tl.Yjnr,tl.Khzb,tl.Nodetime,tl.jfCost as Cost from (S_TaskList tl"
                            + " left join S_UnitInfo ui on ui.auto_id=tl.Unit_Id "
                            + " ) left join s_people p on p.auto_id=tl.People_Id where tl.ProInfo_Id=" + Global.projectID
                            + " and tl.Unit_Id=" + dt.Rows[n]["LeaderUnit_Id"].ToString() + " and tl.type=4 order by tl.TaskNumber";
                            dt2 = dbOpr.DbExecuteDataTable(sqlCmd);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                // count + 1 rows are appended: one per task and one for the unit's
                                // subtotal.
                                wordUtil.AddRow(rowindex, dt2.Rows.Count + 1);
                                double jffzc = 0;
                                for (int i = 0; i < dt2.Rows.Count; i++)
                                {
                                    wordUtil.InsertCell(rowindex, r + i + 2, 1, dt2.Rows[i]["TaskNumber"].ToString() + " " + dt2.Rows[i]["TaskName"].ToString());
                                    // Column 2 takes the unit name from the outer unit row, not
                                    // from the task query's own UnitName column.
                                    wordUtil.InsertCell(rowindex, r + i + 2, 2, dt.Rows[n]["UnitName"].ToString());
                                    wordUtil.InsertCell(rowindex, r + i + 2, 3, dt2.Rows[i]["PeopleName"].ToString());
                                    wordUtil.InsertCell(rowindex, r + i + 2, 4, dt2.Rows[i]["Target"].ToString());
                                    wordUtil.InsertCell(rowindex, r + i + 2, 5, dt2.Rows[i]["Yjnr"].ToString());
                                    wordUtil.InsertCell(rowindex, r + i + 2, 6, dt2.Rows[i]["Khzb"].ToString());
                                    wordUtil.InsertCell(rowindex, r + i + 2, 7, dt2.Rows[i]["Nodetime"].ToString());
                                    wordUtil.InsertCell(rowindex, r + i + 2, 8, dt2.Rows[i]["Cost"].ToString());
                                    jffzc = jffzc + Convert.ToDouble(sc.isnulltozero(dt2.Rows[i]["Cost"].ToString()));
                                    f6c10 = f6c10 + Convert.ToDouble(sc.isnulltozero(dt2.Rows[i]["Cost"].ToString()));
                                }
                                // The amount is written to column 8 before columns 1 to 7 are
                                // merged, because after that merge the amount cell is no longer
                                // column 8 of the row. Example: unit A with 2 tasks fills rows 2
                                // and 3, its subtotal goes in row 4, and r becomes 3.
                                wordUtil.InsertCell(rowindex, r + dt2.Rows.Count + 2, 8, Convert.ToString(jffzc));
                                wordUtil.MergeCell(rowindex, r + dt2.Rows.Count + 2, 1, r + dt2.Rows.Count + 2, 7);
                                wordUtil.InsertCell(rowindex, r + dt2.Rows.Count + 2, 1, dt.Rows[n]["UnitName"].ToString() + "分课题经费合计");
                                // r advances by the unit's tasks plus its subtotal row.
                                r = r + dt2.Rows.Count + 1;
                            }
                            dt2.Dispose();
                        }
                        // The grand total goes to row r + 2 with the same write-then-merge order.
                        // In the example, if unit B adds 1 task (row 5, subtotal row 6, r = 5),
                        // the total lands on row 7. No row is appended for it here.
                        wordUtil.InsertCell(rowindex, r + 2, 8, Convert.ToString(f6c10));
                        wordUtil.MergeCell(rowindex, r + 2, 1, r + 2, 7);
                        wordUtil.InsertCell(rowindex, r + 2, 1, "课题经费合计");

                    }
                    dt.Dispose();
                    this.Invoke(myIncrease, 5, 28 + "%");
                    #endregion


                    #region //课题负责人和主要参加者情况表
                    // Principal investigators (Rylb '1') of the lead unit go into table 19 from
                    // row 2. No rows are appended, so the template must already have a row for
                    // each person returned. An extra person makes the cell lookup fail, and
                    // filling ends at the catch.
                    sqlCmd = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) "
                    + " left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and ru.unit_id =" + idnum + " and Rylb='1'";
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    rowindex = 19;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            wordUtil.InsertCell(rowindex, i + 2, 1, dt.Rows[i]["PeopleName"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 2, dt.Rows[i]["Sex"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 3, dt.Rows[i]["Age"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 4, dt.Rows[i]["Position2"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 5, dt.Rows[i]["Specialty"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 6, dt.Rows[i]["WorkTime"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 7, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 8, dt.Rows[i]["Zrfg"].ToString());
                        }
                    }
                    dt.Dispose();

                    // Main participants (Rylb '3') of all units, ordered by unit id, go into table
                    // 20 from row 2. count minus one rows are appended, so the first person uses
                    // the existing row and each further person gets an added one.
                    sqlCmd = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) "
                    + " left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and Rylb='3' order by ru.Unit_Id asc";
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    rowindex = 20;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 1)
                        {

                            wordUtil.AddRow(rowindex, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            wordUtil.InsertCell(rowindex, i + 2, 1, dt.Rows[i]["PeopleName"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 2, dt.Rows[i]["Sex"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 3, dt.Rows[i]["Age"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 4, dt.Rows[i]["Position2"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 5, dt.Rows[i]["Specialty"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 6, dt.Rows[i]["WorkTime"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 7, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, i + 2, 8, dt.Rows[i]["Zrfg"].ToString());
                        }

                    }
                    dt.Dispose();

                    this.Invoke(myIncrease, 5, 33 + "%");
                    #endregion

                    #region 近三年主持的相关研究领域的重要科研项目情况表
                    // Past projects from S_CompletePro go into table 22 from row 3, with count
                    // minus one rows appended. Rows with type '2' are excluded and rows with a
                    // null type are kept.
                    sqlCmd = "select username,ProName,ProCost,ProBTime,ProETime,Kjjh from S_CompletePro "
                    + " where (type<>'2' or type is null) and Proid=" + Global.projectID;
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    rowindex = 22;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 1)
                        {
                            wordUtil.AddRow(rowindex, dt.Rows.Count - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            wordUtil.InsertCell(rowindex, i + 3, 1, dt.Rows[i]["username"].ToString());
                            wordUtil.InsertCell(rowindex, i + 3, 2, dt.Rows[i]["ProName"].ToString());
                            wordUtil.InsertCell(rowindex, i + 3, 3, dt.Rows[i]["ProCost"].ToString());
                            wordUtil.InsertCell(rowindex, i + 3, 4, dt.Rows[i]["ProBTime"].ToString());
                            wordUtil.InsertCell(rowindex, i + 3, 5, dt.Rows[i]["ProETime"].ToString());
                            wordUtil.InsertCell(rowindex, i + 3, 6, dt.Rows[i]["Kjjh"].ToString());

                        }

                    }
                    dt.Dispose();

                    this.Invoke(myIncrease, 5, 38 + "%");
                    #endregion

                    #region 课题研究经费预算及来源
                    // Budget and funding sources go into table 25. With n participating units, (n
                    // + 2) × 4 rows are appended for four blocks of n + 2 rows each: a heading
                    // row, a subtotal row and one row per unit. The blocks are, in order, central
                    // funds, local funds, self-raised funds and other sources.
                    sqlCmd = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id "
                    + " where  rp.ProInfo_Id=" + Global.projectID;
                    // sqlCmd2 is the shared prefix: the sum of Cost in S_CostAnalyze for the
                    // project. Every query below appends its own filters to it, always including
                    // type '0'.
                    string sqlCmd2 = "select sum(Cost) as cost  from S_CostAnalyze where ProInfo_Id= " + Global.projectID;
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    rowindex = 25;
                    if (dt != null && dt.Rows.Count > 0)
                    {

                        wordUtil.AddRow(rowindex, (dt.Rows.Count + 2) * 4);
                        // Block k (0 to 3) starts at row 4 + k(n + 2): heading there, subtotal on
                        // the next row, units from row 6 + k(n + 2). With n = 2, headings are on
                        // rows 4, 8, 12 and 16, subtotals on 5, 9, 13 and 17, and units on 6–7,
                        // 10–11, 14–15 and 18–19.
                        wordUtil.InsertCell(rowindex, 4, 1, "1、中央财政资金");
                        wordUtil.InsertCell(rowindex, 4 + (dt.Rows.Count + 2), 1, "2、地方财政资金");
                        wordUtil.InsertCell(rowindex, 4 + (dt.Rows.Count + 2) * 2, 1, "3、单位自筹资金");
                        wordUtil.InsertCell(rowindex, 4 + (dt.Rows.Count + 2) * 3, 1, "4、其他经费来源");

                        wordUtil.InsertCell(rowindex, 5, 1, "中央财政资金小计");
                        wordUtil.InsertCell(rowindex, 5 + (dt.Rows.Count + 2), 1, "地方财政资金小计");
                        wordUtil.InsertCell(rowindex, 5 + (dt.Rows.Count + 2) * 2, 1, "单位自筹资金小计");
                        wordUtil.InsertCell(rowindex, 5 + (dt.Rows.Count + 2) * 3, 1, "其他经费来源小计");

                        // An aggregate without GROUP BY returns one row even when no record
                        // matches, so this test passes whenever the query returns a table at all.
                        sqlCmd = sqlCmd2 + " and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";
                        dt2 = dbOpr.DbExecuteDataTable(sqlCmd);
                        string feicost = "0";
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {
                            // The inline comments give the LyType codes: 1 central, 2 local, 3
                            // self-raised, 4 other. Subtotals are written exactly as the scalar
                            // returns them, without isnulltozero.
                            sqlCmd = sqlCmd2 + " and LyType='1' and type='0'";//中央财政资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 5, 2, feicost);

                            sqlCmd = sqlCmd2 + " and LyType='2' and type='0'";//地方财政资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 5 + (dt.Rows.Count + 2), 2, feicost);

                            // The self-raised subtotal counts only the lead unit, idnum. Other
                            // units' self-raised money is not part of it.
                            sqlCmd = sqlCmd2 + " and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 5 + (dt.Rows.Count + 2) * 2, 2, feicost);

                            sqlCmd = sqlCmd2 + " and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 5 + (dt.Rows.Count + 2) * 3, 2, feicost);

                            // The project total goes in row 2, column 2: all central, local and
                            // other funds, plus self-raised funds of the lead unit only. Example:
                            // central 100, local 40, other 10, lead self-raised 20 and a partner's
                            // self-raised 15 give 170.
                            sqlCmd = sqlCmd2 + " and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计

                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 2, 2, feicost);

                        }
                        dt2.Dispose();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each unit's name is written at the same offset i in all four blocks,
                            // so every source lists the units in the same order.
                            wordUtil.InsertCell(rowindex, 6 + i, 1, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2), 1, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 2, 1, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 3, 1, dt.Rows[i]["UnitName"].ToString());

                            // The per-unit check is the same single-row aggregate, so in practice
                            // the four source amounts are queried for every unit.
                            sqlCmd = sqlCmd2 + " and type='0'";
                            dt2 = dbOpr.DbExecuteDataTable(sqlCmd);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                // Per-unit central, local and other amounts go through
                                // isnulltozero before being written.
                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 6 + i, 2, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2), 2, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                // A partner unit's self-raised amount is passed through
                                // isnulltozero and wrapped in parentheses, so 15 becomes "(15)",
                                // in line with its exclusion from the subtotal and total. The lead
                                // unit's own amount is written as returned.
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 2, 2, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 3, 2, feicost);
                            }
                            dt2.Dispose();

                            #region 其它来源附加表
                            // S_CostLy details for the unit's local funds: column 3 gets Address,
                            // column 4 the IsLs yes/no, and column 5 BankName, all on the unit's
                            // row in the local block. Only the first matching record is used.
                            sqlCmd = "select Address,IsLs,BankName from S_CostLy where ProInfo_Id=" + Global.projectID + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                            dt2 = dbOpr.DbExecuteDataTable(sqlCmd);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2), 3, dt2.Rows[0]["Address"].ToString());
                                // IsLs is compared with "True", the text that Boolean.ToString
                                // gives for true. Any other value, an empty one included, prints
                                // 否.
                                if (dt2.Rows[0]["IsLs"].ToString() == "True")
                                {
                                    wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2), 4, "是");
                                }
                                else
                                {
                                    wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2), 4, "否");
                                }
                                wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2), 5, dt2.Rows[0]["BankName"].ToString());
                            }
                            dt2.Dispose();

                            // Self-raised and other sources repeat this on their own block rows
                            // but write only IsLs and BankName, not Address.
                            sqlCmd = "select Address,IsLs,BankName from S_CostLy where ProInfo_Id=" + Global.projectID + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                            dt2 = dbOpr.DbExecuteDataTable(sqlCmd);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                if (dt2.Rows[0]["IsLs"].ToString() == "True")
                                {
                                    wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 2, 4, "是");
                                }
                                else
                                {
                                    wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 2, 4, "否");
                                }
                                wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 2, 5, dt2.Rows[0]["BankName"].ToString());
                            }
                            dt2.Dispose();

                            sqlCmd = "select Address,IsLs,BankName from S_CostLy where ProInfo_Id=" + Global.projectID + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                            dt2 = dbOpr.DbExecuteDataTable(sqlCmd);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                if (dt2.Rows[0]["IsLs"].ToString() == "True")
                                {
                                    wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 3, 4, "是");
                                }
                                else
                                {
                                    wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 3, 4, "否");
                                }
                                wordUtil.InsertCell(rowindex, 6 + i + (dt.Rows.Count + 2) * 3, 5, dt2.Rows[0]["BankName"].ToString());
                            }
                            dt2.Dispose();
                            #endregion
                        }
                    }
                    dt.Dispose();
                    this.Invoke(myIncrease, 5, 43 + "%");
                    #endregion

                    #region 分年度课题研究经费预算及来源
                    // The yearly budget by source goes into table 8, with (n + 1) × 4 rows
                    // appended. Each block has n + 1 rows: the heading row also holds that
                    // source's subtotals, and the unit rows follow it. With n = 2, headings are on
                    // rows 6, 9, 12 and 15 and units on 7–8, 10–11, 13–14 and 16–17.
                    sqlCmd = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id "
                           + " where  rp.ProInfo_Id=" + Global.projectID;
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    rowindex = 8;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordUtil.AddRow(rowindex, (dt.Rows.Count + 1) * 4);
                        wordUtil.InsertCell(rowindex, 6, 1, "1、中央财政资金");
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 1, "2、地方财政资金");
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 1, "3、单位自筹资金");
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 1, "4、其他经费来源");
                        // Column 2 holds the all-years amount, column 3 the start year cjjzq, and
                        // columns 4 to 6 the following years up to cjjzz. Only spans of 1 to 3
                        // fill columns 4 to 6; any other span shows just the start year and the
                        // total.
                        sqlCmd2 = "select sum(Cost) as cost  from S_CostAnalyze where ProInfo_Id= " + Global.projectID;
                        string feicost = "0";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            wordUtil.InsertCell(rowindex, 7 + i, 1, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 1, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 1, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 1, dt.Rows[i]["UnitName"].ToString());

                            // costyear is compared as quoted text, for example costyear='2013'.
                            // The same isnulltozero and parentheses rules as table 25 apply to
                            // every unit cell of this section.
                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzq + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i, 3, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzq + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 3, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzq + "' and LyType='3' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                            if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                            {
                                feicost = "(" + sc.isnulltozero(feicost) + ")";
                            }
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 3, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzq + "' and LyType='4' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 3, feicost);

                            // Span 1: column 4 is the end year. Span 2: columns 4 and 5 are cjjzq
                            // + 1 and the end year. Span 3: columns 4, 5 and 6 are cjjzq + 1,
                            // cjjzq + 2 and the end year. Each year repeats the four source
                            // queries for the unit.
                            if (cjjzz - cjjzq == 1)
                            {
                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 4, feicost);
                            }
                            else if (cjjzz - cjjzq == 2)
                            {
                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 5, feicost);

                            }
                            else if (cjjzz - cjjzq == 3)
                            {
                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 2) + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 2) + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 2) + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 2) + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 6, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 6, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 6, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 6, feicost);
                            }

                            // Column 2 of each unit row holds the unit's amount for that source
                            // over all years, with no costyear filter.
                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i, 2, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 2, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                            if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                            {
                                feicost = "(" + sc.isnulltozero(feicost) + ")";
                            }
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 2, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 2, feicost);
                        }

                        // Row 3 carries the year labels, "2013年度" in column 3 for a 2013 start.
                        // Row 4 carries the project total for each year, using the same rule:
                        // self-raised funds of the lead unit only.
                        wordUtil.InsertCell(rowindex, 3, 3, Convert.ToString(cjjzq) + "年度");
                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 4, 3, feicost);

                        // Year subtotals per source go on each block's heading row, next to the
                        // heading text in column 1: row 6 for central, 6 + (n + 1) for local, 6 +
                        // 2(n + 1) for self-raised and 6 + 3(n + 1) for other.
                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and LyType='1' and type='0'";
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                        wordUtil.InsertCell(rowindex, 6, 3, feicost);

                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and LyType='2' and type='0'";
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 3, feicost);

                        // The self-raised year subtotal again counts the lead unit only.
                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 3, feicost);

                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and LyType='4' and type='0'";//其他经费来源小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 3, feicost);


                        // The same span cases as the unit rows decide which later columns get
                        // labels and subtotals. For 2013 to 2015, columns 4 and 5 become 2014年度
                        // and 2015年度.
                        if (cjjzz - cjjzq == 1)
                        {
                            wordUtil.InsertCell(rowindex, 3, 4, Convert.ToString(cjjzz) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 4, feicost);
                        }
                        else if (cjjzz - cjjzq == 2)
                        {
                            wordUtil.InsertCell(rowindex, 3, 4, Convert.ToString(cjjzq + 1) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 4, feicost);

                            wordUtil.InsertCell(rowindex, 3, 5, Convert.ToString(cjjzz) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 5, feicost);
                        }
                        else if (cjjzz - cjjzq == 3)
                        {
                            wordUtil.InsertCell(rowindex, 3, 4, Convert.ToString(cjjzq + 1) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 4, feicost);

                            wordUtil.InsertCell(rowindex, 3, 5, Convert.ToString(cjjzq + 2) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 5, feicost);

                            wordUtil.InsertCell(rowindex, 3, 6, Convert.ToString(cjjzz) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 6, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 6, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 6, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 6, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 6, feicost);
                        }

                        // All-years subtotals per source fill column 2 of each heading row, and
                        // row 4, column 2 gets the overall project total.
                        sqlCmd = sqlCmd2 + " and LyType='1' and type='0'";
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                        wordUtil.InsertCell(rowindex, 6, 2, feicost);

                        sqlCmd = sqlCmd2 + " and LyType='2' and type='0'";
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 2, feicost);

                        sqlCmd = sqlCmd2 + " and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 2, feicost);

                        sqlCmd = sqlCmd2 + " and LyType='4' and type='0'";//其他经费来源小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 2, feicost);

                        sqlCmd = sqlCmd2 + " and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 4, 2, feicost);

                    }
                    dt.Dispose();
                    #endregion
                    this.Invoke(myIncrease, 5, 48 + "%");
                    #region 年度经费支出预算表
                    // Table 26 gets the same layout, queries and rules as table 8 above, from the
                    // same S_CostAnalyze data; only the table index differs. A change to the
                    // layout of one of these two sections has to be repeated in the other to keep
                    // them the same.
                    sqlCmd = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id "
                           + " where  rp.ProInfo_Id=" + Global.projectID;
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    rowindex = 26;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // As for table 8, (n + 1) × 4 rows are appended, headings go on rows 6 +
                        // k(n + 1), and units go on 7 + i + k(n + 1).
                        wordUtil.AddRow(rowindex, (dt.Rows.Count + 1) * 4);
                        wordUtil.InsertCell(rowindex, 6, 1, "1、中央财政资金");
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 1, "2、地方财政资金");
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 1, "3、单位自筹资金");
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 1, "4、其他经费来源");
                        sqlCmd2 = "select sum(Cost) as cost  from S_CostAnalyze where ProInfo_Id= " + Global.projectID;
                        string feicost = "0";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            wordUtil.InsertCell(rowindex, 7 + i, 1, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 1, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 1, dt.Rows[i]["UnitName"].ToString());
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 1, dt.Rows[i]["UnitName"].ToString());

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzq + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i, 3, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzq + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 3, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzq + "' and LyType='3' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                            // Here too a partner unit's self-raised amount is shown in
                            // parentheses, and the lead unit's amount is written as returned.
                            if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                            {
                                feicost = "(" + sc.isnulltozero(feicost) + ")";
                            }
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 3, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzq + "' and LyType='4' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 3, feicost);

                            // The span cases are the same as in table 8: columns 4 to 6 are filled
                            // only for spans of 1, 2 or 3 years.
                            if (cjjzz - cjjzq == 1)
                            {
                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 4, feicost);
                            }
                            else if (cjjzz - cjjzq == 2)
                            {
                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 5, feicost);

                            }
                            else if (cjjzz - cjjzq == 3)
                            {
                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 1) + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 4, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 2) + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 2) + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 2) + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + (cjjzq + 2) + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 5, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i, 6, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 6, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='3' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                                if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                                {
                                    feicost = "(" + sc.isnulltozero(feicost) + ")";
                                }
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 6, feicost);

                                sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";
                                feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                                feicost = sc.isnulltozero(feicost);
                                wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 6, feicost);
                            }

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i, 2, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1), 2, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='3' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//单位自筹
                            if (dt.Rows[i]["LeaderUnit_Id"].ToString() != idnum)
                            {
                                feicost = "(" + sc.isnulltozero(feicost) + ")";
                            }
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 2, 2, feicost);

                            sqlCmd = sqlCmd2 + " and UnitInfo_Id=" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and LyType='4' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//其他
                            feicost = sc.isnulltozero(feicost);
                            wordUtil.InsertCell(rowindex, 7 + i + (dt.Rows.Count + 1) * 3, 2, feicost);
                        }

                        // Row 3 gets the year labels and row 4 the per-year project totals,
                        // exactly as in table 8.
                        wordUtil.InsertCell(rowindex, 3, 3, Convert.ToString(cjjzq) + "年度");
                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 4, 3, feicost);

                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and LyType='1' and type='0'";
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                        wordUtil.InsertCell(rowindex, 6, 3, feicost);

                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and LyType='2' and type='0'";
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 3, feicost);

                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 3, feicost);

                        sqlCmd = sqlCmd2 + " and costyear='" + cjjzq + "' and LyType='4' and type='0'";//其他经费来源小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 3, feicost);


                        if (cjjzz - cjjzq == 1)
                        {
                            wordUtil.InsertCell(rowindex, 3, 4, Convert.ToString(cjjzz) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 4, feicost);
                        }
                        else if (cjjzz - cjjzq == 2)
                        {
                            wordUtil.InsertCell(rowindex, 3, 4, Convert.ToString(cjjzq + 1) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 4, feicost);

                            wordUtil.InsertCell(rowindex, 3, 5, Convert.ToString(cjjzz) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 5, feicost);
                        }
                        else if (cjjzz - cjjzq == 3)
                        {
                            wordUtil.InsertCell(rowindex, 3, 4, Convert.ToString(cjjzq + 1) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 4, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 1) + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 4, feicost);

                            wordUtil.InsertCell(rowindex, 3, 5, Convert.ToString(cjjzq + 2) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 5, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + (cjjzq + 2) + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 5, feicost);

                            wordUtil.InsertCell(rowindex, 3, 6, Convert.ToString(cjjzz) + "年度");
                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 4, 6, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='1' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                            wordUtil.InsertCell(rowindex, 6, 6, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='2' and type='0'";
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 6, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 6, feicost);

                            sqlCmd = sqlCmd2 + " and costyear='" + cjjzz + "' and LyType='4' and type='0'";//其他经费来源小计
                            feicost = dbOpr.DbExecuteScalar(sqlCmd);
                            wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 6, feicost);
                        }

                        // All-years subtotals go into column 2 of the heading rows, and the
                        // project total into row 4, column 2.
                        sqlCmd = sqlCmd2 + " and LyType='1' and type='0'";
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);//中央财政资金小计
                        wordUtil.InsertCell(rowindex, 6, 2, feicost);

                        sqlCmd = sqlCmd2 + " and LyType='2' and type='0'";
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);//地方财政资金小计
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1), 2, feicost);

                        sqlCmd = sqlCmd2 + " and LyType='3' and type='0' and UnitInfo_Id=" + idnum;//单位自筹资金小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 2, 2, feicost);

                        sqlCmd = sqlCmd2 + " and LyType='4' and type='0'";//其他经费来源小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 6 + (dt.Rows.Count + 1) * 3, 2, feicost);

                        sqlCmd = sqlCmd2 + " and type='0' and (LyType='1' or LyType='2' or LyType='4' or (LyType='3' and UnitInfo_Id=" + idnum + "))";//课题经费小计
                        feicost = dbOpr.DbExecuteScalar(sqlCmd);
                        wordUtil.InsertCell(rowindex, 4, 2, feicost);
                    }
                    dt.Dispose();
                    #endregion
                    this.Invoke(myIncrease, 5, 53 + "%");
                    // ktbh and ktmc come from the project row read at the start. If that row was
                    // missing, they are still empty here.
                    wordUtil.InsertValue("fktbh710", ktbh);
                    wordUtil.InsertValue("fktmc710", ktmc);
                    rowindex = 27;
                    // Budget totals from S_CostBudget. Each expense category has four columns (no
                    // suffix, 2, 3, 4), read back with suffixes 11 to 14, and suffix 5 adds the
                    // four. sbf sums Sbgz, Szgz and Zpsy. zjfy sums all thirteen categories. jjfy1
                    // to jjfy14 are the jjfy columns and jjfy15 is their sum. yjjf adds zjfy and
                    // jjfy. Later expressions reuse select-list aliases defined earlier in the
                    // same select, such as sbf and zjfy.
                    sqlCmd2 = "select sum(Sbgz) as Sbgz11,sum(Szgz) as Szgz11,sum(Zpsy) as Zpsy11,sum(Cl) as Cl11,sum(Cshyjg) as Cshyjg11,sum(Rldl) as Rldl11,sum(Lc) as Lc11,sum(Hy) as Hy11,sum(Gjhz) as Gjhz11,sum(Cb) as Cb11,sum(Lw) as Lw11,sum(Zjzx) as Zjzx11,sum(Qtfy) as Qtfy11,sum(Sbgz2) as Sbgz12,sum(Szgz2) as Szgz12,sum(Zpsy2) as Zpsy12,sum(Cl2) as Cl12,sum(Cshyjg2) as Cshyjg12,sum(Rldl2) as Rldl12,sum(Lc2) as Lc12,sum(Hy2) as Hy12,sum(Gjhz2) as Gjhz12,sum(Cb2) as Cb12,sum(Lw2) as Lw12,sum(Zjzx2) as Zjzx12,sum(Qtfy2) as Qtfy12,sum(Sbgz3) as Sbgz13,sum(Szgz3) as Szgz13,sum(Zpsy3) as Zpsy13,sum(Cl3) as Cl13,sum(Cshyjg3) as Cshyjg13,sum(Rldl3) as Rldl13,sum(Lc3) as Lc13,sum(Hy3) as Hy13,sum(Gjhz3) as Gjhz13,sum(Cb3) as Cb13,sum(Lw3) as Lw13,sum(Zjzx3) as Zjzx13,sum(Qtfy3) as Qtfy13,sum(Sbgz4) as Sbgz14,sum(Szgz4) as Szgz14,sum(Zpsy4) as Zpsy14,sum(Cl4) as Cl14,sum(Cshyjg4) as Cshyjg14,sum(Rldl4) as Rldl14,sum(Lc4) as Lc14,sum(Hy4) as Hy14,sum(Gjhz4) as Gjhz14,sum(Cb4) as Cb14,sum(Lw4) as Lw14,sum(Zjzx4) as Zjzx14,sum(Qtfy4) as Qtfy14,"
                         + "sum(Sbgz)+sum(Sbgz2)+sum(Sbgz3)+sum(Sbgz4) as Sbgz5,sum(Szgz)+sum(Szgz2)+sum(Szgz3)+sum(Szgz4) as Szgz5,sum(Zpsy)+sum(Zpsy2)+sum(Zpsy3)+sum(Zpsy4) as Zpsy5,sum(Cl)+sum(Cl2)+sum(Cl3)+sum(Cl4) as Cl5,sum(Cshyjg)+sum(Cshyjg2)+sum(Cshyjg3)+sum(Cshyjg4) as Cshyjg5,sum(Rldl)+sum(Rldl2)+sum(Rldl3)+sum(Rldl4) as Rldl5,sum(Lc)+sum(Lc2)+sum(Lc3)+sum(Lc4) as Lc5,sum(Hy)+sum(Hy2)+sum(Hy3)+sum(Hy4) as Hy5,sum(Gjhz)+sum(Gjhz2)+sum(Gjhz3)+sum(Gjhz4) as Gjhz5,sum(Cb)+sum(Cb2)+sum(Cb3)+sum(Cb4) as Cb5,sum(Lw)+sum(Lw2)+sum(Lw3)+sum(Lw4) as Lw5,sum(Zjzx)+sum(Zjzx2)+sum(Zjzx3)+sum(Zjzx4) as Zjzx5,sum(Qtfy)+sum(Qtfy2)+sum(Qtfy3)+sum(Qtfy4) as Qtfy5,"
                         + "sum(Sbgz)+sum(Szgz)+sum(Zpsy) as sbf,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2) as sbf2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3) as sbf3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4) as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,"
                         + "sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,"
                         + "sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,"
                         + "sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,"
                         + "sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,"
                         + "zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,"
                         + "zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5"
                         + " from S_CostBudget where ProInfo_Id=" + Global.projectID;//经费总预算
                    // Cost type '0' fills rows 3 to 26 of table 27. Types '1' and '2' below use
                    // the same layout, shifted down by 24 and 48 rows.
                    sqlCmd = sqlCmd2 + " and CostType='0' and type='0'";//课题经费总预算
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    // d10d6 to d10h6 add up yjjf for each of the five columns over the three cost
                    // types. They are written out only after all three blocks have been read.
                    double d10d6 = 0;
                    double d10e6 = 0;
                    double d10f6 = 0;
                    double d10g6 = 0;
                    double d10h6 = 0;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Row mapping within a block: 3 yjjf, 4 zjfy, 5 sbf, 6 to 17 Sbgz through
                        // Zjzx, 25 Qtfy, 26 jjfy. Rows 18 to 24 of each block are not written.
                        // Columns 2 to 5 take the four column groups, and column 6 takes their
                        // sum.
                        wordUtil.InsertCell(rowindex, 3, 2, dt.Rows[0]["yjjf"].ToString());
                        wordUtil.InsertCell(rowindex, 3, 3, dt.Rows[0]["yjjf2"].ToString());
                        wordUtil.InsertCell(rowindex, 3, 4, dt.Rows[0]["yjjf3"].ToString());
                        wordUtil.InsertCell(rowindex, 3, 5, dt.Rows[0]["yjjf4"].ToString());
                        wordUtil.InsertCell(rowindex, 3, 6, dt.Rows[0]["yjjf5"].ToString());
                        // The running totals use isnulltozero, so an empty sum counts as 0, while
                        // the cells themselves show the raw text, which may be empty.
                        d10d6 = d10d6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        d10e6 = d10e6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        d10f6 = d10f6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        d10g6 = d10g6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        d10h6 = d10h6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));

                        wordUtil.InsertCell(rowindex, 4, 2, dt.Rows[0]["zjfy"].ToString());
                        wordUtil.InsertCell(rowindex, 4, 3, dt.Rows[0]["zjfy2"].ToString());
                        wordUtil.InsertCell(rowindex, 4, 4, dt.Rows[0]["zjfy3"].ToString());
                        wordUtil.InsertCell(rowindex, 4, 5, dt.Rows[0]["zjfy4"].ToString());
                        wordUtil.InsertCell(rowindex, 4, 6, dt.Rows[0]["zjfy5"].ToString());

                        wordUtil.InsertCell(rowindex, 5, 2, dt.Rows[0]["sbf"].ToString());
                        wordUtil.InsertCell(rowindex, 5, 3, dt.Rows[0]["sbf2"].ToString());
                        wordUtil.InsertCell(rowindex, 5, 4, dt.Rows[0]["sbf3"].ToString());
                        wordUtil.InsertCell(rowindex, 5, 5, dt.Rows[0]["sbf4"].ToString());
                        wordUtil.InsertCell(rowindex, 5, 6, dt.Rows[0]["sbf5"].ToString());

                        wordUtil.InsertCell(rowindex, 6, 2, dt.Rows[0]["Sbgz11"].ToString());
                        wordUtil.InsertCell(rowindex, 6, 3, dt.Rows[0]["Sbgz12"].ToString());
                        wordUtil.InsertCell(rowindex, 6, 4, dt.Rows[0]["Sbgz13"].ToString());
                        wordUtil.InsertCell(rowindex, 6, 5, dt.Rows[0]["Sbgz14"].ToString());
                        wordUtil.InsertCell(rowindex, 6, 6, dt.Rows[0]["Sbgz5"].ToString());

                        wordUtil.InsertCell(rowindex, 7, 2, dt.Rows[0]["Szgz11"].ToString());
                        wordUtil.InsertCell(rowindex, 7, 3, dt.Rows[0]["Szgz12"].ToString());
                        wordUtil.InsertCell(rowindex, 7, 4, dt.Rows[0]["Szgz13"].ToString());
                        wordUtil.InsertCell(rowindex, 7, 5, dt.Rows[0]["Szgz14"].ToString());
                        wordUtil.InsertCell(rowindex, 7, 6, dt.Rows[0]["Szgz5"].ToString());

                        wordUtil.InsertCell(rowindex, 8, 2, dt.Rows[0]["Zpsy11"].ToString());
                        wordUtil.InsertCell(rowindex, 8, 3, dt.Rows[0]["Zpsy12"].ToString());
                        wordUtil.InsertCell(rowindex, 8, 4, dt.Rows[0]["Zpsy13"].ToString());
                        wordUtil.InsertCell(rowindex, 8, 5, dt.Rows[0]["Zpsy14"].ToString());
                        wordUtil.InsertCell(rowindex, 8, 6, dt.Rows[0]["Zpsy5"].ToString());

                        wordUtil.InsertCell(rowindex, 9, 2, dt.Rows[0]["Cl11"].ToString());
                        wordUtil.InsertCell(rowindex, 9, 3, dt.Rows[0]["Cl12"].ToString());
                        wordUtil.InsertCell(rowindex, 9, 4, dt.Rows[0]["Cl13"].ToString());
                        wordUtil.InsertCell(rowindex, 9, 5, dt.Rows[0]["Cl14"].ToString());
                        wordUtil.InsertCell(rowindex, 9, 6, dt.Rows[0]["Cl5"].ToString());

                        wordUtil.InsertCell(rowindex, 10, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        wordUtil.InsertCell(rowindex, 10, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        wordUtil.InsertCell(rowindex, 10, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        wordUtil.InsertCell(rowindex, 10, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        wordUtil.InsertCell(rowindex, 10, 6, dt.Rows[0]["Cshyjg5"].ToString());

                        wordUtil.InsertCell(rowindex, 11, 2, dt.Rows[0]["Rldl11"].ToString());
                        wordUtil.InsertCell(rowindex, 11, 3, dt.Rows[0]["Rldl12"].ToString());
                        wordUtil.InsertCell(rowindex, 11, 4, dt.Rows[0]["Rldl13"].ToString());
                        wordUtil.InsertCell(rowindex, 11, 5, dt.Rows[0]["Rldl14"].ToString());
                        wordUtil.InsertCell(rowindex, 11, 6, dt.Rows[0]["Rldl5"].ToString());

                        wordUtil.InsertCell(rowindex, 12, 2, dt.Rows[0]["Lc11"].ToString());
                        wordUtil.InsertCell(rowindex, 12, 3, dt.Rows[0]["Lc12"].ToString());
                        wordUtil.InsertCell(rowindex, 12, 4, dt.Rows[0]["Lc13"].ToString());
                        wordUtil.InsertCell(rowindex, 12, 5, dt.Rows[0]["Lc14"].ToString());
                        wordUtil.InsertCell(rowindex, 12, 6, dt.Rows[0]["Lc5"].ToString());

                        wordUtil.InsertCell(rowindex, 13, 2, dt.Rows[0]["Hy11"].ToString());
                        wordUtil.InsertCell(rowindex, 13, 3, dt.Rows[0]["Hy12"].ToString());
                        wordUtil.InsertCell(rowindex, 13, 4, dt.Rows[0]["Hy13"].ToString());
                        wordUtil.InsertCell(rowindex, 13, 5, dt.Rows[0]["Hy14"].ToString());
                        wordUtil.InsertCell(rowindex, 13, 6, dt.Rows[0]["Hy5"].ToString());

                        wordUtil.InsertCell(rowindex, 14, 2, dt.Rows[0]["Gjhz11"].ToString());
                        wordUtil.InsertCell(rowindex, 14, 3, dt.Rows[0]["Gjhz12"].ToString());
                        wordUtil.InsertCell(rowindex, 14, 4, dt.Rows[0]["Gjhz13"].ToString());
                        wordUtil.InsertCell(rowindex, 14, 5, dt.Rows[0]["Gjhz14"].ToString());
                        wordUtil.InsertCell(rowindex, 14, 6, dt.Rows[0]["Gjhz5"].ToString());

                        wordUtil.InsertCell(rowindex, 15, 2, dt.Rows[0]["Cb11"].ToString());
                        wordUtil.InsertCell(rowindex, 15, 3, dt.Rows[0]["Cb12"].ToString());
                        wordUtil.InsertCell(rowindex, 15, 4, dt.Rows[0]["Cb13"].ToString());
                        wordUtil.InsertCell(rowindex, 15, 5, dt.Rows[0]["Cb14"].ToString());
                        wordUtil.InsertCell(rowindex, 15, 6, dt.Rows[0]["Cb5"].ToString());

                        wordUtil.InsertCell(rowindex, 16, 2, dt.Rows[0]["Lw11"].ToString());
                        wordUtil.InsertCell(rowindex, 16, 3, dt.Rows[0]["Lw12"].ToString());
                        wordUtil.InsertCell(rowindex, 16, 4, dt.Rows[0]["Lw13"].ToString());
                        wordUtil.InsertCell(rowindex, 16, 5, dt.Rows[0]["Lw14"].ToString());
                        wordUtil.InsertCell(rowindex, 16, 6, dt.Rows[0]["Lw5"].ToString());

                        wordUtil.InsertCell(rowindex, 17, 2, dt.Rows[0]["Zjzx11"].ToString());
                        wordUtil.InsertCell(rowindex, 17, 3, dt.Rows[0]["Zjzx12"].ToString());
                        wordUtil.InsertCell(rowindex, 17, 4, dt.Rows[0]["Zjzx13"].ToString());
                        wordUtil.InsertCell(rowindex, 17, 5, dt.Rows[0]["Zjzx14"].ToString());
                        wordUtil.InsertCell(rowindex, 17, 6, dt.Rows[0]["Zjzx5"].ToString());

                        // Qtfy skips to row 25 of the block, so rows 18 to 24 keep whatever the
                        // template holds.
                        wordUtil.InsertCell(rowindex, 25, 2, dt.Rows[0]["Qtfy11"].ToString());
                        wordUtil.InsertCell(rowindex, 25, 3, dt.Rows[0]["Qtfy12"].ToString());
                        wordUtil.InsertCell(rowindex, 25, 4, dt.Rows[0]["Qtfy13"].ToString());
                        wordUtil.InsertCell(rowindex, 25, 5, dt.Rows[0]["Qtfy14"].ToString());
                        wordUtil.InsertCell(rowindex, 25, 6, dt.Rows[0]["Qtfy5"].ToString());

                        wordUtil.InsertCell(rowindex, 26, 2, dt.Rows[0]["jjfy1"].ToString());
                        wordUtil.InsertCell(rowindex, 26, 3, dt.Rows[0]["jjfy12"].ToString());
                        wordUtil.InsertCell(rowindex, 26, 4, dt.Rows[0]["jjfy13"].ToString());
                        wordUtil.InsertCell(rowindex, 26, 5, dt.Rows[0]["jjfy14"].ToString());
                        wordUtil.InsertCell(rowindex, 26, 6, dt.Rows[0]["jjfy15"].ToString());

                    }
                    dt.Dispose();

                    this.Invoke(myIncrease, 5, 58 + "%");

                    sqlCmd = sqlCmd2 + " and CostType='1' and type='0'";
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    // diancost shifts every row by 24 for cost type '1': its yjjf row becomes 27
                    // and its jjfy row 50.
                    int diancost = 24;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordUtil.InsertCell(rowindex, 3 + diancost, 2, dt.Rows[0]["yjjf"].ToString());
                        wordUtil.InsertCell(rowindex, 3 + diancost, 3, dt.Rows[0]["yjjf2"].ToString());
                        wordUtil.InsertCell(rowindex, 3 + diancost, 4, dt.Rows[0]["yjjf3"].ToString());
                        wordUtil.InsertCell(rowindex, 3 + diancost, 5, dt.Rows[0]["yjjf4"].ToString());
                        wordUtil.InsertCell(rowindex, 3 + diancost, 6, dt.Rows[0]["yjjf5"].ToString());
                        // Cost type '1' adds to the same five running totals.
                        d10d6 = d10d6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        d10e6 = d10e6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        d10f6 = d10f6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        d10g6 = d10g6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        d10h6 = d10h6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));

                        wordUtil.InsertCell(rowindex, 4 + diancost, 2, dt.Rows[0]["zjfy"].ToString());
                        wordUtil.InsertCell(rowindex, 4 + diancost, 3, dt.Rows[0]["zjfy2"].ToString());
                        wordUtil.InsertCell(rowindex, 4 + diancost, 4, dt.Rows[0]["zjfy3"].ToString());
                        wordUtil.InsertCell(rowindex, 4 + diancost, 5, dt.Rows[0]["zjfy4"].ToString());
                        wordUtil.InsertCell(rowindex, 4 + diancost, 6, dt.Rows[0]["zjfy5"].ToString());

                        wordUtil.InsertCell(rowindex, 5 + diancost, 2, dt.Rows[0]["sbf"].ToString());
                        wordUtil.InsertCell(rowindex, 5 + diancost, 3, dt.Rows[0]["sbf2"].ToString());
                        wordUtil.InsertCell(rowindex, 5 + diancost, 4, dt.Rows[0]["sbf3"].ToString());
                        wordUtil.InsertCell(rowindex, 5 + diancost, 5, dt.Rows[0]["sbf4"].ToString());
                        wordUtil.InsertCell(rowindex, 5 + diancost, 6, dt.Rows[0]["sbf5"].ToString());

                        wordUtil.InsertCell(rowindex, 6 + diancost, 2, dt.Rows[0]["Sbgz11"].ToString());
                        wordUtil.InsertCell(rowindex, 6 + diancost, 3, dt.Rows[0]["Sbgz12"].ToString());
                        wordUtil.InsertCell(rowindex, 6 + diancost, 4, dt.Rows[0]["Sbgz13"].ToString());
                        wordUtil.InsertCell(rowindex, 6 + diancost, 5, dt.Rows[0]["Sbgz14"].ToString());
                        wordUtil.InsertCell(rowindex, 6 + diancost, 6, dt.Rows[0]["Sbgz5"].ToString());

                        wordUtil.InsertCell(rowindex, 7 + diancost, 2, dt.Rows[0]["Szgz11"].ToString());
                        wordUtil.InsertCell(rowindex, 7 + diancost, 3, dt.Rows[0]["Szgz12"].ToString());
                        wordUtil.InsertCell(rowindex, 7 + diancost, 4, dt.Rows[0]["Szgz13"].ToString());
                        wordUtil.InsertCell(rowindex, 7 + diancost, 5, dt.Rows[0]["Szgz14"].ToString());
                        wordUtil.InsertCell(rowindex, 7 + diancost, 6, dt.Rows[0]["Szgz5"].ToString());

                        wordUtil.InsertCell(rowindex, 8 + diancost, 2, dt.Rows[0]["Zpsy11"].ToString());
                        wordUtil.InsertCell(rowindex, 8 + diancost, 3, dt.Rows[0]["Zpsy12"].ToString());
                        wordUtil.InsertCell(rowindex, 8 + diancost, 4, dt.Rows[0]["Zpsy13"].ToString());
                        wordUtil.InsertCell(rowindex, 8 + diancost, 5, dt.Rows[0]["Zpsy14"].ToString());
                        wordUtil.InsertCell(rowindex, 8 + diancost, 6, dt.Rows[0]["Zpsy5"].ToString());

                        wordUtil.InsertCell(rowindex, 9 + diancost, 2, dt.Rows[0]["Cl11"].ToString());
                        wordUtil.InsertCell(rowindex, 9 + diancost, 3, dt.Rows[0]["Cl12"].ToString());
                        wordUtil.InsertCell(rowindex, 9 + diancost, 4, dt.Rows[0]["Cl13"].ToString());
                        wordUtil.InsertCell(rowindex, 9 + diancost, 5, dt.Rows[0]["Cl14"].ToString());
                        wordUtil.InsertCell(rowindex, 9 + diancost, 6, dt.Rows[0]["Cl5"].ToString());

                        wordUtil.InsertCell(rowindex, 10 + diancost, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        wordUtil.InsertCell(rowindex, 10 + diancost, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        wordUtil.InsertCell(rowindex, 10 + diancost, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        wordUtil.InsertCell(rowindex, 10 + diancost, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        wordUtil.InsertCell(rowindex, 10 + diancost, 6, dt.Rows[0]["Cshyjg5"].ToString());

                        wordUtil.InsertCell(rowindex, 11 + diancost, 2, dt.Rows[0]["Rldl11"].ToString());
                        wordUtil.InsertCell(rowindex, 11 + diancost, 3, dt.Rows[0]["Rldl12"].ToString());
                        wordUtil.InsertCell(rowindex, 11 + diancost, 4, dt.Rows[0]["Rldl13"].ToString());
                        wordUtil.InsertCell(rowindex, 11 + diancost, 5, dt.Rows[0]["Rldl14"].ToString());
                        wordUtil.InsertCell(rowindex, 11 + diancost, 6, dt.Rows[0]["Rldl5"].ToString());
                        wordUtil.InsertCell(rowindex, 12 + diancost, 2, dt.Rows[0]["Lc11"].ToString());
                        wordUtil.InsertCell(rowindex, 12 + diancost, 3, dt.Rows[0]["Lc12"].ToString());
                        wordUtil.InsertCell(rowindex, 12 + diancost, 4, dt.Rows[0]["Lc13"].ToString());
                        wordUtil.InsertCell(rowindex, 12 + diancost, 5, dt.Rows[0]["Lc14"].ToString());
                        wordUtil.InsertCell(rowindex, 12 + diancost, 6, dt.Rows[0]["Lc5"].ToString());

                        wordUtil.InsertCell(rowindex, 13 + diancost, 2, dt.Rows[0]["Hy11"].ToString());
                        wordUtil.InsertCell(rowindex, 13 + diancost, 3, dt.Rows[0]["Hy12"].ToString());
                        wordUtil.InsertCell(rowindex, 13 + diancost, 4, dt.Rows[0]["Hy13"].ToString());
                        wordUtil.InsertCell(rowindex, 13 + diancost, 5, dt.Rows[0]["Hy14"].ToString());
                        wordUtil.InsertCell(rowindex, 13 + diancost, 6, dt.Rows[0]["Hy5"].ToString());

                        wordUtil.InsertCell(rowindex, 14 + diancost, 2, dt.Rows[0]["Gjhz11"].ToString());
                        wordUtil.InsertCell(rowindex, 14 + diancost, 3, dt.Rows[0]["Gjhz12"].ToString());
                        wordUtil.InsertCell(rowindex, 14 + diancost, 4, dt.Rows[0]["Gjhz13"].ToString());
                        wordUtil.InsertCell(rowindex, 14 + diancost, 5, dt.Rows[0]["Gjhz14"].ToString());
                        wordUtil.InsertCell(rowindex, 14 + diancost, 6, dt.Rows[0]["Gjhz5"].ToString());

                        wordUtil.InsertCell(rowindex, 15 + diancost, 2, dt.Rows[0]["Cb11"].ToString());
                        wordUtil.InsertCell(rowindex, 15 + diancost, 3, dt.Rows[0]["Cb12"].ToString());
                        wordUtil.InsertCell(rowindex, 15 + diancost, 4, dt.Rows[0]["Cb13"].ToString());
                        wordUtil.InsertCell(rowindex, 15 + diancost, 5, dt.Rows[0]["Cb14"].ToString());
                        wordUtil.InsertCell(rowindex, 15 + diancost, 6, dt.Rows[0]["Cb5"].ToString());

                        wordUtil.InsertCell(rowindex, 16 + diancost, 2, dt.Rows[0]["Lw11"].ToString());
                        wordUtil.InsertCell(rowindex, 16 + diancost, 3, dt.Rows[0]["Lw12"].ToString());
                        wordUtil.InsertCell(rowindex, 16 + diancost, 4, dt.Rows[0]["Lw13"].ToString());
                        wordUtil.InsertCell(rowindex, 16 + diancost, 5, dt.Rows[0]["Lw14"].ToString());
                        wordUtil.InsertCell(rowindex, 16 + diancost, 6, dt.Rows[0]["Lw5"].ToString());

                        wordUtil.InsertCell(rowindex, 17 + diancost, 2, dt.Rows[0]["Zjzx11"].ToString());
                        wordUtil.InsertCell(rowindex, 17 + diancost, 3, dt.Rows[0]["Zjzx12"].ToString());
                        wordUtil.InsertCell(rowindex, 17 + diancost, 4, dt.Rows[0]["Zjzx13"].ToString());
                        wordUtil.InsertCell(rowindex, 17 + diancost, 5, dt.Rows[0]["Zjzx14"].ToString());
                        wordUtil.InsertCell(rowindex, 17 + diancost, 6, dt.Rows[0]["Zjzx5"].ToString());

                        wordUtil.InsertCell(rowindex, 25 + diancost, 2, dt.Rows[0]["Qtfy11"].ToString());
                        wordUtil.InsertCell(rowindex, 25 + diancost, 3, dt.Rows[0]["Qtfy12"].ToString());
                        wordUtil.InsertCell(rowindex, 25 + diancost, 4, dt.Rows[0]["Qtfy13"].ToString());
                        wordUtil.InsertCell(rowindex, 25 + diancost, 5, dt.Rows[0]["Qtfy14"].ToString());
                        wordUtil.InsertCell(rowindex, 25 + diancost, 6, dt.Rows[0]["Qtfy5"].ToString());

                        wordUtil.InsertCell(rowindex, 26 + diancost, 2, dt.Rows[0]["jjfy1"].ToString());
                        wordUtil.InsertCell(rowindex, 26 + diancost, 3, dt.Rows[0]["jjfy12"].ToString());
                        wordUtil.InsertCell(rowindex, 26 + diancost, 4, dt.Rows[0]["jjfy13"].ToString());
                        wordUtil.InsertCell(rowindex, 26 + diancost, 5, dt.Rows[0]["jjfy14"].ToString());
                        wordUtil.InsertCell(rowindex, 26 + diancost, 6, dt.Rows[0]["jjfy15"].ToString());

                    }
                    dt.Dispose();

                    this.Invoke(myIncrease, 5, 63 + "%");

                    sqlCmd = sqlCmd2 + " and CostType='2' and type='0'";
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    // Cost type '2' starts 48 rows lower: yjjf on row 51, jjfy on row 74.
                    diancost = 48;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordUtil.InsertCell(rowindex, 3 + diancost, 2, dt.Rows[0]["yjjf"].ToString());
                        wordUtil.InsertCell(rowindex, 3 + diancost, 3, dt.Rows[0]["yjjf2"].ToString());
                        wordUtil.InsertCell(rowindex, 3 + diancost, 4, dt.Rows[0]["yjjf3"].ToString());
                        wordUtil.InsertCell(rowindex, 3 + diancost, 5, dt.Rows[0]["yjjf4"].ToString());
                        wordUtil.InsertCell(rowindex, 3 + diancost, 6, dt.Rows[0]["yjjf5"].ToString());
                        d10d6 = d10d6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf"].ToString()));
                        d10e6 = d10e6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf2"].ToString()));
                        d10f6 = d10f6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf3"].ToString()));
                        d10g6 = d10g6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf4"].ToString()));
                        d10h6 = d10h6 + Convert.ToDouble(sc.isnulltozero(dt.Rows[0]["yjjf5"].ToString()));
                        wordUtil.InsertCell(rowindex, 4 + diancost, 2, dt.Rows[0]["zjfy"].ToString());
                        wordUtil.InsertCell(rowindex, 4 + diancost, 3, dt.Rows[0]["zjfy2"].ToString());
                        wordUtil.InsertCell(rowindex, 4 + diancost, 4, dt.Rows[0]["zjfy3"].ToString());
                        wordUtil.InsertCell(rowindex, 4 + diancost, 5, dt.Rows[0]["zjfy4"].ToString());
                        wordUtil.InsertCell(rowindex, 4 + diancost, 6, dt.Rows[0]["zjfy5"].ToString());

                        wordUtil.InsertCell(rowindex, 5 + diancost, 2, dt.Rows[0]["sbf"].ToString());
                        wordUtil.InsertCell(rowindex, 5 + diancost, 3, dt.Rows[0]["sbf2"].ToString());
                        wordUtil.InsertCell(rowindex, 5 + diancost, 4, dt.Rows[0]["sbf3"].ToString());
                        wordUtil.InsertCell(rowindex, 5 + diancost, 5, dt.Rows[0]["sbf4"].ToString());
                        wordUtil.InsertCell(rowindex, 5 + diancost, 6, dt.Rows[0]["sbf5"].ToString());

                        wordUtil.InsertCell(rowindex, 6 + diancost, 2, dt.Rows[0]["Sbgz11"].ToString());
                        wordUtil.InsertCell(rowindex, 6 + diancost, 3, dt.Rows[0]["Sbgz12"].ToString());
                        wordUtil.InsertCell(rowindex, 6 + diancost, 4, dt.Rows[0]["Sbgz13"].ToString());
                        wordUtil.InsertCell(rowindex, 6 + diancost, 5, dt.Rows[0]["Sbgz14"].ToString());
                        wordUtil.InsertCell(rowindex, 6 + diancost, 6, dt.Rows[0]["Sbgz5"].ToString());

                        wordUtil.InsertCell(rowindex, 7 + diancost, 2, dt.Rows[0]["Szgz11"].ToString());
                        wordUtil.InsertCell(rowindex, 7 + diancost, 3, dt.Rows[0]["Szgz12"].ToString());
                        wordUtil.InsertCell(rowindex, 7 + diancost, 4, dt.Rows[0]["Szgz13"].ToString());
                        wordUtil.InsertCell(rowindex, 7 + diancost, 5, dt.Rows[0]["Szgz14"].ToString());
                        wordUtil.InsertCell(rowindex, 7 + diancost, 6, dt.Rows[0]["Szgz5"].ToString());

                        wordUtil.InsertCell(rowindex, 8 + diancost, 2, dt.Rows[0]["Zpsy11"].ToString());
                        wordUtil.InsertCell(rowindex, 8 + diancost, 3, dt.Rows[0]["Zpsy12"].ToString());
                        wordUtil.InsertCell(rowindex, 8 + diancost, 4, dt.Rows[0]["Zpsy13"].ToString());
                        wordUtil.InsertCell(rowindex, 8 + diancost, 5, dt.Rows[0]["Zpsy14"].ToString());
                        wordUtil.InsertCell(rowindex, 8 + diancost, 6, dt.Rows[0]["Zpsy5"].ToString());

                        wordUtil.InsertCell(rowindex, 9 + diancost, 2, dt.Rows[0]["Cl11"].ToString());
                        wordUtil.InsertCell(rowindex, 9 + diancost, 3, dt.Rows[0]["Cl12"].ToString());
                        wordUtil.InsertCell(rowindex, 9 + diancost, 4, dt.Rows[0]["Cl13"].ToString());
                        wordUtil.InsertCell(rowindex, 9 + diancost, 5, dt.Rows[0]["Cl14"].ToString());
                        wordUtil.InsertCell(rowindex, 9 + diancost, 6, dt.Rows[0]["Cl5"].ToString());

                        wordUtil.InsertCell(rowindex, 10 + diancost, 2, dt.Rows[0]["Cshyjg11"].ToString());
                        wordUtil.InsertCell(rowindex, 10 + diancost, 3, dt.Rows[0]["Cshyjg12"].ToString());
                        wordUtil.InsertCell(rowindex, 10 + diancost, 4, dt.Rows[0]["Cshyjg13"].ToString());
                        wordUtil.InsertCell(rowindex, 10 + diancost, 5, dt.Rows[0]["Cshyjg14"].ToString());
                        wordUtil.InsertCell(rowindex, 10 + diancost, 6, dt.Rows[0]["Cshyjg5"].ToString());

                        wordUtil.InsertCell(rowindex, 11 + diancost, 2, dt.Rows[0]["Rldl11"].ToString());
                        wordUtil.InsertCell(rowindex, 11 + diancost, 3, dt.Rows[0]["Rldl12"].ToString());
                        wordUtil.InsertCell(rowindex, 11 + diancost, 4, dt.Rows[0]["Rldl13"].ToString());
                        wordUtil.InsertCell(rowindex, 11 + diancost, 5, dt.Rows[0]["Rldl14"].ToString());
                        wordUtil.InsertCell(rowindex, 11 + diancost, 6, dt.Rows[0]["Rldl5"].ToString());

                        wordUtil.InsertCell(rowindex, 12 + diancost, 2, dt.Rows[0]["Lc11"].ToString());
                        wordUtil.InsertCell(rowindex, 12 + diancost, 3, dt.Rows[0]["Lc12"].ToString());
                        wordUtil.InsertCell(rowindex, 12 + diancost, 4, dt.Rows[0]["Lc13"].ToString());
                        wordUtil.InsertCell(rowindex, 12 + diancost, 5, dt.Rows[0]["Lc14"].ToString());
                        wordUtil.InsertCell(rowindex, 12 + diancost, 6, dt.Rows[0]["Lc5"].ToString());

                        wordUtil.InsertCell(rowindex, 13 + diancost, 2, dt.Rows[0]["Hy11"].ToString());
                        wordUtil.InsertCell(rowindex, 13 + diancost, 3, dt.Rows[0]["Hy12"].ToString());
                        wordUtil.InsertCell(rowindex, 13 + diancost, 4, dt.Rows[0]["Hy13"].ToString());
                        wordUtil.InsertCell(rowindex, 13 + diancost, 5, dt.Rows[0]["Hy14"].ToString());
                        wordUtil.InsertCell(rowindex, 13 + diancost, 6, dt.Rows[0]["Hy5"].ToString());

                        wordUtil.InsertCell(rowindex, 14 + diancost, 2, dt.Rows[0]["Gjhz11"].ToString());
                        wordUtil.InsertCell(rowindex, 14 + diancost, 3, dt.Rows[0]["Gjhz12"].ToString());
                        wordUtil.InsertCell(rowindex, 14 + diancost, 4, dt.Rows[0]["Gjhz13"].ToString());
                        wordUtil.InsertCell(rowindex, 14 + diancost, 5, dt.Rows[0]["Gjhz14"].ToString());
                        wordUtil.InsertCell(rowindex, 14 + diancost, 6, dt.Rows[0]["Gjhz5"].ToString());

                        wordUtil.InsertCell(rowindex, 15 + diancost, 2, dt.Rows[0]["Cb11"].ToString());
                        wordUtil.InsertCell(rowindex, 15 + diancost, 3, dt.Rows[0]["Cb12"].ToString());
                        wordUtil.InsertCell(rowindex, 15 + diancost, 4, dt.Rows[0]["Cb13"].ToString());
                        wordUtil.InsertCell(rowindex, 15 + diancost, 5, dt.Rows[0]["Cb14"].ToString());
                        wordUtil.InsertCell(rowindex, 15 + diancost, 6, dt.Rows[0]["Cb5"].ToString());

                        wordUtil.InsertCell(rowindex, 16 + diancost, 2, dt.Rows[0]["Lw11"].ToString());
                        wordUtil.InsertCell(rowindex, 16 + diancost, 3, dt.Rows[0]["Lw12"].ToString());
                        wordUtil.InsertCell(rowindex, 16 + diancost, 4, dt.Rows[0]["Lw13"].ToString());
                        wordUtil.InsertCell(rowindex, 16 + diancost, 5, dt.Rows[0]["Lw14"].ToString());
                        wordUtil.InsertCell(rowindex, 16 + diancost, 6, dt.Rows[0]["Lw5"].ToString());

                        wordUtil.InsertCell(rowindex, 17 + diancost, 2, dt.Rows[0]["Zjzx11"].ToString());
                        wordUtil.InsertCell(rowindex, 17 + diancost, 3, dt.Rows[0]["Zjzx12"].ToString());
                        wordUtil.InsertCell(rowindex, 17 + diancost, 4, dt.Rows[0]["Zjzx13"].ToString());
                        wordUtil.InsertCell(rowindex, 17 + diancost, 5, dt.Rows[0]["Zjzx14"].ToString());
                        wordUtil.InsertCell(rowindex, 17 + diancost, 6, dt.Rows[0]["Zjzx5"].ToString());

                        wordUtil.InsertCell(rowindex, 25 + diancost, 2, dt.Rows[0]["Qtfy11"].ToString());
                        wordUtil.InsertCell(rowindex, 25 + diancost, 3, dt.Rows[0]["Qtfy12"].ToString());
                        wordUtil.InsertCell(rowindex, 25 + diancost, 4, dt.Rows[0]["Qtfy13"].ToString());
                        wordUtil.InsertCell(rowindex, 25 + diancost, 5, dt.Rows[0]["Qtfy14"].ToString());
                        wordUtil.InsertCell(rowindex, 25 + diancost, 6, dt.Rows[0]["Qtfy5"].ToString());

                        wordUtil.InsertCell(rowindex, 26 + diancost, 2, dt.Rows[0]["jjfy1"].ToString());
                        wordUtil.InsertCell(rowindex, 26 + diancost, 3, dt.Rows[0]["jjfy12"].ToString());
                        wordUtil.InsertCell(rowindex, 26 + diancost, 4, dt.Rows[0]["jjfy13"].ToString());
                        wordUtil.InsertCell(rowindex, 26 + diancost, 5, dt.Rows[0]["jjfy14"].ToString());
                        wordUtil.InsertCell(rowindex, 26 + diancost, 6, dt.Rows[0]["jjfy15"].ToString());

                    }
                    dt.Dispose();

                    // Row 2 of table 27 takes the sums over all three cost types. Example: yjjf
                    // values of 10, 5 and 3 in the first column give 18.
                    wordUtil.InsertCell(rowindex, 2, 2, Convert.ToString(d10d6));
                    wordUtil.InsertCell(rowindex, 2, 3, Convert.ToString(d10e6));
                    wordUtil.InsertCell(rowindex, 2, 4, Convert.ToString(d10f6));
                    wordUtil.InsertCell(rowindex, 2, 5, Convert.ToString(d10g6));
                    wordUtil.InsertCell(rowindex, 2, 6, Convert.ToString(d10h6));
                    // The same sums fill the summary bookmarks: zjf11 gets the fifth-column total,
                    // and zyczzxzj11, dfczptzj11, cddwzczj11 and qt11 get the first to fourth
                    // columns.
                    wordUtil.InsertValue("zjf11", Convert.ToString(d10h6));
                    wordUtil.InsertValue("zyczzxzj11", Convert.ToString(d10d6));
                    wordUtil.InsertValue("dfczptzj11", Convert.ToString(d10e6));
                    wordUtil.InsertValue("cddwzczj11", Convert.ToString(d10f6));
                    wordUtil.InsertValue("qt11", Convert.ToString(d10g6));

                    this.Invoke(myIncrease, 5, 68 + "%");
                    #region 获取甲方要求相关附加表
                    // Whether1 to Whether3 of the S_Announce type '4' record fill qt101 to qt103
                    // as stored. Only the first row is read.
                    sqlCmd = "select  Whether1,Whether2,Whether3  from S_Announce where ProInfo_Id =" + Global.projectID + "  and type='4'";
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordUtil.InsertValue("qt101", dt.Rows[0]["Whether1"].ToString());
                        wordUtil.InsertValue("qt102", dt.Rows[0]["Whether2"].ToString());
                        wordUtil.InsertValue("qt103", dt.Rows[0]["Whether3"].ToString());

                    }
                    dt.Dispose();

                    this.Invoke(myIncrease, 4, 72 + "%");

                    // Two experts and one unit, each with a reason, come from the first
                    // S_ResponsibleInfo type '4' record and fill the b1 bookmarks.
                    sqlCmd = "select  ZjName1,GjCompany1,HbSake1,ZjName2,GjCompany2,HbSake2,CompanyName,HbSake from S_ResponsibleInfo where ProInfo_Id =" + Global.projectID + "  and type='4'";
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordUtil.InsertValue("zjxm1b1", dt.Rows[0]["ZjName1"].ToString());
                        wordUtil.InsertValue("gzdw1b1", dt.Rows[0]["GjCompany1"].ToString());
                        wordUtil.InsertValue("zjhbly1b1", dt.Rows[0]["HbSake1"].ToString());
                        wordUtil.InsertValue("zjxm2b1", dt.Rows[0]["ZjName2"].ToString());
                        wordUtil.InsertValue("gzdw2b1", dt.Rows[0]["GjCompany2"].ToString());
                        wordUtil.InsertValue("zjhbly2b1", dt.Rows[0]["HbSake2"].ToString());
                        wordUtil.InsertValue("dwmcb1", dt.Rows[0]["CompanyName"].ToString());
                        wordUtil.InsertValue("dwhblyb1", dt.Rows[0]["HbSake"].ToString());
                    }
                    dt.Dispose();

                    this.Invoke(myIncrease, 1, 73 + "%");

                    // K_ResponsibleInfo holds eight name and file pairs. Pair k fills jdxxk1b2
                    // with the name and jdxxk2b2 with the file.
                    sqlCmd = "select  JdName1,JdName2,JdName3,JdName4,JdName5,JdName6,JdName7,JdName8,ZmFile1,ZmFile2,ZmFile3,ZmFile4,ZmFile5,ZmFile6,ZmFile7,ZmFile8 from K_ResponsibleInfo where ProInfo_Id =" + Global.projectID + "  and type='4'";
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        wordUtil.InsertValue("jdxx11b2", dt.Rows[0]["JdName1"].ToString());
                        wordUtil.InsertValue("jdxx12b2", dt.Rows[0]["ZmFile1"].ToString());
                        wordUtil.InsertValue("jdxx21b2", dt.Rows[0]["JdName2"].ToString());
                        wordUtil.InsertValue("jdxx22b2", dt.Rows[0]["ZmFile2"].ToString());
                        wordUtil.InsertValue("jdxx31b2", dt.Rows[0]["JdName3"].ToString());
                        wordUtil.InsertValue("jdxx32b2", dt.Rows[0]["ZmFile3"].ToString());
                        wordUtil.InsertValue("jdxx41b2", dt.Rows[0]["JdName4"].ToString());
                        wordUtil.InsertValue("jdxx42b2", dt.Rows[0]["ZmFile4"].ToString());
                        wordUtil.InsertValue("jdxx51b2", dt.Rows[0]["JdName5"].ToString());
                        wordUtil.InsertValue("jdxx52b2", dt.Rows[0]["ZmFile5"].ToString());
                        wordUtil.InsertValue("jdxx61b2", dt.Rows[0]["JdName6"].ToString());
                        wordUtil.InsertValue("jdxx62b2", dt.Rows[0]["ZmFile6"].ToString());
                        wordUtil.InsertValue("jdxx71b2", dt.Rows[0]["JdName7"].ToString());
                        wordUtil.InsertValue("jdxx72b2", dt.Rows[0]["ZmFile7"].ToString());
                        wordUtil.InsertValue("jdxx81b2", dt.Rows[0]["JdName8"].ToString());
                        wordUtil.InsertValue("jdxx82b2", dt.Rows[0]["ZmFile8"].ToString());
                    }
                    dt.Dispose();


                    #endregion
                    // Cooperating units: every unit linked to the project with IsLeader '3' except
                    // the lead unit, in auto_id order. The columns are the same unit and
                    // three-person columns as the lead-unit query, plus LeaderUnit_Id for the
                    // project list.
                    sqlCmd = "select rp.UnitInfo_Id as LeaderUnit_Id,f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 "
                        + " from ((((S_REL_ProUnit rp left join S_UnitInfo f on f.auto_id=rp.UnitInfo_Id) left join S_DIC_Area da on da.auto_id=f.Area_Id) "
                        + " left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) "
                        + " left join s_people gl on f.Groupleader_Id=gl.auto_id) "
                        + " left join s_people bs on f.Bursar_Id=bs.auto_id "
                        + " where rp.UnitInfo_Id <>" + idnum + " and rp.ProInfo_Id=" + Global.projectID + " and rp.IsLeader='3' order by rp.auto_id asc";//承担单位情况
                    dt = dbOpr.DbExecuteDataTable(sqlCmd);
                    rowindex = 6;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Tables 6 and 7 take the first two units. For more than two units, count
                        // − 2 copies of table 6 are inserted at the CooperationTable bookmark,
                        // each with a numbered heading.
                        if (dt.Rows.Count > 2)
                        {
                            dwmc1 = "1.4.3 课题独立协作申报单位（3）";
                            // Headings are generated from the highest number down. With 4 units, i
                            // runs 2 then 1, giving "1.4.4 课题独立协作申报单位（4）" and then "1.4.3
                            // 课题独立协作申报单位（3）".
                            for (int i = dt.Rows.Count - 2; i > 0; i--)
                            {
                                dwmc1 = "1.4." + (i + 2) + " 课题独立协作申报单位（" + (i + 2) + "）";
                                // The copying happens after every fixed-index table section above
                                // has been filled, so tables inserted here cannot shift the
                                // indices those sections used.
                                wordUtil.CopyTable("CooperationTable", 6, dwmc1);

                            }
                        }

                        // Each cooperating unit gets one pass that writes its fields and then its
                        // carried-project list into the same table.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Unit i is written into table 6 + i, so the third and later units
                            // land in the copies only if those copies directly follow table 7 in
                            // document order. Each field sits in column 3 or 5 of a fixed row,
                            // rows 1 to 27.
                            wordUtil.InsertCell(rowindex + i, 1, 3, dt.Rows[i]["dwmc12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 1, 5, dt.Rows[i]["ZzjgDm"].ToString());
                            wordUtil.InsertCell(rowindex + i, 2, 3, dt.Rows[i]["SzAddress"].ToString());
                            wordUtil.InsertCell(rowindex + i, 3, 3, dt.Rows[i]["szdq12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 8, 3, dt.Rows[i]["sjzgbm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 3, 5, dt.Rows[i]["Postalcode"].ToString());
                            wordUtil.InsertCell(rowindex + i, 4, 3, dt.Rows[i]["Telephone"].ToString());
                            wordUtil.InsertCell(rowindex + i, 4, 5, dt.Rows[i]["Clsj"].ToString());
                            wordUtil.InsertCell(rowindex + i, 5, 3, dt.Rows[i]["Czhm"].ToString());
                            wordUtil.InsertCell(rowindex + i, 5, 5, dt.Rows[i]["Khyh"].ToString());
                            wordUtil.InsertCell(rowindex + i, 6, 3, dt.Rows[i]["Khmc"].ToString());
                            wordUtil.InsertCell(rowindex + i, 6, 5, dt.Rows[i]["Tszh"].ToString());
                            // Option fields go through getCheckValue with the same Global lists as
                            // for the lead unit.
                            wordUtil.InsertCell(rowindex + i, 7, 3, sc.getCheckValue(Global.unitXz, dt.Rows[i]["UnitXz"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 7, 5, dt.Rows[i]["Dm1"].ToString());
                            wordUtil.InsertCell(rowindex + i, 8, 5, dt.Rows[i]["Dm2"].ToString());
                            wordUtil.InsertCell(rowindex + i, 9, 3, sc.getCheckValue(Global.yesorno, dt.Rows[i]["IsGwy"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 9, 5, sc.getCheckValue(Global.yesorno, dt.Rows[i]["Is211"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 10, 3, dt.Rows[i]["frxm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 10, 5, sc.getCheckValue(Global.sex, dt.Rows[i]["frxb12"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 11, 3, sc.getCheckValue(Global.zgxw, dt.Rows[i]["frzgxw12"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 11, 5, dt.Rows[i]["frcsrq12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 12, 3, sc.getCheckValue(Global.zc, dt.Rows[i]["frzc12"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 12, 5, dt.Rows[i]["frcszy12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 13, 3, dt.Rows[i]["fryddh12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 13, 5, dt.Rows[i]["frgddh12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 14, 3, dt.Rows[i]["frdzxx12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 14, 5, dt.Rows[i]["frczhm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 15, 3, dt.Rows[i]["frzjhm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 15, 5, dt.Rows[i]["frzjlx12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 16, 3, dt.Rows[i]["zzxm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 16, 5, sc.getCheckValue(Global.sex, dt.Rows[i]["zzxb12"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 17, 3, sc.getCheckValue(Global.zgxw, dt.Rows[i]["zzzgxw12"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 17, 5, dt.Rows[i]["zzcsrq12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 18, 3, sc.getCheckValue(Global.zc, dt.Rows[i]["zzzc12"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 18, 5, dt.Rows[i]["zzcszy12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 19, 3, dt.Rows[i]["zzyddh12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 19, 5, dt.Rows[i]["zzgddh12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 20, 3, dt.Rows[i]["zzdzxx12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 20, 5, dt.Rows[i]["zzczhm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 21, 3, dt.Rows[i]["zzzjhm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 21, 5, dt.Rows[i]["zzzjlx12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 22, 3, dt.Rows[i]["cwxm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 22, 5, sc.getCheckValue(Global.sex, dt.Rows[i]["cwxb12"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 23, 3, sc.getCheckValue(Global.zgxw, dt.Rows[i]["cwzgxw12"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 23, 5, dt.Rows[i]["cwcsrq12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 24, 3, sc.getCheckValue(Global.zc, dt.Rows[i]["cwzc12"].ToString()));
                            wordUtil.InsertCell(rowindex + i, 24, 5, dt.Rows[i]["cwcszy12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 25, 3, dt.Rows[i]["cwyddh12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 25, 5, dt.Rows[i]["cwgddh12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 26, 3, dt.Rows[i]["cwdzxx12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 26, 5, dt.Rows[i]["cwczhm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 27, 3, dt.Rows[i]["cwzjhm12"].ToString());
                            wordUtil.InsertCell(rowindex + i, 27, 5, dt.Rows[i]["cwzjlx12"].ToString());

                            // Projects carried by this cooperating unit (type1 '2') go into its
                            // own table from row 30, with count minus one rows appended there.
                            sqlCmd = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + dt.Rows[i]["LeaderUnit_Id"].ToString() + " and type1='2'";
                            dt2 = dbOpr.DbExecuteDataTable(sqlCmd);
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                if (dt2.Rows.Count > 1)
                                {
                                    wordUtil.AddRow(rowindex + i, dt2.Rows.Count - 1);
                                }
                                for (int k = 0; k < dt2.Rows.Count; k++)
                                {
                                    wordUtil.InsertCell(rowindex + i, k + 30, 1, Convert.ToString(k + 1));
                                    wordUtil.InsertCell(rowindex + i, k + 30, 2, dt2.Rows[k]["ProNumber"].ToString());
                                    wordUtil.InsertCell(rowindex + i, k + 30, 3, dt2.Rows[k]["ProName"].ToString());
                                    wordUtil.InsertCell(rowindex + i, k + 30, 4, dt2.Rows[k]["IsLeader"].ToString());
                                    // The same rule as for the lead unit: "1" prints 否 and
                                    // anything else prints 是.
                                    if (dt2.Rows[k]["IsAcceptance"].ToString() == null || dt2.Rows[k]["IsAcceptance"].ToString() == "1")
                                    {
                                        wordUtil.InsertCell(rowindex + i, k + 30, 5, "否");
                                    }
                                    else
                                    {
                                        wordUtil.InsertCell(rowindex + i, k + 30, 5, "是");
                                    }
                                }

                            }
                            dt2.Dispose();
                        }
                    }
                    dt.Dispose();
                    this.Invoke(myIncrease, 1, 74 + "%");
                    // Narrative sections: ws.getKYBGHtmlPath gives an HTML file for the project,
                    // "0" and a section code. InsertHtml skips the call when that file does not
                    // exist, leaving the bookmark unchanged.
                    wordUtil.InsertHtml("ktjj12", ws.getKYBGHtmlPath(Global.projectID, "0", "1"));//课题简介
                    this.Invoke(myIncrease, 1, 75 + "%");
                    this.Invoke(myIncrease, 1, 76 + "%");
                    wordUtil.InsertHtml("byxfx21", ws.getKYBGHtmlPath(Global.projectID, "0", "2"));//本课题需要解决的关键性科学难题、社会问题、科技问题
                    this.Invoke(myIncrease, 1, 77 + "%");
                    wordUtil.InsertHtml("byxfx22", ws.getKYBGHtmlPath(Global.projectID, "0", "3"));
                    this.Invoke(myIncrease, 1, 79 + "%");
                    wordUtil.InsertHtml("byxfx23", ws.getKYBGHtmlPath(Global.projectID, "0", "4"));
                    this.Invoke(myIncrease, 1, 80 + "%");
                    wordUtil.InsertHtml("mbhrw31", ws.getKYBGHtmlPath(Global.projectID, "0", "5"));
                    this.Invoke(myIncrease, 1, 81 + "%");
                    wordUtil.InsertHtml("mbhrw311", ws.getKYBGHtmlPath(Global.projectID, "0", "6"));//研究内容
                    this.Invoke(myIncrease, 1, 82 + "%");
                    wordUtil.InsertHtml("mbhrw312", ws.getKYBGHtmlPath(Global.projectID, "0", "7"));
                    this.Invoke(myIncrease, 1, 83 + "%");
                    // ktjsfa41 and ktjsfa412 each receive two files, the code ending in 's' first.
                    // Each file is skipped on its own when missing.
                    wordUtil.InsertHtml("ktjsfa41", ws.getKYBGHtmlPath(Global.projectID, "0", "8s"));
                    wordUtil.InsertHtml("ktjsfa41", ws.getKYBGHtmlPath(Global.projectID, "0", "8"));//课题研究技术路线
                    wordUtil.InsertHtml("ktjsfa412", ws.getKYBGHtmlPath(Global.projectID, "0", "8-1s"));
                    wordUtil.InsertHtml("ktjsfa412", ws.getKYBGHtmlPath(Global.projectID, "0", "8-1"));//课题关键技术创新之处
                    this.Invoke(myIncrease, 1, 84 + "%");
                    wordUtil.InsertHtml("ktjsfa42", ws.getKYBGHtmlPath(Global.projectID, "0", "9"));
                    this.Invoke(myIncrease, 1, 85 + "%");
                    wordUtil.InsertHtml("yqcp43", ws.getKYBGHtmlPath(Global.projectID, "0", "10"));
                    this.Invoke(myIncrease, 1, 86 + "%");
                    wordUtil.InsertHtml("yqcp431", ws.getKYBGHtmlPath(Global.projectID, "0", "11"));
                    this.Invoke(myIncrease, 1, 87 + "%");
                    wordUtil.InsertHtml("yqcp432", ws.getKYBGHtmlPath(Global.projectID, "0", "12"));//预期研究成果
                    wordUtil.InsertHtml("yqcp4321", ws.getKYBGHtmlPath(Global.projectID, "0", "12-1"));//预期研究成果

                    this.Invoke(myIncrease, 1, 88 + "%");
                    wordUtil.InsertHtml("yqcp433", ws.getKYBGHtmlPath(Global.projectID, "0", "13"));//预期的社会效益的相关参考指标
                    this.Invoke(myIncrease, 1, 89 + "%");
                    wordUtil.InsertHtml("jctjhys51", ws.getKYBGHtmlPath(Global.projectID, "0", "14"));
                    this.Invoke(myIncrease, 1, 90 + "%");
                    this.Invoke(myIncrease, 1, 91 + "%");
                    // jctjhys52 to jctjhys55 take codes 15, 15-2, 15-3 and 15-4. No jctjhys53
                    // bookmark is filled in this sequence.
                    wordUtil.InsertHtml("jctjhys52", ws.getKYBGHtmlPath(Global.projectID, "0", "15"));//与本课题有关的国内外进展情况
                    wordUtil.InsertHtml("jctjhys522", ws.getKYBGHtmlPath(Global.projectID, "0", "15-2"));
                    wordUtil.InsertHtml("jctjhys54", ws.getKYBGHtmlPath(Global.projectID, "0", "15-3"));//本课题的研究目标，课题经费和研究期限的依据及合理性分析
                    wordUtil.InsertHtml("jctjhys55", ws.getKYBGHtmlPath(Global.projectID, "0", "15-4"));
                    this.Invoke(myIncrease, 1, 92 + "%");
                    wordUtil.InsertHtml("ktzzfs61", ws.getKYBGHtmlPath(Global.projectID, "0", "16"));//课题组织管理方式简述
                    wordUtil.InsertHtml("ktzzfs62", ws.getKYBGHtmlPath(Global.projectID, "0", "16-2"));
                    this.Invoke(myIncrease, 1, 93 + "%");
                    wordUtil.InsertHtml("yssm741", ws.getKYBGHtmlPath(Global.projectID, "0", "19"));//研究基础和工作条件的文字说明
                    wordUtil.InsertHtml("yssm742", ws.getKYBGHtmlPath(Global.projectID, "0", "19-2"));
                    this.Invoke(myIncrease, 1, 94 + "%");
                    this.Invoke(myIncrease, 1, 95 + "%");
                    this.Invoke(myIncrease, 1, 96 + "%");
                    wordUtil.InsertHtml("sc8", ws.getKYBGHtmlPath(Global.projectID, "0", "20"));

                    this.Invoke(myIncrease, 1, 97 + "%");
                    wordUtil.InsertHtml("fj91", ws.getKYBGHtmlPath(Global.projectID, "0", "21"));
                    // Each appendix insert from fj91 to fj96 is followed by a 300 ms pause, about
                    // 1.8 s in all.
                    System.Threading.Thread.Sleep(300);
                    wordUtil.InsertHtml("fj92", ws.getKYBGHtmlPath(Global.projectID, "0", "22"));
                    System.Threading.Thread.Sleep(300);
                    wordUtil.InsertHtml("fj93", ws.getKYBGHtmlPath(Global.projectID, "0", "23"));
                    System.Threading.Thread.Sleep(300);
                    wordUtil.InsertHtml("fj94", ws.getKYBGHtmlPath(Global.projectID, "0", "24"));
                    System.Threading.Thread.Sleep(300);
                    wordUtil.InsertHtml("fj95", ws.getKYBGHtmlPath(Global.projectID, "0", "25"));
                    System.Threading.Thread.Sleep(300);
                    // fj96 takes code 28 and fj97 code 26, so bookmark order and code order differ
                    // at the end.
                    wordUtil.InsertHtml("fj96", ws.getKYBGHtmlPath(Global.projectID, "0", "28"));
                    System.Threading.Thread.Sleep(300);
                    wordUtil.InsertHtml("fj97", ws.getKYBGHtmlPath(Global.projectID, "0", "26"));
                    this.Invoke(myIncrease, 1, 98 + "%");
                    // Closed after the last query. Nothing after this point reads the database.
                    dbOpr.DbConnectionClose();
                }
                catch (Exception e)
                {
                    // Only the message text is shown. Execution then falls through to saving, so a
                    // partly filled document is still written and its path recorded.
                    MessageBox.Show(e.Message.ToString());
                }

                // SaveDocument writes to path, then closes the document and quits Word even if the
                // save fails. This call is outside the try, so a save failure leaves ThreadFun2
                // without setting Global.wordPath or starting the openWebWord thread.
                wordUtil.SaveDocument(path);
                this.Invoke(myIncrease, 1, 99 + "%");

                // Global.wordPath is set only after a successful save, for code elsewhere that
                // reads it.
                Global.wordPath = path;
                this.Invoke(myIncrease, 3, 100 + "%");
            }


            // Reached for both outcomes of the feasibility check. This thread sleeps 3 s before
            // openWebWord starts on its own thread.
            System.Threading.Thread InfraServiceThread = new System.Threading.Thread(openWebWord);
            System.Threading.Thread.Sleep(3000);
            // The apartment state has to be set before Start, because it cannot be changed once
            // the thread is running. COM objects and many UI components need a single-threaded
            // apartment.
            InfraServiceThread.ApartmentState = System.Threading.ApartmentState.STA; //重点
            InfraServiceThread.Name = "InfraServiceThread";
            InfraServiceThread.Start();


        }


    }

}
