/*
 * Reads project and sub-project records and checks cost-budget totals and ratios for a project,
 * using a fresh DataLink connection in each method and building SQL text by string concatenation.
 * Read methods take their key from the shared static Global.pGUID or Global.projectID. Other
 * methods take an id string as a parameter, and any id placed in SQL goes through safeIds first.
 * Query results come back as DataTables, and only row 0 is read except in getLHCDFBInfo.
 * Exceptions are written to the console and turned into null, false or the default flag instead of
 * being rethrown. getCheckValue, isnulltozero and the delete helpers are string and row utilities
 * used beside the queries.
 */
using System;

namespace Special.Model
{
	/// <summary>
	/// Serves both as a holder for one feasibility row (the eight string fields) and as the service
	/// whose methods build new filled instances; no method reads the calling instance's own fields,
	/// so any instance, even an empty one, can be used to call them.
	/// </summary>
	internal class FeasibilityService
	{
		#region 定义成员变量


		/// <summary>
		/// All fields start as empty strings, so a property whose column was never copied returns
		/// "" rather than null.
		/// </summary>
		string autoID="";
		string leaderUnit="";
		string principal="";
		string updateDate="";
		/// <summary>
		/// Never read from a column: getDLCDInfo derives it from DeclareType_Id, and the other
		/// loaders assign fixed labels.
		/// </summary>
		string feasibilityType="";
		/// <summary>
		/// Filled only by getLHCDFBInfo; stays "" for instances from the other loaders.
		/// </summary>
		string fbNumber="";
		/// <summary>
		/// Holds the raw ifComplete column; updateIfComplete writes '1' and updateIfCompleteCon
		/// writes '2' to that column, and getLHCDFBInfo forces "0".
		/// </summary>
		string ifComplete="";
		/// <summary>
		/// Holds the raw SubmitState column, which updateReturnsComplete sets to '1'; sub-project
		/// rows from getLHCDFBInfo leave it "".
		/// </summary>
		string submitState="";

		/// <summary>
		///  auto_id
		/// </summary>
		public string AutoID
		{
			get{ return autoID; }
			set{ autoID = value; }
		}
		public string LeaderUnit
		{
			get{ return leaderUnit; }
			set{ leaderUnit = value; }
		}
		public string Principal
		{
			get{ return principal; }
			set{ principal = value; }
		}
		public string UpdateDate
		{
			get{ return updateDate; }
			set{ updateDate = value; }
		}
		public string FeasibilityType
		{
			get{ return feasibilityType; }
			set{ feasibilityType = value; }
		}
		public string FbNumber
		{
			get{ return fbNumber; }
			set{ fbNumber = value; }
		}
		public string IfComplete
		{
			get{ return ifComplete; }
			set{ ifComplete = value; }
		}

		public string SubmitState
		{
			get{ return submitState; }
			set{ submitState = value; }
		}
		#endregion
		#region 构造函数
		public FeasibilityService()
		{
		}

