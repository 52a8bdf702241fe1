/*
 * Brings a group's マイデータ data table into line with its detail definitions when the management
 * table names a different data table. doExec reads the recorded name and builds an mm修復 for the
 * expected _001 table and one for the recorded table. Each mm修復 produces ALTER TABLE statements
 * from the difference between the table's actual columns and the detail rows. doExec runs these
 * statements, together with the name update, as one batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using mm50simple;
using System.Transactions;


namespace mm50Tables
{
    class mmEngマイデータ修復
    {
        internal static void doExec(int dnID)
        {
            // 修復が必要かのの判定方法
            string tableName_マイデータ管理 = string.Format("mm60_d{0:000}_マイデータ管理", dnID);
            // Only the first row's name is read, so the management table must hold at least one
            // row.
            DataTable dt = mm40Database.doSqlQuery("select [マイ管_ＭＭテーブル名] from " + tableName_マイデータ管理);
            string prevテーブル名 = mm40Database.sqlCString(dt.Rows[0][0]);
            string nextテーブル名 = string.Format("mm60_d{0:000}_マイデータ_001", dnID);
            if (nextテーブル名 == prevテーブル名)
            {
                return; //該当なし

            }

            mm修復 theNew = new mm修復(nextテーブル名);
            mm修復 thePrev = new mm修復(prevテーブル名);
            // An mm修復 whose table does not exist contributes an empty string, leaving only a blank
            // line in the batch. The update has no WHERE clause, so every management row gets the
            // new name.
            List<string> lst = new List<string>()
            {
                theNew.getSql(),
                thePrev.getSql(),
                "update [" + tableName_マイデータ管理 +
                    "] set [マイ管_ＭＭテーブル名] = '" + nextテーブル名 +"' ;",
            };
            // Complete runs only after the batch succeeds; if doSqlExec throws, disposal without
            // Complete aborts the ambient transaction.
            using (TransactionScope scope = new TransactionScope())
            {
                string sql = string.Join(Environment.NewLine, lst.ToArray());
                mm40Database.doSqlExec(sql);

                scope.Complete();
            }
        }



        class mm修復
        {
            string tableName_マイデータ001;
            Dictionary<string, string> diCols管理詳細;
            internal List<string> lst要追加 { get; private set; }
            internal List<string> lst要削除 { get; private set; }

            internal mm修復(string tableマイデータ001)
            {
                tableName_マイデータ001 = tableマイデータ001;
                string tableName_マイデータ管理詳細 = tableName_マイデータ001.Replace("_001", "管理詳細");

                if (!mm40Database.ExistTable(tableName_マイデータ001))
                {
                    lst要削除 = new List<string>();
                    lst要追加 = new List<string>();
                }
                else
                {

                    // top 0 returns only the column schema, no rows. The three fixed columns are
                    // then left out, so they are never added or dropped.
                    DataTable dtCols = mm40Database.doSqlQuery("select top 0 * from " + tableName_マイデータ001);
                    IEnumerable<string> cols =
                        from DataColumn co in dtCols.Columns
                        select co.ColumnName into s
                        where (s != "マイ_健診データ番号" && s != "マイ_作成日時" && s != "マイ_更新日時")
                        select s;

                    DataTable dt = mm40Database.doSqlQuery(

                        "select [マイ管詳_項目名] ,[マイ管詳_型], [マイ管詳_サイズ] from " + tableName_マイデータ管理詳細 +
                            " where [マイ管詳_表示順] > 0"
                        );

                    diCols管理詳細 = new Dictionary<string, string>();
                    foreach (DataRow row in dt.Rows)
                    {
                        // Maps item name to SQL type, e.g. nvarchar with size 200 gives
                        // nvarchar(200), and int with a NULL size gives plain int.
                        diCols管理詳細[row[0].ToString()] = (row[1]?.ToString())
                            + (row[2].Equals(DBNull.Value) ? "" : string.Format("({0})", row[2])); // type(size)
                    }
                    // Defined but missing columns are to be added; present but undefined columns
                    // are to be dropped.
                    lst要追加 = diCols管理詳細.Keys.Except(cols).ToList();  //cols=[健診データ番号,作成日時,更新日時]を除いてある

                    lst要削除 = cols.Except(diCols管理詳細.Keys).ToList();
                }
            }

            /// <summary>
            /// マイデータ001テーブルの列を管理詳細の定義に合わせるSQLを作る
            /// Environment.NewLineで列挙。
            /// </summary>
            internal string getSql()
            {
                List<string> li = new List<string>();

                // Adds come before drops, one statement per column, e.g. alter table
                // [mm60_d005_マイデータ_001] add [マイ_数値３] decimal(4,1);
                if (lst要追加.Count > 0)
                {
                    IEnumerable<string> ie = from s in lst要追加
                                             select "alter table [" + tableName_マイデータ001 + "] add [" + s + "] " +
                                                    diCols管理詳細[s] + ";";
                    li.AddRange(ie);
                }
                if (lst要削除.Count > 0)
                {
                    IEnumerable<string> ie = from s in lst要削除
                                             select "alter table [" + tableName_マイデータ001 + "] drop column [" + s + "];";
                    li.AddRange(ie);
                }

                string s驚異 = string.Join(Environment.NewLine, li.ToArray());
                return s驚異;
            }

        }
    }
}
