/*
 * Builds a SQL Server connection string whose host can be swapped, and runs query text through a
 * data reader on a connection obtained elsewhere.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZenviTra;

namespace ZenviTra
{
    class SqlHelper
    {
        public static string ConnectionString =
                        "server=.\\multimarker2010;uid=checkup;pwd=<password>;database=multimarker";

        public static string ホスト
        {
            set
            {
                // Only the host changes, so setting "db01" gives server=db01\multimarker2010.
                ConnectionString =
                "server=" + value + "\\multimarker2010;uid=checkup;pwd=<password>;database=multimarker";
            }
        }

        public static SqlDataReader ExecuteReader(string cmdText)
        {
            SqlConnection sqlconn = mm50simple.mm40Database.zzzSqlConnection();
            SqlCommand sqlcmd = new SqlCommand(cmdText, sqlconn);
            try
            {
                sqlconn.Open();
                // CloseConnection ties the connection to the reader, so the caller must close the
                // reader to release it.
                SqlDataReader dr = sqlcmd.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;
            }
            catch (SqlException ex)
            {
                // No reader exists yet to own the connection, so it is closed here; the rethrown
                // Exception carries only the message text.
                sqlconn.Close();
                throw new Exception(ex.Message);
            }
        }

    }
}
