/*
 * Tests the Returns window: its declaration generator, list, submit checks and check run, plus
 * text entered in BasicInfo that flows into both documents. Each test starts from Reports.Seed,
 * and generation goes through Reports.Make. The check run goes through check, which pumps messages
 * until a CheckForm reports it is done.
 */
using Special;
using Xunit;

namespace Special.Tests
{
    public class ReturnsTests
    {
        [Theory]
        [InlineData("1", "独立承担")]
        [InlineData("2", "独立协作承担")]
        [InlineData("3", "联合承担总本")]
        public void declaration_is_made_from_the_database(string declareType, string feasibilityType)
        {
            Reports.Seed(declareType, "1");
            Returns f = new Returns();
            string doc = Reports.Make(f, () =>
            {
                // startProcess reads feasibilityType to pick the variant, so it is set inside
                // start.
                Global.feasibilityType = feasibilityType;
                f.startProcess();
            });
            // The document is opened from the kybg folder named by PGUID g1.
            Assert.EndsWith("TextHtml/g1/kybg/g1.doc", Reports.Opened);
            Assert.Contains("水稻育种", doc);
            Assert.Contains("甲研究所", doc);
            Assert.Contains("张三", doc);
            Assert.Contains("品种选育", doc);
            // 731 is the seeded Sbgz of the type '0' budget row.
            Assert.Contains("731", doc);
            Assert.Contains("QRCode.png", doc);
            Assert.Contains("<a name=\"ktssqx11\">1.25</a>", doc);
            Assert.Contains("<a name=\"zzxm12\">李四</a>", doc);
        }

        [Theory]
        [InlineData("1", "独立承担", "3")]
        [InlineData("2", "独立协作承担", "4")]
        [InlineData("3", "联合承担总本", "1")]
        public void declaration_of_a_project_from_mid_year_with_blank_counts_is_made_whole(string declareType, string feasibilityType, string taskType)
        {
            Reports.Seed(declareType, "1");
            // Task T2 has no start year and no person, and its type varies per case. The document
            // must still list it.
            TestDb.Exec("update S_ProjectInfo set UnitSum=null, BeginMonth=7, EndYear=2015, EndMonth=6",
                        "insert into S_TaskList (ProInfo_Id, TaskNumber, TaskName, Unit_Id, TaskYearBegin, type) values (1, 'T2', '田间试验', 1, null, '" + taskType + "')");
            Returns f = new Returns();
            string doc = Reports.Make(f, () =>
            {
                Global.feasibilityType = feasibilityType;
                f.startProcess();
            });
            Assert.Contains("<a name=\"cjdwsl11\">1</a>", doc);
            // With UnitSum blank the unit count cell is expected to read 1. With the span 2013-07
            // to 2015-06 this cell is expected to read 2.
            Assert.Contains("<a name=\"ktssqx11\">2</a>", doc);
            Assert.Contains("田间试验", doc);
            Assert.Contains("731", doc);
        }

        [Fact]
        public void list_offers_edit_and_submit_until_submitted()
        {
            Reports.Seed("1", "0");
            Returns f = new Returns();
            f.setFeasibilityList();
            System.Windows.Forms.DataGridView g = FeasibilityTests.grid(f);
            Assert.Equal("独立承担", g[1, 0].Value);
            Assert.Equal("甲研究所", g[2, 0].Value);
            // While SubmitState is '0', the row offers edit in column 5 and submit in column 6.
            Assert.Equal("编辑", g[5, 0].Value);
            Assert.Equal("提交", g[6, 0].Value);
            // Once the service marks the returns complete, a reload shows no edit link, shows 已提交,
            // and puts an open link in column 7.
            new Special.Model.FeasibilityService().updateReturnsComplete("1");
            f.setFeasibilityList();
            Assert.Equal("", g[5, 0].Value);
            Assert.Equal("已提交", g[6, 0].Value);
            Assert.Equal("打开", g[7, 0].Value);
        }

        [Fact]
        public void submit_is_refused_while_the_ratios_fail()
        {
            Reports.Seed("1", "0");
            Returns f = new Returns();
            f.setFeasibilityList();
            // DfptBL 0.5 with no local funds breaks the first ratio rule.
            TestDb.Exec("update S_ProjectInfo set DfptBL=0.5");
            Assert.Contains("申报书地方财政资金总计应大于等于申报书中央财政资金总计乘以地方配套资金比例", FeasibilityTests.click(f, 6, 0));
            // Sbgz2 400 clears the local funds rule, so the next click stops at the self-funding
            // rule set by DwzcBL.
            TestDb.Exec("update S_ProjectInfo set DwzcBL=0.5", "update S_CostBudget set Sbgz2=400 where type='0' and CostType='0'");
            Assert.Contains("申报书单位自筹资金总计应大于等于申报书中央财政资金总计乘以单位自筹资金比例", FeasibilityTests.click(f, 6, 0));
            // Refused submits leave SubmitState at '0'.
            Assert.Equal("0", TestDb.Scalar("select SubmitState from S_ProjectInfo"));
            TestDb.Exec("update S_CostBudget set Sbgz3=400 where type='0' and CostType='0'");
            // Sbgz3 400 meets the second ratio, so the submit goes through.
            Assert.Contains("提交成功", FeasibilityTests.click(f, 6, 0));
            Assert.Equal("1", TestDb.Scalar("select SubmitState from S_ProjectInfo"));
        }