		/// <summary>
		/// Loads the project whose PGUID equals Global.pGUID, joining unit and person names. It
		/// returns null both when no row matches and when any exception occurs, so callers cannot
		/// tell the two apart.
		/// </summary>
		public FeasibilityService getDLCDInfo()
		{
			FeasibilityService tvr = null;
			string sql="";
			// Appending "" turns a null Global.pGUID into an empty string before Replace, and
			// doubling each quote keeps the value inside the SQL string literal. Left joins keep
			// the project row even when no unit or person matches; the missing names then come
			// back as DBNull, and ToString makes them "".
			sql="select p.auto_id,p.DeclareType_Id,u.UnitName as leaderUnit,d.PeopleName as principal,p.UpdateDate,p.ifComplete,p.SubmitState from (S_ProjectInfo p left join s_unitinfo u on u.auto_id=p.LeaderUnit_Id) left join S_People d on d.auto_id =p.Principal where p.PGUID ='"+(Global.pGUID+"").Replace("'","''")+"'";
			
			DataLink dt=new DataLink(); 
			
			try 
			{ 
				Special.DBOperator.DatabaseOperate db = dt.getConnection(); 
				
				System.Data.DataTable reader = db.DbExecuteDataTable(sql);
				// If several projects share the PGUID, only the first returned row is used.
				if(reader!=null && reader.Rows.Count>0)
				{
					tvr=new FeasibilityService();
					tvr.autoID=reader.Rows[0]["auto_id"].ToString();
					tvr.leaderUnit=reader.Rows[0]["leaderUnit"].ToString();
					tvr.principal=reader.Rows[0]["principal"].ToString();
					tvr.updateDate=reader.Rows[0]["updateDate"].ToString();
					// Code "1" and code "2" pick the two labels; any other value, including an
					// empty one, leaves feasibilityType as "".
					if(reader.Rows[0]["DeclareType_Id"].ToString()=="1")
					{
						tvr.feasibilityType="独立承担";
					}
					else if(reader.Rows[0]["DeclareType_Id"].ToString()=="2")
					{
						tvr.feasibilityType="独立协作承担";
					}
					tvr.ifComplete=reader.Rows[0]["ifComplete"].ToString();
					tvr.submitState=reader.Rows[0]["SubmitState"].ToString();
				}
				// The close is reached only when the query and the copying both finish without an
				// exception.
				db.DbConnectionClose();
			}
			catch ( Exception ex) 
			{ 
				Console.Write(ex.Message); 
				return null; 
			} 
			
			return tvr;
		}
		/// <summary>
		/// Same lookup by Global.pGUID as getDLCDInfo, but DeclareType_Id is not selected and every
		/// result gets the same fixed type label.
		/// </summary>
		public FeasibilityService getLHCDZBInfo()
		{
			FeasibilityService tvr = null;
			string sql="";
			sql="select p.auto_id,u.UnitName as leaderUnit,d.PeopleName as principal,p.UpdateDate,p.ifComplete,p.SubmitState from (S_ProjectInfo p left join s_unitinfo u on u.auto_id=p.LeaderUnit_Id) left join S_People d on d.auto_id =p.Principal where p.PGUID ='"+(Global.pGUID+"").Replace("'","''")+"'";
			
			DataLink dt=new DataLink(); 
			
			try 
			{ 
				Special.DBOperator.DatabaseOperate db = dt.getConnection(); 
				
				System.Data.DataTable reader = db.DbExecuteDataTable(sql);
				if(reader!=null && reader.Rows.Count>0)
				{
					tvr=new FeasibilityService();
					tvr.autoID=reader.Rows[0]["auto_id"].ToString();
					tvr.leaderUnit=reader.Rows[0]["leaderUnit"].ToString();
					tvr.principal=reader.Rows[0]["principal"].ToString();
					tvr.updateDate=reader.Rows[0]["updateDate"].ToString();
					tvr.feasibilityType="联合承担总本";
					tvr.ifComplete=reader.Rows[0]["ifComplete"].ToString();
					tvr.submitState=reader.Rows[0]["SubmitState"].ToString();
				}
				db.DbConnectionClose();
			}
			catch ( Exception ex) 
			{ 
				Console.Write(ex.Message); 
				return null; 
			} 
			
			return tvr;
		}
		/// <summary>
		/// Loads every sub-project row of K_ProFbInfo linked to Global.projectID, sorted by
		/// FbNumber, as one instance per row. It returns null rather than an empty array when
		/// nothing matches or an exception occurs.
		/// </summary>
		public FeasibilityService[] getLHCDFBInfo()
		{
			FeasibilityService[] tvr = null;
			string sql="";
			// safeIds turns a Global.projectID containing anything other than digits, commas,
			// spaces or hyphens into "0", so the query then matches proinfo_id = 0 only.
			sql="select f.auto_id,u.UnitName as leaderUnit,d.PeopleName as principal,f.UpdateDate,f.FbNumber from (K_ProFbInfo f left join s_unitinfo u on u.auto_id=f.LeaderUnit_Id) left join S_People d on d.auto_id =f.Principal where f.proinfo_id ="+safeIds(Global.projectID+"")+" order by f.FbNumber";
			
			DataLink dt=new DataLink(); 
			
			try 
			{ 
				Special.DBOperator.DatabaseOperate db = dt.getConnection(); 
				
				System.Data.DataTable reader = db.DbExecuteDataTable(sql);
				if(reader!=null && reader.Rows.Count>0)
				{
					tvr=new FeasibilityService[reader.Rows.Count];
					for(int i=0;i<reader.Rows.Count;i++)
					{
						tvr[i]=new FeasibilityService();
						tvr[i].autoID=reader.Rows[i]["auto_id"].ToString();
						tvr[i].leaderUnit=reader.Rows[i]["leaderUnit"].ToString();
						tvr[i].principal=reader.Rows[i]["principal"].ToString();
						tvr[i].updateDate=reader.Rows[i]["updateDate"].ToString();
						tvr[i].fbNumber=reader.Rows[i]["FbNumber"].ToString();
						tvr[i].feasibilityType="联合承担分本";
						// Sub-project rows carry no completion column in this query, so every one
						// is reported as "0".
						tvr[i].ifComplete="0";
					}
				}
				db.DbConnectionClose();
			}
			catch ( Exception ex) 
			{ 
				Console.Write(ex.Message); 
				return null; 
			} 
			
			return tvr;
		}
		/// <summary>
		/// Marks the project with the given auto_id as submitted by setting SubmitState to '1'. It
		/// returns what DbExecuteNonQuery returns, or false after an exception. getConnection runs
		/// before the try block, so a connection failure propagates to the caller.
		/// </summary>
		public bool updateReturnsComplete(string projectID)
		{
			DataLink dt=new DataLink(); 
			Special.DBOperator.DatabaseOperate db = dt.getConnection(); 
			bool tvr=false;
			try 
			{ 
				string sql="update S_ProjectInfo set SubmitState='1' where auto_id="+safeIds(projectID);
				// The final statement, with the id after safeIds, is echoed to the console before
				// it runs.
				Console.WriteLine(sql);
				tvr=db.DbExecuteNonQuery(sql);
			}
			catch ( Exception ex) 
			{ 
				Console.Write(ex.Message); 
			} 
			
			return tvr;

        }
        /// <summary>
        /// 完成审查后
        /// </summary>
        /// <param name="projectID"></param>
        /// <returns></returns>
		public bool updateIfComplete(string projectID)
		{
			// Sets ifcomplete to '1' for the project with the given auto_id. It returns false on
			// an exception; as above, connection errors are not caught.
			DataLink dt=new DataLink(); 
			Special.DBOperator.DatabaseOperate db = dt.getConnection(); 
			bool tvr=false;
			try 
			{ 
				string sql="update S_ProjectInfo set ifcomplete='1' where auto_id="+safeIds(projectID);
				tvr=db.DbExecuteNonQuery(sql);
			}
			catch ( Exception ex) 
			{ 
				Console.Write(ex.Message); 
			} 
			
			return tvr;

        }
        /// <summary>
        /// 完成预算后
        /// </summary>
        /// <param name="projectID"></param>
        /// <returns></returns>
        public bool updateIfCompleteCon(string projectID)
        {
            DataLink dt = new DataLink();
            Special.DBOperator.DatabaseOperate db = dt.getConnection();
            bool tvr = false;
            try
            {
                // Writes '2' where updateIfComplete writes '1'; both target the same column, so
                // whichever runs last decides the stored state.
                string sql = "update S_ProjectInfo set ifcomplete='2' where auto_id=" + safeIds(projectID);
                tvr = db.DbExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }

            return tvr;

        }

