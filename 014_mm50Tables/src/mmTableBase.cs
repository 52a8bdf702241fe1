/*
 * Holds the table and view definitions for one group: each object keeps its name and SQL
 * templates, and {table_name} is replaced at the point of use. mmTableBase creates a table only if
 * it is missing and can delete all its rows. mmTable団体 adds a foreign-key template and picks the
 * columns it shares with a source table for copying. mmView団体 fills in the names of the group's
 * related tables and then the group id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using mm50simple;

namespace mm50Tables
{
    /// <summary>団体テーブルテーブルの構造を制御する</summary>
    class mmTableBase
    {
        /// <summary>団体テーブルの作成、機能構造追加</summary>
        /// <remarks>テーブルが存在する場合には作成を実行しない。</remarks>
        internal virtual void doCreate()
        {
            // Existing tables are left untouched, so changed templates never reach tables already
            // created.
            if (!mm40Database.ExistTable(tableName))
            {
                // The foreign-key SQL runs in the same batch right after the CREATE, so it can
                // refer to the new table; a null property adds nothing to the concatenation.
                string sql = sqlCreate + sqlAddForeignKey;
                sql = sql.Replace("{table_name}", tableName);
                mm40Database.doSqlExec(sql);
            }
        }

        /// <summary>団体テーブルのデータ削除</summary>
        /// <remarks>団体テーブル単位のデータ削除で使う</remarks>
        internal virtual void doDelete()
        {
            string sql = "delete from [{table_name}]";
            sql = sql.Replace("{table_name}", tableName);
            mm40Database.doSqlExec(sql);
        }

        internal string tableName { get; set; }

        protected string sqlCreate { get; set; }

        /// <summary>
        /// Same text doCreate would run, but returned without checking whether the table exists.
        /// </summary>
        internal virtual string mmGetSqlCreate()
        {
            string sql = sqlCreate + sqlAddForeignKey;
            sql = sql.Replace("{table_name}", tableName);
            return sql;
        }


        protected string sqlAddForeignKey { get; set; }


    }
    #region mmTable団体
    /// <summary>団体共通構造のテーブルを扱う</summary>
    class mmTable団体 : mmTableBase
    {
        protected int mm団体ID { get; set; }

        /// <summary>列に対する制約を追加するSQL</summary>
        protected string getSqlAdd外部キー(string col, string ref_table, string ref_col)
        {
            // {table_name} stays in place here and is replaced only when this text is part of
            // sqlAddForeignKey and doCreate or mmGetSqlCreate runs. The constraint name then
            // contains both the table and the column, which keeps it distinct per table.
            string sql = @"
ALTER TABLE [{table_name}]
ADD CONSTRAINT [FK_{table_name}_{col}] FOREIGN KEY ([{col}])
REFERENCES [{ref_table}] ([{ref_col}]) 
ON UPDATE CASCADE ON DELETE CASCADE;
";
            sql = sql.Replace("{col}", col).Replace("{ref_table}", ref_table).Replace("{ref_col}", ref_col);
            return sql;
        }


        internal virtual string mmSqlCopyData(mm団体 from団体)
        {
            // Subclasses supply the copy SQL; the base has none.
            throw new NotSupportedException();
        }

        /// <summary>移行対象のカラム(健診データ番号を除く)を取りだす。</summary>
        /// <remarks>列名の文字列列</remarks>
        protected List<string> mmGetCopyColumns(mm団体 from団体)
        {
            mmCopyFromTableInfo from = mmGetCopyFromTableInfo(from団体);

            Dictionary<string, int> diFromCols = new Dictionary<string, int>();
            mmUtils.getColumns(from.tableName).ForEach(s => diFromCols[s] = 0);

            List<string> cols = mmUtils.getColumns(this.tableName);
            // Keeps this table's columns, in its own order, that also exist in the source table.
            // SYS_ columns and every column whose name contains 健診データ番号 are skipped. The
            // dictionary serves only as a lookup set.
            cols = cols.Where(s => s.StartsWith("SYS_") == false && s.Contains("健診データ番号") == false && diFromCols.ContainsKey(s))
                .ToList();

            return cols;
        }

        internal class mmCopyFromTableInfo
        {
            internal string tableName { get; set; }

            internal string keyColumnName { get; set; }

        }

        protected virtual mmCopyFromTableInfo mmGetCopyFromTableInfo(mm団体 from団体)
        {
            // By default the source is the group's common table keyed by 健診_健診データ番号; subclasses
            // override this for other sources.
            return new mmCopyFromTableInfo()
            {
                tableName = from団体.Tables.sql共通,
                keyColumnName = "健診_健診データ番号"
            };
        }


    }
    #endregion

    #region mmView団体
    class mmView団体
    {
        protected int mm団体ID;
        protected internal string tableName;

        internal virtual string mmGetSqlCreate()
        {
            return "";
        }

        protected string mmSqlReplace(string sql, int dnID)
        {
            // Named placeholders are replaced first because string.Format below would throw on
            // them.
            sql = sql.Replace("{table_name}", tableName)
                .Replace("{table_判定結果}", mmTables健診.mmTable団体_判定結果.getTableName(mm団体ID))
                .Replace("{table_健診}", mmTables健診.mmTable団体_健診データ.getTableName(mm団体ID))
                .Replace("{table_糖負荷}", mmTables健診.mmTable団体_糖負荷.getTableName(mm団体ID))
                .Replace("{table_保健指導連携}", mmTables健診.mmTable団体_保健指導連携.getTableName(mm団体ID))
                .Replace("{table_重症化}", mmTables健診.mmView団体_重症化予防.getTableName(mm団体ID))
                .Replace("{table_気になる人}", mmTables健診.mmTable団体_mm40_栞.getTableName(mm団体ID))
                .Replace("{table_疾病管理}", mmTables健診.mmTable団体_疾病管理.getTableName(mm団体ID))
                .Replace("{table_後期高齢問診データ}", mmTables健診.mmTable団体_後期高齢問診データ.getTableName(mm団体ID))
                 ;
            // {0} becomes the group id, so any other literal brace in the view SQL must be
            // doubled.
            sql = string.Format(sql, mm団体ID);
           
            return sql;
        }

        internal bool doDrop { get; set; } = true;
    }
    #endregion

    class mmEngTables
    {
    }
}
