/*
 * Wraps one SQLite connection to the database file named by the Data Source key of a connection
 * string. When that file does not exist yet, it builds it from a schema script. Each query method
 * passes its SQL through Jet.JetSql.ToSqlite before running it. Exceptions are caught, written to
 * the console, and turned into an empty string, null or false. DbConnectionOpen must run before
 * any query method, because conn stays null until then.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace Special.DBOperator
{
    /// <summary>
    /// 本地数据库操作：按 Global.conStr 的 Data Source 打开课题库（SQLite 文件），
    /// 每条语句先经 Jet 方言转换再执行
    /// </summary>
    public class DatabaseOperate
    {
        private SqliteConnection conn = null;
        private string dbPath = "";

        public DatabaseOperate(string conStr)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = conStr;
            // Only the Data Source value is kept; every other key of the connection string is
            // dropped here.
            dbPath = builder["Data Source"].ToString();
            if (Path.DirectorySeparatorChar == '/')
            {
                // On systems whose separator is '/', backslashes become slashes, e.g.
                // "data\Special.db" becomes "data/Special.db".
                dbPath = dbPath.Replace('\\', '/');
            }
        }

        /// <summary>
        /// 打开连接，库文件不存在时按同目录的 Special.sql 建库
        /// </summary>
        public void DbConnectionOpen()
        {
            // The check comes before Open because opening creates an empty file, after which
            // existence no longer shows whether the schema is missing.
            bool isNew = !File.Exists(dbPath);
            conn = new SqliteConnection("Data Source=" + dbPath);
            conn.Open();
            if (isNew)
            {
                try
                {
                    // The whole Special.sql from the database's own folder runs as one command; on
                    // any failure the half-built file is closed, deleted and the exception
                    // rethrown, so the next open starts again from scratch.
                    SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(dbPath), "Special.sql")), conn);
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                    conn.Close();
                    File.Delete(dbPath);
                    throw;
                }
            }
        }

        public void DbConnectionClose()
        {
            if (conn != null)
            {
                conn.Close();
            }
        }

        public string DbExecuteScalar(string sql)
        {
            try
            {
                SqliteCommand cmd = new SqliteCommand(Jet.JetSql.ToSqlite(sql), conn);
                // Convert.ToString turns a null or DBNull scalar into an empty string, so callers
                // get "" both for a missing value and for an error.
                return Convert.ToString(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return "";
            }
        }

        public DataTable DbExecuteDataTable(string sql)
        {
            try
            {
                DataTable dt = new DataTable();
                SqliteDataAdapter da = new SqliteDataAdapter(Jet.JetSql.ToSqlite(sql), conn);
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return null;
            }
        }

        public bool DbExecuteNonQuery(string sql)
        {
            try
            {
                SqliteCommand cmd = new SqliteCommand(Jet.JetSql.ToSqlite(sql), conn);
                // Returns true only when at least one row was affected, so an update matching no
                // rows reports false, the same as an error.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return false;
            }
        }
    }
}
