/*
 * Drives the Main window against a seeded database. start seeds project 1 with Reports.Seed, adds
 * a second project, and shows the form so its load step fills the grid. Each test then works the
 * window through its controls, or through private click handlers called by reflection. It checks
 * the grid, the database, the copied files or the captured message box texts. The contract tests
 * leave the form unshown and let Reports.Make run its generator until a document is opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Special;
using Xunit;

namespace Special.Tests
{
    public class MainTests
    {
        /// <summary>程序启动：Main_Load 在程序目录建库，先在那里放好课题</summary>
        private static Main start(string declareType, string ifComplete)
        {
            Reports.Seed(declareType, "1", Application.StartupPath);
            // Seed leaves one project. This adds project 2 with declare type 2, number parts 2014,
            // ZX, 05, 06, 07 and ifComplete '0', so the tests see two rows that differ in type,
            // number and completion. Project 2 sets no ManualName, only manual_id 2.
            TestDb.Exec("update S_ProjectInfo set ifComplete='" + ifComplete + "'",
                        "insert into p_manual (auto_id, ManualName) values (2, '玉米栽培')",
                        "insert into S_ProjectInfo (auto_id, PGUID, manual_id, DeclareType_Id, proyear, zx, pro, keti, ketianpai, SubmitState, ifComplete) values (2, 'g2', 2, 2, '2014', 'ZX', '05', '06', '07', '0', '0')");
            Main m = new Main();
            // Show raises the form's Load, which fills the grid from the database just seeded.
            m.Show();
            return m;
        }

        [Fact]
        public void start_lists_the_projects_and_search_narrows_them()
        {
            // Project 1 gets ifComplete '2' and project 2 keeps '0'. The asserts expect the links
            // in columns 8 and 9 only on row 0.
            Main m = start("1", "2");
            DataGridView g = FeasibilityTests.grid(m);
            Assert.Equal(2, g.RowCount);
            // Column 0 is the tick box that the delete test sets. 2013ZX0102-03 is the seeded
            // proyear, zx, pro and keti, then ketianpai after a dash.
            Assert.Equal(new object[] { "1", "2013ZX0102-03", "水稻育种", "独立申报", "3", "查看", "编写(S)", "编写(K)", "打开(H)" },
                         Enumerable.Range(1, 9).Select(c => g[c, 0].Value).ToArray());
            Assert.Equal("", g[8, 1].Value);
            Assert.Equal("", g[9, 1].Value);
            // 06-07 matches only project 2's keti and ketianpai, so a single row is left.
            m.Controls.Find("Txt_ktbh", true)[0].Text = "06-07";
            ((Button)m.Controls.Find("But_PaQuery", true)[0]).PerformClick();
            Assert.Equal("玉米栽培", g[3, 0].Value);
            Assert.Equal(1, g.RowCount);
            m.Controls.Find("Txt_ktbh", true)[0].Text = "";
            // The number box is cleared first so the name search alone narrows the list.
            m.Controls.Find("Txt_ktmc", true)[0].Text = "水稻";
            ((Button)m.Controls.Find("But_PaQuery", true)[0]).PerformClick();
            Assert.Equal("2013ZX0102-03", g[2, 0].Value);
            Assert.Equal(1, g.RowCount);
            m.Dispose();
        }

        [Fact]
        public void delete_removes_the_ticked_projects()
        {
            Main m = start("1", "0");
            DataGridView g = FeasibilityTests.grid(m);
            // Ticks row 1, project 2, so only that project is deleted.
            g[0, 1].Value = true;
            using (Dialogs dialogs = new Dialogs())
            {
                ((Button)m.Controls.Find("But_PaDel", true)[0]).PerformClick();
                // Dialogs records the confirm text, which warns that all of the project's reports
                // go too, and answers the box.
                Assert.Contains(dialogs.Texts, t => t.Contains("包括课题所有填写的报告"));
            }
            Assert.Equal(1, g.RowCount);
            Assert.Equal("1", TestDb.Scalar("select group_concat(auto_id) from S_ProjectInfo"));
            m.Dispose();
        }

        [Fact]
        public void backup_copies_the_database_and_the_report_folder()
        {
            Main m = start("1", "0");
            // A report file under g1, project 1's PGUID, gives the backup a folder to copy.
            Directory.CreateDirectory(Global.path + "/reports/common/textarea/TextHtml/g1/kybg");
            File.WriteAllText(Global.path + "/reports/common/textarea/TextHtml/g1/kybg/g1.doc", "申报书");
            using (Dialogs dialogs = new Dialogs())
            {
                invoke(m, "toolStripButton1_Click");
                Assert.Contains(dialogs.Texts, t => t.Contains("数据备份成功"));
            }
            // The database lands in c:/SpecialData, and the TextHtml tree beneath it keeps its
            // layout.
            Assert.True(File.Exists("c:/SpecialData/Special.mdb"));
            Assert.Equal("申报书", File.ReadAllText("c:/SpecialData/TextHtml/g1/kybg/g1.doc"));
            // Removed so the next run starts with no earlier copy.
            Directory.Delete("c:/SpecialData", true);
            m.Dispose();
        }

        private static void invoke(Main m, string handler)
        {
            // Handlers are private instance methods and get a null sender and empty arguments. A
            // wrong name makes GetMethod return null, so Invoke then throws.
            typeof(Main).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(m, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void manual_folder_is_opened()
        {
            Main m = start("1", "0");
            string opened = Reports.FakeOpen();
            invoke(m, "Tools_PaUpdate_Click");
            // The fake opener runs as its own process, so the test waits before reading what it
            // wrote.
            System.Threading.Thread.Sleep(500);
            Assert.EndsWith("/使用手册/", File.ReadAllText(opened).Trim());
            m.Dispose();
        }

        [Fact]
        public void closing_asks_for_confirmation()
        {
            Main m = start("1", "0");
            using (Dialogs dialogs = new Dialogs())
            {
                m.Close();
                // Dialogs answers the prompt. The form being disposed afterwards shows the close
                // went ahead.
                Assert.Contains(dialogs.Texts, t => t.Contains("您确认要退出系统吗？"));
            }
            Assert.True(m.IsDisposed);
        }

        [Theory]
        [InlineData("1", "独立申报", "■独立 □独立协作 □联合")]
        [InlineData("2", "独立协作申报", "□独立 ■独立协作 □联合")]
        [InlineData("3", "联合申报", "□独立 □独立协作 ■联合")]
        public void contract_is_made_from_the_database(string declareType, string returnsType, string bearForm)
        {
            Reports.Seed(declareType, "1");
            Main m = new Main();
            string doc = Reports.Make(m, () =>
            {
                // The generator reads the type and the project from globals, so they are set
                // inside start, before startProcess.
                Global.returnsType = returnsType;
                Global.feasibilityID = Global.projectID;
                m.startProcess();
            });
            Assert.Contains("课题合同书", doc);
            Assert.Contains("水稻育种", doc);
            Assert.Contains("甲研究所", doc);
            Assert.Contains("张三", doc);
            Assert.Contains("品种选育", doc);
            Assert.Contains("520", doc);
            // ■ marks the bear form that matches the declare type, □ the others.
            Assert.Contains(bearForm, doc);
            Assert.Contains("<a name=\"ktssqx11\">1.25</a>", doc);
            Assert.Contains("<a name=\"zzxm12\">李四</a>", doc);
        }

        [Theory]
        [InlineData("1", "独立申报")]
        [InlineData("2", "独立协作申报")]
        [InlineData("3", "联合申报")]
        public void contract_of_a_four_year_project_from_mid_year_with_blank_counts_is_made_whole(string declareType, string returnsType)
        {
            Reports.Seed(declareType, "1");
            // UnitSum is blanked and the span becomes 2013-07 to 2016-06. The asserts expect 1
            // unit, 3 for the span and 2016 as a year column.
            TestDb.Exec("update S_ProjectInfo set UnitSum=null, BeginMonth=7, EndYear=2016, EndMonth=6");
            Main m = new Main();
            string doc = Reports.Make(m, () =>
            {
                Global.returnsType = returnsType;
                Global.feasibilityID = Global.projectID;
                m.startProcess();
            });
            Assert.Contains("<a name=\"cjdwsl11\">1</a>", doc);
            Assert.Contains("<a name=\"ktssqx11\">3</a>", doc);
            Assert.Contains("<a name=\"ndjf714\">2016</a>", doc);
            Assert.Contains("520", doc);
        }
    }
}
