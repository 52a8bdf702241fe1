/*
 * Builds the CREATE TABLE scripts for one group's per-group tables and returns them keyed by the
 * final table name. sqlCreate団体Tables takes each SQL template constant and derives the table name
 * from the zero-padded group id. It then substitutes {table} and, where present, {マイ管_ＭＭテーブル名},
 * {prefix} and {健診データ}. The three マイデータ tables are linked by name: the management row records the
 * data table's name, and the detail rows describe the data table's user columns. The two 勧奨記録
 * templates carry only {table}.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace mm50Tables
{
    // 両サーバ上に存在する制約名が同一である場合、一方しか実行できないので、テーブル毎に変える


    internal class mm60テーブル
    {
        /// <summary>
        /// Returns five entries, mapping table name to script; nothing is executed here. The id is
        /// zero-padded to three digits, so id 5 gives names starting mm60_d005_ and id 1234 gives
        /// mm60_d1234_. Every constraint name in the templates contains {table}, so each id
        /// produces its own constraint names.
        /// </summary>
        internal static Dictionary<string, string> sqlCreate団体Tables(int id)
        {

            // Result map; a later entry with the same table name overwrites an earlier one.
            Dictionary<string, string> di = new Dictionary<string, string>(); 

            // -----------------------------------------
            // マイデータ定義
            // -----------------------------------------

            Dictionary<string, string> diSql = new Dictionary<string, string>()
            {
                {"管理" ,sqlCreateマイデータ管理},
                {"詳細" ,sqlCreateマイデータ管理詳細},
                {"_001" ,sqlCreateマイデータ}
            };
            // Each key must match exactly one Contains branch below. A key that matches none
            // leaves tn and sql empty, and an empty script is then stored under the empty name.
            foreach (string tableSuffix in diSql.Keys)
            {
                string tn = string.Empty;
                string sql = string.Empty;
                // Common stem for the three tables, e.g. mm60_d005_マイデータ for id 5.
                string tableTemplate = string.Format("mm60_d{0:000}_マイデータ", id);
                if (tableSuffix.Contains("管理"))
                {
                    tn = tableTemplate + tableSuffix;
                    sql = diSql[tableSuffix].Replace("{table}", tn);  //mm60_d998_マイデータ管理
                    // The seeded management row stores the data table's name, derived by turning
                    // 管理 into _001: mm60_d005_マイデータ管理 becomes mm60_d005_マイデータ_001, the same name
                    // the _001 branch creates. mmEngマイデータ修復 reads this value back and compares it
                    // with that name.
                    sql = sql.Replace("{マイ管_ＭＭテーブル名}", tn.Replace("管理", "_001"));
                }
                // The key 詳細 alone does not contain 管理, so 管理 is inserted between the stem and the
                // suffix to form the detail table name.
                if (tableSuffix.Contains("詳細"))
                {
                    tn = tableTemplate + "管理" + tableSuffix;  //mm60_d998_マイデータ管理詳細
                    sql = diSql[tableSuffix].Replace("{table}", tn); 
                }
                if (tableSuffix.Contains("_001"))
                {
                    tn = tableTemplate + tableSuffix;       //mm60_d998_マイデータ_001
                    sql = diSql[tableSuffix].Replace("{table}", tn);
                    // {prefix} becomes マイ, so the data table's columns are named マイ_テキスト１ and so
                    // on, matching the 項目名 values seeded into the detail table.
                    sql = sql.Replace("{prefix}", "マイ");
                    // The foreign key points at the group's mm40 健診データ table with the same padded
                    // id, e.g. mm40_d005_健診データ, so that table must exist before this script runs.
                    sql = sql.Replace("{健診データ}", string.Format("mm40_d{0:000}_健診データ", id));
                }
                di[tn] = sql;
            }

            // --------------------------------------
            // 未受診勧奨記録
            // --------------------------------------
            diSql = new Dictionary<string, string>()
            {
                {"_永久" ,sqlCreate未受診_勧奨記録_永久},
                {"_年毎" ,sqlCreate未受診_勧奨記録_年毎}
            };
            // Both 勧奨記録 tables are named stem plus key, e.g. mm60_d005_未受診_勧奨記録_永久 and
            // mm60_d005_未受診_勧奨記録_年毎. Their templates have no constraints, so only {table} is
            // substituted.
            foreach (string tableSuffix in diSql.Keys)
            {
                string tn = string.Empty;
                string sql = string.Empty;
                string tableName = string.Format("mm60_d{0:000}_未受診_勧奨記録", id);

                if (tableSuffix.Contains("_永久"))
                {
                    tn = tableName + tableSuffix;
                    sql = diSql[tableSuffix].Replace("{table}", tn);
                }

                if (tableSuffix.Contains("_年毎"))
                {
                    tn = tableName + tableSuffix;
                    sql = diSql[tableSuffix].Replace("{table}", tn);
                }
                di[tn] = sql;
            }


            // Holds three マイデータ scripts and two 勧奨記録 scripts.
            return di;
        }


        // --------------------------------------
        // -  マイデータ管理テーブル           -
        // - "{table}"を置換しているでこっちがSQL
        // --------------------------------------

        private const string ＭＭテーブル名_マイデータ管理 = "マイデータ管理";
        /// <summary>
        /// Two statements: the table, with an identity key and unique category name and
        /// abbreviation, and then one seed row. On a newly created table the identity starts at 1,
        /// so the seed row gets 番号 1, which every row of the detail template refers to.
        /// {マイ管_ＭＭテーブル名} must be replaced before running, or the literal placeholder is stored as
        /// the table name.
        /// </summary>
        private const string sqlCreateマイデータ管理 = @"
        CREATE TABLE [dbo].[{table}](
	        [マイ管_番号] [int] IDENTITY(1,1) NOT NULL,
	        [マイ管_カテゴリ名] [nvarchar](40) NOT NULL,
	        [マイ管_略称] [nvarchar](4) NOT NULL,
	        [マイ管_説明] [nvarchar](100) NULL,
	        [マイ管_ＭＭテーブル名] [nvarchar](20) NULL,
	        [マイ管_ＣＲＥＡＴＥＴＡＢＬＥ] [nvarchar](max) NULL,
            CONSTRAINT [PK_{table}_マイ管_番号] PRIMARY KEY CLUSTERED 
        (
	        [マイ管_番号] ASC
        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY],
            CONSTRAINT [UQ_{table}_マイ管_カテゴリ名] UNIQUE NONCLUSTERED 
        (
	        [マイ管_カテゴリ名] ASC
        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY],
            CONSTRAINT [UQ_{table}_マイ管_略称] UNIQUE NONCLUSTERED 
        (
	        [マイ管_略称] ASC
        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
        ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY];

        insert into [{table}]
            ([マイ管_カテゴリ名], [マイ管_略称], [マイ管_説明], [マイ管_ＭＭテーブル名])
        values
            ('マイデータ', 'マイ', 'マルチマーカーに無いデータ項目を自由に追加出来ます。', '{マイ管_ＭＭテーブル名}');
        ";

        // --------------------------------------
        // -マイデータ管理詳細テーブル           -
        // - "{table}"を置換しているでこっちがSQL
        // --------------------------------------
        private const string ＭＭテーブル名_マイデータ管理詳細 = "マイデータ管理詳細";
        /// <summary>
        /// Describes the data table's columns, all under 番号 1. The three fixed columns carry 表示順 -1
        /// and the seven editable ones 1 to 7. mmEngマイデータ修復 reads only rows with 表示順 above 0 and
        /// builds each type as 型 plus (サイズ), so decimal with 4,1 gives decimal(4,1). Item names are
        /// unique across the whole table, not only within one 番号.
        /// </summary>
        private const string sqlCreateマイデータ管理詳細 = @"
        CREATE TABLE [dbo].[{table}](
	        [マイ管詳_番号] [int] NOT NULL,
	        [マイ管詳_連番] [int] IDENTITY(1,1) NOT NULL,
	        [マイ管詳_項目名] [nvarchar](25) NOT NULL,
	        [マイ管詳_型] [nvarchar](20) NOT NULL,
	        [マイ管詳_型_文字列] [nvarchar](20) NULL,
	        [マイ管詳_サイズ] [nvarchar](10) NULL,
	        [マイ管詳_メモ] [nvarchar](40) NULL,
	        [マイ管詳_表示順] [int] NULL,
	        [マイ管詳_並替印] [nvarchar](1) NULL,
            CONSTRAINT [PK_{table}_マイ管詳_番号_マイ管詳_連番] PRIMARY KEY CLUSTERED 
        (
	        [マイ管詳_番号] ASC,
	        [マイ管詳_連番] ASC
        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY],
            CONSTRAINT [UQ_{table}_マイ管詳_項目名] UNIQUE NONCLUSTERED 
        (
	        [マイ管詳_項目名] ASC
        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
        ) ON [PRIMARY];

        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_健診データ番号', 'int', NULL, NULL, NULL, -1, NULL);

        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_作成日時', 'datetime', NULL, NULL, NULL, -1, NULL);

        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_更新日時', 'datetime', NULL, NULL, NULL, -1, NULL);



        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_テキスト１', 'nvarchar', 'テキスト(10文字)', '10', NULL, 1, NULL);

        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_テキスト２', 'nvarchar', 'テキスト(200文字)', '200', NULL, 2, NULL);



        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_日付', 'datetime', '日付', NULL, NULL, 3, NULL);



        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_数値１', 'int', '整数値(10桁まで)', NULL, NULL, 4, NULL);

        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_数値２', 'bigint', '整数値(10桁より大きい)', NULL, NULL, 5, NULL);



        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_数値３', 'decimal', '数値(999.9)', '4,1', NULL, 6, NULL);

        insert into {table}
            ([マイ管詳_番号], [マイ管詳_項目名], [マイ管詳_型], [マイ管詳_型_文字列], [マイ管詳_サイズ], [マイ管詳_メモ], [マイ管詳_表示順], [マイ管詳_並替印])
        values
            (1, 'マイ_数値４', 'decimal', '数値(9999.9)', '5,1', NULL, 7, NULL);
        ";

        // --------------------------------------
        // -マイデータテーブル                 -
        // - "{table}"を置換しているでこっちがSQL
        // --------------------------------------

        private const string ＭＭテーブル名_マイデータ = "マイデータ";
        /// <summary>
        /// Column types mirror the rows seeded into the detail table, e.g. テキスト２ is nvarchar(200)
        /// to match size 200. The key is also a foreign key with cascading update and delete, so
        /// removing a 健診データ row removes its マイデータ row; the closing CHECK CONSTRAINT leaves the
        /// constraint enabled.
        /// </summary>
        private const string sqlCreateマイデータ = @"
        CREATE TABLE [dbo].[{table}](
	        [{prefix}_健診データ番号] [int] NOT NULL,
	        [{prefix}_作成日時] [datetime] NULL,
	        [{prefix}_更新日時] [datetime] NULL,
            [{prefix}_テキスト１] [nvarchar](10) NULL,
            [{prefix}_テキスト２] [nvarchar](200) NULL,
            [{prefix}_日付] [datetime] NULL,
            [{prefix}_数値１] [int] NULL,
            [{prefix}_数値２] [bigint] NULL,                    
            [{prefix}_数値３] [decimal](4, 1) NULL,                 
            [{prefix}_数値４] [decimal](5, 1) NULL,
            CONSTRAINT [PK_{table}_{prefix}_健診データ番号] PRIMARY KEY CLUSTERED 
        (
	        [{prefix}_健診データ番号] ASC
        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
        ) ON [PRIMARY];

        ALTER TABLE [dbo].[{table}]  WITH CHECK ADD  CONSTRAINT [FK_{table}_{prefix}_健診データ番号] FOREIGN KEY([{prefix}_健診データ番号])
        REFERENCES [dbo].[{健診データ}] ([健診_健診データ番号])
        ON UPDATE CASCADE
        ON DELETE CASCADE;

        ALTER TABLE [dbo].[{table}] CHECK CONSTRAINT [FK_{table}_{prefix}_健診データ番号];
        ";


        // --------------------------------------
        // -  未受診勧奨記録テーブル永久        -
        // - "{table}"を置換しているでこっちがSQL
        // --------------------------------------
        private const string sqlCreate未受診_勧奨記録_永久 = @"
        CREATE TABLE [dbo].[{table}](
	        [未勧永久_被保険者証記号] [varchar](40) NULL,
	        [未勧永久_被保険者証番号] [varchar](40) NOT NULL,
	        [未勧永久_性別] [int] NOT NULL,
	        [未勧永久_生年月日] [datetime] NOT NULL,
	        [未勧永久_葉書１] [int] NULL,
	        [未勧永久_電話１] [int] NULL,
	        [未勧永久_訪問１] [int] NULL,
	        [未勧永久_勧奨日付１] [datetime] NULL,
	        [未勧永久_勧奨時間１] [int] NULL,
	        [未勧永久_勧奨結果コード１] [int] NULL,
	        [未勧永久_勧奨結果１] [nvarchar](100) NULL,
	        [未勧永久_担当者コード１] [int] NULL,
	        [未勧永久_担当者１] [nvarchar](40) NULL,
	        [未勧永久_受診意思コード１] [int] NULL,
	        [未勧永久_勧奨除外１] [int] NULL,
	        [未勧永久_フリーコメント１] [nvarchar](200) NULL
        ) ON [PRIMARY]
        ";


        // --------------------------------------
        // -  未受診勧奨記録テーブル年毎        -
        // - "{table}"を置換しているでこっちがSQL
        // --------------------------------------
        private const string sqlCreate未受診_勧奨記録_年毎 = @"
        CREATE TABLE [dbo].[{table}](
	        [未勧年毎_年度] [int] NOT NULL,
	        [未勧年毎_被保険者証記号] [varchar](40) NULL,
	        [未勧年毎_被保険者証番号] [varchar](40) NOT NULL,
	        [未勧年毎_性別] [int] NOT NULL,
	        [未勧年毎_生年月日] [datetime] NOT NULL,
	        [未勧年毎_葉書１] [int] NULL,
	        [未勧年毎_葉書２] [int] NULL,
	        [未勧年毎_葉書３] [int] NULL,
	        [未勧年毎_電話１] [int] NULL,
	        [未勧年毎_電話２] [int] NULL,
	        [未勧年毎_電話３] [int] NULL,
	        [未勧年毎_訪問１] [int] NULL,
	        [未勧年毎_訪問２] [int] NULL,
	        [未勧年毎_訪問３] [int] NULL,
	        [未勧年毎_勧奨日付１] [datetime] NULL,
	        [未勧年毎_勧奨日付２] [datetime] NULL,
	        [未勧年毎_勧奨日付３] [datetime] NULL,
	        [未勧年毎_勧奨時間１] [int] NULL,
	        [未勧年毎_勧奨時間２] [int] NULL,
	        [未勧年毎_勧奨時間３] [int] NULL,
	        [未勧年毎_勧奨結果コード１] [int] NULL,
	        [未勧年毎_勧奨結果１] [nvarchar](100) NULL,
	        [未勧年毎_勧奨結果コード２] [int] NULL,
	        [未勧年毎_勧奨結果２] [nvarchar](100) NULL,
	        [未勧年毎_勧奨結果コード３] [int] NULL,
	        [未勧年毎_勧奨結果３] [nvarchar](100) NULL,
	        [未勧年毎_担当者コード１] [int] NULL,
	        [未勧年毎_担当者１] [nvarchar](40) NULL,
	        [未勧年毎_担当者コード２] [int] NULL,
	        [未勧年毎_担当者２] [nvarchar](40) NULL,
	        [未勧年毎_担当者コード３] [int] NULL,
	        [未勧年毎_担当者３] [nvarchar](40) NULL,
	        [未勧年毎_受診意思コード１] [int] NULL,
	        [未勧年毎_受診意思コード２] [int] NULL,
	        [未勧年毎_受診意思コード３] [int] NULL,
	        [未勧年毎_勧奨除外１] [int] NULL,
	        [未勧年毎_勧奨除外２] [int] NULL,
	        [未勧年毎_勧奨除外３] [int] NULL,
	        [未勧年毎_フリーコメント１] [nvarchar](100) NULL,
	        [未勧年毎_フリーコメント２] [nvarchar](100) NULL,
	        [未勧年毎_フリーコメント３] [nvarchar](100) NULL
        ) ON [PRIMARY]
        ";




    }
}
