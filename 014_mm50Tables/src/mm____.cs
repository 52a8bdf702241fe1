/*
 * Builds the SQL that stores a group's '+'-separated person-key string in mm40_団体 and rebuilds the
 * identification index on that group's 健診データ table. The index is keyed on the chosen columns, then
 * 実施年月日. setKeys runs the batch in a transaction scope, while sqlSet識別項目 builds the same
 * statements and returns them as text joined with ";\n". Existing indexes are checked before the
 * batch is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mm50simple;
using static mm50simple.拡張;

using System.Linq;


namespace mm50Tables {
    class mm個人識別 {
        internal static void setKeys(mm団体 dn, string keys) {
            {
                string sql = "";
                if (keys == "") {//fromに表示されてる
                    throw new System.ApplicationException("設定する個人識別項目として空白が指定されました。");
                }
                List<string> sqllist = new List<string>() ;
                sql= "update mm40_団体 set [団体_個人識別キー] = '{0}' where [団体番号] = {1} ;";
                // Single quotes are doubled so the keys fit inside the SQL literal; dn.id goes in
                // unquoted.
                sql = string.Format(sql, keys.Replace("'", "''"), dn.id);
                sqllist.Add(sql);
                // {0:000} pads the id to three digits, so id 7 gives IX_mm40_d007_健診データ_個人識別 on
                // table mm40_d007_健診データ.
                var 健診_個人識別 = string.Format("IX_mm40_d{0:000}_健診データ_個人識別", dn.id);
                var 個人_履歴 =  string.Format("IX_mmp40_d{0:000}_健診", dn.id);
                foreach (var xd in new[] { 健診_個人識別, 個人_履歴 }) {
                    // Each drop is added only if the index exists at the time the batch is built,
                    // so the batch never drops a missing index.
                    if (mmDatabase.ExistIndex(xd)) {
                        sqllist.Add( string.Format("drop index {0} on mm40_d{1:000}_健診データ", xd, dn.id));
                    }
                }
                sql = @"
                    CREATE NONCLUSTERED INDEX IX_mm40_d{0:000}_健診データ_個人識別 ON mm40_d{0:000}_健診データ
                    (
                     {sql識別項目の並び},
                     [実施年月日] ASC  
                    ) INCLUDE ( [健診_健診データ番号],[健診回数],[年度] );
                ";
                var 並び = "";
                {
                    var lst = new List<string>();
                    // Each part is bracketed with ']' doubled, so "個人_名前カナ+個人_生年月日" becomes
                    // "[個人_名前カナ] ASC,[個人_生年月日] ASC".
                    Array.ForEach(keys.Split('+'), (string s) => { lst.Add(string.Format("[{0}] ASC", s.Replace("]", "]]"))); });
                    並び = string.Join(",", lst.ToArray());
                }
                // This Replace must come before string.Format, because {sql識別項目の並び} is not a
                // numeric format item and Format would throw on it.
                sql = sql.Replace("{sql識別項目の並び}", 並び);
                sql = string.Format(sql, dn.id);
                sqllist.Add(sql);
                
                // All statements go to doSqlExec as one text. Complete is reached only if that
                // call returns, so an exception leaves the scope without completing it.
                using (var scope = new System.Transactions.TransactionScope()) {
                    var query = string.Join("\n", sqllist.ToArray());
                    mm40Database.doSqlExec(query);
                    scope.Complete();
                }

            }
        }
        internal static string sqlSet識別項目(mm団体 dn, string keys) {
            List<string>  sqllist = new List<string>();
            var sql = "update mm40_団体 set [団体_個人識別キー] = '{0}' where [団体番号] = {1} ;";
            sql = string.Format(sql, keys.Replace("'", "''"), dn.id);
            sqllist.Add(sql);
            var 健診_個人識別 = string.Format("IX_mm40_d{0:000}_健診データ_個人識別", dn.id);
            var 個人_履歴 =  string.Format("IX_mmp40_d{0:000}_健診", dn.id);
            foreach (var xd in new[] { 健診_個人識別, 個人_履歴 }) {
                if (mmDatabase.ExistIndex(xd)) {
                    sqllist.Add( string.Format("drop index {0} on mm40_d{1:000}_健診データ", xd, dn.id));
                }
            }
            sql = @"
                    CREATE NONCLUSTERED INDEX IX_mm40_d{0:000}_健診データ_個人識別 ON mm40_d{0:000}_健診データ
                    (
                     {sql識別項目の並び},
                     [実施年月日] ASC  
                    ) INCLUDE ( [健診_健診データ番号],[健診回数],[年度] );
                ";
            var 並び = "";
            
            {
                var ab = keys.Split('+');
                
                {
                    // Builds the same bracketed, ASC-suffixed column list as setKeys.
                    var lst = ab.Select((s) => "[" + s.Replace("]", "]]") + "] ASC");
                    並び = string.Join(",", lst.ToArray());
                    
                }
            }
            sql = sql.Replace("{sql識別項目の並び}", 並び);
            sql = string.Format(sql, dn.id);
            sqllist.Add(sql);
            return  string.Join(";\n", sqllist.ToArray());
        }

    }
}
