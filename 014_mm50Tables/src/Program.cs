/*
 * Creates and maintains SQL Server schema objects through mm40Database: shared tables,
 * report-setting tables, functions and views for the whole database, and tables, columns and views
 * for one 団体 chosen by its id. Most steps check first and then create: ExistTable or
 * ExistProcedure is queried, and an object's create script runs only when the object is missing.
 * Views marked for dropping are removed first, so the existence check that follows builds them
 * again from their current definition. doDelete団体Tables undoes the per-団体 part, and the nested
 * mm共通テーブル class holds schema checks that doCreate共通Tables runs before and after its creation
 * loops.
 */
using mm50simple;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace mm50Tables
{
    /// <summary>
    /// A static holder with no state of its own; every method works only through mm40Database calls
    /// and the table and view objects it builds on each call.
    /// </summary>
    public static class Program
    {
        // mm共通設定用テーブルの作成
        /// <summary>
        /// mm共通設定用テーブルが存在しないなら作成する。
        /// </summary>
        public static void doCreate共通Tables()
        {
            Dictionary<string, string> sqlEx = null;

            // 共通テーブルのチェック・作成
            mm共通テーブル.doCheck経年検索テーブル();
            List<mmTables共通.mmTable共通> lstTable = new List<mmTables共通.mmTable共通>
            {
                new mmTables共通.mmTable共通_団体(),
                new mmTables共通.mmTable共通_団体補足(),
                new mmTables共通.mmTable共通_mm70団体_v(),
                new mmTables共通.mmTable共通_mm50団体_v(),
                new mmTables共通.mmTable共通_TmpComment(),
                new mmTables共通.mmTable共通_経年検索条件(),
                new mmTables共通.mmTable共通_プラグイン呼び出し(),
            };

            // Each entry is handled on its own, in list order: it may be dropped, then its
            // existence is checked, then it may be created.
            foreach (mmTables共通.mmTable共通 mmtbl in lstTable)
            {
                string tableName = mmtbl.tableName;
                if (mmtbl.isDropView)
                {
                    if (tableName.EndsWith("_v") &&
                        mm40Database.ExistTable(tableName))
                    {
                        mm40Database.doSqlExec("drop view " + tableName);
                    }
                }

                if (!mm40Database.ExistTable(tableName))
                {
                    // マイグレーションスクリプト取得
                    string sql = mmtbl.mmGetSqlCreate();
                    // An empty create script means nothing is executed for this entry.
                    if (sql != "")
                    {
                        mm40Database.doSqlExec(sql); // 新規作成
                    }
                }
            }


            List<mmTables帳票.mmTable帳票設定> lstTbl = new List<mmTables帳票.mmTable帳票設定>
            {
                new mmTables帳票.mmTable共通_帳票_mm40共通設定(),
                new mmTables帳票.mmTable共通_帳票_経年結果一覧設定HDR(),
                new mmTables帳票.mmTable共通_帳票_経年結果一覧設定追加表示項目(),
                new mmTables帳票.mmTable共通_帳票_経年結果一覧追加健診項目(),
                new mmTables帳票.mmTable共通_帳票_経年結果一覧設定HDR_腎(),
                new mmTables帳票.mmTable共通_帳票_経年結果一覧設定追加表示項目_腎(),
                new mmTables帳票.mmTable共通_帳票_構造図_HDR(),
                new mmTables帳票.mmTable共通_帳票_構造図_設定追加表示項目(),
                new mmTables帳票.mmTable共通_帳票_糖尿病予防HDR(),
                new mmTables帳票.mmTable共通_帳票_糖尿病予防設定追加表示項目(),
                new mmTables帳票.mmTable共通_帳票_糖尿病予防追加健診項目(),
                new mmTables帳票.mmTable共通_帳票_糖尿病検査値記録HDR(),
                new mmTables帳票.mmTable共通_帳票_糖尿病検査値記録追加表示項目(),

                new mmTables帳票.mmTable共通_帳票_mm50共通設定(),
                new mmTables帳票.mmTable共通_帳票_印刷指示(),
                new mmTables帳票.mmTable共通_帳票_経年結果一覧設定HDR_10年(),
                new mmTables帳票.mmTable共通_帳票_経年結果一覧設定追加表示項目_10年(),

                new mmTables帳票.mmTable共通_帳票_mm70共通設定()
            };
            // Report-setting tables are only created when missing and are never dropped. Unlike
            // the loop above, the script runs without a check for an empty string.
            foreach (mmTables帳票.mmTable帳票設定 tbl in lstTbl)
            {
                string tableName = tbl.tableName;
                if (!mm40Database.ExistTable(tableName))
                {
                    // マイグレーションスクリプト取得
                    mm40Database.doSqlExec(tbl.mmGetSqlCreate());
                }
            }

            // 保健指導テーブルのチェック
            sqlEx = mmTables保健指導.mm40Tables.sqlCreateTable共通();
            // The dictionary maps each table name to its CREATE script, so each key serves as both
            // the existence check and the lookup.
            foreach (string key in sqlEx.Keys)
            {
                if (!mm40Database.ExistTable(key))
                {
                    mm40Database.doSqlExec(sqlEx[key]); // 新規作成
                }
            }
            // 保健指導関数等のチェック
            sqlEx = mmTables保健指導.mm40Tables.sqlCreate共通関数();
            // These keys name functions or procedures, so existence is tested with ExistProcedure
            // instead of ExistTable.
            foreach (string key in sqlEx.Keys)
            {
                if (!mm40Database.ExistProcedure(key))
                {
                    mm40Database.doSqlExec(sqlEx[key]); // 新規作成
                }
            }

            List<mmTables共通.mmTable共通> tmpTable = new List<mmTables共通.mmTable共通>
            {
                new mmTables保健指導.mm40Tables.mmTable共通_mm40_optHg_m支援形態_v(),
                new mmTables保健指導.mm40Tables.mmTable共通_mm40_optHg_m保健指導区分_v(),
            };

            // The two 保健指導 views follow the same drop-then-create pattern as the first loop.
            foreach (mmTables共通.mmTable共通 mmtbl in tmpTable)
            {
                string tableName = mmtbl.tableName;
                if (mmtbl.isDropView)
                {
                    if (tableName.EndsWith("_v") &&
                        mm40Database.ExistTable(tableName))
                    {
                        mm40Database.doSqlExec("drop view " + tableName);
                    }
                }
                if (!mm40Database.ExistTable(tableName))
                {
                    // マイグレーションスクリプト取得
                    mm40Database.doSqlExec(mmtbl.mmGetSqlCreate()); // 新規作成
                }
            }


            // This runs last, after every creation step above. An empty string means no change is
            // needed, and then nothing is executed.
            string zk_sql = mm共通テーブル.getSqlChangeプラグイン呼び出し();
            if (zk_sql != "")
            {
                mm40Database.doSqlExec(zk_sql);
            }
        }


        // mm団体設定用テーブルの作成
        /// <summary>
        /// mxml文書から団体テーブルを作成する。
        /// </summary>
        /// <param name="id"></param>
        public static void doCreate団体Tables(int id)
        {
            throw new NotImplementedException("doCreate団体Tables()メソッドはMM7で未実装になりました。");
        }

        // mm団体設定用テーブルの作成
        /// <summary>
        /// 団体テーブルが存在しないなら作成する。
        /// </summary>
        /// <param name="dnID"></param>
        public static void doCheck団体Tables(int dnID)
        {
            // Builds and upgrades every per-団体 object for dnID. It creates missing tables, adds
            // columns, widens columns, writes initial report settings, creates 保健指導 and mm60
            // tables, runs the repair, and finally rebuilds views.
            Dictionary<string, string> sqlEx = null;
            List<mmTable団体> lstTable = getTables団体(dnID);
            foreach (mmTable団体 mmtbl in lstTable)
            {
                // Creates only the tables that are missing; existing per-団体 tables are left
                // unchanged here.
                if (!mm40Database.ExistTable(mmtbl.tableName))
                {
                    // マイグレーションスクリプト取得
                    string sqlTbl = mmtbl.mmGetSqlCreate();
                    mm40Database.doSqlExec(sqlTbl); // 新規作成
                }
            }

            string zk_sql = @"
exists(SELECT * 
  FROM sys.syscolumns
  WHERE (OBJECT_NAME(id) = '{table}') AND (name = '{col}')
)
";
            string zk_chg_sql = @"
alter table [{table}] add [{col}] int;
";
            string tableName = mmTables健診.mmTable団体_健診データ.getTableName(dnID);
            string colName = "医療との連携";

            string zk_hantei_sql = zk_sql.Replace("{table}", tableName)
                                         .Replace("{col}", colName);
            string zk_do_sql = zk_chg_sql.Replace("{table}", tableName)
                                         .Replace("{col}", colName);

            // Wrapping exists(...) in "select case when ... then 1 else 0 end" gives exactly one
            // row with 1 or 0, so Rows[0][0] is always there to read.
            zk_hantei_sql = string.Format("select case when {0} then 1 else 0 end", zk_hantei_sql);
            DataTable dtl = mm40Database.doSqlQuery(zk_hantei_sql);
            // The result is 1 when the column 医療との連携 is already on the 健診データ table, and then the
            // ALTER is skipped. It is 0 when the column is absent, and then it is added as int.
            bool isResult = (mm40Database.sqlCInt(dtl.Rows[0][0]) == 1);
            if (!isResult)
            {
                mm40Database.doSqlExec(zk_do_sql);
            }

            mmUtils.doAddColum(mmTables健診.mmTable団体_健診データ.getTableName(dnID), "支援相当該当区分", "int");

            // Maps each column name to its SQL type; each pair is passed to doAddColum for this
            // 団体's 健診データ table. Keys must be unique, because the collection initializer throws on
            // a duplicate key.
            Dictionary<string, string> dicColType = new Dictionary<string, string>
            {
                { "視力右", "decimal(8,2)" },
                { "視力右矯正", "decimal(8,2)" },
                { "視力左", "decimal(8,2)" },
                { "視力左矯正", "decimal(8,2)" },
                { "聴力右１０００Ｈｚ", "int" },
                { "聴力右４０００Ｈｚ", "int" },
                { "聴力左１０００Ｈｚ", "int" },
                { "聴力左４０００Ｈｚ", "int" },
                { "聴力検査方法", "int" },
                { "聴力その他の所見", "nvarchar(256)" },
                { "胸部Ｘ線検査所見", "nvarchar(256)" },
                { "胸部Ｘ線検査撮影年月日", "datetime" },
                { "胸部Ｘ線検査方法", "int" },
                { "喀痰細胞診検査", "int" },

                { "心拍数", "int" },
                { "肺機能検査努力肺活量", "decimal(8,1)" },
                { "肺機能検査１秒量", "decimal(8,1)" },
                { "肺機能検査１秒率", "decimal(8,1)" },
                { "肺機能検査％ＶＣ", "decimal(8,1)" },
            };
            foreach (KeyValuePair<string, string> item in dicColType)
            {
                mmUtils.doAddColum(mmTables健診.mmTable団体_健診データ.getTableName(dnID), item.Key, item.Value);
            }
            mmUtils.doAddColum(mmTables健診.mmTable団体_判定結果.getTableName(dnID), "脳心血管_男性", "int");


            // Both 保健指導 comment columns on the 保健指導連携 table are set to size 500 through
            // mmUtils.doChangeColumnSize.
            mmUtils.doChangeColumnSize(mmTables健診.mmTable団体_保健指導連携.getTableName(dnID), "保健指導_初回_コメント", 500);
            mmUtils.doChangeColumnSize(mmTables健診.mmTable団体_保健指導連携.getTableName(dnID), "保健指導_評価_コメント", 500);

            
            List<mmTable団体> lstTmp = new List<mmTable団体>
            { };
            string sql = string.Join(Environment.NewLine,
                lstTmp.Where(tbl => !mm40Database.ExistTable(tbl.tableName))
                      .Select(tbl => tbl.mmGetSqlCreate())
                      .ToArray()
                    );
            if (sql != "")
            {
                mm40Database.doSqlExec(sql); // 新規作成
            }

            // Initial report-setting SQL for this 団体; an empty string means there is nothing to
            // execute.
            sql = mmTables帳票.mmGetSql初期値設定(dnID);
            if (sql != "")
            {
                mm40Database.doSqlExec(sql); // 新規作成
            }

            sql = mmTables帳票.mmGetSql初期値設定_mm70(dnID);
            if (sql != "")
            {
                mm40Database.doSqlExec(sql); // 新規作成
            }



            // 保健指導テーブルのチェック
            sqlEx = mmTables保健指導.mm40Tables.sqlCreate団体Tables(dnID);
            foreach (string key in sqlEx.Keys)
            {
                if (!mm40Database.ExistTable(key))
                {
                    mm40Database.doSqlExec(sqlEx[key]); // 新規作成
                }
            }
            // After the 保健指導 tables exist, the 保健指導区分 int column is added to this 団体's 保健指導 table.
            mmUtils.doAddColum(mmTables保健指導.mm40Tables.getTableName_保健指導(dnID), "保健指導区分", "int");

            // 服薬歴チェック
            sqlEx = mm60テーブル.sqlCreate団体Tables(dnID);
            foreach (string key in sqlEx.Keys)
            {
                if (!mm40Database.ExistTable(key))
                {
                    mm40Database.doSqlExec(sqlEx[key]); // 新規作成
                }
            }

            // マイデータ修復（帳票で複合主キーエラーが出るため）
            // 主キー２つであること、項目にNOT NULL制約があることを確認して治す
            mmEngマイデータ修復.doExec(dnID);


            // mm40Viewsの本格的作成・・
            List<mmView団体> lstView = new List<mmView団体>
            {
                new mmTables判定.mmView団体_判定_危険因子判定_基準値(dnID),
                new mmTables健診.mmView団体_危険因子判定結果(dnID),
                new mmTables健診.mmView団体_重症化予防(dnID),

                new mmTables健診.mmView団体_共通(dnID),
                new mmTables健診.mmView団体_帳票(dnID)
            };
            // Views are processed in list order. A view with doDrop set is removed first and then
            // rebuilt by the existence check that follows.
            foreach (mmView団体 tbl in lstView)
            {
                if (tbl.doDrop)
                {
                    if (mm40Database.ExistTable(tbl.tableName))
                    {
                        mm40Database.doSqlExec("drop view " + tbl.tableName);
                    }
                }
                if (!mm40Database.ExistTable(tbl.tableName))
                {
                    // マイグレーションスクリプト取得
                    string sqlcr = tbl.mmGetSqlCreate();
                    mm40Database.doSqlExec(sqlcr); // 新規作成
                }
            }

            // 保健指導テーブルのチェック
            sqlEx = mmTables保健指導.mm40Tables.sqlCreate団体Views(dnID);            
            // Unlike the loop above, every view here is rebuilt without condition: it is dropped
            // if it exists, and its script is always run.
            foreach (string key in sqlEx.Keys)
            {
                
                if (mm40Database.ExistTable(key))
                {
                    mm40Database.doSqlExec("drop view " + key);
                }
                sql = sqlEx[key];
                mm40Database.doSqlExec(sql); // 新規作成
            }

            // mm40Viewの個人識別専用View・・

            doReCreate個人識別Views(dnID);


        }

        /// <summary>
        /// Rebuilds views by running the whole doCheck団体Tables for dn.id, so missing tables and
        /// columns are also created on the way.
        /// </summary>
        public static void doReCreate団体Views(mm50simple.mm団体 dn)
        {
            doCheck団体Tables(dn.id);
        }

        /// <summary>
        /// Uses the same drop-then-create pattern as the view loop in doCheck団体Tables, and skips
        /// execution when the create script is empty.
        /// </summary>
        internal static void doReCreate個人識別Views(int dnID)
        {
            List<mmView団体> lstViewx = new List<mmView団体>
            {
                new mmTables団体その他.mmView団体_その他_前年度(dnID)
            };
            foreach (mmView団体 tbl in lstViewx)
            {
                if (tbl.doDrop)
                {
                    if (mm40Database.ExistTable(tbl.tableName))
                    {
                        mm40Database.doSqlExec("drop view " + tbl.tableName);
                    }
                }
                if (!mm40Database.ExistTable(tbl.tableName))
                {
                    // マイグレーションスクリプト取得
                    string sqlcr = tbl.mmGetSqlCreate();
                    if(sqlcr != "")
                    {
                        mm40Database.doSqlExec(sqlcr); // 新規作成
                    }
                }
            }
        }


        /// <summary>
        /// An overload that takes a 団体 object and passes on only its id.
        /// </summary>
        internal static void doReCreate個人識別Views(mm50simple.mm団体 dn)
        {
            doReCreate個人識別Views(dn.id);
        }

        // mm団体設定用テーブルの作成
        /// <summary>
        /// 団体ビューを再作成する
        /// </summary>
        /// <param name="dnID"></param>
        public static void doReCreate団体View_健診関連(int dnID)
        {
            // Both views are always dropped if present and created again, whatever their flags
            // say.
            List<mmView団体> lstView = new List<mmView団体>
            {
                new mmTables健診.mmView団体_共通(dnID),
                new mmTables健診.mmView団体_帳票(dnID)
            };
            foreach (mmView団体 tbl in lstView)
            {
                if (mm40Database.ExistTable(tbl.tableName))
                {
                    mm40Database.doSqlExec("drop view " + tbl.tableName);
                }
                string sql = tbl.mmGetSqlCreate();
                mm40Database.doSqlExec(sql);
            }
        }


        // mm団体設定用テーブルの削除
        /// <summary>
        /// 指定したmm団体設定用テーブルを削除する
        /// </summary>
        /// <param name="dn">団体</param>
        public static void doDelete団体Tables(mm50simple.mm団体 dn)
        {
            List<string> lstTable = new List<string>();

            List<string> lstName = new List<string>();
            // Names come from the same getTables団体 list that is used for creation, followed by the
            // mm60 and 保健指導 table keys.
            lstName.AddRange(getTables団体(dn.id).Select(tb => tb.tableName));

            var sqlEx = mm60テーブル.sqlCreate団体Tables(dn.id);
            foreach (string key in sqlEx.Keys)
            {
                lstName.Add(key);
            }

            sqlEx = mmTables保健指導.mm40Tables.sqlCreate団体Tables(dn.id);
            foreach (string key in sqlEx.Keys)
            {
                lstName.Add(key);
            }

            // After Reverse, the 保健指導 names are handled first, then the mm60 names, then the
            // getTables団体 list from its end.
            lstName.Reverse();
            foreach (string name in lstName)
            {
                if (mm40Database.ExistTable(name))
                {
                    string tmp = "drop table " + name + ";";
                    // A name ending in "_v" is dropped as a view, and any other name as a table.
                    // Only objects that ExistTable reports are included.
                    if (name.Substring(name.Length - 2) == "_v")
                    {
                        tmp = "drop view " + name + ";";
                    }
                    lstTable.Add(tmp);
                }
            }

            List<string> lstTbl = new List<string>
            {
                "mm40_帳票共通設定", 
                "mm40_経年結果一覧設定HDR", 
                "mm40_経年結果一覧設定追加表示項目", 
                "mm40_経年結果一覧追加健診項目", 
                "mm40_経年結果一覧設定HDR_腎", 
                "mm40_経年結果一覧設定追加表示項目_腎"
            };
            foreach (string tbl in lstTbl)
            {
                // Removes this 団体's rows from the shared report-setting tables, for example
                // "delete mm40_帳票共通設定 where [団体番号] = 12; " when dn.id is 12.
                string tmp = string.Format("delete {0} where [団体番号] = {1}; ", tbl, dn.id);
                lstTable.Add(tmp);
            }

            // The batch is never empty, because the six DELETE statements are always added.
            string allSql = string.Join("\n", lstTable.ToArray());
            mm40Database.doSqlExec(allSql);


            // mmスキーマ容量１００％の対処療法
            string sql4v = "select [name] from sysobjects where name like '%_d{0:000}_%v'";
            // The {0:000} format pads the id to three digits: id 7 gives the pattern '%_d007_%v'.
            sql4v = string.Format(sql4v, dn.id);
            DataTable dtl = mm40Database.doSqlQuery(sql4v);

            // Every matching object found in sysobjects is dropped as a view, in one batch joined
            // by newlines.
            if(dtl.Rows.Count > 0)
            {
                var w_sqlAr = dtl.Rows.Cast<DataRow>()
                                      .Select(ro => string.Format("drop view {0} ;", ro[0]));
                string sqlv = string.Join("\n", w_sqlAr.ToArray());

                mm40Database.doSqlExec(sqlv);
            }
        }

        /// <summary>
        /// Builds new table objects for dnID on each call. Both creation and deletion use this
        /// list, so one list defines which per-団体 tables exist.
        /// </summary>
        private static List<mmTable団体> getTables団体(int dnID)
        {
            List<mmTable団体> lstTable = new List<mmTable団体>
            {
                new mmTables健診.mmTable団体_健診データ(dnID),
                new mmTables健診.mmTable団体_判定結果(dnID),
                new mmTables健診.mmTable団体_糖負荷(dnID),
                new mmTables健診.mmTable団体_脈波(dnID),
                new mmTables健診.mmTable団体_頚部(dnID),
                new mmTables健診.mmTable団体_保健指導連携(dnID),
                new mmTables健診.mmTable団体_疾病管理(dnID),
                new mmTables健診.mmTable団体_mm40_栞(dnID),
                new mmTables健診.mmTable団体_後期高齢問診データ(dnID),

                new mmTables判定.mmTable団体_判定_重症化予防(dnID),
                new mmTables判定.mmTable団体_判定_設定(dnID),

                new mmTables団体その他.mmTable団体_その他_ログ(dnID),
                new mmTables団体その他.mmTable団体_その他_団体健診データ(dnID),
                new mmTables団体その他.mmTable団体_その他_団体被保険者データ(dnID),
                new mmTables団体その他.mmTable団体_その他_健診対象者台帳(dnID),
                new mmTables団体その他.mmTable団体_その他_保健指導機関(dnID),
                new mmTables団体その他.mmTable団体_その他_団体設定(dnID)
            };

            return lstTable;
        }


        /// <summary>
        /// Holds schema checks for shared tables; doCreate共通Tables calls both of its methods.
        /// </summary>
        private class mm共通テーブル
        {
            /// <summary>
            /// 経年テーブルの項目数が想定外の場合に削除する。
            /// </summary>
            internal static void doCheck経年検索テーブル()
            {
                // When the table is absent there is nothing to check, so the method returns;
                // creating it is left to the caller's loop.
                string tblName = "mm40_経年検索条件";
                if (!mm40Database.ExistTable(tblName))
                {
                    return;
                }

                string sql = "select count(*) from sys.syscolumns where OBJECT_NAME(id) = '{table}'".Replace("{table}", tblName);
                DataTable dt = mm40Database.doSqlQuery(sql);
                int count = mm40Database.sqlCInt(dt.Rows[0][0]);
                // count(*) counts the table's columns. The table is kept only when it has exactly
                // 27 columns, and any other count drops it.
                if (count == 27)
                {
                    return;
                }

                // Dropping the table leaves it to the creation loop in doCreate共通Tables to build
                // it again.
                string sqlDrop = @"drop table {table}";
                sqlDrop = sqlDrop.Replace("{table}", tblName);
                mm40Database.doSqlExec(sqlDrop);
            }

            /// <summary>
            /// Returns an ALTER that turns arg1 into nvarchar(2500) when the column exists and is
            /// varchar or has a precision under 2500. Otherwise it returns an empty string.
            /// </summary>
            internal static string getSqlChangeプラグイン呼び出し()
            {
                string w_zk_sql = @"
exists(SELECT * 
  FROM sys.syscolumns
  WHERE (OBJECT_NAME(id) = 'mm50_プラグイン呼び出し') AND (name = 'arg1')
   and (xtype = 167 or prec < 2500) ) -- 167はvarchar, precは桁数
";
                // The same exists-to-1/0 wrapper as in doCheck団体Tables guarantees that a single
                // row can be read from the result.
                w_zk_sql = string.Format("select case when {0} then 1 else 0 end", w_zk_sql);
                DataTable w_dtl = mm40Database.doSqlQuery(w_zk_sql);
                bool isResult = (mm40Database.sqlCInt(w_dtl.Rows[0][0]) == 1);
                if (isResult)
                {
                    return @"
alter table [mm50_プラグイン呼び出し] alter column [arg1] nvarchar(2500);
";
                }
                return "";
            }


        }

    }
}
