/*
 * Checks FeasibilityService against a fresh test database. Each test seeds project row auto_id 1
 * and adds S_CostBudget rows. It then calls a service method with project id "1" and asserts the
 * returned flag or boolean, or the database state left behind. The constructor resets the database
 * and Global.projectID; xUnit builds a new instance for each test, so every test starts from that
 * state.
 */
using Special;
using Special.Model;
using Xunit;

namespace Special.Tests
{
    public class FeasibilityServiceTests
    {
        private readonly FeasibilityService service = new FeasibilityService();

        public FeasibilityServiceTests()
        {
            TestDb.Fresh();
            Global.projectID = "1";
        }

        private static void Project(string declareType)
        {
            // Seeds project 1 with DfptBL and DwzcBL both at 0.5 and both state columns at '0'.
            // declareType is spliced into the SQL unquoted, so it must be numeric text.
            TestDb.Exec("insert into S_ProjectInfo (auto_id, DeclareType_Id, DfptBL, DwzcBL, proyear, zx, pro, keti, ketianpai, SubmitState, ifComplete) values (1, " + declareType + ", 0.5, 0.5, '2013', 'ZX', '01', '02', '03', '0', '0')");
        }

        private static void Budget(string type, double year1, double year2, double year3)
        {
            // Adds one S_CostBudget row for project 1 that fills only Sbgz, Sbgz2 and Sbgz3; all
            // other columns keep their defaults.
            TestDb.Exec("insert into S_CostBudget (ProInfo_Id, type, Sbgz, Sbgz2, Sbgz3) values (1, '" + type + "', " + year1 + ", " + year2 + ", " + year3 + ")");
        }

        [Theory]
        [InlineData(60, 60, "0")]
        [InlineData(40, 60, "1")]
        [InlineData(60, 40, "2")]
        public void checkSBBl_compares_sources_with_the_central_funds(double local, double own, string flag)
        {
            // Both ratios are 0.5 and Sbgz is 100. The cases expect "0" when Sbgz2 and Sbgz3 are
            // both 60, "1" when Sbgz2 drops to 40, and "2" when Sbgz3 drops to 40.
            Project("1");
            Budget("0", 100, local, own);
            Assert.Equal(flag, service.checkSBBl("1"));
        }

        [Theory]
        [InlineData("1", "3", 60, 60, "0")]
        [InlineData("1", "3", 40, 70, "1")]
        [InlineData("2", "4", 60, 30, "2")]
        [InlineData("3", "2", 60, 60, "0")]
        public void checkBl_reads_the_feasibility_budget_of_the_declare_type(string declareType, string budgetType, double local, double other, string flag)
        {
            // Each case pairs a declare type with the budget type expected to feed checkBl: 1 with
            // 3, 2 with 4, and 3 with 2. A type-0 row with zero Sbgz2 and Sbgz3 sits alongside, so
            // the flag follows from the second row alone.
            Project(declareType);
            Budget("0", 100, 0, 0);
            Budget(budgetType, 100, local, other);
            Assert.Equal(flag, service.checkBl("1"));
        }

        [Fact]
        public void ifOverBudget_compares_the_plan_with_the_whole_budget()
        {
            Project("3");
            // With only a type-1 row (Cl 100, jjfy 13) the result is true. Once a type-2 row with
            // Cl 100 exists, it is false.
            TestDb.Exec("insert into S_CostBudget (ProInfo_Id, type, Cl, jjfy) values (1, '1', 100, 13)");
            Assert.True(service.ifOverBudget("1"));
            TestDb.Exec("insert into S_CostBudget (ProInfo_Id, type, Cl) values (1, '2', 100)");
            Assert.False(service.ifOverBudget("1"));
        }

        [Fact]
        public void ifOverBudgetDLCD_compares_the_plan_with_type_2()
        {
            Project("1");
            // Equal Cl of 100 in types 1 and 2 counts as over budget; raising type 2 to 200 clears
            // it.
            TestDb.Exec("insert into S_CostBudget (ProInfo_Id, type, Cl) values (1, '1', 100)",
                        "insert into S_CostBudget (ProInfo_Id, type, Cl) values (1, '2', 100)");
            Assert.True(service.ifOverBudgetDLCD("1"));
            TestDb.Exec("update S_CostBudget set Cl=200 where type='2'");
            Assert.False(service.ifOverBudgetDLCD("1"));
        }

        [Fact]
        public void getCheckValue_ticks_the_chosen_items()
        {
            // Each option gets ■ when it appears in the '|'-separated selection and □ otherwise,
            // and each is followed by a space. An empty selection ticks none.
            Assert.Equal("■是 □否 ", service.getCheckValue(Global.yesorno, "是"));
            Assert.Equal("□独立 ■独立协作 ■联合 ", service.getCheckValue(Global.declareType, "独立协作|联合"));
            Assert.Equal("□男 □女 ", service.getCheckValue(Global.sex, ""));
        }

        [Fact]
        public void submits_set_the_states()
        {
            Project("1");
            // updateReturnsComplete sets SubmitState to 1, updateIfComplete sets ifComplete to 1,
            // and updateIfCompleteCon sets it to 2. Each returns true for project 1, and false for
            // id 2, which has no row.
            Assert.True(service.updateReturnsComplete("1"));
            Assert.Equal("1", TestDb.Scalar("select SubmitState from S_ProjectInfo"));
            Assert.True(service.updateIfComplete("1"));
            Assert.Equal("1", TestDb.Scalar("select ifComplete from S_ProjectInfo"));
            Assert.True(service.updateIfCompleteCon("1"));
            Assert.Equal("2", TestDb.Scalar("select ifComplete from S_ProjectInfo"));
            Assert.False(service.updateReturnsComplete("2"));
        }

        [Fact]
        public void dellProject_removes_the_listed_projects()
        {
            Project("1");
            TestDb.Exec("insert into S_ProjectInfo (auto_id) values (2)", "insert into S_ProjectInfo (auto_id) values (3)");
            // The argument is a comma-separated id list: ids 1 and 3 go, and 2 remains.
            service.dellProject("1,3");
            Assert.Equal("2", TestDb.Scalar("select group_concat(auto_id) from S_ProjectInfo"));
        }
    }
}
