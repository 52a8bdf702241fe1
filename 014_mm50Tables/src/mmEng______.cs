/*
 * Copies the contents of one 団体's per-organisation tables into another's. It first builds a
 * dictionary of SQL batches keyed by target table name, then runs them all inside one transaction.
 * Batches come from the generic table objects' own mmSqlCopyData, from sqlCopyマイデータ and from
 * sqlCopy保健指導, plus one batch that sets the 個人識別 items when the source has a key. Source table
 * names are derived from target names by swapping the d### segment for the source id. The
 * onCopyTable event reports progress text at each stage, and the target's views are rebuilt only
 * after the copy.
 */
using mm50simple;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;

namespace mm50Tables
{
    public class mmEng団体テーブル
    {
        /// <summary>
        /// Progress callback; doCopyData passes either a table name or a whole status sentence in
        /// tableName.
        /// </summary>
        public delegate void onCopyTableHandler(object sender, string tableName);
        public event onCopyTableHandler onCopyTable;

        /// <summary>
        /// All SQL is generated first, so the sys.columns lookups run outside the transaction. The
        /// copy itself runs on one connection inside one TransactionScope with a 20-minute timeout,
        /// so an exception in any batch leaves every target table unchanged.
        /// </summary>
        public void doCopyData(mm団体 from団体, mm団体 to団体)
        {
            // Maps target table name to the batch that fills it; because entries are assigned by
            // key, a later source replaces an earlier batch for the same table.
            Dictionary<string, string> di = new Dictionary<string, string>();

            onCopyTable?.Invoke(this, "コピーコマンドを作っています");

            // 団体毎のテーブル群
            List<mmTable団体> li = new List<mmTable団体>
            {
                new mmTables健診.mmTable団体_健診データ(to団体.id),
                new mmTables健診.mmTable団体_判定結果(to団体.id),
                new mmTables健診.mmTable団体_保健指導連携(to団体.id),
                new mmTables健診.mmTable団体_糖負荷(to団体.id),
                new mmTables健診.mmTable団体_脈波(to団体.id),
                new mmTables健診.mmTable団体_頚部(to団体.id),
                new mmTables健診.mmTable団体_mm40_栞(to団体.id),

                new mmTables団体その他.mmTable団体_その他_健診対象者台帳(to団体.id),
                new mmTables団体その他.mmTable団体_その他_団体健診データ(to団体.id),
                new mmTables団体その他.mmTable団体_その他_団体被保険者データ(to団体.id),
            };
            // Each generic table supplies its own copy SQL; an empty string (no shared columns) is
            // skipped.
            li.ForEach(tb =>
            {
                onCopyTable?.Invoke(this, "コピーコマンドを作っています: " + tb.tableName);
                string copySql = tb.mmSqlCopyData(from団体);
                // An empty string means the two tables share no columns, so the table gets no
                // batch.
                if (copySql != "")
                {
                    di[tb.tableName] = copySql;
                }
            });

            // マイデータ
            Dictionary<string, string> diMyData = sqlCopyマイデータ(to団体.id, from団体.id);
            // Merges the マイデータ batches into di, overwriting any entry with the same table name.
            diMyData.Keys.ToList().ForEach(t => di[t] = diMyData[t]);


            Dictionary<string, string> diHg = sqlCopy保健指導(to団体.id, from団体.id);
            diHg.Keys.ToList().ForEach(t =>
            {
                onCopyTable?.Invoke(this, "コピーコマンドを作っています: " + t);
                di[t] = diHg[t];
            });

            //
            // 個人識別項目
            //
            string s = string.Format(@"select [団体_個人識別キー] From [mm40_団体] where [団体番号] = {0}", from団体.id);
            // Reads the source 団体's 個人識別 key from mm40_団体 so the same key can be set on the
            // target.
            object val = mm40Database.doSqlQueryValue(s);
            // A NULL key in the source means no 個人識別 batch is queued and the target's setting is
            // left as it is.
            if (val != DBNull.Value)
            {
                string sql = mm個人識別.sqlSet識別項目(to団体, val.ToString());
                di["個人識別"] = sql;
            }

            //
            // 内容のコピー
            //
            using (TransactionScope ts = new TransactionScope(
                   TransactionScopeOption.Required,
                   new TimeSpan(0, 20, 0)))
            using (SqlConnection con = mm40Database.zzzSqlConnection())
            {
                con.Open();
                foreach (string tableName in di.Keys)
                {
                    onCopyTable?.Invoke(this, string.Format("コピーしています: {0}", tableName));
                    // Each dictionary value runs as a single command and may hold several
                    // statements, such as delete, insert and the identity toggles.
                    SqlCommand cmd = new SqlCommand(di[tableName], con);
                    // Matches the scope's 20-minute timeout so that one long batch is not cut off
                    // before the transaction would be.
                    cmd.CommandTimeout = 20 * 60; // 1200秒
                    cmd.ExecuteNonQuery();
                }
                // Complete only marks the scope for commit; the commit happens when the scope is
                // disposed at the end of the using block, so an exception before this line rolls
                // back every batch.
                ts.Complete();
                onCopyTable?.Invoke(this, string.Format("コピーが完了しました。"));
            }
            // Runs outside the transaction, after the copy is committed; if view creation fails
            // here, the copied data stays in place.
            Program.doReCreate個人識別Views(to団体.id);
            Program.doReCreate団体View_健診関連(to団体.id);
        }


