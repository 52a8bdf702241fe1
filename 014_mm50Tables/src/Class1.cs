/*
 * Produces SQL Server DDL and per-group seed scripts for report settings tables keyed by 団体番号,
 * most tied to mm40_団体 with cascading deletes. Each nested table class sets tableName and
 * sqlCreate in its constructor. Classes that seed rows override mmGetSqlInsert, which calls
 * sqlInsertValues to wrap their inserts in a guard that skips the table once the group has rows
 * there. mmGetSql初期値設定 returns one fixed script for the mm40 tables, while mmGetSql初期値設定_mm70
 * joins the guarded scripts of a fixed table list in list order; both only return text for the
 * caller to run.
 */
using mm50simple;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace mm50Tables
{
    /// <summary>
    /// Holds the static initial-value methods and the nested table definitions; the nested classes
    /// keep nothing beyond what their constructors assign to tableName and sqlCreate.
    /// </summary>
    internal class mmTables帳票
    {
        /// <summary>
        /// Base for the report tables: tableName and sqlCreate come from mmTable共通_団体毎設定, and
        /// subclasses that need default rows override mmGetSqlInsert.
        /// </summary>
        internal class mmTable帳票設定 : mmTables共通.mmTable共通_団体毎設定
        {

            /// <summary>
            /// Returns an empty string, meaning no seed rows; mmGetSql初期値設定_mm70 drops empty
            /// results before joining, so a class that does not override adds nothing.
            /// </summary>
            internal virtual string mmGetSqlInsert(int dnID)
            {
                return "";
            }

            /// <summary>
            /// Builds one guarded batch for this table. Each entry of values is a complete VALUES
            /// list in the order of cols and may contain the {dnID} placeholder.
            /// </summary>
            protected string sqlInsertValues(int dnID, string cols, params string[] values)
            {
                // The guard looks for any row of this group in the target table; a single existing
                // row skips every insert, so a partly seeded table is left as it is and a rerun
                // cannot break the primary key.
                string template = @"
if not exists(select * from [dbo].[{table_name}] where [団体番号] = {dnID}) 
begin
    {sqlInserts} 
end;
";
                // Each value becomes its own statement ending in a semicolon, still holding the
                // {table_name} text and any {dnID} text.
                var insertValues = values.Select(v => "insert into [dbo].[{table_name}] (" + cols + ") values(" + v + "); ");
                // Statements are joined with newlines in the order of the values array.
                var inserts = string.Join(Environment.NewLine, insertValues.ToArray());

                // Order matters: the inserts are spliced in first so that the later {dnID} and
                // {table_name} replacements reach inside them too. For dnID 7 on mm40_帳票_構造図_HDR
                // the value "{dnID},0,1,3,NULL,NULL" ends up as values(7,0,1,3,NULL,NULL) inside
                // the if not exists block.
                var sql = template
                    .Replace("{sqlInserts}", inserts)
                    .Replace("{dnID}", dnID.ToString())
                    .Replace("{table_name}", this.tableName);

                return sql;
            }
        }

        /// <summary>
        /// Composite format string for string.Format, where every {0} becomes the group number; any
        /// literal brace added here must be doubled or Format throws. It has no guards of its own
        /// and relies on the check in mmGetSql初期値設定; running it twice for one group would insert
        /// duplicate primary keys.
        /// </summary>
        private const string sql初期値設定 = @"
INSERT INTO [mm40_帳票共通設定] ( [団体番号] , [年齢設定] ) VALUES ( {0}, 1 ) ;
INSERT INTO [mm40_経年結果一覧設定HDR] (  [団体番号], [表題], [フッター] ) VALUES ( {0}, '定期健康診断 結果一覧','（＊）正常値はひとりひとり違います。自分の基準値を確認しましょう。' ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 1,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 2,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 3,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 4,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 5,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 6,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 7,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 8,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 9,1 ) ;
INSERT INTO [mm40_経年結果一覧追加健診項目] (  [団体番号], [行番号], [データ種別] ) VALUES ( {0}, 1,1 ) ;
INSERT INTO [mm40_経年結果一覧追加健診項目] (  [団体番号], [行番号], [データ種別] ) VALUES ( {0}, 2,1 ) ;
INSERT INTO [mm40_経年結果一覧追加健診項目] (  [団体番号], [行番号], [データ種別] ) VALUES ( {0}, 3,1 ) ;
INSERT INTO [mm40_経年結果一覧設定HDR_腎] (  [団体番号], [表題], [フッター] ) VALUES ( {0}, '健診経年結果一覧',null ); 
INSERT INTO [mm40_経年結果一覧設定追加表示項目_腎] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 1,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目_腎] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 2,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目_腎] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 3,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目_腎] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 4,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目_腎] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 5,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目_腎] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 6,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目_腎] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 7,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目_腎] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 8,1 ) ;
INSERT INTO [mm40_経年結果一覧設定追加表示項目_腎] (  [団体番号], [項目種別], [データ種別] ) VALUES ( {0}, 9,1 ) ;
";

        /// <summary>
        /// Returns the mm40 seed script for dnID, or an empty string when mm40_帳票共通設定 already has a
        /// row for it. Only that table is checked, so a group with that row but missing rows in the
        /// other mm40 tables gets nothing.
        /// </summary>
        internal static string mmGetSql初期値設定(int dnID)
        {
            var sql = "select * from [mm40_帳票共通設定] where [団体番号] = {id}";
            // dnID is an int, so the substitution yields a plain number such as 7.
            sql = sql.Replace("{id}", dnID.ToString());
            var tbl = mm40Database.doSqlQuery(sql);
            // Any row at all counts as already initialised; only the row count of the query result
            // is used.
            if (tbl.Rows.Count > 0)
            {
                return "";
            }
            else
            {
                // For dnID 7 every {0} becomes 7, giving 24 inserts for that group across the six
                // mm40 tables.
                sql = string.Format(sql初期値設定, dnID);
                return sql;
            }
        }

        /// <summary>
        /// Builds the seed script for the mm70-level tables of dnID without querying the database
        /// first. Each table's block carries its own not-exists guard, so tables that already hold
        /// rows for the group are skipped one by one and the rest are filled. The group must
        /// already exist in mm40_団体, since every listed table has a foreign key to it.
        /// </summary>
        internal static string mmGetSql初期値設定_mm70(int dnID)
        {
            // The order of this list is the order in which the blocks run in the joined script.
            var tables = new List<mmTable帳票設定>
            {
                new mmTable共通_帳票_構造図_HDR(),
                new mmTable共通_帳票_構造図_設定追加表示項目(),
                new mmTable共通_帳票_糖尿病検査値記録HDR(),
                new mmTable共通_帳票_糖尿病検査値記録追加表示項目(),
                new mmTable共通_帳票_糖尿病予防HDR(),
                new mmTable共通_帳票_糖尿病予防設定追加表示項目(),
                new mmTable共通_帳票_糖尿病予防追加健診項目(),
                new mmTable共通_帳票_経年結果一覧設定HDR_10年(),
                new mmTable共通_帳票_経年結果一覧設定追加表示項目_10年(),

                // 共通設定は最後にする（２重サンプル防止のため）
                new mmTable共通_帳票_mm70共通設定()
            };

            // Empty strings from classes without an override are dropped; every class listed here
            // overrides, so each adds one block.
            var sqls = tables.Select(tbl => tbl.mmGetSqlInsert(dnID)).Where(s => s != "");
            // Blocks are separated by newlines only; each is a complete if ... end; statement, so
            // together they run as one batch.
            var sql = string.Join(Environment.NewLine, sqls.ToArray());
            return sql;
        }

        /// <summary>
        /// Schema of the table that mmGetSql初期値設定 checks. The seed script there sets only 団体番号 and
        /// 年齢設定, leaving HbA1c印字形式 NULL. There is no mmGetSqlInsert override, so this table is
        /// seeded only through sql初期値設定.
        /// </summary>
        internal class mmTable共通_帳票_mm40共通設定 : mmTable帳票設定
        {
            internal mmTable共通_帳票_mm40共通設定()
            {
                tableName = "mm40_帳票共通設定";
                sqlCreate = @"
create table [{table_name}]
(
    団体番号 int NOT NULL , 
    年齢設定 int, 
	[HbA1c印字形式] [int] NULL
    PRIMARY KEY (団体番号 )
    FOREIGN KEY ([団体番号]) References [mm40_団体]([団体番号]) ON DELETE CASCADE 
);
";
            }
        }

        /// <summary>
        /// One row per group and 行番号; sql初期値設定 seeds 行番号 1 to 3 with データ種別 1 and every other column
        /// NULL.
        /// </summary>
        internal class mmTable共通_帳票_経年結果一覧追加健診項目 : mmTable帳票設定
        {
            internal mmTable共通_帳票_経年結果一覧追加健診項目()
            {
                tableName = "mm40_経年結果一覧追加健診項目";
                sqlCreate = @"
create table [{table_name}]
(
    団体番号 int NOT NULL ,
    行番号 int NOT NULL,
    データ種別 int NOT NULL DEFAULT 1 ,
    テキスト nvarchar(30),
    データ項目 nvarchar(30),
    タイトル nvarchar(30),
    危険因子該当 int,
    基準値テキスト nvarchar(50),
    カテゴリ int,
    データindex int, 
    PRIMARY KEY ( 団体番号,行番号 ) ,
    FOREIGN KEY ([団体番号]) References [mm40_団体]([団体番号]) ON DELETE CASCADE 
);
";
            }
        }

        /// <summary>
        /// Keyed by group and 項目種別; sql初期値設定 seeds 項目種別 1 to 9, so another seed row with one of
        /// those numbers would violate the primary key.
        /// </summary>
        internal class mmTable共通_帳票_経年結果一覧設定追加表示項目 : mmTable帳票設定
        {
            internal mmTable共通_帳票_経年結果一覧設定追加表示項目()
            {
                tableName = "mm40_経年結果一覧設定追加表示項目";
                sqlCreate = @"
create table [{table_name}]
(
    団体番号 int NOT NULL , 
    項目種別 int NOT NULL , 
    データ種別 int NOT NULL DEFAULT 1 , 
    テキスト nvarchar(30),
    データ項目 nvarchar(30),
    カテゴリ int,
    データindex int, 
    PRIMARY KEY(団体番号, 項目種別 ) ,
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
);
";
            }
        }

        /// <summary>
        /// One settings row per group. The three display settings default to 1 when an insert omits
        /// them, as sql初期値設定 does while supplying 表題 and フッター within their 25 and 100 character
        /// limits.
        /// </summary>
        internal class mmTable共通_帳票_経年結果一覧設定HDR : mmTable帳票設定
        {
            internal mmTable共通_帳票_経年結果一覧設定HDR()
            {
                tableName = "mm40_経年結果一覧設定HDR";
                sqlCreate = @"
create table [{table_name}]
(
    団体番号 int NOT NULL , 
    治療中表示設定 int NOT NULL DEFAULT 1 , 
    個人番号記号 int NOT NULL DEFAULT 1 , 
    氏名表示設定 int NOT NULL DEFAULT 1 , 
    表題 nvarchar(25),
    フッター nvarchar(100),
    PRIMARY KEY(団体番号 ),
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
);
";
            }
        }

        /// <summary>
        /// Same columns as mm40_経年結果一覧設定HDR; sql初期値設定 seeds it with a title and a NULL footer.
        /// </summary>
        internal class mmTable共通_帳票_経年結果一覧設定HDR_腎 : mmTable帳票設定
        {
            internal mmTable共通_帳票_経年結果一覧設定HDR_腎()
            {
                tableName = "mm40_経年結果一覧設定HDR_腎";
                sqlCreate = @"
create table [{table_name}]
(
    団体番号 int NOT NULL ,
    治療中表示設定 int NOT NULL DEFAULT 1 ,
    個人番号記号 int NOT NULL DEFAULT 1 ,
    氏名表示設定 int NOT NULL DEFAULT 1 ,
    表題 nvarchar(25),
    フッター nvarchar(100), 
    PRIMARY KEY ( 団体番号 ) ,
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
);
";
            }
        }

        /// <summary>
        /// Same layout as mm40_経年結果一覧設定追加表示項目 and seeded the same way, with 項目種別 1 to 9 by
        /// sql初期値設定.
        /// </summary>
        internal class mmTable共通_帳票_経年結果一覧設定追加表示項目_腎 : mmTable帳票設定
        {
            internal mmTable共通_帳票_経年結果一覧設定追加表示項目_腎()
            {
                tableName = "mm40_経年結果一覧設定追加表示項目_腎";
                sqlCreate = @"
create table [{table_name}] 
(
    団体番号 int NOT NULL ,
    項目種別 int NOT NULL ,
    データ種別 int NOT NULL DEFAULT 1 ,
    テキスト nvarchar(30),
    データ項目 nvarchar(30),
    カテゴリ int,
    データindex int, 
    PRIMARY KEY ( 団体番号,項目種別 ) ,
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
);
";
            }
        }

        /// <summary>
        /// Header row for the 構造図 report, with Japanese_CI_AS collation on its text columns.
        /// </summary>
        internal class mmTable共通_帳票_構造図_HDR : mmTable帳票設定
        {
            internal mmTable共通_帳票_構造図_HDR()
            {
                tableName = "mm40_帳票_構造図_HDR";
                sqlCreate = @"
CREATE TABLE [dbo].[{table_name}](
[団体番号] [int] NOT NULL,
[治療中表示設定] [int] NOT NULL DEFAULT ((1)),
[個人番号記号] [int] NOT NULL DEFAULT ((1)),
[氏名表示設定] [int] NOT NULL DEFAULT ((1)),
[表題] [nvarchar](25) COLLATE Japanese_CI_AS NULL,
[フッター] [nvarchar](100) COLLATE Japanese_CI_AS NULL,
    PRIMARY KEY ( 団体番号) ,
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
) ON [PRIMARY];
";
            }

            /// <summary>
            /// Seeds one row that sets 治療中表示設定 to 0 and 氏名表示設定 to 3 instead of their defaults of 1,
            /// keeps 個人番号記号 at 1, and leaves the title and footer NULL.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号],[治療中表示設定],[個人番号記号],[氏名表示設定],[表題],[フッター]",
                    "{dnID},0,1,3,NULL,NULL"
                );

                return sql;
            }
        }

        internal class mmTable共通_帳票_構造図_設定追加表示項目 : mmTable帳票設定
        {
            internal mmTable共通_帳票_構造図_設定追加表示項目()
            {
                tableName = "mm40_帳票_構造図_設定追加表示項目";
                sqlCreate = @"
CREATE TABLE [dbo].[{table_name}](
[団体番号] [int] NOT NULL,
[項目種別] [int] NOT NULL,    
[データ種別] [int] NOT NULL DEFAULT ((1)),
[テキスト] [nvarchar](30) COLLATE Japanese_CI_AS NULL,
[データ項目] [nvarchar](30) COLLATE Japanese_CI_AS NULL,
[カテゴリ] [int] NULL,
[データindex] [int] NULL,
    PRIMARY KEY ( 団体番号,項目種別 ) ,
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
);
";
            }

            /// <summary>
            /// Seeds six rows keyed 1 to 5 and 10, leaving 6 to 9 free. The データ種別 3 rows name a
            /// データ項目 with カテゴリ 0 and データindex 0 or 8, the データ種別 2 row carries only テキスト, and the
            /// データ種別 1 rows are NULL apart from their keys.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]",
                    "{dnID},1,3,NULL,'個人番号',0,0",
                    "{dnID},2,3,NULL,'個人_住所',0,8",
                    "{dnID},3,1,NULL,NULL,NULL,NULL",
                    "{dnID},4,1,NULL,NULL,NULL,NULL",
                    "{dnID},5,1,NULL,NULL,NULL,NULL",
                    "{dnID},10,2,'改行する',NULL,NULL,NULL"
                );
                return sql;
            }
        }

        /// <summary>
        /// Same columns as the 構造図 header but without a collation clause, so its text columns take
        /// the database default.
        /// </summary>
        internal class mmTable共通_帳票_糖尿病検査値記録HDR : mmTable帳票設定
        {
            internal mmTable共通_帳票_糖尿病検査値記録HDR()
            {
                tableName = "mm40_糖尿病検査値記録HDR";
                sqlCreate = @"
CREATE TABLE [dbo].[{table_name}]
(
    [団体番号] [int] NOT NULL,
    [治療中表示設定] [int] NOT NULL DEFAULT ((1)),
    [個人番号記号] [int] NOT NULL DEFAULT ((1)),
    [氏名表示設定] [int] NOT NULL DEFAULT ((1)),
    [表題] [nvarchar](25)  NULL,
    [フッター] [nvarchar](100)  NULL,
    PRIMARY KEY ( 団体番号) ,
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
) ; 
";
            }

            /// <summary>
            /// Same seed row as the 構造図 header: 0, 1 and 3 for the three display settings.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号],[治療中表示設定],[個人番号記号],[氏名表示設定],[表題],[フッター]",
                    "{dnID},0,1,3,NULL,NULL"
                );

                return sql;
            }
        }

        internal class mmTable共通_帳票_糖尿病検査値記録追加表示項目 : mmTable帳票設定
        {
            internal mmTable共通_帳票_糖尿病検査値記録追加表示項目()
            {
                tableName = "mm40_糖尿病検査値記録追加表示項目";
                sqlCreate = @"
CREATE TABLE [dbo].[{table_name}] (
[団体番号] [int] NOT NULL,
[項目種別] [int] NOT NULL,    
[データ種別] [int] NOT NULL DEFAULT ((1)),
[テキスト] [nvarchar](30) COLLATE Japanese_CI_AS NULL,
[データ項目] [nvarchar](30) COLLATE Japanese_CI_AS NULL,
[カテゴリ] [int] NULL,
[データindex] [int] NULL,
    PRIMARY KEY ( 団体番号,項目種別 ) ,
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
) ON [PRIMARY];
";
            }

            /// <summary>
            /// Same six seed rows as the 構造図 item table; the lists are separate literals, so a
            /// change to one is not carried over to the others.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]",
                    "{dnID},1,3,NULL,'個人番号',0,0",
                    "{dnID},2,3,NULL,'個人_住所',0,8",
                    "{dnID},3,1,NULL,NULL,NULL,NULL",
                    "{dnID},4,1,NULL,NULL,NULL,NULL",
                    "{dnID},5,1,NULL,NULL,NULL,NULL",
                    "{dnID},10,2,'改行する',NULL,NULL,NULL"
                );
                return sql;
            }
        }

        internal class mmTable共通_帳票_糖尿病予防HDR : mmTable帳票設定
        {
            internal mmTable共通_帳票_糖尿病予防HDR()
            {
                tableName = "mm40_糖尿病予防HDR";
                sqlCreate = @"
CREATE TABLE [dbo].[{table_name}] (
[団体番号] [int] NOT NULL,
[治療中表示設定] [int] NOT NULL DEFAULT ((1)),
[個人番号記号] [int] NOT NULL DEFAULT ((1)),
[氏名表示設定] [int] NOT NULL DEFAULT ((1)),
[表題] [nvarchar](25) COLLATE Japanese_CI_AS NULL,
[フッター] [nvarchar](100) COLLATE Japanese_CI_AS NULL,
    PRIMARY KEY ( 団体番号) ,
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
) ON [PRIMARY]; 
";
            }

            /// <summary>
            /// Seeds the same 0, 1, 3 header row as the other HDR tables in the mm70 list.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号],[治療中表示設定],[個人番号記号],[氏名表示設定],[表題],[フッター]",
                    "{dnID},0,1,3,NULL,NULL"
                );

                return sql;
            }
        }

        internal class mmTable共通_帳票_糖尿病予防設定追加表示項目 : mmTable帳票設定
        {
            internal mmTable共通_帳票_糖尿病予防設定追加表示項目()
            {
                tableName = "mm40_糖尿病予防設定追加表示項目";
                sqlCreate = @"
CREATE TABLE [dbo].[{table_name}] (
[団体番号] [int] NOT NULL,
[項目種別] [int] NOT NULL,    
[データ種別] [int] NOT NULL DEFAULT ((1)),
[テキスト] [nvarchar](30) COLLATE Japanese_CI_AS NULL,
[データ項目] [nvarchar](30) COLLATE Japanese_CI_AS NULL,
[カテゴリ] [int] NULL,
[データindex] [int] NULL,
    PRIMARY KEY ( 団体番号,項目種別 ) ,
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
) ON [PRIMARY];
";
            }

            /// <summary>
            /// The same six rows again, with key 10 as the テキスト-only row.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]",
                    "{dnID},1,3,NULL,'個人番号',0,0",
                    "{dnID},2,3,NULL,'個人_住所',0,8",
                    "{dnID},3,1,NULL,NULL,NULL,NULL",
                    "{dnID},4,1,NULL,NULL,NULL,NULL",
                    "{dnID},5,1,NULL,NULL,NULL,NULL",
                    "{dnID},10,2,'改行する',NULL,NULL,NULL"
                );
                return sql;
            }
        }

        /// <summary>
        /// Rows keyed by group and 行番号, with the same columns as mm40_経年結果一覧追加健診項目.
        /// </summary>
        internal class mmTable共通_帳票_糖尿病予防追加健診項目 : mmTable帳票設定
        {
            internal mmTable共通_帳票_糖尿病予防追加健診項目()
            {
                tableName = "mm40_糖尿病予防追加健診項目";
                sqlCreate = @"
CREATE TABLE [dbo].[{table_name}] 
(
    [団体番号] [int] NOT NULL,
    [行番号] [int] NOT NULL,
    [データ種別] [int] NOT NULL DEFAULT ((1)),
    [テキスト] [nvarchar](30) ,
    [データ項目] [nvarchar](30),
    [タイトル] [nvarchar](30),
    [危険因子該当] [int] NULL,
    [基準値テキスト] [nvarchar](50),
    [カテゴリ] [int] NULL,
    [データindex] [int] NULL,
    PRIMARY KEY ([団体番号], [行番号]),
    FOREIGN KEY([団体番号]) References[mm40_団体] ([団体番号]) ON DELETE CASCADE
) ON [PRIMARY];
";
            }

            /// <summary>
            /// Seeds 行番号 1 to 4, one more row than the mm40 seed, with データ種別 1, which equals its
            /// default, and every optional column NULL.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号],[行番号],[データ種別],[テキスト],[データ項目],[タイトル],[危険因子該当],[基準値テキスト],[カテゴリ],[データindex]",
                    "{dnID},1,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL",
                    "{dnID},2,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL",
                    "{dnID},3,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL",
                    "{dnID},4,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL"
                );
                return sql;
            }
        }

        /// <summary>
        /// Has no mmGetSqlInsert override and is not in the mm70 list, so neither initial-value
        /// method seeds it.
        /// </summary>
        internal class mmTable共通_帳票_mm50共通設定 : mmTable帳票設定
        {
            internal mmTable共通_帳票_mm50共通設定()
            {
                tableName = "mm50_帳票共通設定";
                sqlCreate = @"
CREATE TABLE [{table_name}]
(
	[団体番号] [int] NOT NULL,
	[HbA1c印字形式] int,
    PRIMARY KEY (団体番号 ),
    FOREIGN KEY ([団体番号]) References [mm40_団体]([団体番号]) ON DELETE CASCADE 
);";
            }
        }
        internal class mmTable共通_帳票_経年結果一覧設定HDR_10年 : mmTable帳票設定
        {
            internal mmTable共通_帳票_経年結果一覧設定HDR_10年()
            {
                tableName = "mm70_経年結果一覧設定HDR_10年";
                sqlCreate = @"
create table [{table_name}]
(
  [団体番号] int not null
  , [治療中表示設定] int default 1 not null
  , [表題] nvarchar(25) default '定期健康診断 結果一覧'
  , [フッター] nvarchar(100) default '（＊）正常値はひとりひとり違います。自分の基準値を確認しましょう。'
  , primary key (団体番号)
  , foreign key([団体番号]) references[mm40_団体]([団体番号]) on delete cascade
);
";
            }

            /// <summary>
            /// Inserts only 団体番号 and lets the defaults fill the rest; for dnID 7 the row becomes 7,
            /// 1, '定期健康診断 結果一覧' and the same footer text that the mm40 seed writes.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号]",
                    "{dnID}"
                );
                return sql;
            }
        }

        internal class mmTable共通_帳票_経年結果一覧設定追加表示項目_10年 : mmTable帳票設定
        {
            internal mmTable共通_帳票_経年結果一覧設定追加表示項目_10年()
            {
                tableName = "mm70_経年結果一覧設定追加表示項目_10年";
                sqlCreate = @"
CREATE TABLE [dbo].[{table_name}](
  [団体番号] int not null
  , [項目種別] int not null
  , [データ種別] int default 1 not null
  , [テキスト] nvarchar(30)
  , [データ項目] nvarchar(30)
  , [カテゴリ] int
  , [データindex] int
  , primary key (団体番号,項目種別)
  , foreign key([団体番号]) references[mm40_団体]([団体番号]) on delete cascade
);
";
            }

            /// <summary>
            /// Nine rows with 項目種別 1 to 9 and データ種別 1, matching what sql初期値設定 puts into the mm40
            /// table.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号],[項目種別],[データ種別]",
                    "{dnID},1,1", "{dnID},2,1", "{dnID},3,1", "{dnID},4,1", "{dnID},5,1", "{dnID},6,1", "{dnID},7,1", "{dnID},8,1", "{dnID},9,1"
                );
                return sql;
            }
        }

        internal class mmTable共通_帳票_mm70共通設定 : mmTable帳票設定
        {
            internal mmTable共通_帳票_mm70共通設定()
            {
                tableName = "mm70_帳票共通設定";
                sqlCreate = @"
CREATE TABLE [{table_name}]
(
  [団体番号] int not null
  , [並び順] int default 1 not null
  , primary key (団体番号)
  , foreign key([団体番号]) references[mm40_団体]([団体番号]) on delete cascade
);";
            }

            /// <summary>
            /// Inserts only 団体番号, so 並び順 takes its default of 1.
            /// </summary>
            internal override string mmGetSqlInsert(int dnID)
            {
                var sql = sqlInsertValues(dnID, "[団体番号]",
                    "{dnID}"
                );
                return sql;
            }
        }

        /// <summary>
        /// IDENTITY-keyed table with no 団体番号 column and no foreign key to mm40_団体, so its rows are
        /// not per group and a group delete does not remove them. It has no mmGetSqlInsert
        /// override, and sqlInsertValues does not fit it, because that guard filters on 団体番号.
        /// </summary>
        internal class mmTable共通_帳票_印刷指示 : mmTable帳票設定
        {
            internal mmTable共通_帳票_印刷指示()
            {
                this.tableName = "mm50_帳票_印刷指示A";
                this.sqlCreate = @"
CREATE TABLE [{table_name}]
(
    [ID][int] IDENTITY(1,1) NOT NULL,
    [Group] [varchar] (5) NULL,
	[Cond] [nvarchar] (1000) NULL,
	[OrderBy] [nvarchar] (1000) NULL,
	[SelectLine] [int] NULL,
	[TopLine] [int] NULL,
	[PageLine] [int] NULL,
	[type] [int] NOT NULL,
    [コメント] [nvarchar] (500),  -- サイズ変更済
	[更新日時] [datetime] NULL ,
    primary key ([ID])
);";
            }
        }
    }
}
