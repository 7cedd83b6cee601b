/*
 * Helpers shared by the form tests. Seed rebuilds the database with one filled project and points
 * the globals at it. FakeOpen puts a recording xdg-open first on PATH. Make pumps a form's message
 * loop while its generator runs, until that fake opener is called, then returns the written
 * document. Seed must come first, because Make reads the Global.wordPath set during the run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Special;
using Xunit;

namespace Special.Tests
{
    /// <summary>填好数据的课题，以及在窗口中运行生成器并读出文档</summary>
    static class Reports
    {
        /// <summary>
        /// The path the generated document was opened with, set at the end of each Make.
        /// </summary>
        public static string Opened;

        public static void Seed(string declareType, string submitState, string dir = null)
        {
            // dir lets MainTests put the database where Main_Load looks for it.
            TestDb.Fresh(dir);
            // Unit 1 leads the project with IsLeader '1', and units 2 to 4 have '3'. Unit 1's
            // group leader and deputy are people 2 and 3. The type '0' budget holds 731 in Sbgz,
            // and the per-year rows hold 520.
            TestDb.Exec(
                "insert into S_UnitInfo (auto_id, UnitName, ZzjgDm, Telephone, Groupleader_Id, FGroupleader_Id) values (1, '甲研究所', 'ZZ001', '010-1', 2, 3), (2, '乙大学', 'ZZ002', '010-2', null, null), (3, '丙公司', 'ZZ003', '010-3', null, null), (4, '丁中心', 'ZZ004', '010-4', null, null)",
                "insert into S_People (auto_id, PeopleName, Sex, Age, Specialty) values (1, '张三', '男', 45, '育种'), (2, '李四', '女', 38, '栽培'), (3, '王五', '男', 30, '植保')",
                "insert into p_manual (auto_id, ManualName) values (1, '水稻育种')",
                "insert into S_ProjectInfo (auto_id, PGUID, manual_id, ManualName, DeclareType_Id, ImburseMode_Id, proyear, zx, pro, keti, ketianpai, LeaderUnit_Id, Principal, UnitSum, BeginYear, BeginMonth, EndYear, EndMonth, Direction, Gwzl, KtrsGj, Trrys, SubmitState, ifComplete, UpdateDate) " +
                "values (1, 'g1', 1, '水稻育种', " + declareType + ", 1, '2013', 'ZX', '01', '02', '03', 1, 1, 3, 2013, 1, 2014, 4, '农业方向', 2, 5, 60, '" + submitState + "', '0', '2013-05-01')",
                "insert into S_REL_ProUnit (ProInfo_Id, UnitInfo_Id, IsLeader) values (1, 1, '1'), (1, 2, '3'), (1, 3, '3'), (1, 4, '3')",
                "insert into K_ProFbInfo (auto_id, ProInfo_Id, LeaderUnit_Id, Principal, FbNumber, Gwzl, KtrsGj, Trrys) values (1, 1, 1, 1, '001', 1, 3, 30), (2, 1, 2, 2, '002', 1, 2, 20), (3, 1, 3, 3, '003', 0, 1, 10), (4, 1, 4, 3, '004', 0, 1, 0)",
                "insert into S_REL_UnitPeople (ProInfo_Id, unit_id, PeopleId, Rylb, WorkTime, Zrfg) values (1, 1, 1, '1', 10, '总负责'), (1, 2, 2, '3', 8, '栽培试验'), (1, 1, 3, '4', 6, '植保')",
                "insert into S_TaskList (auto_id, ProInfo_Id, TaskNumber, TaskName, Unit_Id, People_Id, Target, TaskYearBegin, TaskYearEnd, jfCost, type) values (1, 1, 'T1', '品种选育', 1, 1, '选出新品种', 2013, 2014, 50, '1')",
                "insert into S_TaskInfo (TaskList_Id, TaskInfoYear, type, Khzb, Nodetime) values (1, '2013', '1', '完成杂交', '2013-12'), (1, '2013', '3', '完成杂交', '2013-12'), (1, '2013', '4', '完成杂交', '2013-12')",
                "insert into S_CostBudget (ProInfo_Id, type, CostType, Sbgz, Sbgz2, Sbgz3, Cl, Cl2, Cl3) values (1, '0', '0', 731, 0, 0, 20, 0, 0), (1, '0', '1', 0, 0, 0, 0, 0, 0), (1, '0', '2', 0, 0, 0, 0, 0, 0)",
                "insert into S_CostBudget (ProInfo_Id, ProFbInfo_Id, type, CostType, costyear, Sbgz, Cl) values (1, 1, '3', '0', '2013', 520, 10), (1, 1, '4', '0', '2013', 520, 10), (1, 1, '2', '0', '2013', 520, 10)");
            // The globals point at project 1 and its PGUID g1, which names the report folders.
            Global.projectID = "1";
            Global.pGUID = "g1";
            Global.declareTypeID = declareType;
            // Cleared so Make can only read a path set during the run. An empty path makes
            // File.ReadAllText throw.
            Global.wordPath = "";
        }

        /// <summary>桌面的打开程序（xdg-open）换成记下所开路径的脚本，返回记录文件</summary>
        public static string FakeOpen()
        {
            string bin = Path.Combine(Path.GetTempPath(), "special-open");
            Directory.CreateDirectory(bin);
            // The script writes its first argument into the file opened.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + bin + "/opened\n");
            Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
            // Prepended with ':' so this script is found before any system xdg-open.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The old record is removed, since the record appearing is the sign that a new open
            // happened.
            File.Delete(Path.Combine(bin, "opened"));
            return Path.Combine(bin, "opened");
        }

        /// <summary>建立窗口句柄，开始生成，处理消息直到文档被打开；出错时回答消息框，文档打开后关掉停在半途的进度窗口</summary>
        public static string Make(Form form, Action start)
        {
            string opened = FakeOpen();
            // Reading Handle creates it, so work posted back to the form from other threads has a
            // window to reach.
            IntPtr handle = form.Handle;
            Timer closer = new Timer();
            closer.Interval = 100;
            closer.Tick += (s, e) =>
            {
                if (File.Exists(opened))
                {
                    // Closes any progress form still open once the document has been opened.
                    Application.OpenForms.OfType<ProcessForm>().ToList().ForEach(p => p.Close());
                }
            };
            closer.Start();
            using (new Dialogs())
            {
                start();
                Stopwatch watch = Stopwatch.StartNew();
                // Messages are pumped until the record appears or 90 seconds pass. On timeout the
                // read below throws FileNotFoundException.
                while (!File.Exists(opened) && watch.Elapsed.TotalSeconds < 90)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            closer.Stop();
            // A short pause lets the script finish writing before the record is read.
            System.Threading.Thread.Sleep(200);
            form.Dispose();
            Opened = File.ReadAllText(opened).Trim();
            return File.ReadAllText(Global.wordPath);
        }
    }
}