        /// <summary>
        /// Builds one batch for each 保健指導 table that mm40Tables would create for the target id.
        /// 保健指導更新日時 tables are skipped, and so is any table that shares no columns with its source.
        /// </summary>
        private Dictionary<string, string> sqlCopy保健指導(int id, int fromID)
        {
            Dictionary<string, string> di = new Dictionary<string, string>();
            var d = mmTables保健指導.mm40Tables.sqlCreate団体Tables(id);
            foreach (string tableName in d.Keys)
            {
                if (tableName.Contains("保健指導更新日時")) // 廃止
                {
                    continue;
                }
                onCopyTable?.Invoke(this, "コピーコマンドを作っています: " + tableName);

                string[] aTable = tableName.Split('_');
                // Uses only segments 0 and 2 of the underscore split, e.g. target
                // mm40_d007_保健指導明細C with fromID 3 reads from mm40_d003_保健指導明細C.
                string fromTableName = string.Format("{0}_d{1:000}_{2}", aTable[0], fromID, aTable[2]);
                // The INTERSECT over (name, is_identity) keeps only columns present in both tables
                // with the same identity flag. A column missing on either side, or differing in
                // identity, is left out of the copy.
                string sql =
                    @"
select [name], [is_identity] from sys.[columns] where object_id = object_id('{table_name}')
INTERSECT
select [name], [is_identity] from sys.[columns] where object_id = object_id('{from_table_name}')";
                sql = sql.Replace("{table_name}", tableName);
                sql = sql.Replace("{from_table_name}", fromTableName);
                DataTable dt = mm40Database.doSqlQuery(sql);
                string cols = string.Join(",", dt.Rows.Cast<DataRow>().Select(ro => string.Format("[{0}]", ro[0])).ToArray());
                if (cols == "")
                {
                    continue;
                }
                string id_auto = "";
                // If no shared column is an identity, id_auto becomes "--", which turns both SET
                // IDENTITY_INSERT lines into SQL comments. SQL Server rejects IDENTITY_INSERT ON
                // for a table with no identity column.
                if (dt.Rows.Cast<DataRow>().Count(ro => ro[1].Equals(true)) == 0)
                {
                    id_auto = "--";
                }

                // Deletes every target row, then inserts the shared columns; with IDENTITY_INSERT
                // on, identity values are copied from the source rather than regenerated.
                sql =
@"
{id_auto} SET IDENTITY_INSERT [{table_name}] ON;

delete from [{table_name}] ;

--select * into [{table_name}] from [{from_table_name}] ;
insert into [{table_name}] ({cols}) select {cols} from [{from_table_name}] ;

{id_auto} SET IDENTITY_INSERT [{table_name}] OFF;
";
                // For 目標 tables, only rows whose 保健指導明細ID exists in the source's 保健指導明細C table are
                // copied.
                if (tableName.Contains("目標"))
                {
                    sql =
@"
{id_auto} SET IDENTITY_INSERT [{table_name}] ON;

delete from [{table_name}] ;

--select * into [{table_name}] from [{from_table_name}] ;
insert into [{table_name}] ({cols}) select {cols} from [{from_table_name}] [mo] where exists(select * from {table_明細} where [id] = mo.[保健指導明細ID]);

{id_auto} SET IDENTITY_INSERT [{table_name}] OFF;
";
                    // The detail table is named from fromID, e.g. fromID 3 gives
                    // mm40_d003_保健指導明細C.
                    sql = sql.Replace("{table_明細}", string.Format("mm40_d{0:000}_保健指導明細C", fromID));
                }
                sql = sql.Replace("{table_name}", tableName);
                sql = sql.Replace("{from_table_name}", fromTableName);
                sql = sql.Replace("{id_auto}", id_auto);
                sql = sql.Replace("{cols}", cols);
                di[tableName] = sql;
            }
            return di;
        }

