/*
 * Tests ProjectService listing and deletion, and the BasicInfo editor. The fresh database holds
 * two manuals and two projects: project 1 (g1, type 1, unsubmitted) and project 2 (g2, type 3,
 * SubmitState 1, ifComplete 2). getProjectInfo takes a SQL fragment appended to its query, so
 * filters are written against the aliases p and m. BasicInfo tests set Global.projectID,
 * feasibilityID and url, directly or through setHtmlUrl, before constructing the form, which loads
 * its tables from them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Special;
using Special.Model;
using Xunit;

namespace Special.Tests
{
    public class ProjectServiceTests
    {
        private readonly ProjectService service = new ProjectService();

        public ProjectServiceTests()
        {
            TestDb.Fresh();
            TestDb.Exec("insert into p_manual (auto_id, ManualName) values (1, '水稻育种')",
                        "insert into p_manual (auto_id, ManualName) values (2, '玉米栽培')",
                        "insert into S_ProjectInfo (auto_id, PGUID, manual_id, DeclareType_Id, proyear, zx, pro, keti, ketianpai, UnitSum, SubmitState, ifComplete) values (1, 'g1', 1, 1, '2013', 'ZX', '01', '02', '03', 0, '0', '0')",
                        "insert into S_ProjectInfo (auto_id, PGUID, manual_id, DeclareType_Id, proyear, zx, pro, keti, ketianpai, UnitSum, SubmitState, ifComplete) values (2, 'g2', 2, 3, '2014', 'ZX', '05', '06', '07', 2, '1', '2')");
        }

        [Fact]
        public void getProjectInfo_lists_projects_and_narrows_by_number_and_name()
        {
            // An empty filter returns both projects with project 1 first. The number is
            // proyear+zx+pro+keti+'-'+ketianpai, so 2013ZX0102-03.
            ProjectService[] all = service.getProjectInfo("");
            Assert.Equal(2, all.Length);
            Assert.Equal("2013ZX0102-03", all[0].ProjectNumber);
            Assert.Equal("联合申报", all[1].DeclareType);
            Assert.Equal("3", all[1].DeclareTypeId);
            Assert.Equal("玉米栽培", all[1].ManualName);
            Assert.Equal("2", all[1].IfComplete);
            // The fragment starts with ' and ' because it extends the existing where clause.
            // '%02-03%' matches only project 1's number.
            ProjectService[] byNumber = service.getProjectInfo(" and p.proyear+p.zx+p.pro+p.keti+'-'+p.ketianpai like '%02-03%'");
            Assert.Equal("g1", Assert.Single(byNumber).PGUID);
            ProjectService[] byName = service.getProjectInfo(" and m.ManualName like '%玉米%'");
            Assert.Equal("g2", Assert.Single(byName).PGUID);
            // No match yields null, not an empty array.
            Assert.Null(service.getProjectInfo(" and m.ManualName like '%小麦%'"));
        }

        [Fact]
        public void dellProject_removes_the_project_with_its_rows()
        {
            // Seeds rows tied to project 1: S_TaskList task 5 with its S_TaskInfo row, plus
            // S_CostBudget and S_CompletePro rows. A budget row of project 2 is added that must
            // survive.
            TestDb.Exec("insert into S_TaskList (auto_id, ProInfo_Id) values (5, 1)",
                        "insert into S_TaskInfo (TaskList_Id) values (5)",
                        "insert into S_CostBudget (ProInfo_Id) values (1)",
                        "insert into S_CompletePro (Proid) values (1)",
                        "insert into S_CostBudget (ProInfo_Id) values (2)");
            // Deleting project 1 removes its task infos, completion rows, budget rows and manual
            // 1. Project 2's budget row and manual 2 stay.
            service.dellProject("1");
            Assert.Equal("g2", Assert.Single(service.getProjectInfo("")).PGUID);
            Assert.Equal("0", TestDb.Scalar("select count(*) from S_TaskInfo"));
            Assert.Equal("0", TestDb.Scalar("select count(*) from S_CompletePro"));
            Assert.Equal("2", TestDb.Scalar("select group_concat(ProInfo_Id) from S_CostBudget"));
            Assert.Equal("玉米栽培", TestDb.Scalar("select group_concat(ManualName) from p_manual"));
        }

        [Fact]
        public void a_project_added_in_BasicInfo_is_listed_with_its_declare_type()
        {
            // setHtmlUrl with "0" and "add" prepares BasicInfo for a new project, whose blank
            // first row is tables[0].Rows[0] after setTables.
            service.setHtmlUrl("0", "add");
            BasicInfo b = new BasicInfo();
            b.setTables();
            System.Data.DataRow row = b.tables[0].Rows[0];
            row["ManualName"] = "小麦";
            row["DeclareType_Id"] = 2;
            row["proyear"] = "2015";
            // Saving with only ManualName, DeclareType_Id and proyear set creates a project joined
            // to a manual named 小麦. With zx, pro, keti and ketianpai empty, the number is "2015-",
            // SubmitState is 0 and PGUID is a 36-character GUID string.
            b.saveTables();
            ProjectService added = Assert.Single(service.getProjectInfo(" and m.ManualName like '%小麦%'"));
            Assert.Equal("独立协作申报", added.DeclareType);
            Assert.Equal("2015-", added.ProjectNumber);
            Assert.Equal("0", added.SubmitState);
            Assert.Equal(36, added.PGUID.Length);
        }

        [Theory]
        [InlineData("0:see", "0", true)]
        [InlineData("1:独立承担", "1", true)]
        [InlineData("1:联合承担分本", "1", false)]
        [InlineData("1:联合承担分本", "2", true)]
        public void a_project_is_seen_and_a_submitted_report_kept_read_only(string url, string ifComplete, bool readOnly)
        {
            // Only project 2 changes. url is flag, colon, report type. '0:see' is read-only in any
            // state. For a part of a joint project, read-only needs ifComplete 2, while the
            // independent type is already locked at 1.
            TestDb.Exec("update S_ProjectInfo set ifComplete='" + ifComplete + "' where auto_id=2");
            Global.projectID = "2";
            Global.url = url;
            BasicInfo b = new BasicInfo();
            b.Show();
            Assert.Equal("2014", b.tables.Find(t => t.TableName == "课题信息").Rows[0]["proyear"]);
            TabControl tabs = b.Controls.OfType<TabControl>().Single();
            // Every page's first control is its grid, and all follow the same read-only flag. The
            // OK button shows only when editing is allowed.
            Assert.All(tabs.TabPages.Cast<TabPage>(), p => Assert.Equal(readOnly, ((DataGridView)p.Controls[0]).ReadOnly));
            Assert.Equal(!readOnly, button(b, "确定").Visible);
            b.Dispose();
        }

        internal static Button button(BasicInfo b, string text)
        {
            return b.Controls.OfType<Button>().Single(x => x.Text == text);
        }

        /// <summary>选中 BasicInfo 的一页</summary>
        internal static TabPage page(BasicInfo b, string tab)
        {
            TabControl tabs = b.Controls.OfType<TabControl>().Single();
            // Single throws when no tab, or more than one, has that caption.
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == tab);
            return tabs.SelectedTab;
        }

        /// <summary>选中表格所在的页，在单元格中输入（不离开单元格）</summary>
        private static DataGridView type(BasicInfo b, string tab, string column, int row, string text)
        {
            DataGridView g = (DataGridView)page(b, tab).Controls[0];
            // Typing into the index just past the last row first clicks the add button to create
            // that row.
            if (row == g.RowCount)
            {
                button(b, "新增").PerformClick();
            }
            g.CurrentCell = g[column, row];
            // The cell is left in edit mode; the assertions after the save show that pending text
            // still reaches the database.
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            return g;
        }

        [Fact]
        public void edits_and_new_rows_in_the_grids_reach_the_tables()
        {
            // Project 1 gets a type-0 budget row with Sbgz 10 and part 7. feasibilityID 7 with
            // setHtmlUrl("1", "联合承担分本") makes BasicInfo edit that part.
            TestDb.Exec("insert into S_CostBudget (ProInfo_Id, type, Sbgz) values (1, '0', 10)",
                        "insert into K_ProFbInfo (auto_id, ProInfo_Id, FbNumber) values (7, 1, 1)");
            Global.projectID = "1";
            Global.feasibilityID = "7";
            service.setHtmlUrl("1", "联合承担分本");
            BasicInfo b = new BasicInfo();
            b.Show();
            // The single-row part and project tabs allow no added rows and disable the add button.
            Assert.False(type(b, "分本信息", "FbNumber", 0, "1").AllowUserToAddRows);
            Assert.False(button(b, "新增").Enabled);
            Assert.False(type(b, "课题信息", "Gwzl", 0, "4").AllowUserToAddRows);
            Assert.False(button(b, "新增").Enabled);
            // Row 0 of the budget tab is the existing row (Sbgz 10 becomes 20). Row 1 is new, so
            // the helper adds it, and it is saved with ProFbInfo_Id 7, Sbgz 0 and Cl 12.5.
            type(b, "经费预算", "Sbgz", 0, "20");
            type(b, "经费预算", "Cl", 1, "12.5");
            button(b, "确定").PerformClick();
            Assert.Equal("4", TestDb.Scalar("select Gwzl from S_ProjectInfo where auto_id=1"));
            Assert.Equal("20", TestDb.Scalar("select Sbgz from S_CostBudget where ProInfo_Id=1 and Cl=0"));
            Assert.Equal("12.5", TestDb.Scalar("select Cl from S_CostBudget where ProInfo_Id=1 and Sbgz=0 and ProFbInfo_Id=7"));
            // Saving edits adds no project row.
            Assert.Equal("2", TestDb.Scalar("select count(*) from S_ProjectInfo"));
        }
    }
}
