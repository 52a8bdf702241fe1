/*
 * Wraps SQL Server access through ADO.NET. It runs a batch of statements in one transaction, opens
 * data readers, builds a numbered and filtered report query, checks whether a name exists in
 * sysobjects, and formats column values as text. The connections come from zzzSqlConnection. A
 * reader returned by ExecuteReader closes its own connection when it is closed, so callers must
 * close or dispose it, as existTable does. A SqlException is rethrown as a plain Exception that
 * keeps only the message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;

namespace ZenviTra
{


    class SqlHelper
    {
        public SqlHelper() { }

        static public string ホスト
        {
            set
            {
                throw new Exception("このメソッドは未実装です。");
            }
        }

        /// <summary>
        /// Runs each item's ToString in list order on one connection inside a single transaction. A
        /// SqlException from any statement rolls back the whole batch and is rethrown, so the batch
        /// applies all or nothing.
        /// </summary>
        public static void ExecuteSqlTransaction(ArrayList cmdTextList)
        {
            using (SqlConnection connection = mm50simple.mm40Database.zzzSqlConnection())
            {
                connection.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                // Start a local transaction.
                using (SqlTransaction transaction = connection.BeginTransaction())
                {

                    // Must assign both transaction object and connection
                    // to Command object for a pending local transaction
                    command.Transaction = transaction;

                    try
                    {
                        for (int i = 0; i < cmdTextList.Count; i++)
                        {
                            string cmdText = cmdTextList[i].ToString();
                            // Empty, whitespace-only and one-character strings such as ";" are
                            // skipped, because their trimmed length is 0 or 1.
                            if (cmdText.Trim().Length > 1)
                            {
                                command.CommandText = cmdText;
                                command.ExecuteNonQuery();

                            }
                        }

                        // Attempt to commit the transaction.
                        transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException ex)
                    {
                        // Attempt to roll back the transaction.
                        transaction.Rollback();
                        connection.Close();
                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The connection is not disposed here. On success, CommandBehavior.CloseConnection makes
        /// the returned reader own it. On a SqlException it is closed before the rethrow.
        /// </summary>
        public static SqlDataReader ExecuteReader(string cmdText)
        {
            SqlConnection connection = mm50simple.mm40Database.zzzSqlConnection();
            SqlCommand command = new SqlCommand(cmdText, connection);
            try
            {
                connection.Open();
                SqlDataReader getDataReader = command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                return getDataReader;
            }
            catch (SqlException ex)
            {
                connection.Close();
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ExecuteReader(string cmdText, params SqlParameter[] parameters)
        {
            SqlConnection connection = mm50simple.mm40Database.zzzSqlConnection();
            SqlCommand command = new SqlCommand(cmdText, connection);
            // A SqlParameter can belong to only one command's collection, so callers must pass new
            // instances on each call.
            command.Parameters.AddRange(parameters);
            try
            {
                connection.Open();
                SqlDataReader getDataReader = command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                return getDataReader;
            }
            catch (SqlException ex)
            {
                connection.Close();
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 帳票の行: 検索対象を検索条件で絞り、検索結果並び順 (空なら健診データ番号順) で連番を振る。印刷対象 1 は
        /// 出力開始行の行だけ、2 は出力開始行～出力終了行、ほかはすべての行。行は連番順に返し、行の番号はパラメータで渡す。
        /// </summary>
        public static SqlDataReader Execute帳票Reader(string 検索対象, string 検索条件, string 検索結果並び順, string 印刷対象, string 出力開始行, string 出力終了行)
        {
            // int.Parse throws on non-numeric text. Any number other than 1 or 2 selects every
            // row.
            int print_type = int.Parse(印刷対象);

            string sqlView = "SELECT * FROM ";
            sqlView += " (SELECT ROW_NUMBER() OVER ";
            if (String.IsNullOrEmpty(検索結果並び順))
            {
                sqlView += " (ORDER BY [健診_健診データ番号]) AS 連番, * ";
            }
            else
            {
                // The text is placed straight inside OVER ( ), so it must contain the ORDER BY
                // keywords itself.
                sqlView += " (" + 検索結果並び順 + " )  AS  連番, * ";
            }
            sqlView += " FROM " + 検索対象;
            if (!String.IsNullOrEmpty(検索条件))
            {
                // The condition is appended as given after the FROM source, so it must carry its
                // own WHERE keyword.
                sqlView += " " + 検索条件 + " ";
            }
            // Wrapping the numbered rows as X lets the outer WHERE filter on 連番. ROW_NUMBER cannot
            // be used in the WHERE clause of the query that computes it.
            sqlView += ") AS X ";
            if (print_type == 1)
            {
                sqlView += " WHERE X.連番 = @開始行";
            }
            else if (print_type == 2)
            {
                sqlView += " WHERE X.連番 BETWEEN @開始行 AND @終了行";
            }
            else
            {
                sqlView += " WHERE X.連番 >= 1 ";
            }
            sqlView += " ORDER BY X.連番";
            // Both parameters are always sent, and the unused ones are 0. For example, 印刷対象 "2"
            // with rows "11" and "20" returns 連番 11 through 20. For type 1, 出力終了行 is never parsed.
            return ExecuteReader(sqlView,
                new SqlParameter("@開始行", print_type == 1 || print_type == 2 ? int.Parse(出力開始行) : 0),
                new SqlParameter("@終了行", print_type == 2 ? int.Parse(出力終了行) : 0));
        }

        public static bool existTable(string tableName)
        {
            string strSql = "";
            bool returnValue = false;

            // count(*) always yields one row. The result is nonzero when any object in sysobjects
            // has this name, whatever its kind. A null name is sent as an empty string.
            strSql = "select count(*) from sysobjects where name = @name";
            SqlDataReader commandReader = ExecuteReader(strSql, new SqlParameter("@name", (object)tableName ?? string.Empty));
            if (commandReader.HasRows)
            {
                while (commandReader.Read())
                {
                    if (commandReader[0] != DBNull.Value)
                    {
                        if ((int)commandReader[0] != 0)
                        {
                            returnValue = true;
                        }
                    }
                }
            }
            commandReader.Close();
            commandReader.Dispose();
            return returnValue;
        }

        /// <summary>
        /// 読み込んだ行の列の値を文字列で返す (DBNull は "", 日付は yyyy年MM月dd日)。列名は [ ] で囲まれていてもよい。
        /// </summary>
        public static object getReaderValue(SqlDataReader reader, string column)
        {
            // Strips every leading '[' and trailing ']', so "[健診_健診データ番号]" reads column
            // 健診_健診データ番号. An unknown column makes the reader's indexer throw.
            object value = reader[column.TrimStart('[').TrimEnd(']')];
            if (value == DBNull.Value) return "";
            if (value is DateTime) return ((DateTime)value).ToString("yyyy年MM月dd日");
            return value.ToString();
        }


    }
}