        /// <summary>
        /// Builds batches for the target's mm60 tables. _マイデータ_001 tables are rebuilt by
        /// sqlCopyTableマイデータ, other _マイデータ tables use the plain delete-and-insert, and all other
        /// names get no batch.
        /// </summary>
        Dictionary<string, string> sqlCopyマイデータ(int id, int fromID)
        {
            Dictionary<string, string> di = new Dictionary<string, string>();
            Dictionary<string, string> d = mm60テーブル.sqlCreate団体Tables(id);
            foreach (string tableName in d.Keys)
            {
                if(tableName.Contains("未受診_勧奨記録"))
                {
                    continue;
                }
                onCopyTable?.Invoke(this, "コピーコマンドを作っています: " + tableName);

                string sql = "";

                // Must be tested before the plain _マイデータ branch, because every _マイデータ_001 name
                // also contains _マイデータ.
                if (tableName.Contains("_マイデータ_001"))  // 集団用のテーブル
                {
                    // マイデータ
                    sql = this.sqlCopyTableマイデータ(tableName, fromID);
                }
                else
                if (tableName.Contains("_マイデータ"))  // 集団用のテーブル
                {
                    // マイデータ
                    sql = this.sqlCopyTable(tableName, fromID);

                    // After the 管理 rows are copied, their [マイ管_ＭＭテーブル名] is set to the target's own
                    // table; e.g. id 7 gives mm60_d007_マイデータ_001.
                    if (tableName.EndsWith("_マイデータ管理"))
                    {
                        // テーブル名の更新
                        string sql2 = string.Format(
                            @"update [{0}] set [マイ管_ＭＭテーブル名] = 'mm60_d{1:000}_マイデータ_001'; ",
                            tableName,
                            id);

                        sql = sql + Environment.NewLine + sql2;
                    }
                }
                if(sql != "")
                {
                    di[tableName] = sql;
                }
            }
            return di;
        }

        string sqlFromTable(string toTable, int fromID)
        {
            string[] aTable = toTable.Split(new char[] { '_' }, 3);
            string fromTable = string.Format("{0}_d{1:000}_{2}", aTable[0], fromID, aTable[2]);
            return fromTable;
        }

