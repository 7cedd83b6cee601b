/*
 * Fills a Word template with one project's data for the 独立协作申报 declaration type and saves the
 * result as a .doc file. It runs on a background thread and reports progress to the form through
 * Invoke. ThreadFun2 queries the project, unit, people, task and cost-budget tables over one
 * connection. It writes each result either to named bookmarks (InsertValue, InsertHtml) or to
 * tables addressed by index, row and column (InsertCell, AddRow, MergeCell, CopyTable). Inputs
 * come from Global fields, the saved path goes back through Global.wordPath, and an STA thread
 * then runs openWebWord.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Data;
using Special.DBOperator;
using Special.Model;
using ThoughtWorks.QRCode.Codec;
using System.IO;
namespace Special
{
	/// <summary>
	/// Main 的摘要说明。
	/// </summary>
	public partial class Main : System.Windows.Forms.Form
	{
		#region ThreadFun2  独立协作申报
		/// <summary>
		/// Worker-thread body that builds the whole document in one pass. It expects
		/// Global.projectID, Global.pGUID, Global.path and Global.HTStemplatePath to be set before
		/// it starts. Global.projectID and every unit id are concatenated straight into the SQL
		/// text, so they must hold bare numeric ids for the statements to parse. Every progress
		/// update uses this.Invoke, which blocks this thread until the UI thread has run
		/// myIncrease. The section order is therefore also the order in which the bar advances.
		/// </summary>
		private void ThreadFun2()
		{
			// BeginInvoke queues ShowProcessBar on the UI thread and returns at once. The 100 ms
			// sleep lets the queued call run before the first synchronous myIncrease call, so the
			// bar is normally visible before any progress is reported.
			MethodInvoker swf = new MethodInvoker(ShowProcessBar);
			this.BeginInvoke(swf);
			System.Threading.Thread.Sleep(100);

			WordService wService = new WordService();
			FeasibilityService feassibilityService = new FeasibilityService();

			DateTime start = System.DateTime.Now;

			string unitId = Global.feasibilityID;
			// Global.returnsType selects the report kind. Only the exact text 独立协作申报 produces a
			// document. For any other value the whole fill and save are skipped, but the
			// openWebWord thread at the end of the method is still started.
			string declareType = Global.returnsType;
			if (declareType == "独立协作申报")
			{
					//进度条
					this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, 1 + "%" });

					// One DatabaseOperate connection, obtained from a DataLink, serves every query
					// in this method. It is closed only at the end of the try block below.
					DataLink datalink3;
					DatabaseOperate dbConn3;
					datalink3 = new DataLink();
					dbConn3 = datalink3.getConnection();
					DataTable myTable, myTable1;
					string sql;
					// wordObject holds the document from CreateNewDocument until SaveDocument.
					// Every later Insert*, AddRow, MergeCell and CopyTable call works on that same
					// document, so their order is the order of edits in the file.
					WordUtil wordObject = new WordUtil();
					string imgPath = "";

					// getQRCodePath returns the image file that is placed at the QRCode bookmark
					// once the document exists.
					imgPath = wService.getQRCodePath();
					//进度条
					this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 3 + "%" });

					// The template is located under the application folder given by Global.path.
					// The filled document is saved to a different path under reports, so
					// SaveDocument never writes back over the template file.
					string sourcePath = Global.path + Global.HTStemplatePath;

					string saveWordPathInner = "";

					// The output folder is
					// <Global.path>\reports\common\textarea\TextHtml\<pGUID>\kybg. Each level is
					// created when missing, so the save below always has an existing directory.
					// For pGUID "A1" the final file is ...\TextHtml\A1\kybg\A1.doc.
					saveWordPathInner = Global.path + "\\reports\\common\\textarea\\TextHtml\\" + Global.pGUID;
					if (!Directory.Exists(saveWordPathInner))
					{
						DirectoryInfo di = Directory.CreateDirectory(saveWordPathInner);
					}

					// The second level kybg sits inside the per-pGUID folder.
					// Directory.CreateDirectory builds any missing parent as well, so this check
					// only matters when the pGUID folder already exists without kybg.
					saveWordPathInner = saveWordPathInner + "\\kybg";
					if (!Directory.Exists(saveWordPathInner))
					{
						DirectoryInfo di = Directory.CreateDirectory(saveWordPathInner);
					}

					// The file name repeats the pGUID, so each run for the same pGUID writes to
					// the same file and replaces the previous output.
					saveWordPathInner = saveWordPathInner + "\\" + Global.pGUID + ".doc";
					//进度条
					this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 5 + "%" });

					// The document must be opened from the template before any bookmark or table
					// call; every later wordObject call depends on it. The QR picture is 100 by
					// 100 at the QRCode bookmark. The footer holds the pGUID followed by the
					// current local date and time.
					wordObject.CreateNewDocument(sourcePath);
					wordObject.InsertQRCodePicture("QRCode", imgPath, 100, 100);
					wordObject.InsertFooter(Global.pGUID + "  " + System.DateTime.Now.ToString());
					//进度条
					this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 8 + "%" });

					// One try covers everything from the first query to closing the connection. An
					// exception in any section stops all later sections and shows its message in a
					// box. The save after the catch still runs, so the file then holds only the
					// parts filled before the failure.
					try
					{
						// leaderUnit_id comes from the project row. It is pasted into the SQL of
						// the leader-unit, bear-project, personnel and cooperating-unit queries.
						// It is also compared with unit ids to decide which rows of the funding
						// table receive amounts.
						string leaderUnit_id = "";

						// startYear1 and endYear1 start at 2013 and 2015 and keep those values
						// only when the project row is not found. Otherwise they become BeginYear
						// and EndYear, and their difference decides which year columns of table 9
						// and which yearly budget tables (15 to 18) are filled.
						int startYear1 = 2013;
						int endYear1 = 2015;

						// project and name11 keep the project number and name for the yearly
						// budget pages, where they go to the fktbh71x and fktmc71x bookmarks.
						string project = "";
						string name11 = "";
						//第一部分
						sql = "select f.Direction,f.ManualName, f.proyear" + "+" + "f.zx" + "+" + "f.pro" + "+" + "f.keti" + "+" + "'-'" + "+" + "f.ketianpai" + "+" + "'" + "-001" + "'" + " as ManualNumber " +
							",f.LeaderUnit_Id,u.UnitName,sp.PeopleName as ktzz,f.UnitSum,f.BeginYear,f.BeginMonth,f.EndYear,f.EndMonth, " +
							"dd.title as DeclareType,f.Ktjd1,f.Ktjd2,f.Qsjd1,f.Qsjd2,di.title as ImburseMode,f.Hdlx,f.Cxlx,f.Yqlx,f.Gwzl,f.Gnzl," +
							"f.Others,f.Yqjszbzd,f.Cxylh,f.KtrsGj,f.KtrsZj,f.KtrsCj,f.KtrsOthers1,f.KtrsBs,f.KtrsSs,f.KtrsXs,f.KtrsOthers2,f.Trrys," +
							"f.Zyynr,f.dfptbl,f.dwzcbl,f.qtbl "
							+ "from (((s_ProjectInfo f left join s_unitinfo u on u.auto_id=f.LeaderUnit_Id) " +
							" left join s_people sp on f.Principal=sp.auto_id ) left join S_DIC_DeclareType dd on dd.auto_id=f.DeclareType_Id) left join S_DIC_ImburseMode di on di.auto_id=f.ImburseMode_Id " +

							" where f.auto_id =" + Global.projectID;
						// The project query builds ManualNumber in SQL by concatenating proyear,
						// zx, pro, keti, a dash, ketianpai and '-001'. It picks up the leader unit
						// name, the principal's name (ktzz) and the declare-type and funding-mode
						// titles through left joins, so missing lookups do not drop the row. Only
						// Rows[0] is read.
						myTable = dbConn3.DbExecuteDataTable(sql);
						// When the project row is missing, every bookmark of this part keeps its
						// template text. startYear1 and endYear1 keep their defaults, and
						// leaderUnit_id stays empty for the queries that follow.
						if (myTable != null && myTable.Rows.Count > 0)
						{
							wordObject.InsertValue("Direction", myTable.Rows[0]["Direction"].ToString());

							// When every number part is empty the concatenation is exactly
							// '--001', and that value prints as a blank number. Example: proyear
							// 2014, zx A, pro 01, keti 02 and ketianpai 03 give
							// '2014A0102-03-001', which is written unchanged.
							if (myTable.Rows[0]["ManualNumber"].ToString() == "--001")
							{
								wordObject.InsertValue("ManualNumber", "");
							}
							else
							{
								wordObject.InsertValue("ManualNumber", myTable.Rows[0]["ManualNumber"].ToString());
							}
							wordObject.InsertValue("ManualName", myTable.Rows[0]["ManualName"].ToString());
							wordObject.InsertValue("UnitName", myTable.Rows[0]["UnitName"].ToString());
							wordObject.InsertValue("ktzz", myTable.Rows[0]["ktzz"].ToString());
							// UnitSum is written only when its text is not '0', so a zero count
							// leaves the template's UnitSum field untouched.
							if (myTable.Rows[0]["UnitSum"].ToString() != null && myTable.Rows[0]["UnitSum"].ToString() != "0")
							{
								wordObject.InsertValue("UnitSum", myTable.Rows[0]["UnitSum"].ToString());
							}
							wordObject.InsertValue("BeginYear", myTable.Rows[0]["BeginYear"].ToString());
							wordObject.InsertValue("BeginMonth", myTable.Rows[0]["BeginMonth"].ToString());
							wordObject.InsertValue("EndYear", myTable.Rows[0]["EndYear"].ToString());
							wordObject.InsertValue("EndMonth", myTable.Rows[0]["EndMonth"].ToString());


							// project follows the same '--001' rule, so the yearly budget pages
							// show a blank number whenever the main number field is blank.
							if (myTable.Rows[0]["ManualNumber"].ToString() == "--001")
							{
								project = "";
							}
							else
							{
								project = myTable.Rows[0]["ManualNumber"].ToString();
							}
							name11 = myTable.Rows[0]["ManualName"].ToString();

							//单位信息
							leaderUnit_id = myTable.Rows[0]["LeaderUnit_Id"].ToString();
							// ktmc11 and ktbh11 repeat the name and number in a second place of
							// the template. ktbh11 takes the ManualNumber text exactly as the
							// query returned it.
							wordObject.InsertValue("ktmc11", myTable.Rows[0]["ManualName"].ToString());
							wordObject.InsertValue("ktbh11", myTable.Rows[0]["ManualNumber"].ToString());
							// DeclareType is rendered against Global.declareType with the fixed
							// value 独立协作, not with the row's DeclareType title. This document
							// therefore always marks that choice.
							wordObject.InsertValue("DeclareType", feassibilityService.getCheckValue(Global.declareType, "独立协作"));
							// cjdwsl11 is UnitSum plus one, so a stored 2 prints 3. The value
							// passes through wordObject.isNull and then Convert.ToInt32. Text that
							// is not an integer throws and ends the try block here.
							wordObject.InsertValue("cjdwsl11", Convert.ToString(Convert.ToInt32(wordObject.isNull(myTable.Rows[0]["UnitSum"].ToString())) + 1));
							// ktmj11 is always given the filled square character, whatever the
							// data.
							wordObject.InsertValue("ktmj11", "■");

							//research time
							string researchTime = "";
							// The duration is whole years plus a month difference. Year and month
							// fields go through wordObject.isNull and Convert.ToInt32, so a
							// non-numeric value throws. researchTime first holds the month
							// difference as text, for example EndMonth 3 minus BeginMonth 9 gives
							// "-6".
							startYear1 = Convert.ToInt32(wordObject.isNull(myTable.Rows[0]["BeginYear"].ToString()));
							endYear1 = Convert.ToInt32(wordObject.isNull(myTable.Rows[0]["EndYear"].ToString()));
							researchTime = Convert.ToString(Convert.ToInt32(wordObject.isNull(myTable.Rows[0]["EndMonth"].ToString())) - Convert.ToInt32(wordObject.isNull(myTable.Rows[0]["BeginMonth"].ToString())));
							// years is the plain year difference. It can be reduced by one below
							// when the end month falls before the start month.
							int years = endYear1 - startYear1;
							// A negative month difference borrows a year. Example: 2013-09 to
							// 2015-03 gives a month difference of -6, which becomes 6, and years
							// goes from 2 to 1, so the duration reads 1.5.
							if (Convert.ToInt32(researchTime) < 0)
							{
								researchTime = Convert.ToString(Convert.ToInt32(researchTime) + 12);
								years--;
							}
							// The month remainder is mapped as follows. 0 gives the whole years
							// ("2"). 5 or 6 gives years plus ".5". 11 rounds up to years + 1. Any
							// other remainder gives years + months/12. Examples: 2 years 5 months
							// prints "2.5"; 2 years 11 months prints "3".
							if (researchTime == "0")
							{
								researchTime = Convert.ToString(years);
							}
							else if (researchTime == "5" || researchTime == "6")
							{
								researchTime = Convert.ToString(years) + ".5";
							}
							else if (researchTime == "11")
							{
								researchTime = Convert.ToString(years + 1);
							}
							else
							{
								// The "0.##" format drops trailing zeros and keeps at most two
								// decimals. 1 year 4 months gives 1.333… → "1.33"; 1 year 3 months
								// gives "1.25". The decimal separator follows the current culture
								// of this thread.
								researchTime = (years + Convert.ToInt32(researchTime) / 12.0).ToString("0.##");
							}
							// ktssqx11 gets the duration text computed above. The next four
							// bookmarks repeat the start and end year and month already written to
							// BeginYear and the other date fields.
							wordObject.InsertValue("ktssqx11", researchTime);
							wordObject.InsertValue("qssjn11", myTable.Rows[0]["BeginYear"].ToString());
							wordObject.InsertValue("qssjy11", myTable.Rows[0]["BeginMonth"].ToString());
							wordObject.InsertValue("zzsjn11", myTable.Rows[0]["EndYear"].ToString());
							wordObject.InsertValue("zzsjy11", myTable.Rows[0]["EndMonth"].ToString());
							// Ktjd1, Ktjd2, Qsjd1 and Qsjd2 are copied as stored, with no
							// conversion.
							wordObject.InsertValue("Ktjd1", myTable.Rows[0]["Ktjd1"].ToString());
							wordObject.InsertValue("Ktjd2", myTable.Rows[0]["Ktjd2"].ToString());
							wordObject.InsertValue("Qsjd1", myTable.Rows[0]["Qsjd1"].ToString());
							wordObject.InsertValue("Qsjd2", myTable.Rows[0]["Qsjd2"].ToString());
							// Coded fields such as funding mode, activity type, innovation type,
							// expected type, indicator level and the yes/no field go through
							// getCheckValue with their own Global option list. Free-text fields
							// like Gwzl, Gnzl and Others are copied unchanged.
							wordObject.InsertValue("ImburseMode", feassibilityService.getCheckValue(Global.imburseMode, myTable.Rows[0]["ImburseMode"].ToString()));
							wordObject.InsertValue("Hdlx", feassibilityService.getCheckValue(Global.hdlx, myTable.Rows[0]["Hdlx"].ToString()));
							wordObject.InsertValue("Cxlx", feassibilityService.getCheckValue(Global.cxlx, myTable.Rows[0]["Cxlx"].ToString()));
							wordObject.InsertValue("Yqlx", feassibilityService.getCheckValue(Global.yqlx, myTable.Rows[0]["Yqlx"].ToString()));
							wordObject.InsertValue("Gwzl", myTable.Rows[0]["Gwzl"].ToString());
							wordObject.InsertValue("Gnzl", myTable.Rows[0]["Gnzl"].ToString());
							wordObject.InsertValue("Others", myTable.Rows[0]["Others"].ToString());
							wordObject.InsertValue("Yqjszbzd", feassibilityService.getCheckValue(Global.yqjszbzd, myTable.Rows[0]["Yqjszbzd"].ToString()));
							wordObject.InsertValue("Cxylh", feassibilityService.getCheckValue(Global.yesorno, myTable.Rows[0]["Cxylh"].ToString()));
							// The seven personnel counts are written one by one as stored text.
							// Only four of them feed the total below.
							wordObject.InsertValue("KtrsGj", myTable.Rows[0]["KtrsGj"].ToString());
							wordObject.InsertValue("KtrsZj", myTable.Rows[0]["KtrsZj"].ToString());
							wordObject.InsertValue("KtrsCj", myTable.Rows[0]["KtrsCj"].ToString());
							wordObject.InsertValue("KtrsOthers1", myTable.Rows[0]["KtrsOthers1"].ToString());
							wordObject.InsertValue("KtrsBs", myTable.Rows[0]["KtrsBs"].ToString());
							wordObject.InsertValue("KtrsSs", myTable.Rows[0]["KtrsSs"].ToString());
							wordObject.InsertValue("KtrsXs", myTable.Rows[0]["KtrsXs"].ToString());
							wordObject.InsertValue("KtrsOthers2", myTable.Rows[0]["KtrsOthers2"].ToString());
							//单位合作的为项目单位应分拨的任务
							string cjfktrsz11 = Convert.ToString(Convert.ToInt32(wordObject.isNull(myTable.Rows[0]["KtrsGj"].ToString())) + Convert.ToInt32(wordObject.isNull(myTable.Rows[0]["KtrsZj"].ToString())) + Convert.ToInt32(wordObject.isNull(myTable.Rows[0]["KtrsCj"].ToString())) + Convert.ToInt32(wordObject.isNull(myTable.Rows[0]["KtrsOthers1"].ToString())));
							// cjfktrsz11 is KtrsGj + KtrsZj + KtrsCj + KtrsOthers1, each converted
							// with isNull and Convert.ToInt32. Counts of 3, 5, 2 and 0 print "10".
							// KtrsBs, KtrsSs, KtrsXs and KtrsOthers2 are not part of this total.
							wordObject.InsertValue("cjfktrsz11", cjfktrsz11);
							wordObject.InsertValue("Trrys", myTable.Rows[0]["Trrys"].ToString());
							wordObject.InsertValue("Zyynr", myTable.Rows[0]["Zyynr"].ToString());
							// The three ratio fields go to bookmarks with an "11" suffix and are
							// copied as stored.
							wordObject.InsertValue("dfptbl11", myTable.Rows[0]["dfptbl"].ToString());
							wordObject.InsertValue("dwzcbl11", myTable.Rows[0]["dwzcbl"].ToString());
							wordObject.InsertValue("qtbl11", myTable.Rows[0]["qtbl"].ToString());
						}
						// Each section disposes its DataTable and reuses myTable, so the variable
						// only ever holds the current section's result.
						myTable.Dispose();

						//牵头单位信息
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 10 + "%" });
						// Loads the leader unit with its area title and three people from
						// s_people. Columns with the fr… prefix come from Juridicalperson_Id, zz…
						// from Groupleader_Id and cw… from Bursar_Id. Aliases end in "12" to match
						// the bookmark names. With an empty leaderUnit_id the statement ends in
						// "auto_id =" and is incomplete.
						sql = "select f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 from (((S_UnitInfo f left join S_DIC_Area da on da.auto_id=f.Area_Id) " +
							" left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) left join s_people gl on f.Groupleader_Id=gl.auto_id) left join s_people bs on f.Bursar_Id=bs.auto_id " +
							" where f.auto_id =" + leaderUnit_id;
						myTable = dbConn3.DbExecuteDataTable(sql);
						// Only Rows[0] is used; a unit id matches at most one S_UnitInfo row when
						// auto_id is that table's key.
						if (myTable != null && myTable.Rows.Count > 0)
						{
							wordObject.InsertValue("dwmc12", myTable.Rows[0]["dwmc12"].ToString());
							wordObject.InsertValue("ZzjgDm", myTable.Rows[0]["ZzjgDm"].ToString());
							wordObject.InsertValue("SzAddress", myTable.Rows[0]["SzAddress"].ToString());
							wordObject.InsertValue("szdq12", myTable.Rows[0]["szdq12"].ToString());
							wordObject.InsertValue("sjzgbm12", myTable.Rows[0]["sjzgbm12"].ToString());
							wordObject.InsertValue("Postalcode", myTable.Rows[0]["Postalcode"].ToString());
							wordObject.InsertValue("Telephone", myTable.Rows[0]["Telephone"].ToString());
							wordObject.InsertValue("Clsj", myTable.Rows[0]["Clsj"].ToString());
							wordObject.InsertValue("Czhm", myTable.Rows[0]["Czhm"].ToString());
							wordObject.InsertValue("Khyh", myTable.Rows[0]["Khyh"].ToString());
							wordObject.InsertValue("Khmc", myTable.Rows[0]["Khmc"].ToString());
							wordObject.InsertValue("Tszh", myTable.Rows[0]["Tszh"].ToString());
							// UnitXz is shown through the Global.unitXz option list. Dm1 and Dm2
							// are copied as they are. IsGwy and Is211 use the yes/no list.
							wordObject.InsertValue("UnitXz", feassibilityService.getCheckValue(Global.unitXz, myTable.Rows[0]["UnitXz"].ToString()));

							wordObject.InsertValue("Dm1", myTable.Rows[0]["Dm1"].ToString());
							wordObject.InsertValue("Dm2", myTable.Rows[0]["Dm2"].ToString());
							wordObject.InsertValue("IsGwy", feassibilityService.getCheckValue(Global.yesorno, myTable.Rows[0]["IsGwy"].ToString()));
							wordObject.InsertValue("Is211", feassibilityService.getCheckValue(Global.yesorno, myTable.Rows[0]["Is211"].ToString()));
							// For each of the three people, sex, degree and title go through
							// getCheckValue with Global.sex, Global.zgxw and Global.zc. Name,
							// birthday, specialty, phones, email, fax and ID fields are copied as
							// text.
							wordObject.InsertValue("frxm12", myTable.Rows[0]["frxm12"].ToString());
							wordObject.InsertValue("frxb12", feassibilityService.getCheckValue(Global.sex, myTable.Rows[0]["frxb12"].ToString()));
							wordObject.InsertValue("frzgxw12", feassibilityService.getCheckValue(Global.zgxw, myTable.Rows[0]["frzgxw12"].ToString()));
							wordObject.InsertValue("frcsrq12", myTable.Rows[0]["frcsrq12"].ToString());
							wordObject.InsertValue("frzc12", feassibilityService.getCheckValue(Global.zc, myTable.Rows[0]["frzc12"].ToString()));
							wordObject.InsertValue("frcszy12", myTable.Rows[0]["frcszy12"].ToString());
							wordObject.InsertValue("fryddh12", myTable.Rows[0]["fryddh12"].ToString());
							wordObject.InsertValue("frgddh12", myTable.Rows[0]["frgddh12"].ToString());
							wordObject.InsertValue("frdzxx12", myTable.Rows[0]["frdzxx12"].ToString());
							wordObject.InsertValue("frczhm12", myTable.Rows[0]["frczhm12"].ToString());
							wordObject.InsertValue("frzjhm12", myTable.Rows[0]["frzjhm12"].ToString());
							wordObject.InsertValue("frzjlx12", myTable.Rows[0]["frzjlx12"].ToString());
							// The zz… group repeats the same twelve fields for the person joined
							// through Groupleader_Id, with the same option lists.
							wordObject.InsertValue("zzxm12", myTable.Rows[0]["zzxm12"].ToString());
							wordObject.InsertValue("zzxb12", feassibilityService.getCheckValue(Global.sex, myTable.Rows[0]["zzxb12"].ToString()));
							wordObject.InsertValue("zzzgxw12", feassibilityService.getCheckValue(Global.zgxw, myTable.Rows[0]["zzzgxw12"].ToString()));
							wordObject.InsertValue("zzcsrq12", myTable.Rows[0]["zzcsrq12"].ToString());
							wordObject.InsertValue("zzzc12", feassibilityService.getCheckValue(Global.zc, myTable.Rows[0]["zzzc12"].ToString()));
							wordObject.InsertValue("zzcszy12", myTable.Rows[0]["zzcszy12"].ToString());
							wordObject.InsertValue("zzyddh12", myTable.Rows[0]["zzyddh12"].ToString());
							wordObject.InsertValue("zzgddh12", myTable.Rows[0]["zzgddh12"].ToString());
							wordObject.InsertValue("zzdzxx12", myTable.Rows[0]["zzdzxx12"].ToString());
							wordObject.InsertValue("zzczhm12", myTable.Rows[0]["zzczhm12"].ToString());
							wordObject.InsertValue("zzzjhm12", myTable.Rows[0]["zzzjhm12"].ToString());
							wordObject.InsertValue("zzzjlx12", myTable.Rows[0]["zzzjlx12"].ToString());
							// The cw… group does the same for the person joined through Bursar_Id.
							// This is the last bookmark block of the leader-unit section.
							wordObject.InsertValue("cwxm12", myTable.Rows[0]["cwxm12"].ToString());
							wordObject.InsertValue("cwxb12", feassibilityService.getCheckValue(Global.sex, myTable.Rows[0]["cwxb12"].ToString()));
							wordObject.InsertValue("cwzgxw12", feassibilityService.getCheckValue(Global.zgxw, myTable.Rows[0]["cwzgxw12"].ToString()));
							wordObject.InsertValue("cwcsrq12", myTable.Rows[0]["cwcsrq12"].ToString());
							wordObject.InsertValue("cwzc12", feassibilityService.getCheckValue(Global.zc, myTable.Rows[0]["cwzc12"].ToString()));
							wordObject.InsertValue("cwcszy12", myTable.Rows[0]["cwcszy12"].ToString());
							wordObject.InsertValue("cwyddh12", myTable.Rows[0]["cwyddh12"].ToString());
							wordObject.InsertValue("cwgddh12", myTable.Rows[0]["cwgddh12"].ToString());
							wordObject.InsertValue("cwdzxx12", myTable.Rows[0]["cwdzxx12"].ToString());
							wordObject.InsertValue("cwczhm12", myTable.Rows[0]["cwczhm12"].ToString());
							wordObject.InsertValue("cwzjhm12", myTable.Rows[0]["cwzjhm12"].ToString());
							wordObject.InsertValue("cwzjlx12", myTable.Rows[0]["cwzjlx12"].ToString());
						}
						myTable.Dispose();

						//课题独立承担项目情况表
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 13 + "%" });
						// Lists the projects recorded in S_BearProject for this project and the
						// leader unit with type1 '2'. They are written to table 4.
						sql = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + leaderUnit_id + " and type1='2'";
						myTable = dbConn3.DbExecuteDataTable(sql);
						// m is the index of the target table in the document. It is reassigned
						// before each section, so every table index below is fixed by the
						// template.
						int m = 4;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// The template already has the first entry row. AddRow(4, n-1) adds
							// the rest, so three projects add two rows.
							if (myTable.Rows.Count > 1)
							{
								wordObject.AddRow(m, myTable.Rows.Count - 1);
							}
							for (int i = 0; i < myTable.Rows.Count; i++)
							{
								// Entries start at row 36 of table 4. Column 1 is the running
								// number from 1, columns 2 to 4 are number, name and IsLeader, and
								// column 5 is derived from IsAcceptance.
								wordObject.InsertCell(m, i + 36, 1, Convert.ToString(i + 1));
								wordObject.InsertCell(m, i + 36, 2, myTable.Rows[i]["ProNumber"].ToString());
								wordObject.InsertCell(m, i + 36, 3, myTable.Rows[i]["ProName"].ToString());
								wordObject.InsertCell(m, i + 36, 4, myTable.Rows[i]["IsLeader"].ToString());
								// IsAcceptance '1' prints 否. Any other value, including an empty
								// one, prints 是.
								if (myTable.Rows[i]["IsAcceptance"].ToString() != null && myTable.Rows[i]["IsAcceptance"].ToString() == "1")
								{
									wordObject.InsertCell(m, i + 36, 5, "否");
								}
								else
								{
									wordObject.InsertCell(m, i + 36, 5, "是");
								}
							}
						}
						myTable.Dispose();

						//经费信息部分
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 16 + "%" });
						// Lists every unit linked to the project in S_REL_ProUnit, the leader
						// included. UnitInfo_Id is aliased LeaderUnit_Id so it can be compared
						// with leaderUnit_id.
						sql = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id "
							+ " where  rp.ProInfo_Id=" + Global.projectID;

						myTable = dbConn3.DbExecuteDataTable(sql);
						m = 9;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// Table 9 holds four funding-source blocks, each a header row followed
							// by one row per unit, so (n + 1) * 4 rows are added. With n = 2 units
							// the headers land on rows 6, 9, 12 and 15, and the unit rows on 7–8,
							// 10–11, 13–14 and 16–17.
							wordObject.AddRow(m, (myTable.Rows.Count + 1) * 4);
							// The header label of each block goes to column 1 of its header row.
							// The block order, central, local, unit self-raised and other funds,
							// fixes which SQL suffix belongs to which block.
							wordObject.InsertCell(m, 6, 1, "1、中央财政资金");
							wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1), 1, "2、地方财政资金");
							wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 2, 1, "3、单位自筹资金");
							wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 3, 1, "4、其他经费来源");
							// Project-wide totals from S_CostBudget. zjfy to zjfy4 sum the
							// thirteen direct cost columns for sources 1 to 4, and jjfy1 to jjfy14
							// sum the indirect column. yjjf to yjjf4 add the two, and yjjf5 totals
							// all sources. Later terms reuse earlier aliases, so the SQL relies on
							// aliases resolving inside one select list. Year and type filters are
							// appended per query.
							sql = "select sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,"
								+ "sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,"
								+ "sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,"
								+ "sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,"
								+ "zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,"
								+ "sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14," +
								"jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,"
								+ "zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,"
								+ "zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,"
								+ "yjjf+yjjf2+yjjf3+yjjf4 as yjjf5"
								+ " from S_CostBudget cb where ProInfo_Id=" + Global.projectID;
							// Every unit's name goes to column 1 of all four blocks. Amounts are
							// written only on the leader unit's rows, because the cost queries
							// carry no unit filter and therefore return project totals.
							for (int i = 0; i < myTable.Rows.Count; i++)
							{

								wordObject.InsertCell(m, 7 + i, 1, myTable.Rows[i]["UnitName"].ToString());
								wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1), 1, myTable.Rows[i]["UnitName"].ToString());
								wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 2, 1, myTable.Rows[i]["UnitName"].ToString());
								wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 3, 1, myTable.Rows[i]["UnitName"].ToString());

								// Column 3 holds the first project year. costyear is compared as
								// quoted text, and type '4' is added to every cost query in this
								// section.
								myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + startYear1 + "' and type='4'");
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									// Only the row whose unit id equals leaderUnit_id gets
									// amounts. The other units' rows keep just their names.
									if (myTable.Rows[i]["LeaderUnit_Id"].ToString() == leaderUnit_id)
									{
										wordObject.InsertCell(m, 7 + i, 3, myTable1.Rows[0]["yjjf"].ToString());
										wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1), 3, myTable1.Rows[0]["yjjf2"].ToString());
										wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 2, 3, myTable1.Rows[0]["yjjf3"].ToString());
										wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 3, 3, myTable1.Rows[0]["yjjf4"].ToString());
									}
								}
								myTable1.Dispose();
								// Columns 4 to 6 depend on the year span. Span 1 puts endYear1 in
								// column 4. Span 2 puts startYear1+1 and endYear1 in columns 4 and
								// 5. Span 3 puts startYear1+1, +2 and endYear1 in columns 4, 5 and
								// 6. A span of 0 or more than 3 fills only column 3 and the total
								// column 2.
								if (endYear1 - startYear1 == 1)
								{
									myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + endYear1 + "' and type='4'");
									if (myTable1 != null && myTable1.Rows.Count > 0)
									{
										if (myTable.Rows[i]["LeaderUnit_Id"].ToString() == leaderUnit_id)
										{
											wordObject.InsertCell(m, 7 + i, 4, myTable1.Rows[0]["yjjf"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1), 4, myTable1.Rows[0]["yjjf2"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 2, 4, myTable1.Rows[0]["yjjf3"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 3, 4, myTable1.Rows[0]["yjjf4"].ToString());
										}
									}
									myTable1.Dispose();
								}
								else if (endYear1 - startYear1 == 2)
								{
									// With span 2, for example 2013 to 2015, this query fills
									// column 4 with 2014 and the next one fills column 5 with
									// 2015.
									myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 1) + "' and type='4'");
									if (myTable1 != null && myTable1.Rows.Count > 0)
									{
										if (myTable.Rows[i]["LeaderUnit_Id"].ToString() == leaderUnit_id)
										{
											wordObject.InsertCell(m, 7 + i, 4, myTable1.Rows[0]["yjjf"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1), 4, myTable1.Rows[0]["yjjf2"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 2, 4, myTable1.Rows[0]["yjjf3"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 3, 4, myTable1.Rows[0]["yjjf4"].ToString());
										}
									}
									myTable1.Dispose();
									myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + endYear1 + "' and type='4'");
									if (myTable1 != null && myTable1.Rows.Count > 0)
									{
										if (myTable.Rows[i]["LeaderUnit_Id"].ToString() == leaderUnit_id)
										{
											wordObject.InsertCell(m, 7 + i, 5, myTable1.Rows[0]["yjjf"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1), 5, myTable1.Rows[0]["yjjf2"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 2, 5, myTable1.Rows[0]["yjjf3"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 3, 5, myTable1.Rows[0]["yjjf4"].ToString());
										}
									}
									myTable1.Dispose();
								}
								else if (endYear1 - startYear1 == 3)
								{
									// With span 3, for example 2014 to 2017, columns 4, 5 and 6
									// receive 2015, 2016 and 2017; the start year already sits in
									// column 3.
									myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 1) + "' and type='4'");
									if (myTable1 != null && myTable1.Rows.Count > 0)
									{
										if (myTable.Rows[i]["LeaderUnit_Id"].ToString() == leaderUnit_id)
										{
											wordObject.InsertCell(m, 7 + i, 4, myTable1.Rows[0]["yjjf"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1), 4, myTable1.Rows[0]["yjjf2"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 2, 4, myTable1.Rows[0]["yjjf3"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 3, 4, myTable1.Rows[0]["yjjf4"].ToString());
										}
									}
									myTable1.Dispose();
									myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 2) + "' and type='4'");
									if (myTable1 != null && myTable1.Rows.Count > 0)
									{
										if (myTable.Rows[i]["LeaderUnit_Id"].ToString() == leaderUnit_id)
										{
											wordObject.InsertCell(m, 7 + i, 5, myTable1.Rows[0]["yjjf"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1), 5, myTable1.Rows[0]["yjjf2"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 2, 5, myTable1.Rows[0]["yjjf3"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 3, 5, myTable1.Rows[0]["yjjf4"].ToString());
										}
									}
									myTable1.Dispose();
									myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + endYear1 + "' and type='4'");
									if (myTable1 != null && myTable1.Rows.Count > 0)
									{
										if (myTable.Rows[i]["LeaderUnit_Id"].ToString() == leaderUnit_id)
										{
											wordObject.InsertCell(m, 7 + i, 6, myTable1.Rows[0]["yjjf"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1), 6, myTable1.Rows[0]["yjjf2"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 2, 6, myTable1.Rows[0]["yjjf3"].ToString());
											wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 3, 6, myTable1.Rows[0]["yjjf4"].ToString());
										}
									}
									myTable1.Dispose();
								}
								// With no costyear filter this query sums all years. Column 2 is
								// therefore the whole-period amount per source for the leader row.
								myTable1 = dbConn3.DbExecuteDataTable(sql + " and type='4'");
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									if (myTable.Rows[i]["LeaderUnit_Id"].ToString() == leaderUnit_id)
									{
										wordObject.InsertCell(m, 7 + i, 2, myTable1.Rows[0]["yjjf"].ToString());
										wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1), 2, myTable1.Rows[0]["yjjf2"].ToString());
										wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 2, 2, myTable1.Rows[0]["yjjf3"].ToString());
										wordObject.InsertCell(m, 7 + i + (myTable.Rows.Count + 1) * 3, 2, myTable1.Rows[0]["yjjf4"].ToString());
									}
								}
								myTable1.Dispose();
							}
							// After the unit rows, the block header rows get the same yearly
							// amounts per source. Row 3 gets the year label, for example "2013年度",
							// and row 4 gets yjjf5, the total over all four sources for that year.
							myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + startYear1 + "' and type='4'");
							if (myTable1 != null && myTable1.Rows.Count > 0)
							{
								wordObject.InsertCell(m, 3, 3, Convert.ToString(startYear1) + "年度");
								wordObject.InsertCell(m, 4, 3, myTable1.Rows[0]["yjjf5"].ToString());
								wordObject.InsertCell(m, 6, 3, myTable1.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1), 3, myTable1.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 2, 3, myTable1.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 3, 3, myTable1.Rows[0]["yjjf4"].ToString());
							}
							myTable1.Dispose();
							// The header columns follow the same span rule as the unit rows, so
							// the year label in row 3 always sits above the amounts of that year.
							if (endYear1 - startYear1 == 1)
							{
								myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + endYear1 + "' and type='4'");
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									wordObject.InsertCell(m, 3, 4, Convert.ToString(endYear1) + "年度");
									wordObject.InsertCell(m, 4, 4, myTable1.Rows[0]["yjjf5"].ToString());
									wordObject.InsertCell(m, 6, 4, myTable1.Rows[0]["yjjf"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1), 4, myTable1.Rows[0]["yjjf2"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 2, 4, myTable1.Rows[0]["yjjf3"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 3, 4, myTable1.Rows[0]["yjjf4"].ToString());
								}
								myTable1.Dispose();
							}
							else if (endYear1 - startYear1 == 2)
							{
								// Span 2: column 4 is labelled startYear1+1 and column 5 endYear1.
								// For 2013 to 2015 that is 2014年度 and 2015年度.
								myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 1) + "' and type='4'");
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									wordObject.InsertCell(m, 3, 4, Convert.ToString(startYear1 + 1) + "年度");
									wordObject.InsertCell(m, 4, 4, myTable1.Rows[0]["yjjf5"].ToString());
									wordObject.InsertCell(m, 6, 4, myTable1.Rows[0]["yjjf"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1), 4, myTable1.Rows[0]["yjjf2"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 2, 4, myTable1.Rows[0]["yjjf3"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 3, 4, myTable1.Rows[0]["yjjf4"].ToString());
								}
								myTable1.Dispose();
								myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + endYear1 + "' and type='4'");
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									wordObject.InsertCell(m, 3, 5, Convert.ToString(endYear1) + "年度");
									wordObject.InsertCell(m, 4, 5, myTable1.Rows[0]["yjjf5"].ToString());
									wordObject.InsertCell(m, 6, 5, myTable1.Rows[0]["yjjf"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1), 5, myTable1.Rows[0]["yjjf2"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 2, 5, myTable1.Rows[0]["yjjf3"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 3, 5, myTable1.Rows[0]["yjjf4"].ToString());
								}
								myTable1.Dispose();
							}
							else if (endYear1 - startYear1 == 3)
							{
								// Span 3 labels columns 4 to 6 with startYear1+1, startYear1+2 and
								// endYear1, matching the unit-row columns filled earlier.
								myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 1) + "' and type='4'");
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									wordObject.InsertCell(m, 3, 4, Convert.ToString(startYear1 + 1) + "年度");
									wordObject.InsertCell(m, 4, 4, myTable1.Rows[0]["yjjf5"].ToString());
									wordObject.InsertCell(m, 6, 4, myTable1.Rows[0]["yjjf"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1), 4, myTable1.Rows[0]["yjjf2"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 2, 4, myTable1.Rows[0]["yjjf3"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 3, 4, myTable1.Rows[0]["yjjf4"].ToString());
								}
								myTable1.Dispose();
								myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 2) + "' and type='4'");
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									wordObject.InsertCell(m, 3, 5, Convert.ToString(startYear1 + 2) + "年度");
									wordObject.InsertCell(m, 4, 5, myTable1.Rows[0]["yjjf5"].ToString());
									wordObject.InsertCell(m, 6, 5, myTable1.Rows[0]["yjjf"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1), 5, myTable1.Rows[0]["yjjf2"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 2, 5, myTable1.Rows[0]["yjjf3"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 3, 5, myTable1.Rows[0]["yjjf4"].ToString());
								}
								myTable1.Dispose();
								myTable1 = dbConn3.DbExecuteDataTable(sql + " and costyear='" + endYear1 + "' and type='4'");
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									wordObject.InsertCell(m, 3, 6, Convert.ToString(endYear1) + "年度");
									wordObject.InsertCell(m, 4, 6, myTable1.Rows[0]["yjjf5"].ToString());
									wordObject.InsertCell(m, 6, 6, myTable1.Rows[0]["yjjf"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1), 6, myTable1.Rows[0]["yjjf2"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 2, 6, myTable1.Rows[0]["yjjf3"].ToString());
									wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 3, 6, myTable1.Rows[0]["yjjf4"].ToString());
								}
								myTable1.Dispose();
							}
							// Row 4 column 2 gets the grand total over all years and sources, and
							// each block header gets its source's all-years total. Example:
							// sources of 100, 20, 30 and 0 give a grand total of 150.
							myTable1 = dbConn3.DbExecuteDataTable(sql + " and type='4'");
							if (myTable1 != null && myTable1.Rows.Count > 0)
							{
								wordObject.InsertCell(m, 4, 2, myTable1.Rows[0]["yjjf5"].ToString());
								wordObject.InsertCell(m, 6, 2, myTable1.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1), 2, myTable1.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 2, 2, myTable1.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, 6 + (myTable.Rows.Count + 1) * 3, 2, myTable1.Rows[0]["yjjf4"].ToString());
							}
							myTable1.Dispose();
						}
						// This disposes the unit list. The per-query tables were disposed as each
						// one was read.
						myTable.Dispose();

						//课题研究内容与目标
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 4, 20 + "%" });
						// Table 12 lists tasks year by year. rows_0 is the next free row, starting
						// at 2, and it advances by each year's task count.
						int rows_0 = 2;
						m = 12;
						int yearYjnr = startYear1;
						// The loop includes endYear1, so 2013 to 2015 queries three years. A year
						// with no tasks adds no rows and no label.
						while (yearYjnr < endYear1 + 1)
						{
							// Tasks come from S_TaskInfo for one TaskInfoYear with type '4',
							// joined to their S_TaskList entry and responsible person, ordered by
							// TaskNumber.
							sql = "select tl.TaskNumber,tl.TaskName,ti.Khzb,ti.Nodetime,p.PeopleName from (S_TaskInfo ti left join S_TaskList tl on tl.auto_id=ti.TaskList_Id) left join s_people p on p.auto_id=tl.People_Id where tl.ProInfo_Id=" + Global.projectID + " and ti.TaskInfoYear='" + yearYjnr + "' and ti.type='4' order by tl.TaskNumber";
							// Writes the SQL text of each year's task query to the console output.
							Console.WriteLine(sql);
							myTable = dbConn3.DbExecuteDataTable(sql);
							if (myTable != null && myTable.Rows.Count > 0)
							{
								// Rows equal to this year's task count are added before the cells
								// are filled.
								wordObject.AddRow(m, myTable.Rows.Count);
								for (int i = 0; i < myTable.Rows.Count; i++)
								{
									// Column 2 is task number and name joined by a space, column 3
									// Khzb, column 4 Nodetime and column 5 the person's name.
									wordObject.InsertCell(m, i + rows_0, 2, myTable.Rows[i]["TaskNumber"].ToString() + " " + myTable.Rows[i]["TaskName"].ToString());
									wordObject.InsertCell(m, i + rows_0, 3, myTable.Rows[i]["Khzb"].ToString());
									wordObject.InsertCell(m, i + rows_0, 4, myTable.Rows[i]["Nodetime"].ToString());
									wordObject.InsertCell(m, i + rows_0, 5, myTable.Rows[i]["PeopleName"].ToString());
								}
								// The year label goes into column 1 of the year's first row. With
								// several tasks, that cell is merged down over all of them.
								// Example: 3 tasks in 2013 and 2 in 2014 give rows 2–4 merged as
								// 2013年 and rows 5–6 merged as 2014年.
								wordObject.InsertCell(m, rows_0, 1, Convert.ToString(yearYjnr) + "年");
								if (myTable.Rows.Count > 1)
								{
									wordObject.MergeCell(m, rows_0, 1, rows_0 + (myTable.Rows.Count - 1), 1);
								}
								// After the 2013 example rows_0 moves from 2 to 5, so the next
								// year starts directly below.
								rows_0 = rows_0 + myTable.Rows.Count;
							}
							myTable.Dispose();
							yearYjnr++;
						}

						//课题单位协作情况
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 25 + "%" });
						// Table 13 lists each unit's tasks, followed by one full-width row
						// carrying the unit name. rows_2 counts the rows used so far, starting at
						// 0.
						m = 13;
						int rows_2 = 0;
						sql = "select ui.UnitName,rp.UnitInfo_Id as LeaderUnit_Id from S_REL_ProUnit rp left join S_UnitInfo ui on ui.auto_id=rp.UnitInfo_Id "
							+ " where  rp.ProInfo_Id=" + Global.projectID;
						myTable = dbConn3.DbExecuteDataTable(sql);
						if (myTable != null && myTable.Rows.Count > 0)
						{
							for (int j = 0; j < myTable.Rows.Count; j++)
							{
								// Tasks come from S_TaskList for this project and unit, with the
								// unit name and responsible person joined in. The type and order
								// filter is appended in the call below.
								sql = "select tl.TaskNumber,tl.TaskName,ui.UnitName,p.PeopleName,tl.Target,tl.Yjnr,tl.Khzb,tl.Nodetime,tl.jfCost as Cost from (S_TaskList tl left join S_UnitInfo ui on ui.auto_id=tl.Unit_Id ) left join s_people p on p.auto_id=tl.People_Id where tl.ProInfo_Id=" + Global.projectID + " and tl.Unit_Id=" + myTable.Rows[j]["LeaderUnit_Id"].ToString();
								myTable1 = dbConn3.DbExecuteDataTable(sql + " and tl.type=4 order by tl.TaskNumber");
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									// Adds one row per task plus one for the unit row that follows
									// them.
									wordObject.AddRow(m, myTable1.Rows.Count + 1);
									for (int i = 0; i < myTable1.Rows.Count; i++)
									{
										// Task rows start at rows_2 + 2. Columns 1 to 7 hold
										// number plus name, unit name, person, Target, Yjnr, Khzb
										// and Nodetime.
										wordObject.InsertCell(m, rows_2 + i + 2, 1, myTable1.Rows[i]["TaskNumber"].ToString() + " " + myTable1.Rows[i]["TaskName"].ToString());
										wordObject.InsertCell(m, rows_2 + i + 2, 2, myTable.Rows[j]["UnitName"].ToString());
										wordObject.InsertCell(m, rows_2 + i + 2, 3, myTable1.Rows[i]["PeopleName"].ToString());
										wordObject.InsertCell(m, rows_2 + i + 2, 4, myTable1.Rows[i]["Target"].ToString());
										wordObject.InsertCell(m, rows_2 + i + 2, 5, myTable1.Rows[i]["Yjnr"].ToString());
										wordObject.InsertCell(m, rows_2 + i + 2, 6, myTable1.Rows[i]["Khzb"].ToString());
										wordObject.InsertCell(m, rows_2 + i + 2, 7, myTable1.Rows[i]["Nodetime"].ToString());
									}

									// The row after the tasks is merged across columns 1 to 7 and
									// given the unit name. Example: unit A with 2 tasks uses rows
									// 2–3 with A on row 4, and rows_2 becomes 3. Unit B with 1
									// task then uses row 5, with B on row 6.
									wordObject.MergeCell(m, rows_2 + myTable1.Rows.Count + 2, 1, rows_2 + myTable1.Rows.Count + 2, 7);
									wordObject.InsertCell(m, rows_2 + myTable1.Rows.Count + 2, 1, myTable.Rows[j]["UnitName"].ToString());
									rows_2 = rows_2 + myTable1.Rows.Count + 1;
								}
								// A unit without tasks adds no rows and leaves rows_2 unchanged.
								myTable1.Dispose();
							}
						}
						myTable.Dispose();

						//协作单位的预算经费计算依据..
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 30 + "%" });

						//4.1.2
						sql = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and ru.unit_id =" + leaderUnit_id + " and Rylb='1'";
						// Table 20 lists the leader unit's people with Rylb '1'. No rows are added
						// here, so entries from row 2 down rely on rows already present in the
						// template.
						myTable = dbConn3.DbExecuteDataTable(sql);
						m = 20;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							for (int i = 0; i < myTable.Rows.Count; i++)
							{
								// Columns 1 to 8 are name, sex, age, Position2, specialty,
								// WorkTime, unit name and Zrfg. Sex and age are printed as stored,
								// not through getCheckValue.
								wordObject.InsertCell(m, i + 2, 1, myTable.Rows[i]["PeopleName"].ToString());
								wordObject.InsertCell(m, i + 2, 2, myTable.Rows[i]["Sex"].ToString());
								wordObject.InsertCell(m, i + 2, 3, myTable.Rows[i]["Age"].ToString());
								wordObject.InsertCell(m, i + 2, 4, myTable.Rows[i]["Position2"].ToString());
								wordObject.InsertCell(m, i + 2, 5, myTable.Rows[i]["Specialty"].ToString());
								wordObject.InsertCell(m, i + 2, 6, myTable.Rows[i]["WorkTime"].ToString());
								wordObject.InsertCell(m, i + 2, 7, myTable.Rows[i]["UnitName"].ToString());
								wordObject.InsertCell(m, i + 2, 8, myTable.Rows[i]["Zrfg"].ToString());
							}
						}
						myTable.Dispose();


						//4.2
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 33 + "%" });
						// Table 21 lists people with Rylb '3' from all units of the project,
						// ordered by Unit_Id, so each unit's people stay together.
						sql = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and Rylb='3' order by ru.Unit_Id asc";
						myTable = dbConn3.DbExecuteDataTable(sql);
						m = 21;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// The template keeps one data row, so AddRow(21, n-1) makes room for n
							// people.
							if (myTable.Rows.Count > 1)
							{
								wordObject.AddRow(m, myTable.Rows.Count - 1);
							}
							for (int i = 0; i < myTable.Rows.Count; i++)
							{
								wordObject.InsertCell(m, i + 2, 1, myTable.Rows[i]["PeopleName"].ToString());
								wordObject.InsertCell(m, i + 2, 2, myTable.Rows[i]["Sex"].ToString());
								wordObject.InsertCell(m, i + 2, 3, myTable.Rows[i]["Age"].ToString());
								wordObject.InsertCell(m, i + 2, 4, myTable.Rows[i]["Position2"].ToString());
								wordObject.InsertCell(m, i + 2, 5, myTable.Rows[i]["Specialty"].ToString());
								wordObject.InsertCell(m, i + 2, 6, myTable.Rows[i]["WorkTime"].ToString());
								wordObject.InsertCell(m, i + 2, 7, myTable.Rows[i]["UnitName"].ToString());
								wordObject.InsertCell(m, i + 2, 8, myTable.Rows[i]["Zrfg"].ToString());

							}
						}
						myTable.Dispose();

						//4.3
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 36 + "%" });
						// Table 22 lists people with Rylb '4' in auto_id order, using the same
						// eight columns.
						sql = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and Rylb='4' order by ru.auto_id asc";
						myTable = dbConn3.DbExecuteDataTable(sql);
						m = 22;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// As with table 21, only the rows beyond the first template row are
							// added.
							if (myTable.Rows.Count > 1)
							{
								wordObject.AddRow(m, myTable.Rows.Count - 1);
							}
							for (int i = 0; i < myTable.Rows.Count; i++)
							{
								wordObject.InsertCell(m, i + 2, 1, myTable.Rows[i]["PeopleName"].ToString());
								wordObject.InsertCell(m, i + 2, 2, myTable.Rows[i]["Sex"].ToString());
								wordObject.InsertCell(m, i + 2, 3, myTable.Rows[i]["Age"].ToString());
								wordObject.InsertCell(m, i + 2, 4, myTable.Rows[i]["Position2"].ToString());
								wordObject.InsertCell(m, i + 2, 5, myTable.Rows[i]["Specialty"].ToString());
								wordObject.InsertCell(m, i + 2, 6, myTable.Rows[i]["WorkTime"].ToString());
								wordObject.InsertCell(m, i + 2, 7, myTable.Rows[i]["UnitName"].ToString());
								wordObject.InsertCell(m, i + 2, 8, myTable.Rows[i]["Zrfg"].ToString());

							}
						}
						myTable.Dispose();

						// Table 23 lists people with Rylb '5' in auto_id order.
						sql = "select p.PeopleName,p.Sex,p.Age,p.Position2,p.Specialty,ru.WorkTime,ui.UnitName,ru.Zrfg from (S_REL_UnitPeople ru left join S_People p on p.auto_id=ru.PeopleId) left join S_UnitInfo ui on ui.auto_id = ru.Unit_Id where ru.ProInfo_Id=" + Global.projectID + " and Rylb='5' order by ru.auto_id asc";
						myTable = dbConn3.DbExecuteDataTable(sql);
						m = 23;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// One template row is assumed here as well, so one person adds no
							// rows.
							if (myTable.Rows.Count > 1)
							{
								wordObject.AddRow(m, myTable.Rows.Count - 1);
							}
							for (int i = 0; i < myTable.Rows.Count; i++)
							{
								wordObject.InsertCell(m, i + 2, 1, myTable.Rows[i]["PeopleName"].ToString());
								wordObject.InsertCell(m, i + 2, 2, myTable.Rows[i]["Sex"].ToString());
								wordObject.InsertCell(m, i + 2, 3, myTable.Rows[i]["Age"].ToString());
								wordObject.InsertCell(m, i + 2, 4, myTable.Rows[i]["Position2"].ToString());
								wordObject.InsertCell(m, i + 2, 5, myTable.Rows[i]["Specialty"].ToString());
								wordObject.InsertCell(m, i + 2, 6, myTable.Rows[i]["WorkTime"].ToString());
								wordObject.InsertCell(m, i + 2, 7, myTable.Rows[i]["UnitName"].ToString());
								wordObject.InsertCell(m, i + 2, 8, myTable.Rows[i]["Zrfg"].ToString());

							}
						}
						myTable.Dispose();

						//预算经费编制及依据
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 4, 40 + "%" });
						// The summary budget page shows project number and name, using the same
						// '--001' rule as project.
						wordObject.InsertValue("fktbh710", project);
						wordObject.InsertValue("fktmc710", name11);
						m = 14;
						// The summary query sums each cost category per source. Suffixes 11 to 14
						// mean sources 1 to 4 and suffix 5 means the total across sources. sbf to
						// sbf4 add the first three categories, Sbgz, Szgz and Zpsy, per source.
						// The zjfy, jjfy and yjjf totals are built as in the table-9 query.
						// CostType and type are appended per block.
						sql = "select sum(Sbgz) as Sbgz11,sum(Szgz) as Szgz11,sum(Zpsy) as Zpsy11,sum(Cl) as Cl11,sum(Cshyjg) as Cshyjg11,sum(Rldl) as Rldl11,sum(Lc) as Lc11,sum(Hy) as Hy11,sum(Gjhz) as Gjhz11,sum(Cb) as Cb11,sum(Lw) as Lw11,sum(Zjzx) as Zjzx11,sum(Qtfy) as Qtfy11,sum(Sbgz2) as Sbgz12,sum(Szgz2) as Szgz12,sum(Zpsy2) as Zpsy12,sum(Cl2) as Cl12,sum(Cshyjg2) as Cshyjg12,sum(Rldl2) as Rldl12,sum(Lc2) as Lc12,sum(Hy2) as Hy12,sum(Gjhz2) as Gjhz12,sum(Cb2) as Cb12,sum(Lw2) as Lw12,sum(Zjzx2) as Zjzx12,sum(Qtfy2) as Qtfy12,sum(Sbgz3) as Sbgz13,sum(Szgz3) as Szgz13,sum(Zpsy3) as Zpsy13,sum(Cl3) as Cl13,sum(Cshyjg3) as Cshyjg13,sum(Rldl3) as Rldl13,sum(Lc3) as Lc13,sum(Hy3) as Hy13,sum(Gjhz3) as Gjhz13,sum(Cb3) as Cb13,sum(Lw3) as Lw13,sum(Zjzx3) as Zjzx13,sum(Qtfy3) as Qtfy13,sum(Sbgz4) as Sbgz14,sum(Szgz4) as Szgz14,sum(Zpsy4) as Zpsy14,sum(Cl4) as Cl14,sum(Cshyjg4) as Cshyjg14,sum(Rldl4) as Rldl14,sum(Lc4) as Lc14,sum(Hy4) as Hy14,sum(Gjhz4) as Gjhz14,sum(Cb4) as Cb14,sum(Lw4) as Lw14,sum(Zjzx4) as Zjzx14,sum(Qtfy4) as Qtfy14,sum(Sbgz)+sum(Sbgz2)+sum(Sbgz3)+sum(Sbgz4) as Sbgz5,sum(Szgz)+sum(Szgz2)+sum(Szgz3)+sum(Szgz4) as Szgz5,sum(Zpsy)+sum(Zpsy2)+sum(Zpsy3)+sum(Zpsy4) as Zpsy5,sum(Cl)+sum(Cl2)+sum(Cl3)+sum(Cl4) as Cl5,sum(Cshyjg)+sum(Cshyjg2)+sum(Cshyjg3)+sum(Cshyjg4) as Cshyjg5,sum(Rldl)+sum(Rldl2)+sum(Rldl3)+sum(Rldl4) as Rldl5,sum(Lc)+sum(Lc2)+sum(Lc3)+sum(Lc4) as Lc5,sum(Hy)+sum(Hy2)+sum(Hy3)+sum(Hy4) as Hy5,sum(Gjhz)+sum(Gjhz2)+sum(Gjhz3)+sum(Gjhz4) as Gjhz5,sum(Cb)+sum(Cb2)+sum(Cb3)+sum(Cb4) as Cb5,sum(Lw)+sum(Lw2)+sum(Lw3)+sum(Lw4) as Lw5,sum(Zjzx)+sum(Zjzx2)+sum(Zjzx3)+sum(Zjzx4) as Zjzx5,sum(Qtfy)+sum(Qtfy2)+sum(Qtfy3)+sum(Qtfy4) as Qtfy5,sum(Sbgz)+sum(Szgz)+sum(Zpsy) as sbf,sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2) as sbf2,sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3) as sbf3,sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4) as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,"
						   + "sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,"
						   + "sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,"
						   + "sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,"
						   + "sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,"
						   + "zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,"
							+ "sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14," +
			"jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,"
						   + "zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,"
						   + "zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,"
						   + "yjjf+yjjf2+yjjf3+yjjf4 as yjjf5"
						   + " from S_CostBudget where ProInfo_Id=" + Global.projectID;
						// CostType '0' fills the first block of table 14 at rows 3 to 17, 25 and
						// 26. Columns 2 to 5 are the four sources and column 6 is their sum.
						myTable = dbConn3.DbExecuteDataTable(sql + " and CostType='0' and type='4'");
						// yjjf to yjjf5 collect the yjjf values of CostType 0, 1 and 2 per source.
						// They feed row 2 of table 14 and the five summary bookmarks.
						double yjjf = 0.0;
						double yjjf2 = 0.0;
						double yjjf3 = 0.0;
						double yjjf4 = 0.0;
						double yjjf5 = 0.0;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// Row 3 is yjjf, direct plus indirect per source. Column 6 is yjjf5,
							// so 80, 10, 5 and 5 give 100.
							wordObject.InsertCell(m, 3, 2, myTable.Rows[0]["yjjf"].ToString());
							wordObject.InsertCell(m, 3, 3, myTable.Rows[0]["yjjf2"].ToString());
							wordObject.InsertCell(m, 3, 4, myTable.Rows[0]["yjjf3"].ToString());
							wordObject.InsertCell(m, 3, 5, myTable.Rows[0]["yjjf4"].ToString());
							wordObject.InsertCell(m, 3, 6, myTable.Rows[0]["yjjf5"].ToString());
							yjjf = yjjf + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
							yjjf2 = yjjf2 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
							yjjf3 = yjjf3 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
							yjjf4 = yjjf4 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
							yjjf5 = yjjf5 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));

							// Row 4 is zjfy, the sum of the thirteen direct categories per source,
							// with zjfy5 across sources in column 6.
							wordObject.InsertCell(m, 4, 2, myTable.Rows[0]["zjfy"].ToString());
							wordObject.InsertCell(m, 4, 3, myTable.Rows[0]["zjfy2"].ToString());
							wordObject.InsertCell(m, 4, 4, myTable.Rows[0]["zjfy3"].ToString());
							wordObject.InsertCell(m, 4, 5, myTable.Rows[0]["zjfy4"].ToString());
							wordObject.InsertCell(m, 4, 6, myTable.Rows[0]["zjfy5"].ToString());

							// Row 5 is sbf, the sum of the first three categories. Sbgz 10, Szgz 4
							// and Zpsy 1 print 15.
							wordObject.InsertCell(m, 5, 2, myTable.Rows[0]["sbf"].ToString());
							wordObject.InsertCell(m, 5, 3, myTable.Rows[0]["sbf2"].ToString());
							wordObject.InsertCell(m, 5, 4, myTable.Rows[0]["sbf3"].ToString());
							wordObject.InsertCell(m, 5, 5, myTable.Rows[0]["sbf4"].ToString());
							wordObject.InsertCell(m, 5, 6, myTable.Rows[0]["sbf5"].ToString());

							// Rows 6, 7 and 8 show the three sbf parts Sbgz, Szgz and Zpsy. Each
							// uses its 11–14 columns per source and its 5 column as the
							// cross-source total.
							wordObject.InsertCell(m, 6, 2, myTable.Rows[0]["Sbgz11"].ToString());
							wordObject.InsertCell(m, 6, 3, myTable.Rows[0]["Sbgz12"].ToString());
							wordObject.InsertCell(m, 6, 4, myTable.Rows[0]["Sbgz13"].ToString());
							wordObject.InsertCell(m, 6, 5, myTable.Rows[0]["Sbgz14"].ToString());
							wordObject.InsertCell(m, 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

							wordObject.InsertCell(m, 7, 2, myTable.Rows[0]["Szgz11"].ToString());
							wordObject.InsertCell(m, 7, 3, myTable.Rows[0]["Szgz12"].ToString());
							wordObject.InsertCell(m, 7, 4, myTable.Rows[0]["Szgz13"].ToString());
							wordObject.InsertCell(m, 7, 5, myTable.Rows[0]["Szgz14"].ToString());
							wordObject.InsertCell(m, 7, 6, myTable.Rows[0]["Szgz5"].ToString());

							wordObject.InsertCell(m, 8, 2, myTable.Rows[0]["Zpsy11"].ToString());
							wordObject.InsertCell(m, 8, 3, myTable.Rows[0]["Zpsy12"].ToString());
							wordObject.InsertCell(m, 8, 4, myTable.Rows[0]["Zpsy13"].ToString());
							wordObject.InsertCell(m, 8, 5, myTable.Rows[0]["Zpsy14"].ToString());
							wordObject.InsertCell(m, 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

							// Rows 9 to 17 hold Cl, Cshyjg, Rldl, Lc, Hy, Gjhz, Cb, Lw and Zjzx in
							// that order. Rows 18 to 24 of this block are not written by this
							// method.
							wordObject.InsertCell(m, 9, 2, myTable.Rows[0]["Cl11"].ToString());
							wordObject.InsertCell(m, 9, 3, myTable.Rows[0]["Cl12"].ToString());
							wordObject.InsertCell(m, 9, 4, myTable.Rows[0]["Cl13"].ToString());
							wordObject.InsertCell(m, 9, 5, myTable.Rows[0]["Cl14"].ToString());
							wordObject.InsertCell(m, 9, 6, myTable.Rows[0]["Cl5"].ToString());

							wordObject.InsertCell(m, 10, 2, myTable.Rows[0]["Cshyjg11"].ToString());
							wordObject.InsertCell(m, 10, 3, myTable.Rows[0]["Cshyjg12"].ToString());
							wordObject.InsertCell(m, 10, 4, myTable.Rows[0]["Cshyjg13"].ToString());
							wordObject.InsertCell(m, 10, 5, myTable.Rows[0]["Cshyjg14"].ToString());
							wordObject.InsertCell(m, 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

							wordObject.InsertCell(m, 11, 2, myTable.Rows[0]["Rldl11"].ToString());
							wordObject.InsertCell(m, 11, 3, myTable.Rows[0]["Rldl12"].ToString());
							wordObject.InsertCell(m, 11, 4, myTable.Rows[0]["Rldl13"].ToString());
							wordObject.InsertCell(m, 11, 5, myTable.Rows[0]["Rldl14"].ToString());
							wordObject.InsertCell(m, 11, 6, myTable.Rows[0]["Rldl5"].ToString());

							wordObject.InsertCell(m, 12, 2, myTable.Rows[0]["Lc11"].ToString());
							wordObject.InsertCell(m, 12, 3, myTable.Rows[0]["Lc12"].ToString());
							wordObject.InsertCell(m, 12, 4, myTable.Rows[0]["Lc13"].ToString());
							wordObject.InsertCell(m, 12, 5, myTable.Rows[0]["Lc14"].ToString());
							wordObject.InsertCell(m, 12, 6, myTable.Rows[0]["Lc5"].ToString());

							wordObject.InsertCell(m, 13, 2, myTable.Rows[0]["Hy11"].ToString());
							wordObject.InsertCell(m, 13, 3, myTable.Rows[0]["Hy12"].ToString());
							wordObject.InsertCell(m, 13, 4, myTable.Rows[0]["Hy13"].ToString());
							wordObject.InsertCell(m, 13, 5, myTable.Rows[0]["Hy14"].ToString());
							wordObject.InsertCell(m, 13, 6, myTable.Rows[0]["Hy5"].ToString());

							wordObject.InsertCell(m, 14, 2, myTable.Rows[0]["Gjhz11"].ToString());
							wordObject.InsertCell(m, 14, 3, myTable.Rows[0]["Gjhz12"].ToString());
							wordObject.InsertCell(m, 14, 4, myTable.Rows[0]["Gjhz13"].ToString());
							wordObject.InsertCell(m, 14, 5, myTable.Rows[0]["Gjhz14"].ToString());
							wordObject.InsertCell(m, 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

							wordObject.InsertCell(m, 15, 2, myTable.Rows[0]["Cb11"].ToString());
							wordObject.InsertCell(m, 15, 3, myTable.Rows[0]["Cb12"].ToString());
							wordObject.InsertCell(m, 15, 4, myTable.Rows[0]["Cb13"].ToString());
							wordObject.InsertCell(m, 15, 5, myTable.Rows[0]["Cb14"].ToString());
							wordObject.InsertCell(m, 15, 6, myTable.Rows[0]["Cb5"].ToString());

							wordObject.InsertCell(m, 16, 2, myTable.Rows[0]["Lw11"].ToString());
							wordObject.InsertCell(m, 16, 3, myTable.Rows[0]["Lw12"].ToString());
							wordObject.InsertCell(m, 16, 4, myTable.Rows[0]["Lw13"].ToString());
							wordObject.InsertCell(m, 16, 5, myTable.Rows[0]["Lw14"].ToString());
							wordObject.InsertCell(m, 16, 6, myTable.Rows[0]["Lw5"].ToString());

							wordObject.InsertCell(m, 17, 2, myTable.Rows[0]["Zjzx11"].ToString());
							wordObject.InsertCell(m, 17, 3, myTable.Rows[0]["Zjzx12"].ToString());
							wordObject.InsertCell(m, 17, 4, myTable.Rows[0]["Zjzx13"].ToString());
							wordObject.InsertCell(m, 17, 5, myTable.Rows[0]["Zjzx14"].ToString());
							wordObject.InsertCell(m, 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

							// Qtfy goes to row 25 rather than row 18, after the rows this method
							// leaves alone.
							wordObject.InsertCell(m, 25, 2, myTable.Rows[0]["Qtfy11"].ToString());
							wordObject.InsertCell(m, 25, 3, myTable.Rows[0]["Qtfy12"].ToString());
							wordObject.InsertCell(m, 25, 4, myTable.Rows[0]["Qtfy13"].ToString());
							wordObject.InsertCell(m, 25, 5, myTable.Rows[0]["Qtfy14"].ToString());
							wordObject.InsertCell(m, 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

							// Row 26 is the indirect cost jjfy per source, with jjfy15 across
							// sources in column 6.
							wordObject.InsertCell(m, 26, 2, myTable.Rows[0]["jjfy1"].ToString());
							wordObject.InsertCell(m, 26, 3, myTable.Rows[0]["jjfy12"].ToString());
							wordObject.InsertCell(m, 26, 4, myTable.Rows[0]["jjfy13"].ToString());
							wordObject.InsertCell(m, 26, 5, myTable.Rows[0]["jjfy14"].ToString());
							wordObject.InsertCell(m, 26, 6, myTable.Rows[0]["jjfy15"].ToString());


						}
						myTable.Dispose();

						//合着
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 45 + "%" });
						// CostType '1' fills the second block with a row offset of 24. Its rows
						// are 27 to 41, then Qtfy on 49 and the indirect cost on 50.
						myTable = dbConn3.DbExecuteDataTable(sql + " and CostType='1' and type='4'");
						int offset = 24;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// Row 27 holds this block's yjjf amounts. They are also added into the
							// running totals for row 2.
							wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
							wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
							wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
							wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
							wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
							// Example: a CostType 0 yjjf of 100 plus a CostType 1 yjjf of 20
							// leaves yjjf at 120 before the last block.
							yjjf = yjjf + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
							yjjf2 = yjjf2 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
							yjjf3 = yjjf3 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
							yjjf4 = yjjf4 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
							yjjf5 = yjjf5 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
							// Rows 28 and 29 hold zjfy and sbf for CostType 1, mirroring rows 4
							// and 5 of the first block.
							wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
							wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
							wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
							wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
							wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

							wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
							wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
							wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
							wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
							wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

							// Rows 30 to 41 hold the twelve categories from Sbgz to Zjzx, in the
							// same order as rows 6 to 17.
							wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz11"].ToString());
							wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz12"].ToString());
							wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz13"].ToString());
							wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz14"].ToString());
							wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

							wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz11"].ToString());
							wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz12"].ToString());
							wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz13"].ToString());
							wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz14"].ToString());
							wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

							wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy11"].ToString());
							wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy12"].ToString());
							wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy13"].ToString());
							wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy14"].ToString());
							wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

							wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl11"].ToString());
							wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl12"].ToString());
							wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl13"].ToString());
							wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl14"].ToString());
							wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

							wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg11"].ToString());
							wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg12"].ToString());
							wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg13"].ToString());
							wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg14"].ToString());
							wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

							wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl11"].ToString());
							wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl12"].ToString());
							wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl13"].ToString());
							wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl14"].ToString());
							wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

							wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc11"].ToString());
							wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc12"].ToString());
							wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc13"].ToString());
							wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc14"].ToString());
							wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

							wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy11"].ToString());
							wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy12"].ToString());
							wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy13"].ToString());
							wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy14"].ToString());
							wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

							wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz11"].ToString());
							wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz12"].ToString());
							wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz13"].ToString());
							wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz14"].ToString());
							wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

							wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb11"].ToString());
							wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb12"].ToString());
							wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb13"].ToString());
							wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb14"].ToString());
							wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

							wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw11"].ToString());
							wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw12"].ToString());
							wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw13"].ToString());
							wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw14"].ToString());
							wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

							wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx11"].ToString());
							wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx12"].ToString());
							wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx13"].ToString());
							wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx14"].ToString());
							wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

							// Rows 49 and 50 hold Qtfy and the indirect cost for CostType 1.
							wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy11"].ToString());
							wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy12"].ToString());
							wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy13"].ToString());
							wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy14"].ToString());
							wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

							wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy1"].ToString());
							wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy12"].ToString());
							wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy13"].ToString());
							wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy14"].ToString());
							wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy15"].ToString());

						}
						myTable.Dispose();

						//项目投资估算
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 50 + "%" });
						// CostType '2' fills the third block with a row offset of 48. Its rows are
						// 51 to 65, then 73 and 74.
						myTable = dbConn3.DbExecuteDataTable(sql + " and CostType='2' and type='4'");
						offset = 48;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// Row 51 holds this block's yjjf amounts, the last addition to the
							// running totals.
							wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
							wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
							wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
							wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
							wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
							// With the example above, a CostType 2 yjjf of 5 brings yjjf to 125,
							// the value printed in row 2 column 2.
							yjjf = yjjf + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
							yjjf2 = yjjf2 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
							yjjf3 = yjjf3 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
							yjjf4 = yjjf4 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
							yjjf5 = yjjf5 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
							// Rows 52 and 53 hold zjfy and sbf for CostType 2.
							wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
							wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
							wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
							wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
							wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

							wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
							wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
							wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
							wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
							wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

							// Rows 54 to 65 hold Sbgz to Zjzx for CostType 2, in the same order as
							// the two blocks above.
							wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz11"].ToString());
							wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz12"].ToString());
							wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz13"].ToString());
							wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz14"].ToString());
							wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

							wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz11"].ToString());
							wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz12"].ToString());
							wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz13"].ToString());
							wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz14"].ToString());
							wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

							wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy11"].ToString());
							wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy12"].ToString());
							wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy13"].ToString());
							wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy14"].ToString());
							wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

							wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl11"].ToString());
							wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl12"].ToString());
							wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl13"].ToString());
							wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl14"].ToString());
							wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

							wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg11"].ToString());
							wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg12"].ToString());
							wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg13"].ToString());
							wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg14"].ToString());
							wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

							wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl11"].ToString());
							wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl12"].ToString());
							wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl13"].ToString());
							wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl14"].ToString());
							wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

							wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc11"].ToString());
							wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc12"].ToString());
							wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc13"].ToString());
							wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc14"].ToString());
							wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

							wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy11"].ToString());
							wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy12"].ToString());
							wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy13"].ToString());
							wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy14"].ToString());
							wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

							wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz11"].ToString());
							wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz12"].ToString());
							wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz13"].ToString());
							wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz14"].ToString());
							wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

							wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb11"].ToString());
							wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb12"].ToString());
							wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb13"].ToString());
							wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb14"].ToString());
							wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

							wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw11"].ToString());
							wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw12"].ToString());
							wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw13"].ToString());
							wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw14"].ToString());
							wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

							wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx11"].ToString());
							wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx12"].ToString());
							wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx13"].ToString());
							wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx14"].ToString());
							wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

							// Rows 73 and 74 close the third block with Qtfy and the indirect
							// cost.
							wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy11"].ToString());
							wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy12"].ToString());
							wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy13"].ToString());
							wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy14"].ToString());
							wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

							wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy1"].ToString());
							wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy12"].ToString());
							wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy13"].ToString());
							wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy14"].ToString());
							wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy15"].ToString());

						}
						myTable.Dispose();

						// Row 2 of table 14 shows the summed yjjf over the three CostTypes per
						// source, with column 6 as the overall total. Convert.ToString prints
						// doubles in their shortest form, so 125.0 prints "125".
						wordObject.InsertCell(m, 2, 2, Convert.ToString(yjjf));
						wordObject.InsertCell(m, 2, 3, Convert.ToString(yjjf2));
						wordObject.InsertCell(m, 2, 4, Convert.ToString(yjjf3));
						wordObject.InsertCell(m, 2, 5, Convert.ToString(yjjf4));
						wordObject.InsertCell(m, 2, 6, Convert.ToString(yjjf5));

						// The same totals go to the summary bookmarks. zjf11 gets the grand total,
						// and the next four bookmarks get sources 1 to 4 in block order.
						wordObject.InsertValue("zjf11", Convert.ToString(yjjf5));
						wordObject.InsertValue("zyczzxzj11", Convert.ToString(yjjf));
						wordObject.InsertValue("dfczptzj11", Convert.ToString(yjjf2));
						wordObject.InsertValue("cddwzczj11", Convert.ToString(yjjf3));
						wordObject.InsertValue("qt11", Convert.ToString(yjjf4));



						// The yearly pages follow. Table 15 is always filled for startYear1, and
						// tables 16 to 18 are filled according to the year span.
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 55 + "%" });
						//年度经费2
						wordObject.InsertValue("ndjf711", Convert.ToString(startYear1));
						wordObject.InsertValue("fktbh711", project);
						wordObject.InsertValue("fktmc711", name11);

						m = 15;
						// Unlike the summary, this select has no sum(): it reads the raw category
						// columns of one S_CostBudget row and adds them per row. When several rows
						// match one year and CostType, only Rows[0] is shown. The total indirect
						// cost is aliased jjfy5 here, not jjfy15.
						sql = "select Sbgz,Szgz,Zpsy,Cl,Cshyjg,Rldl,Lc,Hy,Gjhz,Cb,Lw,Zjzx,Qtfy,Sbgz2,Szgz2,Zpsy2,Cl2,Cshyjg2,Rldl2,Lc2,Hy2,Gjhz2,Cb2,Lw2,Zjzx2,Qtfy2,Sbgz3,Szgz3,Zpsy3,Cl3,Cshyjg3,Rldl3,Lc3,Hy3,Gjhz3,Cb3,Lw3,Zjzx3,Qtfy3,Sbgz4,Szgz4,Zpsy4,Cl4,Cshyjg4,Rldl4,Lc4,Hy4,Gjhz4,Cb4,Lw4,Zjzx4,Qtfy4,Sbgz+Sbgz2+Sbgz3+Sbgz4 as Sbgz5,Szgz+Szgz2+Szgz3+Szgz4 as Szgz5,Zpsy+Zpsy2+Zpsy3+Zpsy4 as Zpsy5,Cl+Cl2+Cl3+Cl4 as Cl5,Cshyjg+Cshyjg2+Cshyjg3+Cshyjg4 as Cshyjg5,Rldl+Rldl2+Rldl3+Rldl4 as Rldl5,Lc+Lc2+Lc3+Lc4 as Lc5,Hy+Hy2+Hy3+Hy4 as Hy5,Gjhz+Gjhz2+Gjhz3+Gjhz4 as Gjhz5,Cb+Cb2+Cb3+Cb4 as Cb5,Lw+Lw2+Lw3+Lw4 as Lw5,Zjzx+Zjzx2+Zjzx3+Zjzx4 as Zjzx5,Qtfy+Qtfy2+Qtfy3+Qtfy4 as Qtfy5,Sbgz+Szgz+Zpsy as sbf,Sbgz2+Szgz2+Zpsy2 as sbf2,Sbgz3+Szgz3+Zpsy3 as sbf3,Sbgz4+Szgz4+Zpsy4 as sbf4,sbf+sbf2+sbf3+sbf4 as sbf5,"
						   + "Sbgz+Szgz+Zpsy+Cl+Cshyjg+Rldl+Lc+Hy+Gjhz+Cb+Lw+Zjzx+Qtfy as zjfy,"
						   + "Sbgz2+Szgz2+Zpsy2+Cl2+Cshyjg2+Rldl2+Lc2+Hy2+Gjhz2+Cb2+Lw2+Zjzx2+Qtfy2 as zjfy2,"
						   + "Sbgz3+Szgz3+Zpsy3+Cl3+Cshyjg3+Rldl3+Lc3+Hy3+Gjhz3+Cb3+Lw3+Zjzx3+Qtfy3 as zjfy3,"
						   + "Sbgz4+Szgz4+Zpsy4+Cl4+Cshyjg4+Rldl4+Lc4+Hy4+Gjhz4+Cb4+Lw4+Zjzx4+Qtfy4 as zjfy4,"
						   + "zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,"
						   + "jjfy,jjfy2,jjfy3,jjfy4,jjfy+jjfy2+jjfy3+jjfy4 as jjfy5,"
						   + "zjfy+jjfy as yjjf,zjfy2+jjfy2 as yjjf2,"
						   + "zjfy3+jjfy3 as yjjf3,zjfy4+jjfy4 as yjjf4,"
						   + "yjjf+yjjf2+yjjf3+yjjf4 as yjjf5"
						   + " from S_CostBudget where ProInfo_Id=" + Global.projectID;
						// Table 15, first block, comes from CostType '0' of startYear1. Its rows
						// and columns are laid out as in table 14.
						myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + startYear1 + "' and CostType='0' and type='4'");
						// yjjf0 to yjjf05 are the running totals for table 15 only. Each yearly
						// table has its own set, so amounts never carry over between years.
						double yjjf0 = 0.0;
						double yjjf02 = 0.0;
						double yjjf03 = 0.0;
						double yjjf04 = 0.0;
						double yjjf05 = 0.0;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// Row 3 per source is zjfy plus jjfy of this single row. Column 6 is
							// yjjf5.
							wordObject.InsertCell(m, 3, 2, myTable.Rows[0]["yjjf"].ToString());
							wordObject.InsertCell(m, 3, 3, myTable.Rows[0]["yjjf2"].ToString());
							wordObject.InsertCell(m, 3, 4, myTable.Rows[0]["yjjf3"].ToString());
							wordObject.InsertCell(m, 3, 5, myTable.Rows[0]["yjjf4"].ToString());
							wordObject.InsertCell(m, 3, 6, myTable.Rows[0]["yjjf5"].ToString());
							// These five sums start the year's row-2 totals from CostType 0.
							yjjf0 = yjjf0 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
							yjjf02 = yjjf02 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
							yjjf03 = yjjf03 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
							yjjf04 = yjjf04 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
							yjjf05 = yjjf05 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
							// Row 4 is zjfy and row 5 is sbf, computed per row by the select
							// rather than summed across rows.
							wordObject.InsertCell(m, 4, 2, myTable.Rows[0]["zjfy"].ToString());
							wordObject.InsertCell(m, 4, 3, myTable.Rows[0]["zjfy2"].ToString());
							wordObject.InsertCell(m, 4, 4, myTable.Rows[0]["zjfy3"].ToString());
							wordObject.InsertCell(m, 4, 5, myTable.Rows[0]["zjfy4"].ToString());
							wordObject.InsertCell(m, 4, 6, myTable.Rows[0]["zjfy5"].ToString());

							wordObject.InsertCell(m, 5, 2, myTable.Rows[0]["sbf"].ToString());
							wordObject.InsertCell(m, 5, 3, myTable.Rows[0]["sbf2"].ToString());
							wordObject.InsertCell(m, 5, 4, myTable.Rows[0]["sbf3"].ToString());
							wordObject.InsertCell(m, 5, 5, myTable.Rows[0]["sbf4"].ToString());
							wordObject.InsertCell(m, 5, 6, myTable.Rows[0]["sbf5"].ToString());

							// Because the columns here are not aliased with 11–14, the category
							// cells read Sbgz, Sbgz2, Sbgz3 and Sbgz4 directly, and Sbgz5 is their
							// total.
							wordObject.InsertCell(m, 6, 2, myTable.Rows[0]["Sbgz"].ToString());
							wordObject.InsertCell(m, 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
							wordObject.InsertCell(m, 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
							wordObject.InsertCell(m, 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
							wordObject.InsertCell(m, 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

							wordObject.InsertCell(m, 7, 2, myTable.Rows[0]["Szgz"].ToString());
							wordObject.InsertCell(m, 7, 3, myTable.Rows[0]["Szgz2"].ToString());
							wordObject.InsertCell(m, 7, 4, myTable.Rows[0]["Szgz3"].ToString());
							wordObject.InsertCell(m, 7, 5, myTable.Rows[0]["Szgz4"].ToString());
							wordObject.InsertCell(m, 7, 6, myTable.Rows[0]["Szgz5"].ToString());

							wordObject.InsertCell(m, 8, 2, myTable.Rows[0]["Zpsy"].ToString());
							wordObject.InsertCell(m, 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
							wordObject.InsertCell(m, 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
							wordObject.InsertCell(m, 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
							wordObject.InsertCell(m, 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

							wordObject.InsertCell(m, 9, 2, myTable.Rows[0]["Cl"].ToString());
							wordObject.InsertCell(m, 9, 3, myTable.Rows[0]["Cl2"].ToString());
							wordObject.InsertCell(m, 9, 4, myTable.Rows[0]["Cl3"].ToString());
							wordObject.InsertCell(m, 9, 5, myTable.Rows[0]["Cl4"].ToString());
							wordObject.InsertCell(m, 9, 6, myTable.Rows[0]["Cl5"].ToString());

							wordObject.InsertCell(m, 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
							wordObject.InsertCell(m, 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
							wordObject.InsertCell(m, 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
							wordObject.InsertCell(m, 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
							wordObject.InsertCell(m, 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

							wordObject.InsertCell(m, 11, 2, myTable.Rows[0]["Rldl"].ToString());
							wordObject.InsertCell(m, 11, 3, myTable.Rows[0]["Rldl2"].ToString());
							wordObject.InsertCell(m, 11, 4, myTable.Rows[0]["Rldl3"].ToString());
							wordObject.InsertCell(m, 11, 5, myTable.Rows[0]["Rldl4"].ToString());
							wordObject.InsertCell(m, 11, 6, myTable.Rows[0]["Rldl5"].ToString());

							wordObject.InsertCell(m, 12, 2, myTable.Rows[0]["Lc"].ToString());
							wordObject.InsertCell(m, 12, 3, myTable.Rows[0]["Lc2"].ToString());
							wordObject.InsertCell(m, 12, 4, myTable.Rows[0]["Lc3"].ToString());
							wordObject.InsertCell(m, 12, 5, myTable.Rows[0]["Lc4"].ToString());
							wordObject.InsertCell(m, 12, 6, myTable.Rows[0]["Lc5"].ToString());

							wordObject.InsertCell(m, 13, 2, myTable.Rows[0]["Hy"].ToString());
							wordObject.InsertCell(m, 13, 3, myTable.Rows[0]["Hy2"].ToString());
							wordObject.InsertCell(m, 13, 4, myTable.Rows[0]["Hy3"].ToString());
							wordObject.InsertCell(m, 13, 5, myTable.Rows[0]["Hy4"].ToString());
							wordObject.InsertCell(m, 13, 6, myTable.Rows[0]["Hy5"].ToString());

							wordObject.InsertCell(m, 14, 2, myTable.Rows[0]["Gjhz"].ToString());
							wordObject.InsertCell(m, 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
							wordObject.InsertCell(m, 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
							wordObject.InsertCell(m, 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
							wordObject.InsertCell(m, 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

							wordObject.InsertCell(m, 15, 2, myTable.Rows[0]["Cb"].ToString());
							wordObject.InsertCell(m, 15, 3, myTable.Rows[0]["Cb2"].ToString());
							wordObject.InsertCell(m, 15, 4, myTable.Rows[0]["Cb3"].ToString());
							wordObject.InsertCell(m, 15, 5, myTable.Rows[0]["Cb4"].ToString());
							wordObject.InsertCell(m, 15, 6, myTable.Rows[0]["Cb5"].ToString());

							wordObject.InsertCell(m, 16, 2, myTable.Rows[0]["Lw"].ToString());
							wordObject.InsertCell(m, 16, 3, myTable.Rows[0]["Lw2"].ToString());
							wordObject.InsertCell(m, 16, 4, myTable.Rows[0]["Lw3"].ToString());
							wordObject.InsertCell(m, 16, 5, myTable.Rows[0]["Lw4"].ToString());
							wordObject.InsertCell(m, 16, 6, myTable.Rows[0]["Lw5"].ToString());

							wordObject.InsertCell(m, 17, 2, myTable.Rows[0]["Zjzx"].ToString());
							wordObject.InsertCell(m, 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
							wordObject.InsertCell(m, 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
							wordObject.InsertCell(m, 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
							wordObject.InsertCell(m, 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

							// Qtfy and jjfy go to rows 25 and 26. jjfy5 here is jjfy + jjfy2 +
							// jjfy3 + jjfy4.
							wordObject.InsertCell(m, 25, 2, myTable.Rows[0]["Qtfy"].ToString());
							wordObject.InsertCell(m, 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
							wordObject.InsertCell(m, 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
							wordObject.InsertCell(m, 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
							wordObject.InsertCell(m, 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

							wordObject.InsertCell(m, 26, 2, myTable.Rows[0]["jjfy"].ToString());
							wordObject.InsertCell(m, 26, 3, myTable.Rows[0]["jjfy2"].ToString());
							wordObject.InsertCell(m, 26, 4, myTable.Rows[0]["jjfy3"].ToString());
							wordObject.InsertCell(m, 26, 5, myTable.Rows[0]["jjfy4"].ToString());
							wordObject.InsertCell(m, 26, 6, myTable.Rows[0]["jjfy5"].ToString());

						}
						myTable.Dispose();
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 58 + "%" });
						// CostType '1' of startYear1 fills rows 27 to 41, 49 and 50 of table 15.
						myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + startYear1 + "' and CostType='1' and type='4'");
						offset = 24;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
							wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
							wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
							wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
							wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
							// The CostType 1 yjjf values are added to the table-15 totals.
							yjjf0 = yjjf0 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
							yjjf02 = yjjf02 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
							yjjf03 = yjjf03 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
							yjjf04 = yjjf04 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
							yjjf05 = yjjf05 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
							wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
							wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
							wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
							wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
							wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

							wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
							wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
							wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
							wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
							wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

							// Rows 30 to 41 follow the same category order as the first block.
							wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz"].ToString());
							wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
							wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
							wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
							wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

							wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz"].ToString());
							wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz2"].ToString());
							wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz3"].ToString());
							wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz4"].ToString());
							wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

							wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy"].ToString());
							wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
							wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
							wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
							wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

							wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl"].ToString());
							wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl2"].ToString());
							wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl3"].ToString());
							wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl4"].ToString());
							wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

							wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
							wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
							wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
							wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
							wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

							wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl"].ToString());
							wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl2"].ToString());
							wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl3"].ToString());
							wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl4"].ToString());
							wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

							wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc"].ToString());
							wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc2"].ToString());
							wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc3"].ToString());
							wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc4"].ToString());
							wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

							wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy"].ToString());
							wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy2"].ToString());
							wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy3"].ToString());
							wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy4"].ToString());
							wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

							wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz"].ToString());
							wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
							wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
							wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
							wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

							wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb"].ToString());
							wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb2"].ToString());
							wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb3"].ToString());
							wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb4"].ToString());
							wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

							wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw"].ToString());
							wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw2"].ToString());
							wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw3"].ToString());
							wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw4"].ToString());
							wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

							wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx"].ToString());
							wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
							wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
							wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
							wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

							wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy"].ToString());
							wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
							wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
							wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
							wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

							wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy"].ToString());
							wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy2"].ToString());
							wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy3"].ToString());
							wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy4"].ToString());
							wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy5"].ToString());

						}
						myTable.Dispose();

						//项目投资估算
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 61 + "%" });
						// CostType '2' of startYear1 fills rows 51 to 65, 73 and 74 of table 15.
						myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + startYear1 + "' and CostType='2' and type='4'");
						offset = 48;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
							wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
							wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
							wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
							wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
							// The third addition completes the table-15 totals. For example, 40 +
							// 8 + 2 gives 50 in row 2 column 2.
							yjjf0 = yjjf0 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
							yjjf02 = yjjf02 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
							yjjf03 = yjjf03 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
							yjjf04 = yjjf04 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
							yjjf05 = yjjf05 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
							wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
							wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
							wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
							wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
							wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

							wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
							wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
							wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
							wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
							wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

							wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz"].ToString());
							wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
							wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
							wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
							wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

							wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz"].ToString());
							wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz2"].ToString());
							wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz3"].ToString());
							wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz4"].ToString());
							wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

							wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy"].ToString());
							wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
							wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
							wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
							wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

							wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl"].ToString());
							wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl2"].ToString());
							wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl3"].ToString());
							wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl4"].ToString());
							wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

							wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
							wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
							wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
							wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
							wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

							wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl"].ToString());
							wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl2"].ToString());
							wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl3"].ToString());
							wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl4"].ToString());
							wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

							wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc"].ToString());
							wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc2"].ToString());
							wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc3"].ToString());
							wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc4"].ToString());
							wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

							wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy"].ToString());
							wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy2"].ToString());
							wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy3"].ToString());
							wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy4"].ToString());
							wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

							wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz"].ToString());
							wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
							wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
							wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
							wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

							wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb"].ToString());
							wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb2"].ToString());
							wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb3"].ToString());
							wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb4"].ToString());
							wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

							wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw"].ToString());
							wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw2"].ToString());
							wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw3"].ToString());
							wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw4"].ToString());
							wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

							wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx"].ToString());
							wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
							wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
							wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
							wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

							wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy"].ToString());
							wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
							wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
							wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
							wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

							wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy"].ToString());
							wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy2"].ToString());
							wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy3"].ToString());
							wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy4"].ToString());
							wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy5"].ToString());

						}
						myTable.Dispose();
						// Row 2 of table 15 shows that year's totals across the three CostTypes.
						wordObject.InsertCell(m, 2, 2, Convert.ToString(yjjf0));
						wordObject.InsertCell(m, 2, 3, Convert.ToString(yjjf02));
						wordObject.InsertCell(m, 2, 4, Convert.ToString(yjjf03));
						wordObject.InsertCell(m, 2, 5, Convert.ToString(yjjf04));
						wordObject.InsertCell(m, 2, 6, Convert.ToString(yjjf05));
						// Progress reaches 64% once the first-year table is done.
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 64 + "%" });



						//年度经费3
						double yjjf1 = 0.0;
						// yjjf1 to yjjf15 are the totals for the second-year table and stay at
						// zero when that table is skipped.
						double yjjf12 = 0.0;
						double yjjf13 = 0.0;
						double yjjf14 = 0.0;
						double yjjf15 = 0.0;
						// Table 16 is filled only when the span is at least one year. For 2013 to
						// 2015 it shows 2014; a project that starts and ends in the same year
						// leaves it untouched.
						if (endYear1 - startYear1 >= 1)
						{
							wordObject.InsertValue("ndjf712", Convert.ToString(startYear1 + 1));
							wordObject.InsertValue("fktbh712", project);
							wordObject.InsertValue("fktmc712", name11);

							m = 16;
							// The second-year blocks use startYear1 + 1 with the same three
							// CostType queries and the same row layout as table 15.
							myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 1) + "' and CostType='0' and type='4'");
							if (myTable != null && myTable.Rows.Count > 0)
							{
								wordObject.InsertCell(m, 3, 2, myTable.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, 3, 3, myTable.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, 3, 4, myTable.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, 3, 5, myTable.Rows[0]["yjjf4"].ToString());
								wordObject.InsertCell(m, 3, 6, myTable.Rows[0]["yjjf5"].ToString());
								// These sums start the table-16 totals from CostType 0.
								yjjf1 = yjjf1 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
								yjjf12 = yjjf12 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
								yjjf13 = yjjf13 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
								yjjf14 = yjjf14 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
								yjjf15 = yjjf15 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
								wordObject.InsertCell(m, 4, 2, myTable.Rows[0]["zjfy"].ToString());
								wordObject.InsertCell(m, 4, 3, myTable.Rows[0]["zjfy2"].ToString());
								wordObject.InsertCell(m, 4, 4, myTable.Rows[0]["zjfy3"].ToString());
								wordObject.InsertCell(m, 4, 5, myTable.Rows[0]["zjfy4"].ToString());
								wordObject.InsertCell(m, 4, 6, myTable.Rows[0]["zjfy5"].ToString());

								wordObject.InsertCell(m, 5, 2, myTable.Rows[0]["sbf"].ToString());
								wordObject.InsertCell(m, 5, 3, myTable.Rows[0]["sbf2"].ToString());
								wordObject.InsertCell(m, 5, 4, myTable.Rows[0]["sbf3"].ToString());
								wordObject.InsertCell(m, 5, 5, myTable.Rows[0]["sbf4"].ToString());
								wordObject.InsertCell(m, 5, 6, myTable.Rows[0]["sbf5"].ToString());

								wordObject.InsertCell(m, 6, 2, myTable.Rows[0]["Sbgz"].ToString());
								wordObject.InsertCell(m, 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
								wordObject.InsertCell(m, 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
								wordObject.InsertCell(m, 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
								wordObject.InsertCell(m, 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

								wordObject.InsertCell(m, 7, 2, myTable.Rows[0]["Szgz"].ToString());
								wordObject.InsertCell(m, 7, 3, myTable.Rows[0]["Szgz2"].ToString());
								wordObject.InsertCell(m, 7, 4, myTable.Rows[0]["Szgz3"].ToString());
								wordObject.InsertCell(m, 7, 5, myTable.Rows[0]["Szgz4"].ToString());
								wordObject.InsertCell(m, 7, 6, myTable.Rows[0]["Szgz5"].ToString());

								wordObject.InsertCell(m, 8, 2, myTable.Rows[0]["Zpsy"].ToString());
								wordObject.InsertCell(m, 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
								wordObject.InsertCell(m, 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
								wordObject.InsertCell(m, 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
								wordObject.InsertCell(m, 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

								wordObject.InsertCell(m, 9, 2, myTable.Rows[0]["Cl"].ToString());
								wordObject.InsertCell(m, 9, 3, myTable.Rows[0]["Cl2"].ToString());
								wordObject.InsertCell(m, 9, 4, myTable.Rows[0]["Cl3"].ToString());
								wordObject.InsertCell(m, 9, 5, myTable.Rows[0]["Cl4"].ToString());
								wordObject.InsertCell(m, 9, 6, myTable.Rows[0]["Cl5"].ToString());

								wordObject.InsertCell(m, 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
								wordObject.InsertCell(m, 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
								wordObject.InsertCell(m, 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
								wordObject.InsertCell(m, 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
								wordObject.InsertCell(m, 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

								wordObject.InsertCell(m, 11, 2, myTable.Rows[0]["Rldl"].ToString());
								wordObject.InsertCell(m, 11, 3, myTable.Rows[0]["Rldl2"].ToString());
								wordObject.InsertCell(m, 11, 4, myTable.Rows[0]["Rldl3"].ToString());
								wordObject.InsertCell(m, 11, 5, myTable.Rows[0]["Rldl4"].ToString());
								wordObject.InsertCell(m, 11, 6, myTable.Rows[0]["Rldl5"].ToString());

								wordObject.InsertCell(m, 12, 2, myTable.Rows[0]["Lc"].ToString());
								wordObject.InsertCell(m, 12, 3, myTable.Rows[0]["Lc2"].ToString());
								wordObject.InsertCell(m, 12, 4, myTable.Rows[0]["Lc3"].ToString());
								wordObject.InsertCell(m, 12, 5, myTable.Rows[0]["Lc4"].ToString());
								wordObject.InsertCell(m, 12, 6, myTable.Rows[0]["Lc5"].ToString());

								wordObject.InsertCell(m, 13, 2, myTable.Rows[0]["Hy"].ToString());
								wordObject.InsertCell(m, 13, 3, myTable.Rows[0]["Hy2"].ToString());
								wordObject.InsertCell(m, 13, 4, myTable.Rows[0]["Hy3"].ToString());
								wordObject.InsertCell(m, 13, 5, myTable.Rows[0]["Hy4"].ToString());
								wordObject.InsertCell(m, 13, 6, myTable.Rows[0]["Hy5"].ToString());

								wordObject.InsertCell(m, 14, 2, myTable.Rows[0]["Gjhz"].ToString());
								wordObject.InsertCell(m, 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
								wordObject.InsertCell(m, 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
								wordObject.InsertCell(m, 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
								wordObject.InsertCell(m, 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

								wordObject.InsertCell(m, 15, 2, myTable.Rows[0]["Cb"].ToString());
								wordObject.InsertCell(m, 15, 3, myTable.Rows[0]["Cb2"].ToString());
								wordObject.InsertCell(m, 15, 4, myTable.Rows[0]["Cb3"].ToString());
								wordObject.InsertCell(m, 15, 5, myTable.Rows[0]["Cb4"].ToString());
								wordObject.InsertCell(m, 15, 6, myTable.Rows[0]["Cb5"].ToString());

								wordObject.InsertCell(m, 16, 2, myTable.Rows[0]["Lw"].ToString());
								wordObject.InsertCell(m, 16, 3, myTable.Rows[0]["Lw2"].ToString());
								wordObject.InsertCell(m, 16, 4, myTable.Rows[0]["Lw3"].ToString());
								wordObject.InsertCell(m, 16, 5, myTable.Rows[0]["Lw4"].ToString());
								wordObject.InsertCell(m, 16, 6, myTable.Rows[0]["Lw5"].ToString());

								wordObject.InsertCell(m, 17, 2, myTable.Rows[0]["Zjzx"].ToString());
								wordObject.InsertCell(m, 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
								wordObject.InsertCell(m, 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
								wordObject.InsertCell(m, 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
								wordObject.InsertCell(m, 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

								wordObject.InsertCell(m, 25, 2, myTable.Rows[0]["Qtfy"].ToString());
								wordObject.InsertCell(m, 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
								wordObject.InsertCell(m, 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
								wordObject.InsertCell(m, 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
								wordObject.InsertCell(m, 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

								wordObject.InsertCell(m, 26, 2, myTable.Rows[0]["jjfy"].ToString());
								wordObject.InsertCell(m, 26, 3, myTable.Rows[0]["jjfy2"].ToString());
								wordObject.InsertCell(m, 26, 4, myTable.Rows[0]["jjfy3"].ToString());
								wordObject.InsertCell(m, 26, 5, myTable.Rows[0]["jjfy4"].ToString());
								wordObject.InsertCell(m, 26, 6, myTable.Rows[0]["jjfy5"].ToString());

							}
							myTable.Dispose();
							// CostType '1' of the second year goes to rows 27 to 41, 49 and 50 of
							// table 16.
							myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 1) + "' and CostType='1' and type='4'");
							offset = 24;
							if (myTable != null && myTable.Rows.Count > 0)
							{
								wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
								wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
								// The CostType 1 amounts of the second year are added to its
								// totals.
								yjjf1 = yjjf1 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
								yjjf12 = yjjf12 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
								yjjf13 = yjjf13 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
								yjjf14 = yjjf14 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
								yjjf15 = yjjf15 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
								wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
								wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
								wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
								wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
								wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

								wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
								wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
								wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
								wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
								wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

								wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz"].ToString());
								wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
								wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
								wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
								wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

								wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz"].ToString());
								wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz2"].ToString());
								wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz3"].ToString());
								wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz4"].ToString());
								wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

								wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy"].ToString());
								wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
								wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
								wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
								wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

								wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl"].ToString());
								wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl2"].ToString());
								wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl3"].ToString());
								wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl4"].ToString());
								wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

								wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
								wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
								wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
								wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
								wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

								wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl"].ToString());
								wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl2"].ToString());
								wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl3"].ToString());
								wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl4"].ToString());
								wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

								wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc"].ToString());
								wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc2"].ToString());
								wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc3"].ToString());
								wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc4"].ToString());
								wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

								wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy"].ToString());
								wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy2"].ToString());
								wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy3"].ToString());
								wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy4"].ToString());
								wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

								wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz"].ToString());
								wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
								wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
								wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
								wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

								wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb"].ToString());
								wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb2"].ToString());
								wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb3"].ToString());
								wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb4"].ToString());
								wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

								wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw"].ToString());
								wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw2"].ToString());
								wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw3"].ToString());
								wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw4"].ToString());
								wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

								wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx"].ToString());
								wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
								wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
								wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
								wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

								wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy"].ToString());
								wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
								wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
								wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
								wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

								wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy"].ToString());
								wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy2"].ToString());
								wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy3"].ToString());
								wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy4"].ToString());
								wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy5"].ToString());

							}
							myTable.Dispose();

							// CostType '2' of the second year goes to rows 51 to 65, 73 and 74 of
							// table 16.
							myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 1) + "' and CostType='2' and type='4'");
							offset = 48;
							if (myTable != null && myTable.Rows.Count > 0)
							{
								wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
								wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
								// The last addition to the second-year totals.
								yjjf1 = yjjf1 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
								yjjf12 = yjjf12 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
								yjjf13 = yjjf13 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
								yjjf14 = yjjf14 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
								yjjf15 = yjjf15 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
								wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
								wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
								wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
								wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
								wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

								wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
								wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
								wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
								wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
								wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

								wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz"].ToString());
								wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
								wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
								wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
								wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

								wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz"].ToString());
								wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz2"].ToString());
								wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz3"].ToString());
								wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz4"].ToString());
								wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

								wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy"].ToString());
								wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
								wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
								wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
								wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

								wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl"].ToString());
								wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl2"].ToString());
								wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl3"].ToString());
								wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl4"].ToString());
								wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

								wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
								wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
								wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
								wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
								wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

								wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl"].ToString());
								wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl2"].ToString());
								wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl3"].ToString());
								wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl4"].ToString());
								wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

								wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc"].ToString());
								wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc2"].ToString());
								wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc3"].ToString());
								wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc4"].ToString());
								wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

								wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy"].ToString());
								wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy2"].ToString());
								wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy3"].ToString());
								wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy4"].ToString());
								wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

								wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz"].ToString());
								wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
								wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
								wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
								wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

								wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb"].ToString());
								wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb2"].ToString());
								wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb3"].ToString());
								wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb4"].ToString());
								wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

								wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw"].ToString());
								wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw2"].ToString());
								wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw3"].ToString());
								wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw4"].ToString());
								wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

								wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx"].ToString());
								wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
								wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
								wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
								wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

								wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy"].ToString());
								wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
								wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
								wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
								wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

								wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy"].ToString());
								wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy2"].ToString());
								wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy3"].ToString());
								wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy4"].ToString());
								wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy5"].ToString());

							}
							myTable.Dispose();
							// Row 2 of table 16 is written only inside this branch, so a one-year
							// project leaves the template text there.
							wordObject.InsertCell(m, 2, 2, Convert.ToString(yjjf1));
							wordObject.InsertCell(m, 2, 3, Convert.ToString(yjjf12));
							wordObject.InsertCell(m, 2, 4, Convert.ToString(yjjf13));
							wordObject.InsertCell(m, 2, 5, Convert.ToString(yjjf14));
							wordObject.InsertCell(m, 2, 6, Convert.ToString(yjjf15));

						}
						// Progress jumps to 70% whether or not table 16 was filled.
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 6, 70 + "%" });



						//年度经费4
						double yjjf21 = 0.0;
						// yjjf21 to yjjf25 hold the third-year totals for table 17.
						double yjjf22 = 0.0;
						double yjjf23 = 0.0;
						double yjjf24 = 0.0;
						double yjjf25 = 0.0;
						// Table 17 needs a span of at least two years and shows startYear1 + 2.
						// For 2013 to 2015 that is 2015, which is endYear1.
						if (endYear1 - startYear1 >= 2)
						{
							wordObject.InsertValue("ndjf713", Convert.ToString(startYear1 + 2));
							wordObject.InsertValue("fktbh713", project);
							wordObject.InsertValue("fktmc713", name11);

							m = 17;
							// The third year's CostType 0 data goes to the first block of table
							// 17.
							myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 2) + "' and CostType='0' and type='4'");
							if (myTable != null && myTable.Rows.Count > 0)
							{
								wordObject.InsertCell(m, 3, 2, myTable.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, 3, 3, myTable.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, 3, 4, myTable.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, 3, 5, myTable.Rows[0]["yjjf4"].ToString());
								wordObject.InsertCell(m, 3, 6, myTable.Rows[0]["yjjf5"].ToString());
								// The third-year totals start here.
								yjjf21 = yjjf21 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
								yjjf22 = yjjf22 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
								yjjf23 = yjjf23 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
								yjjf24 = yjjf24 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
								yjjf25 = yjjf25 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
								wordObject.InsertCell(m, 4, 2, myTable.Rows[0]["zjfy"].ToString());
								wordObject.InsertCell(m, 4, 3, myTable.Rows[0]["zjfy2"].ToString());
								wordObject.InsertCell(m, 4, 4, myTable.Rows[0]["zjfy3"].ToString());
								wordObject.InsertCell(m, 4, 5, myTable.Rows[0]["zjfy4"].ToString());
								wordObject.InsertCell(m, 4, 6, myTable.Rows[0]["zjfy5"].ToString());

								wordObject.InsertCell(m, 5, 2, myTable.Rows[0]["sbf"].ToString());
								wordObject.InsertCell(m, 5, 3, myTable.Rows[0]["sbf2"].ToString());
								wordObject.InsertCell(m, 5, 4, myTable.Rows[0]["sbf3"].ToString());
								wordObject.InsertCell(m, 5, 5, myTable.Rows[0]["sbf4"].ToString());
								wordObject.InsertCell(m, 5, 6, myTable.Rows[0]["sbf5"].ToString());

								wordObject.InsertCell(m, 6, 2, myTable.Rows[0]["Sbgz"].ToString());
								wordObject.InsertCell(m, 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
								wordObject.InsertCell(m, 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
								wordObject.InsertCell(m, 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
								wordObject.InsertCell(m, 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

								wordObject.InsertCell(m, 7, 2, myTable.Rows[0]["Szgz"].ToString());
								wordObject.InsertCell(m, 7, 3, myTable.Rows[0]["Szgz2"].ToString());
								wordObject.InsertCell(m, 7, 4, myTable.Rows[0]["Szgz3"].ToString());
								wordObject.InsertCell(m, 7, 5, myTable.Rows[0]["Szgz4"].ToString());
								wordObject.InsertCell(m, 7, 6, myTable.Rows[0]["Szgz5"].ToString());

								wordObject.InsertCell(m, 8, 2, myTable.Rows[0]["Zpsy"].ToString());
								wordObject.InsertCell(m, 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
								wordObject.InsertCell(m, 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
								wordObject.InsertCell(m, 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
								wordObject.InsertCell(m, 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

								wordObject.InsertCell(m, 9, 2, myTable.Rows[0]["Cl"].ToString());
								wordObject.InsertCell(m, 9, 3, myTable.Rows[0]["Cl2"].ToString());
								wordObject.InsertCell(m, 9, 4, myTable.Rows[0]["Cl3"].ToString());
								wordObject.InsertCell(m, 9, 5, myTable.Rows[0]["Cl4"].ToString());
								wordObject.InsertCell(m, 9, 6, myTable.Rows[0]["Cl5"].ToString());

								wordObject.InsertCell(m, 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
								wordObject.InsertCell(m, 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
								wordObject.InsertCell(m, 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
								wordObject.InsertCell(m, 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
								wordObject.InsertCell(m, 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

								wordObject.InsertCell(m, 11, 2, myTable.Rows[0]["Rldl"].ToString());
								wordObject.InsertCell(m, 11, 3, myTable.Rows[0]["Rldl2"].ToString());
								wordObject.InsertCell(m, 11, 4, myTable.Rows[0]["Rldl3"].ToString());
								wordObject.InsertCell(m, 11, 5, myTable.Rows[0]["Rldl4"].ToString());
								wordObject.InsertCell(m, 11, 6, myTable.Rows[0]["Rldl5"].ToString());

								wordObject.InsertCell(m, 12, 2, myTable.Rows[0]["Lc"].ToString());
								wordObject.InsertCell(m, 12, 3, myTable.Rows[0]["Lc2"].ToString());
								wordObject.InsertCell(m, 12, 4, myTable.Rows[0]["Lc3"].ToString());
								wordObject.InsertCell(m, 12, 5, myTable.Rows[0]["Lc4"].ToString());
								wordObject.InsertCell(m, 12, 6, myTable.Rows[0]["Lc5"].ToString());

								wordObject.InsertCell(m, 13, 2, myTable.Rows[0]["Hy"].ToString());
								wordObject.InsertCell(m, 13, 3, myTable.Rows[0]["Hy2"].ToString());
								wordObject.InsertCell(m, 13, 4, myTable.Rows[0]["Hy3"].ToString());
								wordObject.InsertCell(m, 13, 5, myTable.Rows[0]["Hy4"].ToString());
								wordObject.InsertCell(m, 13, 6, myTable.Rows[0]["Hy5"].ToString());

								wordObject.InsertCell(m, 14, 2, myTable.Rows[0]["Gjhz"].ToString());
								wordObject.InsertCell(m, 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
								wordObject.InsertCell(m, 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
								wordObject.InsertCell(m, 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
								wordObject.InsertCell(m, 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

								wordObject.InsertCell(m, 15, 2, myTable.Rows[0]["Cb"].ToString());
								wordObject.InsertCell(m, 15, 3, myTable.Rows[0]["Cb2"].ToString());
								wordObject.InsertCell(m, 15, 4, myTable.Rows[0]["Cb3"].ToString());
								wordObject.InsertCell(m, 15, 5, myTable.Rows[0]["Cb4"].ToString());
								wordObject.InsertCell(m, 15, 6, myTable.Rows[0]["Cb5"].ToString());

								wordObject.InsertCell(m, 16, 2, myTable.Rows[0]["Lw"].ToString());
								wordObject.InsertCell(m, 16, 3, myTable.Rows[0]["Lw2"].ToString());
								wordObject.InsertCell(m, 16, 4, myTable.Rows[0]["Lw3"].ToString());
								wordObject.InsertCell(m, 16, 5, myTable.Rows[0]["Lw4"].ToString());
								wordObject.InsertCell(m, 16, 6, myTable.Rows[0]["Lw5"].ToString());

								wordObject.InsertCell(m, 17, 2, myTable.Rows[0]["Zjzx"].ToString());
								wordObject.InsertCell(m, 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
								wordObject.InsertCell(m, 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
								wordObject.InsertCell(m, 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
								wordObject.InsertCell(m, 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

								wordObject.InsertCell(m, 25, 2, myTable.Rows[0]["Qtfy"].ToString());
								wordObject.InsertCell(m, 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
								wordObject.InsertCell(m, 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
								wordObject.InsertCell(m, 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
								wordObject.InsertCell(m, 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

								wordObject.InsertCell(m, 26, 2, myTable.Rows[0]["jjfy"].ToString());
								wordObject.InsertCell(m, 26, 3, myTable.Rows[0]["jjfy2"].ToString());
								wordObject.InsertCell(m, 26, 4, myTable.Rows[0]["jjfy3"].ToString());
								wordObject.InsertCell(m, 26, 5, myTable.Rows[0]["jjfy4"].ToString());
								wordObject.InsertCell(m, 26, 6, myTable.Rows[0]["jjfy5"].ToString());

							}
							myTable.Dispose();
							// CostType '1' of the third year, offset 24.
							myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 2) + "' and CostType='1' and type='4'");
							offset = 24;
							if (myTable != null && myTable.Rows.Count > 0)
							{
								wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
								wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
								// CostType 1 amounts of the third year are added.
								yjjf21 = yjjf21 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
								yjjf22 = yjjf22 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
								yjjf23 = yjjf23 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
								yjjf24 = yjjf24 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
								yjjf25 = yjjf25 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
								wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
								wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
								wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
								wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
								wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

								wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
								wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
								wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
								wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
								wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

								wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz"].ToString());
								wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
								wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
								wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
								wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

								wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz"].ToString());
								wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz2"].ToString());
								wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz3"].ToString());
								wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz4"].ToString());
								wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

								wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy"].ToString());
								wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
								wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
								wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
								wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

								wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl"].ToString());
								wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl2"].ToString());
								wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl3"].ToString());
								wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl4"].ToString());
								wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

								wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
								wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
								wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
								wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
								wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

								wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl"].ToString());
								wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl2"].ToString());
								wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl3"].ToString());
								wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl4"].ToString());
								wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

								wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc"].ToString());
								wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc2"].ToString());
								wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc3"].ToString());
								wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc4"].ToString());
								wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

								wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy"].ToString());
								wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy2"].ToString());
								wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy3"].ToString());
								wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy4"].ToString());
								wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

								wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz"].ToString());
								wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
								wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
								wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
								wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

								wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb"].ToString());
								wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb2"].ToString());
								wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb3"].ToString());
								wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb4"].ToString());
								wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

								wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw"].ToString());
								wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw2"].ToString());
								wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw3"].ToString());
								wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw4"].ToString());
								wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

								wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx"].ToString());
								wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
								wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
								wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
								wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

								wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy"].ToString());
								wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
								wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
								wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
								wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

								wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy"].ToString());
								wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy2"].ToString());
								wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy3"].ToString());
								wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy4"].ToString());
								wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy5"].ToString());

							}
							myTable.Dispose();

							// CostType '2' of the third year, offset 48.
							myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + (startYear1 + 2) + "' and CostType='2' and type='4'");
							offset = 48;
							if (myTable != null && myTable.Rows.Count > 0)
							{
								wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
								wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
								// The last addition to the third-year totals.
								yjjf21 = yjjf21 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
								yjjf22 = yjjf22 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
								yjjf23 = yjjf23 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
								yjjf24 = yjjf24 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
								yjjf25 = yjjf25 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
								wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
								wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
								wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
								wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
								wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

								wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
								wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
								wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
								wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
								wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

								wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz"].ToString());
								wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
								wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
								wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
								wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

								wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz"].ToString());
								wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz2"].ToString());
								wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz3"].ToString());
								wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz4"].ToString());
								wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

								wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy"].ToString());
								wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
								wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
								wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
								wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

								wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl"].ToString());
								wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl2"].ToString());
								wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl3"].ToString());
								wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl4"].ToString());
								wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

								wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
								wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
								wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
								wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
								wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

								wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl"].ToString());
								wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl2"].ToString());
								wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl3"].ToString());
								wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl4"].ToString());
								wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

								wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc"].ToString());
								wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc2"].ToString());
								wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc3"].ToString());
								wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc4"].ToString());
								wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

								wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy"].ToString());
								wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy2"].ToString());
								wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy3"].ToString());
								wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy4"].ToString());
								wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

								wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz"].ToString());
								wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
								wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
								wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
								wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

								wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb"].ToString());
								wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb2"].ToString());
								wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb3"].ToString());
								wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb4"].ToString());
								wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

								wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw"].ToString());
								wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw2"].ToString());
								wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw3"].ToString());
								wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw4"].ToString());
								wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

								wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx"].ToString());
								wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
								wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
								wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
								wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

								wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy"].ToString());
								wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
								wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
								wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
								wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

								wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy"].ToString());
								wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy2"].ToString());
								wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy3"].ToString());
								wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy4"].ToString());
								wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy5"].ToString());

							}
							myTable.Dispose();
							// Row 2 of table 17 with the third-year totals.
							wordObject.InsertCell(m, 2, 2, Convert.ToString(yjjf21));
							wordObject.InsertCell(m, 2, 3, Convert.ToString(yjjf22));
							wordObject.InsertCell(m, 2, 4, Convert.ToString(yjjf23));
							wordObject.InsertCell(m, 2, 5, Convert.ToString(yjjf24));
							wordObject.InsertCell(m, 2, 6, Convert.ToString(yjjf25));
						}



						//年度经费5
						double yjjf31 = 0.0;
						// yjjf31 to yjjf35 hold the totals for table 18.
						double yjjf32 = 0.0;
						double yjjf33 = 0.0;
						double yjjf34 = 0.0;
						double yjjf35 = 0.0;
						// Table 18 needs a span of at least three years and always shows endYear1.
						// With a span of exactly three that is startYear1 + 3. With a longer span,
						// the years between startYear1 + 3 and endYear1 get no yearly table of
						// their own.
						if (endYear1 - startYear1 >= 3)
						{
							wordObject.InsertValue("ndjf714", Convert.ToString(endYear1));
							wordObject.InsertValue("fktbh714", project);
							wordObject.InsertValue("fktmc714", name11);

							m = 18;
							// endYear1's CostType 0 data goes to the first block of table 18.
							myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + endYear1 + "' and CostType='0' and type='4'");
							if (myTable != null && myTable.Rows.Count > 0)
							{
								wordObject.InsertCell(m, 3, 2, myTable.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, 3, 3, myTable.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, 3, 4, myTable.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, 3, 5, myTable.Rows[0]["yjjf4"].ToString());
								wordObject.InsertCell(m, 3, 6, myTable.Rows[0]["yjjf5"].ToString());
								// The fourth-table totals start from CostType 0.
								yjjf31 = yjjf31 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
								yjjf32 = yjjf32 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
								yjjf33 = yjjf33 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
								yjjf34 = yjjf34 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
								yjjf35 = yjjf35 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
								wordObject.InsertCell(m, 4, 2, myTable.Rows[0]["zjfy"].ToString());
								wordObject.InsertCell(m, 4, 3, myTable.Rows[0]["zjfy2"].ToString());
								wordObject.InsertCell(m, 4, 4, myTable.Rows[0]["zjfy3"].ToString());
								wordObject.InsertCell(m, 4, 5, myTable.Rows[0]["zjfy4"].ToString());
								wordObject.InsertCell(m, 4, 6, myTable.Rows[0]["zjfy5"].ToString());

								wordObject.InsertCell(m, 5, 2, myTable.Rows[0]["sbf"].ToString());
								wordObject.InsertCell(m, 5, 3, myTable.Rows[0]["sbf2"].ToString());
								wordObject.InsertCell(m, 5, 4, myTable.Rows[0]["sbf3"].ToString());
								wordObject.InsertCell(m, 5, 5, myTable.Rows[0]["sbf4"].ToString());
								wordObject.InsertCell(m, 5, 6, myTable.Rows[0]["sbf5"].ToString());

								wordObject.InsertCell(m, 6, 2, myTable.Rows[0]["Sbgz"].ToString());
								wordObject.InsertCell(m, 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
								wordObject.InsertCell(m, 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
								wordObject.InsertCell(m, 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
								wordObject.InsertCell(m, 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

								wordObject.InsertCell(m, 7, 2, myTable.Rows[0]["Szgz"].ToString());
								wordObject.InsertCell(m, 7, 3, myTable.Rows[0]["Szgz2"].ToString());
								wordObject.InsertCell(m, 7, 4, myTable.Rows[0]["Szgz3"].ToString());
								wordObject.InsertCell(m, 7, 5, myTable.Rows[0]["Szgz4"].ToString());
								wordObject.InsertCell(m, 7, 6, myTable.Rows[0]["Szgz5"].ToString());

								wordObject.InsertCell(m, 8, 2, myTable.Rows[0]["Zpsy"].ToString());
								wordObject.InsertCell(m, 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
								wordObject.InsertCell(m, 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
								wordObject.InsertCell(m, 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
								wordObject.InsertCell(m, 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

								wordObject.InsertCell(m, 9, 2, myTable.Rows[0]["Cl"].ToString());
								wordObject.InsertCell(m, 9, 3, myTable.Rows[0]["Cl2"].ToString());
								wordObject.InsertCell(m, 9, 4, myTable.Rows[0]["Cl3"].ToString());
								wordObject.InsertCell(m, 9, 5, myTable.Rows[0]["Cl4"].ToString());
								wordObject.InsertCell(m, 9, 6, myTable.Rows[0]["Cl5"].ToString());

								wordObject.InsertCell(m, 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
								wordObject.InsertCell(m, 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
								wordObject.InsertCell(m, 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
								wordObject.InsertCell(m, 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
								wordObject.InsertCell(m, 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

								wordObject.InsertCell(m, 11, 2, myTable.Rows[0]["Rldl"].ToString());
								wordObject.InsertCell(m, 11, 3, myTable.Rows[0]["Rldl2"].ToString());
								wordObject.InsertCell(m, 11, 4, myTable.Rows[0]["Rldl3"].ToString());
								wordObject.InsertCell(m, 11, 5, myTable.Rows[0]["Rldl4"].ToString());
								wordObject.InsertCell(m, 11, 6, myTable.Rows[0]["Rldl5"].ToString());

								wordObject.InsertCell(m, 12, 2, myTable.Rows[0]["Lc"].ToString());
								wordObject.InsertCell(m, 12, 3, myTable.Rows[0]["Lc2"].ToString());
								wordObject.InsertCell(m, 12, 4, myTable.Rows[0]["Lc3"].ToString());
								wordObject.InsertCell(m, 12, 5, myTable.Rows[0]["Lc4"].ToString());
								wordObject.InsertCell(m, 12, 6, myTable.Rows[0]["Lc5"].ToString());

								wordObject.InsertCell(m, 13, 2, myTable.Rows[0]["Hy"].ToString());
								wordObject.InsertCell(m, 13, 3, myTable.Rows[0]["Hy2"].ToString());
								wordObject.InsertCell(m, 13, 4, myTable.Rows[0]["Hy3"].ToString());
								wordObject.InsertCell(m, 13, 5, myTable.Rows[0]["Hy4"].ToString());
								wordObject.InsertCell(m, 13, 6, myTable.Rows[0]["Hy5"].ToString());

								wordObject.InsertCell(m, 14, 2, myTable.Rows[0]["Gjhz"].ToString());
								wordObject.InsertCell(m, 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
								wordObject.InsertCell(m, 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
								wordObject.InsertCell(m, 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
								wordObject.InsertCell(m, 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

								wordObject.InsertCell(m, 15, 2, myTable.Rows[0]["Cb"].ToString());
								wordObject.InsertCell(m, 15, 3, myTable.Rows[0]["Cb2"].ToString());
								wordObject.InsertCell(m, 15, 4, myTable.Rows[0]["Cb3"].ToString());
								wordObject.InsertCell(m, 15, 5, myTable.Rows[0]["Cb4"].ToString());
								wordObject.InsertCell(m, 15, 6, myTable.Rows[0]["Cb5"].ToString());

								wordObject.InsertCell(m, 16, 2, myTable.Rows[0]["Lw"].ToString());
								wordObject.InsertCell(m, 16, 3, myTable.Rows[0]["Lw2"].ToString());
								wordObject.InsertCell(m, 16, 4, myTable.Rows[0]["Lw3"].ToString());
								wordObject.InsertCell(m, 16, 5, myTable.Rows[0]["Lw4"].ToString());
								wordObject.InsertCell(m, 16, 6, myTable.Rows[0]["Lw5"].ToString());

								wordObject.InsertCell(m, 17, 2, myTable.Rows[0]["Zjzx"].ToString());
								wordObject.InsertCell(m, 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
								wordObject.InsertCell(m, 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
								wordObject.InsertCell(m, 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
								wordObject.InsertCell(m, 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

								wordObject.InsertCell(m, 25, 2, myTable.Rows[0]["Qtfy"].ToString());
								wordObject.InsertCell(m, 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
								wordObject.InsertCell(m, 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
								wordObject.InsertCell(m, 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
								wordObject.InsertCell(m, 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

								wordObject.InsertCell(m, 26, 2, myTable.Rows[0]["jjfy"].ToString());
								wordObject.InsertCell(m, 26, 3, myTable.Rows[0]["jjfy2"].ToString());
								wordObject.InsertCell(m, 26, 4, myTable.Rows[0]["jjfy3"].ToString());
								wordObject.InsertCell(m, 26, 5, myTable.Rows[0]["jjfy4"].ToString());
								wordObject.InsertCell(m, 26, 6, myTable.Rows[0]["jjfy5"].ToString());

							}
							myTable.Dispose();
							// CostType '1' of endYear1, offset 24.
							myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + endYear1 + "' and CostType='1' and type='4'");
							offset = 24;
							if (myTable != null && myTable.Rows.Count > 0)
							{
								wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
								wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
								// CostType 1 amounts of endYear1 are added.
								yjjf31 = yjjf31 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
								yjjf32 = yjjf32 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
								yjjf33 = yjjf33 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
								yjjf34 = yjjf34 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
								yjjf35 = yjjf35 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
								wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
								wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
								wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
								wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
								wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

								wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
								wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
								wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
								wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
								wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

								wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz"].ToString());
								wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
								wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
								wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
								wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

								wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz"].ToString());
								wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz2"].ToString());
								wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz3"].ToString());
								wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz4"].ToString());
								wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

								wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy"].ToString());
								wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
								wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
								wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
								wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

								wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl"].ToString());
								wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl2"].ToString());
								wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl3"].ToString());
								wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl4"].ToString());
								wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

								wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
								wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
								wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
								wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
								wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

								wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl"].ToString());
								wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl2"].ToString());
								wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl3"].ToString());
								wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl4"].ToString());
								wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

								wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc"].ToString());
								wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc2"].ToString());
								wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc3"].ToString());
								wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc4"].ToString());
								wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

								wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy"].ToString());
								wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy2"].ToString());
								wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy3"].ToString());
								wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy4"].ToString());
								wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

								wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz"].ToString());
								wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
								wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
								wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
								wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

								wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb"].ToString());
								wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb2"].ToString());
								wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb3"].ToString());
								wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb4"].ToString());
								wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

								wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw"].ToString());
								wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw2"].ToString());
								wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw3"].ToString());
								wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw4"].ToString());
								wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

								wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx"].ToString());
								wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
								wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
								wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
								wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

								wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy"].ToString());
								wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
								wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
								wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
								wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

								wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy"].ToString());
								wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy2"].ToString());
								wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy3"].ToString());
								wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy4"].ToString());
								wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy5"].ToString());

							}
							myTable.Dispose();
							// CostType '2' of endYear1, offset 48.
							myTable = dbConn3.DbExecuteDataTable(sql + " and costyear='" + endYear1 + "' and CostType='2' and type='4'");
							offset = 48;
							if (myTable != null && myTable.Rows.Count > 0)
							{
								wordObject.InsertCell(m, offset + 3, 2, myTable.Rows[0]["yjjf"].ToString());
								wordObject.InsertCell(m, offset + 3, 3, myTable.Rows[0]["yjjf2"].ToString());
								wordObject.InsertCell(m, offset + 3, 4, myTable.Rows[0]["yjjf3"].ToString());
								wordObject.InsertCell(m, offset + 3, 5, myTable.Rows[0]["yjjf4"].ToString());
								wordObject.InsertCell(m, offset + 3, 6, myTable.Rows[0]["yjjf5"].ToString());
								// The last addition to the table-18 totals.
								yjjf31 = yjjf31 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf"].ToString()));
								yjjf32 = yjjf32 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf2"].ToString()));
								yjjf33 = yjjf33 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf3"].ToString()));
								yjjf34 = yjjf34 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf4"].ToString()));
								yjjf35 = yjjf35 + Convert.ToDouble(feassibilityService.isnulltozero(myTable.Rows[0]["yjjf5"].ToString()));
								wordObject.InsertCell(m, offset + 4, 2, myTable.Rows[0]["zjfy"].ToString());
								wordObject.InsertCell(m, offset + 4, 3, myTable.Rows[0]["zjfy2"].ToString());
								wordObject.InsertCell(m, offset + 4, 4, myTable.Rows[0]["zjfy3"].ToString());
								wordObject.InsertCell(m, offset + 4, 5, myTable.Rows[0]["zjfy4"].ToString());
								wordObject.InsertCell(m, offset + 4, 6, myTable.Rows[0]["zjfy5"].ToString());

								wordObject.InsertCell(m, offset + 5, 2, myTable.Rows[0]["sbf"].ToString());
								wordObject.InsertCell(m, offset + 5, 3, myTable.Rows[0]["sbf2"].ToString());
								wordObject.InsertCell(m, offset + 5, 4, myTable.Rows[0]["sbf3"].ToString());
								wordObject.InsertCell(m, offset + 5, 5, myTable.Rows[0]["sbf4"].ToString());
								wordObject.InsertCell(m, offset + 5, 6, myTable.Rows[0]["sbf5"].ToString());

								wordObject.InsertCell(m, offset + 6, 2, myTable.Rows[0]["Sbgz"].ToString());
								wordObject.InsertCell(m, offset + 6, 3, myTable.Rows[0]["Sbgz2"].ToString());
								wordObject.InsertCell(m, offset + 6, 4, myTable.Rows[0]["Sbgz3"].ToString());
								wordObject.InsertCell(m, offset + 6, 5, myTable.Rows[0]["Sbgz4"].ToString());
								wordObject.InsertCell(m, offset + 6, 6, myTable.Rows[0]["Sbgz5"].ToString());

								wordObject.InsertCell(m, offset + 7, 2, myTable.Rows[0]["Szgz"].ToString());
								wordObject.InsertCell(m, offset + 7, 3, myTable.Rows[0]["Szgz2"].ToString());
								wordObject.InsertCell(m, offset + 7, 4, myTable.Rows[0]["Szgz3"].ToString());
								wordObject.InsertCell(m, offset + 7, 5, myTable.Rows[0]["Szgz4"].ToString());
								wordObject.InsertCell(m, offset + 7, 6, myTable.Rows[0]["Szgz5"].ToString());

								wordObject.InsertCell(m, offset + 8, 2, myTable.Rows[0]["Zpsy"].ToString());
								wordObject.InsertCell(m, offset + 8, 3, myTable.Rows[0]["Zpsy2"].ToString());
								wordObject.InsertCell(m, offset + 8, 4, myTable.Rows[0]["Zpsy3"].ToString());
								wordObject.InsertCell(m, offset + 8, 5, myTable.Rows[0]["Zpsy4"].ToString());
								wordObject.InsertCell(m, offset + 8, 6, myTable.Rows[0]["Zpsy5"].ToString());

								wordObject.InsertCell(m, offset + 9, 2, myTable.Rows[0]["Cl"].ToString());
								wordObject.InsertCell(m, offset + 9, 3, myTable.Rows[0]["Cl2"].ToString());
								wordObject.InsertCell(m, offset + 9, 4, myTable.Rows[0]["Cl3"].ToString());
								wordObject.InsertCell(m, offset + 9, 5, myTable.Rows[0]["Cl4"].ToString());
								wordObject.InsertCell(m, offset + 9, 6, myTable.Rows[0]["Cl5"].ToString());

								wordObject.InsertCell(m, offset + 10, 2, myTable.Rows[0]["Cshyjg"].ToString());
								wordObject.InsertCell(m, offset + 10, 3, myTable.Rows[0]["Cshyjg2"].ToString());
								wordObject.InsertCell(m, offset + 10, 4, myTable.Rows[0]["Cshyjg3"].ToString());
								wordObject.InsertCell(m, offset + 10, 5, myTable.Rows[0]["Cshyjg4"].ToString());
								wordObject.InsertCell(m, offset + 10, 6, myTable.Rows[0]["Cshyjg5"].ToString());

								wordObject.InsertCell(m, offset + 11, 2, myTable.Rows[0]["Rldl"].ToString());
								wordObject.InsertCell(m, offset + 11, 3, myTable.Rows[0]["Rldl2"].ToString());
								wordObject.InsertCell(m, offset + 11, 4, myTable.Rows[0]["Rldl3"].ToString());
								wordObject.InsertCell(m, offset + 11, 5, myTable.Rows[0]["Rldl4"].ToString());
								wordObject.InsertCell(m, offset + 11, 6, myTable.Rows[0]["Rldl5"].ToString());

								wordObject.InsertCell(m, offset + 12, 2, myTable.Rows[0]["Lc"].ToString());
								wordObject.InsertCell(m, offset + 12, 3, myTable.Rows[0]["Lc2"].ToString());
								wordObject.InsertCell(m, offset + 12, 4, myTable.Rows[0]["Lc3"].ToString());
								wordObject.InsertCell(m, offset + 12, 5, myTable.Rows[0]["Lc4"].ToString());
								wordObject.InsertCell(m, offset + 12, 6, myTable.Rows[0]["Lc5"].ToString());

								wordObject.InsertCell(m, offset + 13, 2, myTable.Rows[0]["Hy"].ToString());
								wordObject.InsertCell(m, offset + 13, 3, myTable.Rows[0]["Hy2"].ToString());
								wordObject.InsertCell(m, offset + 13, 4, myTable.Rows[0]["Hy3"].ToString());
								wordObject.InsertCell(m, offset + 13, 5, myTable.Rows[0]["Hy4"].ToString());
								wordObject.InsertCell(m, offset + 13, 6, myTable.Rows[0]["Hy5"].ToString());

								wordObject.InsertCell(m, offset + 14, 2, myTable.Rows[0]["Gjhz"].ToString());
								wordObject.InsertCell(m, offset + 14, 3, myTable.Rows[0]["Gjhz2"].ToString());
								wordObject.InsertCell(m, offset + 14, 4, myTable.Rows[0]["Gjhz3"].ToString());
								wordObject.InsertCell(m, offset + 14, 5, myTable.Rows[0]["Gjhz4"].ToString());
								wordObject.InsertCell(m, offset + 14, 6, myTable.Rows[0]["Gjhz5"].ToString());

								wordObject.InsertCell(m, offset + 15, 2, myTable.Rows[0]["Cb"].ToString());
								wordObject.InsertCell(m, offset + 15, 3, myTable.Rows[0]["Cb2"].ToString());
								wordObject.InsertCell(m, offset + 15, 4, myTable.Rows[0]["Cb3"].ToString());
								wordObject.InsertCell(m, offset + 15, 5, myTable.Rows[0]["Cb4"].ToString());
								wordObject.InsertCell(m, offset + 15, 6, myTable.Rows[0]["Cb5"].ToString());

								wordObject.InsertCell(m, offset + 16, 2, myTable.Rows[0]["Lw"].ToString());
								wordObject.InsertCell(m, offset + 16, 3, myTable.Rows[0]["Lw2"].ToString());
								wordObject.InsertCell(m, offset + 16, 4, myTable.Rows[0]["Lw3"].ToString());
								wordObject.InsertCell(m, offset + 16, 5, myTable.Rows[0]["Lw4"].ToString());
								wordObject.InsertCell(m, offset + 16, 6, myTable.Rows[0]["Lw5"].ToString());

								wordObject.InsertCell(m, offset + 17, 2, myTable.Rows[0]["Zjzx"].ToString());
								wordObject.InsertCell(m, offset + 17, 3, myTable.Rows[0]["Zjzx2"].ToString());
								wordObject.InsertCell(m, offset + 17, 4, myTable.Rows[0]["Zjzx3"].ToString());
								wordObject.InsertCell(m, offset + 17, 5, myTable.Rows[0]["Zjzx4"].ToString());
								wordObject.InsertCell(m, offset + 17, 6, myTable.Rows[0]["Zjzx5"].ToString());

								wordObject.InsertCell(m, offset + 25, 2, myTable.Rows[0]["Qtfy"].ToString());
								wordObject.InsertCell(m, offset + 25, 3, myTable.Rows[0]["Qtfy2"].ToString());
								wordObject.InsertCell(m, offset + 25, 4, myTable.Rows[0]["Qtfy3"].ToString());
								wordObject.InsertCell(m, offset + 25, 5, myTable.Rows[0]["Qtfy4"].ToString());
								wordObject.InsertCell(m, offset + 25, 6, myTable.Rows[0]["Qtfy5"].ToString());

								wordObject.InsertCell(m, offset + 26, 2, myTable.Rows[0]["jjfy"].ToString());
								wordObject.InsertCell(m, offset + 26, 3, myTable.Rows[0]["jjfy2"].ToString());
								wordObject.InsertCell(m, offset + 26, 4, myTable.Rows[0]["jjfy3"].ToString());
								wordObject.InsertCell(m, offset + 26, 5, myTable.Rows[0]["jjfy4"].ToString());
								wordObject.InsertCell(m, offset + 26, 6, myTable.Rows[0]["jjfy5"].ToString());

							}
							myTable.Dispose();
							// Row 2 of table 18 with endYear1's totals.
							wordObject.InsertCell(m, 2, 2, Convert.ToString(yjjf31));
							wordObject.InsertCell(m, 2, 3, Convert.ToString(yjjf32));
							wordObject.InsertCell(m, 2, 4, Convert.ToString(yjjf33));
							wordObject.InsertCell(m, 2, 5, Convert.ToString(yjjf34));
							wordObject.InsertCell(m, 2, 6, Convert.ToString(yjjf35));

						}

						//单位信息
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 75 + "%" });
						// Loads the project's other units with IsLeader '3', excluding the leader
						// unit, in link order. The fields and aliases are the same as in the
						// leader-unit query. LeaderUnit_Id here is the cooperating unit's own id
						// and is used for its bear-project lookup.
						sql = "select rp.UnitInfo_Id as LeaderUnit_Id,f.unitname as dwmc12,f.ZzjgDm,f.SzAddress,da.title as szdq12,f.ZGBMName as sjzgbm12,f.Postalcode,f.Telephone,f.Clsj,f.Czhm,f.Khyh,f.Khmc,f.Tszh,f.UnitXz,f.Dm1,f.Dm2,f.IsGwy,f.Is211,jp.PeopleName as frxm12,jp.Sex as frxb12,jp.Degree as frzgxw12,jp.Birthday as frcsrq12,jp.Position1 as frzc12,jp.Specialty as frcszy12,jp.MobileTelephone as fryddh12,jp.Phone as frgddh12,jp.Email as frdzxx12,jp.Fax as frczhm12,jp.Zjhm as frzjhm12,jp.Zjlx as frzjlx12,gl.PeopleName as zzxm12,gl.Sex as zzxb12,gl.Degree as zzzgxw12,gl.Birthday as zzcsrq12,gl.Position1 as zzzc12,gl.Specialty as zzcszy12,gl.MobileTelephone as zzyddh12,gl.Phone as zzgddh12,gl.Email as zzdzxx12,gl.Fax as zzczhm12,gl.Zjhm as zzzjhm12,gl.Zjlx as zzzjlx12,bs.PeopleName as cwxm12,bs.Sex as cwxb12,bs.Degree as cwzgxw12,bs.Birthday as cwcsrq12,bs.Position1 as cwzc12,bs.Specialty as cwcszy12,bs.MobileTelephone as cwyddh12,bs.Phone as cwgddh12,bs.Email as cwdzxx12,bs.Fax as cwczhm12,bs.Zjhm as cwzjhm12,bs.Zjlx as cwzjlx12 from ((((S_REL_ProUnit rp left join S_UnitInfo f on f.auto_id=rp.UnitInfo_Id) left join S_DIC_Area da on da.auto_id=f.Area_Id) " +
							" left join s_people jp on f.Juridicalperson_Id=jp.auto_id ) left join s_people gl on f.Groupleader_Id=gl.auto_id) left join s_people bs on f.Bursar_Id=bs.auto_id " +
							" where rp.UnitInfo_Id <>" + leaderUnit_id + " and rp.ProInfo_Id=" + Global.projectID + " and rp.IsLeader='3' order by rp.auto_id asc";
						myTable = dbConn3.DbExecuteDataTable(sql);
						// The cooperating-unit tables start at index 7; unit i goes to table 7 +
						// i.
						m = 7;
						if (myTable != null && myTable.Rows.Count > 0)
						{
							// The template holds tables for two cooperating units. Each unit
							// beyond two gets a copy of the CooperationTable table. Tables 9 to 23
							// were filled earlier, so their fixed indices were used before any
							// copy is inserted.
							if (myTable.Rows.Count > 2)
							{
								string tableName = "1.4.3 课题独立协作申报单位（3）";
								// Copies are made with descending numbers. With 4 units, i runs 2
								// then 1, which creates "1.4.4 … （4）" and then "1.4.3 … （3）".
								for (int i = myTable.Rows.Count - 2; i > 0; i--)
								{
									tableName = "1.4." + Convert.ToString(i + 2) + " 课题独立协作申报单位（" + Convert.ToString(i + 2) + "）";
									wordObject.CopyTable("CooperationTable", 6, tableName);
								}
							}
							for (int i = 0; i < myTable.Rows.Count; i++)
							{
								// Each unit table uses column 3 and column 5 as its two value
								// columns per row. Rows 1 to 9 hold unit data, and rows 10 to 27
								// hold six fields each for the three people.
								wordObject.InsertCell(m + i, 1, 3, myTable.Rows[i]["dwmc12"].ToString());
								wordObject.InsertCell(m + i, 1, 5, myTable.Rows[i]["ZzjgDm"].ToString());
								wordObject.InsertCell(m + i, 2, 3, myTable.Rows[i]["SzAddress"].ToString());
								wordObject.InsertCell(m + i, 3, 3, myTable.Rows[i]["szdq12"].ToString());
								// The superior department goes to row 8 column 3, which shares the
								// row with Dm2 in column 5.
								wordObject.InsertCell(m + i, 8, 3, myTable.Rows[i]["sjzgbm12"].ToString());
								wordObject.InsertCell(m + i, 3, 5, myTable.Rows[i]["Postalcode"].ToString());
								wordObject.InsertCell(m + i, 4, 3, myTable.Rows[i]["Telephone"].ToString());
								wordObject.InsertCell(m + i, 4, 5, myTable.Rows[i]["Clsj"].ToString());
								wordObject.InsertCell(m + i, 5, 3, myTable.Rows[i]["Czhm"].ToString());
								wordObject.InsertCell(m + i, 5, 5, myTable.Rows[i]["Khyh"].ToString());
								wordObject.InsertCell(m + i, 6, 3, myTable.Rows[i]["Khmc"].ToString());
								wordObject.InsertCell(m + i, 6, 5, myTable.Rows[i]["Tszh"].ToString());
								// Unit nature, the two yes/no fields and each person's sex, degree
								// and title use the same option lists as the leader-unit
								// bookmarks.
								wordObject.InsertCell(m + i, 7, 3, feassibilityService.getCheckValue(Global.unitXz, myTable.Rows[i]["UnitXz"].ToString()));
								wordObject.InsertCell(m + i, 7, 5, myTable.Rows[i]["Dm1"].ToString());
								wordObject.InsertCell(m + i, 8, 5, myTable.Rows[i]["Dm2"].ToString());
								wordObject.InsertCell(m + i, 9, 3, feassibilityService.getCheckValue(Global.yesorno, myTable.Rows[i]["IsGwy"].ToString()));
								wordObject.InsertCell(m + i, 9, 5, feassibilityService.getCheckValue(Global.yesorno, myTable.Rows[i]["Is211"].ToString()));
								// Rows 10 to 15 hold the person joined through Juridicalperson_Id,
								// rows 16 to 21 the one joined through Groupleader_Id and rows 22
								// to 27 the one joined through Bursar_Id.
								wordObject.InsertCell(m + i, 10, 3, myTable.Rows[i]["frxm12"].ToString());
								wordObject.InsertCell(m + i, 10, 5, feassibilityService.getCheckValue(Global.sex, myTable.Rows[i]["frxb12"].ToString()));
								wordObject.InsertCell(m + i, 11, 3, feassibilityService.getCheckValue(Global.zgxw, myTable.Rows[i]["frzgxw12"].ToString()));
								wordObject.InsertCell(m + i, 11, 5, myTable.Rows[i]["frcsrq12"].ToString());
								wordObject.InsertCell(m + i, 12, 3, feassibilityService.getCheckValue(Global.zc, myTable.Rows[i]["frzc12"].ToString()));
								wordObject.InsertCell(m + i, 12, 5, myTable.Rows[i]["frcszy12"].ToString());
								wordObject.InsertCell(m + i, 13, 3, myTable.Rows[i]["fryddh12"].ToString());
								wordObject.InsertCell(m + i, 13, 5, myTable.Rows[i]["frgddh12"].ToString());
								wordObject.InsertCell(m + i, 14, 3, myTable.Rows[i]["frdzxx12"].ToString());
								wordObject.InsertCell(m + i, 14, 5, myTable.Rows[i]["frczhm12"].ToString());
								wordObject.InsertCell(m + i, 15, 3, myTable.Rows[i]["frzjhm12"].ToString());
								wordObject.InsertCell(m + i, 15, 5, myTable.Rows[i]["frzjlx12"].ToString());
								wordObject.InsertCell(m + i, 16, 3, myTable.Rows[i]["zzxm12"].ToString());
								wordObject.InsertCell(m + i, 16, 5, feassibilityService.getCheckValue(Global.sex, myTable.Rows[i]["zzxb12"].ToString()));
								wordObject.InsertCell(m + i, 17, 3, feassibilityService.getCheckValue(Global.zgxw, myTable.Rows[i]["zzzgxw12"].ToString()));
								wordObject.InsertCell(m + i, 17, 5, myTable.Rows[i]["zzcsrq12"].ToString());
								wordObject.InsertCell(m + i, 18, 3, feassibilityService.getCheckValue(Global.zc, myTable.Rows[i]["zzzc12"].ToString()));
								wordObject.InsertCell(m + i, 18, 5, myTable.Rows[i]["zzcszy12"].ToString());
								wordObject.InsertCell(m + i, 19, 3, myTable.Rows[i]["zzyddh12"].ToString());
								wordObject.InsertCell(m + i, 19, 5, myTable.Rows[i]["zzgddh12"].ToString());
								wordObject.InsertCell(m + i, 20, 3, myTable.Rows[i]["zzdzxx12"].ToString());
								wordObject.InsertCell(m + i, 20, 5, myTable.Rows[i]["zzczhm12"].ToString());
								wordObject.InsertCell(m + i, 21, 3, myTable.Rows[i]["zzzjhm12"].ToString());
								wordObject.InsertCell(m + i, 21, 5, myTable.Rows[i]["zzzjlx12"].ToString());
								wordObject.InsertCell(m + i, 22, 3, myTable.Rows[i]["cwxm12"].ToString());
								wordObject.InsertCell(m + i, 22, 5, feassibilityService.getCheckValue(Global.sex, myTable.Rows[i]["cwxb12"].ToString()));
								wordObject.InsertCell(m + i, 23, 3, feassibilityService.getCheckValue(Global.zgxw, myTable.Rows[i]["cwzgxw12"].ToString()));
								wordObject.InsertCell(m + i, 23, 5, myTable.Rows[i]["cwcsrq12"].ToString());
								wordObject.InsertCell(m + i, 24, 3, feassibilityService.getCheckValue(Global.zc, myTable.Rows[i]["cwzc12"].ToString()));
								wordObject.InsertCell(m + i, 24, 5, myTable.Rows[i]["cwcszy12"].ToString());
								wordObject.InsertCell(m + i, 25, 3, myTable.Rows[i]["cwyddh12"].ToString());
								wordObject.InsertCell(m + i, 25, 5, myTable.Rows[i]["cwgddh12"].ToString());
								wordObject.InsertCell(m + i, 26, 3, myTable.Rows[i]["cwdzxx12"].ToString());
								wordObject.InsertCell(m + i, 26, 5, myTable.Rows[i]["cwczhm12"].ToString());
								wordObject.InsertCell(m + i, 27, 3, myTable.Rows[i]["cwzjhm12"].ToString());
								wordObject.InsertCell(m + i, 27, 5, myTable.Rows[i]["cwzjlx12"].ToString());

								//课题独立承担项目情况表
								sql = "select ProNumber,ProName,IsLeader,IsAcceptance from S_BearProject where ProInfo_Id=" + Global.projectID + " and unit_id =" + myTable.Rows[i]["LeaderUnit_Id"].ToString() + " and type1='2'";
								myTable1 = dbConn3.DbExecuteDataTable(sql);
								if (myTable1 != null && myTable1.Rows.Count > 0)
								{
									if (myTable1.Rows.Count > 1)
									{
										wordObject.AddRow(m + i, myTable1.Rows.Count - 1);
									}
									for (int j = 0; j < myTable1.Rows.Count; j++)
									{
										// Column 1 numbers entries from 1 within each unit table.
										wordObject.InsertCell(m + i, j + 30, 1, Convert.ToString(j + 1));
										wordObject.InsertCell(m + i, j + 30, 2, myTable1.Rows[j]["ProNumber"].ToString());
										wordObject.InsertCell(m + i, j + 30, 3, myTable1.Rows[j]["ProName"].ToString());
										wordObject.InsertCell(m + i, j + 30, 4, myTable1.Rows[j]["IsLeader"].ToString());
										// The same rule as the leader table: '1' prints 否 and
										// anything else prints 是.
										if (myTable1.Rows[j]["IsAcceptance"].ToString() != null && myTable1.Rows[j]["IsAcceptance"].ToString() == "1")
										{
											wordObject.InsertCell(m + i, j + 30, 5, "否");
										}
										else
										{
											wordObject.InsertCell(m + i, j + 30, 5, "是");
										}
									}
								}
								myTable1.Dispose();

							}
						}
						myTable.Dispose();


						//修订说明，修改说明
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 5, 80 + "%" });
						// Each text section bookmark gets two HTML fragments in order: first the
						// 修订说明： fragment from getSupplyHtmlPath, then the main text. Both calls
						// for a bookmark pass the same two codes.
						wordObject.InsertHtml("byxfx21", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "2"));
						//四
						wordObject.InsertHtml("byxfx21", wService.getKYBGHtmlPath(Global.projectID, "0", "2"));
						// Progress advances between sections so the bar keeps moving while the
						// HTML is inserted.
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 82 + "%" });

						//研究开发任务及分解
						wordObject.InsertHtml("mbhrw31", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "5"));
						//课题设置和考核指标
						wordObject.InsertHtml("mbhrw31", wService.getKYBGHtmlPath(Global.projectID, "0", "5"));
						// Section codes 5 and 6 fill mbhrw31 and mbhrw311 with the same two-step
						// pattern.
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 84 + "%" });

						//单位研究开发任务及分解
						wordObject.InsertHtml("mbhrw311", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "6"));
						//课题设置和考核指标
						wordObject.InsertHtml("mbhrw311", wService.getKYBGHtmlPath(Global.projectID, "0", "6"));
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 86 + "%" });

						//研发人员基本情况
						wordObject.InsertHtml("mbhrw312", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "7"));
						//单位现有研发人员基本情况表
						wordObject.InsertHtml("mbhrw312", wService.getKYBGHtmlPath(Global.projectID, "0", "7"));
						// Code 7 fills mbhrw312 with its supplementary fragment and main text.
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 88 + "%" });

						//研究开发基础和条件
						wordObject.InsertHtml("ktjsfa41", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "8"));
						//已有研究开发平台与优势
						wordObject.InsertHtml("ktjsfa41", wService.getHTSHtmlPath(Global.projectID, "0", "8"));
						// Codes 8 and 8-1 take their main text from getHTSHtmlPath rather than
						// getKYBGHtmlPath. They fill ktjsfa41 and ktjsfa412.
						wordObject.InsertHtml("ktjsfa412", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "8-1"));
						//已取得的阶段性研究开发成果
						wordObject.InsertHtml("ktjsfa412", wService.getHTSHtmlPath(Global.projectID, "0", "8-1"));
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 90 + "%" });

						//第四部分 其它情况及声明
						wordObject.InsertHtml("yqcp433", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "13"));
						// Code 13 fills yqcp433 with the main text after its supplementary
						// fragment.
						wordObject.InsertHtml("yqcp433", wService.getKYBGHtmlPath(Global.projectID, "0", "13"));
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 1, 91 + "%" });

						//经济效益及经济目标
						wordObject.InsertHtml("jctjhys51", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "14"));
						// Code 14 fills jctjhys51 in the same way.
						wordObject.InsertHtml("jctjhys51", wService.getKYBGHtmlPath(Global.projectID, "0", "14"));
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 93 + "%" });

						//社会效益及社会目标
						wordObject.InsertHtml("jctjhys52", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "15"));
						// Codes 15 and 15-2 fill jctjhys52 and jctjhys522.
						wordObject.InsertHtml("jctjhys52", wService.getKYBGHtmlPath(Global.projectID, "0", "15"));
						//生态环保社会记录
						wordObject.InsertHtml("jctjhys522", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "15-2"));
						wordObject.InsertHtml("jctjhys522", wService.getKYBGHtmlPath(Global.projectID, "0", "15-2"));
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 95 + "%" });

						//第六部分 附件
						wordObject.InsertHtml("fj91", "修订说明：", wService.getSupplyHtmlPath(Global.projectID, "0", "21"));
						// Code 21 fills the attachment bookmark fj91, the last content written
						// before the connection is closed.
						wordObject.InsertHtml("fj91", wService.getKYBGHtmlPath(Global.projectID, "0", "21"));
						this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 97 + "%" });




						// The connection is closed only when every section succeeded, since this
						// call is the last statement of the try.
						dbConn3.DbConnectionClose();
					}
					catch (Exception ee)
					{
						// Only the message text of the exception is shown. MessageBox.Show blocks
						// this worker thread until the box is dismissed, and the save below runs
						// afterwards.
						MessageBox.Show(ee.Message.ToString());
					}
					// The save runs on both the success path and the error path, writing to the
					// folder prepared earlier.
					wordObject.SaveDocument(saveWordPathInner);
					this.Invoke(new IncreaseHandle(myIncrease), new object[] { 2, 99 + "%" });
					// Global.wordPath passes the saved file's path on to the code that opens it.
					Global.wordPath = saveWordPathInner;
					this.Invoke(new IncreaseHandle(myIncrease), new object[] { 3, 100 + "%" });
			}
			
			// The viewer runs openWebWord on a new thread, after this worker has waited three
			// seconds.
			Thread thread1 = new Thread(new ThreadStart(openWebWord));
			System.Threading.Thread.Sleep(3000);
			// The apartment state has to be set before Start. A single-threaded apartment is what
			// COM-based and Windows Forms components expect.
			thread1.ApartmentState = System.Threading.ApartmentState.STA;
			thread1.Name = "InfraServiceThread";
			// The thread name makes it easy to find in a debugger. Once it has started, ThreadFun2
			// returns without waiting for it.
			thread1.Start();
		}
		#endregion
	}
}