        private static string check()
        {
            Returns f = new Returns();
            f.Show();
            Global.feasibilityType = "联合承担总本";
            string errors = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (CheckForm ck in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<CheckForm>(System.Windows.Forms.Application.OpenForms)))
                {
                    // Only text marked 校验完毕 is taken. The form is closed so the loop below sees
                    // errors set.
                    if (ck.Txt_Error.Text.Contains("校验完毕"))
                    {
                        errors = ck.Txt_Error.Text;
                        ck.Close();
                    }
                }
            };
            timer.Start();
            f.startCkProcess();
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            // Waits up to 30 seconds. null comes back if no finished CheckForm appeared.
            while (errors == null && watch.Elapsed.TotalSeconds < 30)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            timer.Stop();
            f.Close();
            return errors;
        }

        [Fact]
        public void check_lists_the_rule_that_fails()
        {
            Reports.Seed("3", "0");
            // A type '1' budget row with Cl 20000 lets the seeded project first pass with no
            // failure.
            TestDb.Exec("insert into S_CostBudget (ProInfo_Id, type, Cl) values (1, '1', 20000)");
            Assert.DoesNotContain("失败", check());
            // Zero man-months on subcontract 1 must fail the 投入人月数 rule and not the head count
            // rule.
            TestDb.Exec("update K_ProFbInfo set Trrys=0 where auto_id=1");
            string errors = check();
            Assert.Contains("1.1课题信息表—【投入人月数】校验失败！", errors);
            Assert.DoesNotContain("【参加课题人数】校验失败", errors);
        }

        /// <summary>在 BasicInfo 的“正文”页选中一节，输入文字后按确定</summary>
        private static void write(string kind, string part, string text)
        {
            BasicInfo b = new BasicInfo();
            b.Show();
            System.Windows.Forms.TabPage texts = ProjectServiceTests.page(b, "正文");
            System.Windows.Forms.DataGridView g = (System.Windows.Forms.DataGridView)texts.Controls[0];
            // Rows are matched on kind and part in columns 0 and 1. First throws when no row
            // matches.
            int row = System.Linq.Enumerable.First(System.Linq.Enumerable.Range(0, g.RowCount), i => (string)g[0, i].Value == kind && (string)g[1, i].Value == part);
            g.CurrentCell = g[2, row];
            // The page's second control is where the section text is typed.
            texts.Controls[1].Text = text;
            ProjectServiceTests.button(b, "确定").PerformClick();
        }

        [Fact]
        public void section_text_entered_in_BasicInfo_reaches_the_declaration_and_the_contract()
        {
            Reports.Seed("1", "0");
            // Text left under TextHtml/1 by earlier runs is removed, so only this test's text is
            // read.
            if (System.IO.Directory.Exists(Global.path + "/reports/common/textarea/TextHtml/1"))
            {
                System.IO.Directory.Delete(Global.path + "/reports/common/textarea/TextHtml/1", true);
            }
            Global.url = "1:独立承担";
            write("kybg", "1", "培育抗病水稻。\n第二段 <a&b>");
            write("supply", "2", "补充了难题分析。");
            Returns f = new Returns();
            string doc = Reports.Make(f, () => { Global.feasibilityType = "独立承担"; f.startProcess(); });
            // Each line becomes its own <p>, and <, & and > are escaped.
            Assert.Contains("<a name=\"ktjj12\"><p>培育抗病水稻。</p><p>第二段 &lt;a&amp;b&gt;</p></a>", doc);
            Main m = new Main();
            doc = Reports.Make(m, () => { Global.returnsType = "独立申报"; m.startProcess(); });
            // The supply text reaches the contract after 修订说明：.
            Assert.Contains("<p>修订说明：</p><p>补充了难题分析。</p>", doc);
            write("kybg", "1", "");
            // Saving empty text deletes the section's html file.
            Assert.False(System.IO.File.Exists(new Special.Model.WordService().getKYBGHtmlPath("1", "0", "1")));
        }
    }
}