        /// <summary>
        /// Split is limited to 3 parts so that further underscores stay in the last part; e.g.
        /// mm60_d007_マイデータ管理 with fromID 3 reads mm60_d003_マイデータ管理. The method returns "" when the
        /// tables share no columns, which includes a missing table, because object_id then yields
        /// NULL.
        /// </summary>
        private string sqlCopyTable(string toTable, int fromID)
        {
            string[] aTable = toTable.Split(new char[] { '_' }, 3);
            string fromTable = string.Format("{0}_d{1:000}_{2}", aTable[0], fromID, aTable[2]);
            string sql = @"
select [name], [is_identity] from sys.[columns] where object_id = object_id('{table_name}')
INTERSECT
select [name], [is_identity] from sys.[columns] where object_id = object_id('{from_table_name}')";
            sql = sql.Replace("{table_name}", toTable);
            sql = sql.Replace("{from_table_name}", fromTable);
            DataTable dt = mm40Database.doSqlQuery(sql);
            string cols = string.Join(",", dt.Rows.Cast<DataRow>().Select(ro => string.Format("[{0}]", ro[0])).ToArray());
            if(cols == "")
            {
                return "";
            }

            string id_auto = "";
            if(dt.Rows.Cast<DataRow>().Count(ro => ro[1].Equals(true)) == 0)
            {
                id_auto = "--";
            }

            sql = @"
{id_auto} SET IDENTITY_INSERT [{table_name}] ON;

delete from [{table_name}] ;

insert into [{table_name}] ({cols}) select {cols} from [{from_table_name}] ;

{id_auto} SET IDENTITY_INSERT [{table_name}] OFF;
";
            sql = sql.Replace("{table_name}", toTable);
            sql = sql.Replace("{from_table_name}", fromTable);
            sql = sql.Replace("{id_auto}", id_auto);
            sql = sql.Replace("{cols}", cols);

            return sql;
        }

        /// <summary>
        /// Recreates the target with select into from the source. It keeps only rows whose
        /// マイ_健診データ番号 matches a SYS_健診_dummy in the target's 健診データ table, rewrites that column to
        /// the matching 健診_健診データ番号, then adds the primary key and a cascading foreign key. Example:
        /// mm60_d007_マイデータ_001 uses mm40_d007_健診データ.
        /// </summary>
        private string sqlCopyTableマイデータ(string toTable, int fromID)
        {
            string[] aTable = toTable.Split(new char[] { '_' }, 3);
            string fromTable = string.Format("{0}_d{1:000}_{2}", aTable[0], fromID, aTable[2]);
            string mstTable = string.Format("{0}_{1}_{2}", "mm40", aTable[1], "健診データ");

            // Without a source table, "" is returned and no batch is queued.
            if(!mm40Database.ExistTable(fromTable))
            {
                return "";
            }

            string drop_table = "";
            // Existence is checked while the SQL is built. When the target is absent, "--"
            // comments out the drop, because select into needs the target not to exist.
            if (!mm40Database.ExistTable(toTable))
            {
                drop_table = "--";
            }

            string sql = @"
{drop_table} drop table [{table_name}] ;

select * into [{table_name}] from [{from_table_name}] t0
where
    exists(select * from [{table_健診}] where [SYS_健診_dummy] = t0.[マイ_健診データ番号]);

update [{table_name}]
set
[マイ_健診データ番号] = (select [健診_健診データ番号] from [{table_健診}] where [SYS_健診_dummy] = [{table_name}].[マイ_健診データ番号])
;

alter table [{table_name}] add CONSTRAINT [PK_{table_name}_マイ_健診データ番号] PRIMARY KEY ([マイ_健診データ番号]) ;

ALTER TABLE [{table_name}]  ADD CONSTRAINT [FK_{table_name}_マイ_健診データ番号] FOREIGN KEY([マイ_健診データ番号])
        REFERENCES [{table_健診}] ([健診_健診データ番号])
        ON DELETE CASCADE;
";
            sql = sql.Replace("{table_name}", toTable);
            sql = sql.Replace("{table_健診}", mstTable);
            sql = sql.Replace("{from_table_name}", fromTable);
            sql = sql.Replace("{drop_table}", drop_table);
            return sql;
        }


    }
}
