/*
 * Holds one project row for the project list, and offers methods to load that list, to delete
 * projects together with the rows of their related tables, and to set Global.url, which BasicInfo
 * reads to pick its mode. The list and delete methods get their connection through DataLink.
 */
using System;

namespace Special.Model
{
    /// <summary>
    /// 课题
    /// </summary>
    class ProjectService
    {
        public string AutoID { get; set; } = "";
        public string PGUID { get; set; } = "";
        public string DeclareTypeId { get; set; } = "";
        public string DeclareType { get; set; } = "";
        public string ManualNumber { get; set; } = "";
        public string ProjectNumber { get; set; } = "";
        public string ManualName { get; set; } = "";
        public string UnitSum { get; set; } = "";
        public string SubmitState { get; set; } = "";
        public string IfComplete { get; set; } = "";

        /// <summary>
        /// 课题列表，sqlSearch 为附加的查询条件；没有课题时返回 null
        /// </summary>
        public ProjectService[] getProjectInfo(string sqlSearch)
        {
            ProjectService[] tvr = null;
            // ProjectNumber joins proyear, zx, pro and keti, then '-' and ketianpai; sqlSearch is
            // appended after "where 1=1", so it has to begin with " and".
            string sql = "select p.auto_id,p.PGUID,p.DeclareType_Id,d.title as DeclareType,p.proyear+p.zx+p.pro+p.keti+'-'+p.ketianpai as ProjectNumber,m.ManualName,p.UnitSum,p.SubmitState,p.ifComplete from (s_projectinfo p left join p_manual m on m.auto_id=p.manual_id) left join S_DIC_DeclareType d on d.auto_id=p.DeclareType_Id where 1=1" + sqlSearch + " order by p.auto_id";
            DataLink dt = new DataLink();
            try
            {
                DBOperator.DatabaseOperate db = dt.getConnection();
                System.Data.DataTable reader = db.DbExecuteDataTable(sql);
                // A failed query yields null, which is handled the same as an empty result.
                if (reader != null && reader.Rows.Count > 0)
                {
                    tvr = new ProjectService[reader.Rows.Count];
                    for (int i = 0; i < reader.Rows.Count; i++)
                    {
                        tvr[i] = new ProjectService();
                        tvr[i].AutoID = reader.Rows[i]["auto_id"].ToString();
                        tvr[i].PGUID = reader.Rows[i]["PGUID"].ToString();
                        tvr[i].DeclareTypeId = reader.Rows[i]["DeclareType_Id"].ToString();
                        tvr[i].DeclareType = reader.Rows[i]["DeclareType"].ToString();
                        // ManualNumber is the 1-based position in the ordered list rather than a
                        // stored value, e.g. the third row gets "3".
                        tvr[i].ManualNumber = Convert.ToString(i + 1);
                        tvr[i].ProjectNumber = reader.Rows[i]["ProjectNumber"].ToString();
                        tvr[i].ManualName = reader.Rows[i]["ManualName"].ToString();
                        tvr[i].UnitSum = reader.Rows[i]["UnitSum"].ToString();
                        tvr[i].SubmitState = reader.Rows[i]["SubmitState"].ToString();
                        tvr[i].IfComplete = reader.Rows[i]["ifComplete"].ToString();
                    }
                }
                db.DbConnectionClose();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return null;
            }
            // null comes back both when no project matches and when an exception was caught.
            return tvr;
        }

        /// <summary>
        /// 删除课题及其所有报告的数据
        /// </summary>
        public void dellProject(string ids)
        {
            FeasibilityService fs = new FeasibilityService();
            DataLink dt = new DataLink();
            DBOperator.DatabaseOperate db = dt.getConnection();
            try
            {
                // S_TaskInfo rows reach the project only through S_TaskList, so they are deleted
                // before the task-list rows the subquery reads.
                db.DbExecuteNonQuery("delete from S_TaskInfo where TaskList_Id in (select auto_id from S_TaskList where ProInfo_Id in (" + ids + "))");
                // p_manual rows are found through S_ProjectInfo.manual_id, so they go before the
                // project rows, which are deleted last.
                db.DbExecuteNonQuery("delete from p_manual where auto_id in (select manual_id from S_ProjectInfo where auto_id in (" + ids + "))");
                // ids is a comma-separated list of project auto_id values placed inside "in
                // (...)", e.g. "3,5".
                foreach (string table in new string[] { "S_REL_ProUnit", "S_REL_UnitPeople", "S_TaskList", "S_CostBudget", "S_CostLy", "S_CostAnalyze", "S_BearProject", "S_ResponsibleInfo", "K_ResponsibleInfo", "K_ProFbInfo", "S_Announce" })
                {
                    fs.dellTable(db, table, ids, "ProInfo_Id");
                }
                fs.dellTable(db, "S_CompletePro", ids, "Proid");
                fs.dellTable(db, "S_ProjectInfo", ids, "auto_id");
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            finally
            {
                db.DbConnectionClose();
            }
        }

        /// <summary>
        /// 设置 BasicInfo 要显示的内容：("0","add")、("0","see") 或 ("1",可研报告类型)
        /// </summary>
        public void setHtmlUrl(string type, string mode)
        {
            // e.g. setHtmlUrl("0", "see") stores "0:see", which BasicInfo reads as mode "see".
            Global.url = type + ":" + mode;
        }
    }
}
