/*
 * Drives the Feasibility form through its grid. open seeds a project with Reports.Seed, sets its
 * ifComplete state and fills the list. Tests then read cells, or call the private cell-click
 * handler as a user click would. Message boxes raised by a click are answered by Dialogs and their
 * texts returned, so both refusals and successes are asserted by text. grid and click are reused
 * by the other test classes.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Special;
using Xunit;

namespace Special.Tests
{
    public class FeasibilityTests
    {
        public static DataGridView grid(Form f)
        {
            return f.Controls.OfType<DataGridView>().First();
        }

        private static string[] row(Form f, int i)
        {
            DataGridView g = grid(f);
            // Reads columns 1, 5, 6 and 7 of row i as strings. Column 6 is the one clicked to
            // submit and column 7 the one clicked to make the report.
            return new[] { 1, 5, 6, 7 }.Select(c => (string)g[c, i].Value).ToArray();
        }

        /// <summary>点表格中的单元格（窗口的 CellMouseClick 处理），消息框自动按“确定”，返回其文字</summary>
        public static string click(Form f, int column, int rowIndex)
        {
            // Dialogs must be live before the handler runs. A message box blocks inside Invoke,
            // and only the timer ticking in its modal loop lets Invoke return.
            using (Dialogs dialogs = new Dialogs())
            {
                MethodInfo handler = f.GetType().GetMethod("DataView_Pa_CellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // The event args carry the column and row; the left button with one click mimics a
                // plain click.
                handler.Invoke(f, new object[] { grid(f), new DataGridViewCellMouseEventArgs(column, rowIndex, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                return string.Join("|", dialogs.Texts);
            }
        }

        private static Feasibility open(string declareType, string ifComplete)
        {
            Reports.Seed(declareType, "1");
            // Seed always writes ifComplete '0', so the state under test is set afterwards and
            // before the form loads its list.
            TestDb.Exec("update S_ProjectInfo set ifComplete='" + ifComplete + "'");
            Feasibility f = new Feasibility();
            f.setFeasibilityList();
            return f;
        }

        [Fact]
        public void rows_follow_the_type_and_the_state()
        {
            // For types 1 and 2 the state picks the actions: 0 gives edit and submit, 1 gives view
            // and final submit, and 2 leaves view with no submit.
            Assert.Equal(new[] { "独立承担", "编辑", "提交", "打开" }, row(open("1", "0"), 0));
            Assert.Equal(new[] { "独立协作承担", "查看", "最终提交", "打开" }, row(open("2", "1"), 0));
            Assert.Equal(new[] { "独立承担", "查看", "", "打开" }, row(open("1", "2"), 0));
            // Type 3 in state 0 lists only the joint total. From state 1 on, the four K_ProFbInfo
            // parts from Seed follow it, giving five rows. In state 1 part 002 is still editable
            // while the total waits for final submission.
            Feasibility f = open("3", "0");
            Assert.Equal(new[] { "联合承担总本", "编辑", "提交总本", "打开" }, row(f, 0));
            Assert.Equal(1, grid(f).RowCount);
            f = open("3", "1");
            Assert.Equal(new[] { "联合承担总本", "查看", "最终提交", "打开" }, row(f, 0));
            Assert.Equal(new[] { "联合承担分本 002", "编辑", "", "打开" }, row(f, 2));
            Assert.Equal(5, grid(f).RowCount);
            Assert.Equal(new[] { "联合承担分本 004", "查看", "", "打开" }, row(open("3", "2"), 4));
        }

        [Fact]
        public void submit_checks_the_funding_ratios()
        {
            Feasibility f = open("1", "0");
            // The type-3 row has Sbgz 520 from Seed. With Sbgz2 unset the first ratio message
            // appears. With Sbgz2 300 and Sbgz3 0 the message on both ratios appears and the state
            // stays 0. Sbgz2 400 lets the submit through.
            TestDb.Exec("update S_ProjectInfo set DfptBL=0.5", "update S_CostBudget set Sbgz3=1000 where type='3'");
            Assert.Contains("可研地方财政资金总计应大于等于可研中央财政资金总计乘以地方配套资金比例", click(f, 6, 0));
            TestDb.Exec("update S_CostBudget set Sbgz2=300, Sbgz3=0 where type='3'");
            Assert.Contains("乘以(地方配套资金比例加单位自筹资金比例)", click(f, 6, 0));
            Assert.Equal("0", TestDb.Scalar("select ifComplete from S_ProjectInfo"));
            TestDb.Exec("update S_CostBudget set Sbgz2=400 where type='3'");
            Assert.Contains("提交成功", click(f, 6, 0));
            Assert.Equal("1", TestDb.Scalar("select ifComplete from S_ProjectInfo"));
            Assert.Equal("最终提交", row(f, 0)[2]);
        }

        [Fact]
        public void joint_total_is_submitted_then_finally_checked_against_its_parts()
        {
            // Parts from Seed have KtrsGj 3+2+1+1=7 and Trrys 30+20+10+0=60, and the project has 5
            // and 60. Raising the project's KtrsGj to 10 fails the final check, and so does
            // raising part 4's Trrys to 40 (sum 100). Failures leave ifComplete at 1, and the
            // passing click moves it to 2.
            Feasibility f = open("3", "0");
            Assert.Contains("提交成功", click(f, 6, 0));
            Assert.Equal("最终提交", row(f, 0)[2]);
            TestDb.Exec("update S_ProjectInfo set KtrsGj=10");
            Assert.Contains("【参加课题人数】校验失败", click(f, 6, 0));
            TestDb.Exec("update S_ProjectInfo set KtrsGj=5", "update K_ProFbInfo set Trrys=40 where auto_id=4");
            Assert.Contains("【投入人月数】校验失败", click(f, 6, 0));
            Assert.Equal("1", TestDb.Scalar("select ifComplete from S_ProjectInfo"));
            TestDb.Exec("update K_ProFbInfo set Trrys=0 where auto_id=4");
            Assert.Contains("提交成功", click(f, 6, 0));
            Assert.Equal("2", TestDb.Scalar("select ifComplete from S_ProjectInfo"));
        }

        [Theory]
        [InlineData("1", 0, "可研报告（独立承担）", "甲研究所", "620,0,0,0,620", "630,0,0,0,630")]
        [InlineData("2", 0, "可研报告（独立协作承担）", "甲研究所", "520,0,0,0,520", "530,0,0,0,530")]
        [InlineData("3", 0, "可研报告（联合承担总本）", "甲研究所", "820,0,0,5,825", "830,0,0,5,835")]
        [InlineData("3", 2, "可研报告（联合承担分本）", "乙大学", "300,0,0,5,305", "300,0,0,5,305")]
        public void report_is_made_for_each_type(string declareType, int rowIndex, string title, string unit, string equipment, string total)
        {
            Feasibility f = open(declareType, "1");
            // Type 1 sums the type-3 rows (520+100=620) and type 2 the type-4 row (520). The joint
            // total sums the type-2 rows (520+300=820, Sbgz4 5), and part 002 only its own type-2
            // row (300 and 5). The total row adds the seeded Cl 10 where those rows include it.
            TestDb.Exec("insert into S_CostBudget (ProInfo_Id, ProFbInfo_Id, type, Sbgz, Sbgz4) values (1, 2, '2', 300, 5), (1, 1, '3', 100, 0)");
            // Column 7 of the chosen row starts generation. Make waits until the document is
            // opened and returns its HTML text.
            string doc = Reports.Make(f, () => click(f, 7, rowIndex));
            Assert.Contains(title, doc);
            Assert.Contains("<a name=\"ManualName\">水稻育种</a>", doc);
            Assert.Contains("<a name=\"ktbh11\">2013ZX0102-03</a>", doc);
            Assert.Contains(unit, doc);
            Assert.Contains("QRCode.png", doc);
            Assert.Contains("<td>设备购置费</td><td>" + equipment.Replace(",", "</td><td>") + "</td>", doc);
            Assert.Contains("<td>合计</td><td>" + total.Replace(",", "</td><td>") + "</td>", doc);
        }
    }
}
