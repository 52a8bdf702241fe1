/*
 * Opens a connection from the shared database factory, runs the SQL text and hands back a reader
 * that owns the connection; on a SQL error the connection is closed and only the message is
 * rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;  // SqlHelper

namespace ZenviTra
{
    class SqlHelper
    {
        public static string ホスト { set => throw new Exception("このメソッドは未実装です。"); }

        public static SqlDataReader ExecuteReader(string cmdText)
        {
            SqlConnection con = mm50simple.mm40Database.zzzSqlConnection();
            SqlCommand com = new SqlCommand(cmdText, con);

            try
            {
                con.Open();
                // The caller must close or dispose the returned reader, because CloseConnection
                // makes that the only thing that releases the connection.
                SqlDataReader dr = com.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;
            }
            catch (SqlException ex)
            {
                con.Close();
                throw new Exception(ex.Message);
            }
        }
    }
}
