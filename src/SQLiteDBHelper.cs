/*
 * Runs SQL text against a SQLite database file, building a fresh connection from the constructor's
 * connection string on each call. ExecuteNonQuery returns the affected row count, or -1 when
 * opening or executing throws. GetTable fills a DataTable through a data adapter and returns null
 * after printing a message when filling throws.
 */
using System;
using System.Data.SQLite;
using System.Data;

namespace Demo
{
    class SQLiteDBHelper
    {
        string strConnection = string.Empty;

        public SQLiteDBHelper()
        {
            strConnection = "Data Source=myDataBase.db";
        }
        //执行增删改
        public int ExecuteNonQuery(string strCmdTxt)
        {
            SQLiteConnection objSQLiteConnection = new SQLiteConnection(strConnection);
            SQLiteCommand objCmd = new SQLiteCommand(strCmdTxt, objSQLiteConnection);
            //定义接收变量
            int count;

            try
            {
                objSQLiteConnection.Open();
                // For inserts, updates and deletes this is the number of rows changed.
                count = objCmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                objSQLiteConnection.Close();
                // Failure returns -1, apart from 0 for a statement matching no rows.
                return -1;
            }
            objSQLiteConnection.Close();

            return count;
        }
        //执行查询
        public DataTable GetTable(string strCmdTxt)
        {
            SQLiteConnection objSQLiteConnection = new SQLiteConnection(strConnection);

            DataTable dt = new DataTable();

            SQLiteDataAdapter objAdapter = new SQLiteDataAdapter();
            // Fill opens the closed connection itself and closes it again afterwards, so no
            // explicit Open is needed here.
            objAdapter.SelectCommand = new SQLiteCommand(strCmdTxt, objSQLiteConnection);
            try {
                objAdapter.Fill(dt);
            }
            catch (Exception) { dt = null; Console.WriteLine("Fill出错"); }
            // Null marks a failed fill, unlike an empty table returned for a query matching no
            // rows.
            return dt;

        }

    }
}