        /// <summary>
        /// 超过预算
        /// </summary>
        /// <param name="projectID"></param>
        /// <returns></returns>
        public bool ifOverBudget(string projectID)
        {
            // Compares two totals for Global.projectID and returns true when the type '1' total is
            // non-zero and at least the total over all S_CostBudget rows of the project.
            DataLink dt = new DataLink();
            Special.DBOperator.DatabaseOperate db = dt.getConnection();
            bool tvr = false;
            System.Data.DataTable dr = null;
            double dbudget = 0;
            double dzbybudget = 0;
            string Sql = "";
            try
            {
                // First query, with no type filter: for each column suffix group (none, 2, 3, 4)
                // it adds the thirteen cost columns into zjfy..zjfy4 and the stored jjfy columns
                // into jjfy1..jjfy14. yjjf5 is the sum of both over all four groups. Later
                // expressions reuse aliases defined earlier in the same select list.
                Sql = "select sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,";
                Sql += " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,";
                Sql += " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,";
                Sql += " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,";
                Sql += " zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,";
                Sql += " sum(jjfy) as jjfy1,sum(jjfy2) as jjfy12,sum(jjfy3) as jjfy13,sum(jjfy4) as jjfy14,jjfy1+jjfy12+jjfy13+jjfy14 as jjfy15,";
                Sql += " zjfy+jjfy1 as yjjf,zjfy2+jjfy12 as yjjf2,zjfy3+jjfy13 as yjjf3,zjfy4+jjfy14 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5";
                Sql += " from S_CostBudget where ProInfo_Id=" + safeIds(Global.projectID + "");
                dr = db.DbExecuteDataTable(Sql);
                if (dr != null && dr.Rows.Count > 0)
                {
                    dbudget = Convert.ToDouble(isnulltozero(dr.Rows[0]["yjjf5"].ToString()));
                }
                dr.Dispose();
                // Second query, limited to type='1', ignores the stored jjfy columns. In each
                // group it computes jjfy as 0.13 times the sum of ten columns, leaving out Sbgz,
                // Szgz and Zpsy. Example: if a group's thirteen columns total 1000 and those ten
                // total 600, then jjfy = 78 and yjjf = 1078.
                Sql = "select sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,";
                Sql += " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,";
                Sql += " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,";
                Sql += " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,";
                Sql += " zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,";
                Sql += " (sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy))*0.13 as jjfy,";
                Sql += " (sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2))*0.13 as jjfy2,";
                Sql += " (sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3))*0.13 as jjfy3,";
                Sql += " (sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4))*0.13 as jjfy4,";
                Sql += " jjfy+jjfy2+jjfy3+jjfy4 as jjfy5,";
                Sql += " zjfy+jjfy as yjjf,zjfy2+jjfy2 as yjjf2,zjfy3+jjfy3 as yjjf3,zjfy4+jjfy4 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5";
                Sql += " from S_CostBudget where ProInfo_Id=" + safeIds(Global.projectID + "") + " and type='1'";
                dr = db.DbExecuteDataTable(Sql);
                if (dr != null && dr.Rows.Count > 0)
                {
                    dzbybudget = Convert.ToDouble(isnulltozero(dr.Rows[0]["yjjf5"].ToString()));
                }
                dr.Dispose();
                db.DbConnectionClose();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            // Example: dzbybudget 1078 and dbudget 1000 give true; a type '1' total of 0 always
            // gives false. If an exception stops the queries, the doubles keep their zero or
            // first-query values, so the result is usually false.
            if (dzbybudget != 0 && dzbybudget >= dbudget)
            {
                tvr = true;
            }
            else
            {
                tvr = false;
            }

            return tvr;

        }

        /// <summary>
        /// 单联超过预算
        /// </summary>
        /// <param name="projectID"></param>
        /// <returns></returns>
        public bool ifOverBudgetDLCD(string projectID)
        {
            // Same two-query computation as ifOverBudget, with the 0.13 indirect share in both
            // queries. It compares the type '1' total (dzbybudget) with the type '2' total
            // (dbudget) instead of the all-type total, and returns true when the first is non-zero
            // and at least the second.
            DataLink dt = new DataLink();
            Special.DBOperator.DatabaseOperate db = dt.getConnection();
            bool tvr = false;
            System.Data.DataTable dr = null;
            double dbudget = 0;
            double dzbybudget = 0;
            string Sql = "";
            try
            {
                Sql = "select sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,";
                Sql += " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,";
                Sql += " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,";
                Sql += " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,";
                Sql += " zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,";
                Sql += " (sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy))*0.13 as jjfy,";
                Sql += " (sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2))*0.13 as jjfy2,";
                Sql += " (sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3))*0.13 as jjfy3,";
                Sql += " (sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4))*0.13 as jjfy4,";
                Sql += " jjfy+jjfy2+jjfy3+jjfy4 as jjfy5,";
                Sql += " zjfy+jjfy as yjjf,zjfy2+jjfy2 as yjjf2,zjfy3+jjfy3 as yjjf3,zjfy4+jjfy4 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5";
                Sql += " from S_CostBudget where ProInfo_Id=" + safeIds(Global.projectID + "") + " and type='2'";
                dr = db.DbExecuteDataTable(Sql);
                if (dr != null && dr.Rows.Count > 0)
                {
                    dbudget = Convert.ToDouble(isnulltozero(dr.Rows[0]["yjjf5"].ToString()));
                }
                dr.Dispose();
                Sql = "select sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy) as zjfy,";
                Sql += " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2) as zjfy2,";
                Sql += " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3) as zjfy3,";
                Sql += " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4) as zjfy4,";
                Sql += " zjfy+zjfy2+zjfy3+zjfy4 as zjfy5,";
                Sql += " (sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy))*0.13 as jjfy,";
                Sql += " (sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2))*0.13 as jjfy2,";
                Sql += " (sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3))*0.13 as jjfy3,";
                Sql += " (sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4))*0.13 as jjfy4,";
                Sql += " jjfy+jjfy2+jjfy3+jjfy4 as jjfy5,";
                Sql += " zjfy+jjfy as yjjf,zjfy2+jjfy2 as yjjf2,zjfy3+jjfy3 as yjjf3,zjfy4+jjfy4 as yjjf4,yjjf+yjjf2+yjjf3+yjjf4 as yjjf5";
                Sql += " from S_CostBudget where ProInfo_Id=" + safeIds(Global.projectID + "") + " and type='1'";
                dr = db.DbExecuteDataTable(Sql);
                if (dr != null && dr.Rows.Count > 0)
                {
                    dzbybudget = Convert.ToDouble(isnulltozero(dr.Rows[0]["yjjf5"].ToString()));
                }
                dr.Dispose();
                db.DbConnectionClose();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            if (dzbybudget != 0 && dzbybudget >= dbudget)
            {
                tvr = true;
            }
            else
            {
                tvr = false;
            }

            return tvr;

        }

        /// <summary>
        /// 检查经费比重总出问题
        /// </summary>
        /// <param name="proid"></param>
        /// <returns></returns>
        public string checkBl(string proid)
        {
            // Returns "0", "1" or "2" from three inputs: the project's ratio columns, the type '0'
            // budget sums, and a second sum over the budget type chosen by DeclareType_Id. An
            // exception leaves the values read so far in place, and the comparisons still run.
            string flag = "0";
            double TPBl = 0;
            double DWZCBl = 0;
            double QTBl = 0;
            double ZEJF = 0;
            double ZEJFNoZJF = 0;
            double BYJF = 0;
            double BYJFZJB=0;
            double XZZCJF = 0;
            double QTJF = 0;
            string DeclareType_id="0";

            DataLink dt = new DataLink();
            Special.DBOperator.DatabaseOperate db = dt.getConnection();
            System.Data.DataTable dr = null;
			string sql="";
			sql="select * from S_ProjectInfo where Auto_Id ="+safeIds(proid);
			try
			{
                dr = db.DbExecuteDataTable(sql);
                if (dr != null && dr.Rows.Count > 0)
                {
                    // The three ratios are used as multipliers, so they are expected as fractions;
                    // a ratio of 0.2 means 20 percent of a total.
                    TPBl=Convert.ToDouble(isnulltozero(dr.Rows[0]["DfptBL"].ToString()));
                    DWZCBl=Convert.ToDouble(isnulltozero(dr.Rows[0]["DwzcBL"].ToString()));
                    QTBl = Convert.ToDouble(isnulltozero(dr.Rows[0]["QtBL"].ToString()));

                    
                    // An empty DeclareType_Id becomes "0", which matches none of the type branches
                    // below.
                    DeclareType_id = isnulltozero(dr.Rows[0]["DeclareType_Id"].ToString());
                }
                dr.Dispose();
                
                sql="select ";
                sql = sql + " sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy)+";
                sql = sql + " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2)+";
                sql = sql + " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3)+";
                sql = sql + " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4)+";
                sql = sql + " sum(jjfy)+sum(jjfy2)+sum(jjfy3)+sum(jjfy4) as t1, ";

                // t2, t3 and t4 each add the thirteen cost columns and the stored jjfy column of
                // one suffix group: none, 2 and 3 respectively.
                sql = sql + " sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy)+sum(jjfy)  as t2 ,";
                sql = sql + " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2)+sum(jjfy2)  as t3 ,";
                sql = sql + " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3)+sum(jjfy3)  as t4 ,";
                sql = sql + " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4)+sum(jjfy4)  as t5 ";
                sql = sql + " from S_CostBudget where ProInfo_Id=" + safeIds(proid) + " and type='0'";

                dr = db.DbExecuteDataTable(sql);
                if (dr != null && dr.Rows.Count > 0)
                {
                    // From the type '0' rows: ZEJF takes the group without suffix, ZEJFNoZJF group
                    // 2, and BYJF group 3.
                    ZEJF = Convert.ToDouble(isnulltozero(dr.Rows[0]["t2"].ToString()));
                    ZEJFNoZJF = Convert.ToDouble(isnulltozero(dr.Rows[0]["t3"].ToString()));
                    BYJF = Convert.ToDouble(isnulltozero(dr.Rows[0]["t4"].ToString()));
                }
                dr.Dispose();

                sql = "select ";
                sql = sql + " sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy)+";
                sql = sql + " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2)+";
                sql = sql + " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3)+";
                sql = sql + " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4)+";
                sql = sql + " sum(jjfy)+sum(jjfy2)+sum(jjfy3)+sum(jjfy4) as t1, ";

                sql = sql + " sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy)+sum(jjfy)  as t2 ,";
                sql = sql + " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2)+sum(jjfy2)  as t3 ,";
                sql = sql + " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3)+sum(jjfy3)  as t4 ,";
                sql = sql + " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4)+sum(jjfy4)  as t5 ";
                sql = sql + " from S_CostBudget where ProInfo_Id=" + safeIds(proid);
                // Declare type 1 reads budget Type '3', type 2 reads Type '4', and type 3 reads
                // Type '2'. Any other code adds no filter, so the sums then cover every budget row
                // of the project.
                if (DeclareType_id == "1")
                {
                    sql = sql + " and Type='3'";
                }
                else if (DeclareType_id == "2")
                {
                    sql = sql + " and Type='4'";
                }
                else if (DeclareType_id == "3")
                {
                    sql = sql + " and Type='2'";
                }
                dr = db.DbExecuteDataTable(sql);
                if (dr != null && dr.Rows.Count > 0)
                {
                    // The same t2/t3/t4 split, now from the selected type: BYJFZJB, XZZCJF and
                    // QTJF.
                    BYJFZJB = Convert.ToDouble(isnulltozero(dr.Rows[0]["t2"].ToString()));
                    XZZCJF = Convert.ToDouble(isnulltozero(dr.Rows[0]["t3"].ToString()));
                    QTJF = Convert.ToDouble(isnulltozero(dr.Rows[0]["t4"].ToString()));
                }
                dr.Dispose();

			}
			catch ( Exception ex) 
			{ 
				Console.Write(ex.Message); 
			} 
            // Example: with TPBl 0.2, BYJFZJB 500 and XZZCJF 80, 80 < 100 sets "1".
            if (XZZCJF < BYJFZJB * TPBl)
            {
                flag = "1";
            }
            // This test runs after the first, so "2" overrides "1". Continuing the example with
            // DWZCBl 0.1, ZEJF 1000 and QTJF 150: 230 < 300 gives "2".
            if (XZZCJF + QTJF < ZEJF * (TPBl + DWZCBl))
            {
                flag = "2";
            }
			return flag;
		}
        /// <summary>
        /// 检查设备经费协作经费出问题
        /// </summary>
        /// <param name="proid"></param>
        /// <returns></returns>
        public string checkSBBl(string proid)
        {
            // Uses only the type '0' budget rows. It returns "1" when group-2 spending is below
            // ZEJF times DfptBL, and "2" when group-3 spending is below ZEJF times DwzcBL, with
            // "2" taking precedence. When the project row is missing, both ratios stay 0, so
            // non-negative sums give "0".
            string flag = "0";
            double TPBl = 0;
            double DWZCBl = 0;
            double QTBl = 0;
            double ZEJF = 0;
            double ZEJFSB = 0;
            double zejfCShb = 0;
            string DeclareType_id = "0";

            DataLink dt = new DataLink();
            Special.DBOperator.DatabaseOperate db = dt.getConnection();
            System.Data.DataTable dr = null;
            string sql = "";
            sql = "select * from S_ProjectInfo where Auto_Id =" + safeIds(proid);
            try
            {
                dr = db.DbExecuteDataTable(sql);
                if (dr != null && dr.Rows.Count > 0)
                {
                    TPBl = Convert.ToDouble(isnulltozero(dr.Rows[0]["DfptBL"].ToString()));
                    DWZCBl = Convert.ToDouble(isnulltozero(dr.Rows[0]["DwzcBL"].ToString()));
                    QTBl = Convert.ToDouble(isnulltozero(dr.Rows[0]["QtBL"].ToString()));

                    DeclareType_id = isnulltozero(dr.Rows[0]["DeclareType_Id"].ToString());
                }
                dr.Dispose();

                sql = "select ";
                sql = sql + " sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy)+";
                sql = sql + " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2)+";
                sql = sql + " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3)+";
                sql = sql + " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4)+";
                sql = sql + " sum(jjfy)+sum(jjfy2)+sum(jjfy3)+sum(jjfy4) as t1, ";

                sql = sql + " sum(Sbgz)+sum(Szgz)+sum(Zpsy)+sum(Cl)+sum(Cshyjg)+sum(Rldl)+sum(Lc)+sum(Hy)+sum(Gjhz)+sum(Cb)+sum(Lw)+sum(Zjzx)+sum(Qtfy)+sum(jjfy)  as t2 ,";
                sql = sql + " sum(Sbgz2)+sum(Szgz2)+sum(Zpsy2)+sum(Cl2)+sum(Cshyjg2)+sum(Rldl2)+sum(Lc2)+sum(Hy2)+sum(Gjhz2)+sum(Cb2)+sum(Lw2)+sum(Zjzx2)+sum(Qtfy2)+sum(jjfy2)  as t3 ,";
                sql = sql + " sum(Sbgz3)+sum(Szgz3)+sum(Zpsy3)+sum(Cl3)+sum(Cshyjg3)+sum(Rldl3)+sum(Lc3)+sum(Hy3)+sum(Gjhz3)+sum(Cb3)+sum(Lw3)+sum(Zjzx3)+sum(Qtfy3)+sum(jjfy3)  as t4 ,";
                sql = sql + " sum(Sbgz4)+sum(Szgz4)+sum(Zpsy4)+sum(Cl4)+sum(Cshyjg4)+sum(Rldl4)+sum(Lc4)+sum(Hy4)+sum(Gjhz4)+sum(Cb4)+sum(Lw4)+sum(Zjzx4)+sum(Qtfy4)+sum(jjfy4)  as t5 ";
                sql = sql + " from S_CostBudget where ProInfo_Id=" + safeIds(proid) + " and type='0'";

                dr = db.DbExecuteDataTable(sql);
                if (dr != null && dr.Rows.Count > 0)
                {
                    // ZEJF is the suffix-less group with jjfy (t2), zejfCShb is group 2 (t3), and
                    // ZEJFSB is group 3 (t4).
                    ZEJF = Convert.ToDouble(isnulltozero(dr.Rows[0]["t2"].ToString()));
                    zejfCShb = Convert.ToDouble(isnulltozero(dr.Rows[0]["t3"].ToString()));
                    ZEJFSB = Convert.ToDouble(isnulltozero(dr.Rows[0]["t4"].ToString()));
                }
                dr.Dispose();

            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            if (zejfCShb < ZEJF * TPBl)
            {
                flag = "1";
            }
            // Example: ZEJF 1000 and DwzcBL 0.1 with ZEJFSB 80 gives 80 < 100, so "2", whatever
            // the first test set.
            if (ZEJFSB < ZEJF * DWZCBl)
            {
                flag = "2";
            }
            return flag;
        }
        /// <summary>
        /// 获得选择项
        /// </summary>
        /// <param name="aStr"></param>
        /// <param name="bStr"></param>
        /// <returns></returns>
        public string getCheckValue(string aStr,string bStr)
        {
            // Renders every '|' separated option in aStr with a filled square when it exactly
            // equals any '|' separated item of bStr, and an empty square otherwise. Each option is
            // followed by a space. Example: aStr "A|B|C" and bStr "B" give "□A ■B □C ". A null or
            // empty bStr leaves every box empty; aStr must not be null because Split is called on
            // it directly.
            string tvr="";
            string[] arrA = aStr.Split('|');
            if (bStr != null && bStr != "")
            {
                string[] arrB = bStr.Split('|');
                for (int i = 0; i < arrA.Length; i++)
                {
                    string flag = "□";
                    for (int j = 0; j < arrB.Length; j++)
                    {
                        if (arrA[i] == arrB[j])
                        {
                            flag = "■";
                        }
                    }
                    tvr += flag + arrA[i] + " ";
                }
            }
            else
            {
                for (int i = 0; i < arrA.Length; i++)
                {
                    tvr += "□" + arrA[i] + " ";
                }
            }
            return tvr;
        }
		/// <summary>
		/// 删除项目,及相关信息
		/// </summary>
		public void dellProject(string aStr)
		{
			// Deletes the S_ProjectInfo rows whose auto_id is in the comma-separated list aStr.
			// The finally block closes the connection even though dellTable already catches its
			// own exceptions.
			DataLink dt=new DataLink(); 
			Special.DBOperator.DatabaseOperate db = dt.getConnection(); 
			try 
			{ 
				dellTable(db,"S_ProjectInfo",aStr,"auto_id");
				
			}
			catch( Exception ex) 
			{ 
				Console.Write(ex.Message); 
			} 
			finally 
			{ 
				db.DbConnectionClose(); 
			}
		}
		/// <summary>
		/// 删除表中数据
		/// </summary>
		public void dellLinkTable(Special.DBOperator.DatabaseOperate db,string deltabname,string seltabname,string aStr,string field)
		{
			// Deletes the rows of deltabname whose field value is an auto_id of a seltabname row
			// with patient_id in aStr. Only aStr goes through safeIds; the table and column names
			// are inserted as given, so callers must pass valid identifiers.
			try 
			{ 
				string sql="delete from "+deltabname+" where "+field+" in (select auto_id from "+seltabname+" where patient_id in ("+safeIds(aStr)+"))";
				db.DbExecuteNonQuery(sql);
			}
			catch( Exception ex) 
			{ 
				Console.Write(ex.Message); 
			} 
		}
		/// <summary>
		/// 删除表中数据
		/// </summary>
		public void dellTable(Special.DBOperator.DatabaseOperate db,string tablename,string aStr,string field)
		{
			try 
			{ 
				// If safeIds rejects aStr it becomes "0", so the statement then removes only rows
				// whose field equals 0.
				string sql="delete from "+tablename+" where "+field+" in ("+safeIds(aStr)+")";
				db.DbExecuteNonQuery(sql);
			}
			catch( Exception ex) 
			{ 
				Console.Write(ex.Message); 
			} 
		}
		/// <summary>
		/// 如果为空返回0
		/// </summary>
		public String isnulltozero(String str)
		{
			if (str==null||str==""||str=="0.0000")
			{
				str="0";
			}
			return str;
		}
		/// <summary>
		/// 只允许数字编号列表，否则返回0
		/// </summary>
		private static string safeIds(string ids)
		{
			// Returns null for null input, "0" as soon as any character is not a digit, comma,
			// space or hyphen, and otherwise the input unchanged. For example "12, 15" stays "12,
			// 15" and "12;x" becomes "0".
			if (ids == null)
			{
				return ids;
			}
			foreach (char ch in ids)
			{
				if ((ch < '0' || ch > '9') && ch != ',' && ch != ' ' && ch != '-')
				{
					return "0";
				}
			}
			return ids;
		}
		#endregion
	}
}
