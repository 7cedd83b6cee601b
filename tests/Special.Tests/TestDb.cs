/*
 * Points the shared static Global settings at a fresh temporary folder and runs SQL through
 * DatabaseOperate against the database named in Global.conStr. Fresh must run before Exec or
 * Scalar, because both read Global.conStr. Every test touches this shared static state, which is
 * why the assembly turns off parallel test runs.
 */
using System;
using System.IO;
using Special;
using Special.DBOperator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Special.Tests
{
    /// <summary>每个测试一个新建的课题库（由 Special.sql 建成），Global 指向它</summary>
    static class TestDb
    {
        public static string Fresh(string dir = null)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // With no folder given, a new one is made under the temp path, named with a
            // 32-character GUID without dashes, so each call gets its own folder.
            dir = dir ?? Path.Combine(Path.GetTempPath(), "special-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DataBase"));
            // File.Delete does not throw when the file is absent, so a reused folder simply starts
            // without its old database file.
            File.Delete(Path.Combine(dir, "DataBase", "Special.mdb"));
            // The script is copied only when it is missing, so a caller-supplied folder keeps its
            // own Special.sql.
            if (!File.Exists(Path.Combine(dir, "DataBase", "Special.sql")))
            {
                File.Copy(Path.Combine(bin, "DataBase", "Special.sql"), Path.Combine(dir, "DataBase", "Special.sql"));
            }
            // Global.path is the build output folder, not dir, so files resolved from it land
            // beside the test binaries.
            Global.path = bin;
            Global.conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + @"\DataBase\Special.mdb;Jet OleDb:DataBase Password='x'";
            return dir;
        }

        public static void Exec(params string[] sqls)
        {
            DatabaseOperate db = new DatabaseOperate(Global.conStr);
            db.DbConnectionOpen();
            foreach (string sql in sqls)
            {
                // Each statement must report success, and the failing SQL text becomes the
                // assertion message; the loop stops at the first failure.
                Assert.True(db.DbExecuteNonQuery(sql), sql);
            }
            db.DbConnectionClose();
        }

        public static string Scalar(string sql)
        {
            DatabaseOperate db = new DatabaseOperate(Global.conStr);
            db.DbConnectionOpen();
            string value = db.DbExecuteScalar(sql);
            db.DbConnectionClose();
            return value;
        }
    }
}
