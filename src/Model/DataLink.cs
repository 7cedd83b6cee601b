/*
 * Creates and opens a database connection from the global connection string, returning null if
 * that string is blank or if creating or opening the connection throws.
 */
using Special.DBOperator;
using System;

namespace Special.Model
{
    class DataLink
    {
        public DataLink()
        { }
        /// <summary>
        /// 获取数据库实列
        /// </summary>
        public DatabaseOperate getConnection()
        {
            if (Global.conStr.Trim().Equals(""))
            {
                return null;
            }
            DatabaseOperate Con = null;
            try
            {
                Con = new DatabaseOperate(Global.conStr);
                Con.DbConnectionOpen();
            }
            catch (Exception e)
            {
                Console.Write(e.Message.ToString());
                // The error only goes to the console, so callers must check the result for null.
                return null;
            }
            return Con;
        }
    }
}
