/*
 * Defines per-団体 table and view objects. Each constructor sets mm団体ID and a tableName of the form
 * prefix_d###_name, with the id zero-padded to three digits, and supplies create SQL containing a
 * {table_name} placeholder. mmTable団体その他 adds the copy SQL that the copy engine collects: it
 * compares the target's columns with the same table for another 団体 and emits a delete-then-insert
 * batch. The 前年度 view instead builds its SQL on demand from the 団体's 個人識別 key.
 */
using mm50simple;
using System.Data;
using System.Linq;

namespace mm50Tables
{
    class mmTables団体その他
    {
        internal class mmTable団体その他 : mmTable団体
        {
            /// <summary>
            /// Source name comes from the target name, e.g. mm50_d007_健診対象者台帳 with source id 3
            /// reads mm50_d003_健診対象者台帳. Unlike the engine's own helpers, the column query excludes
            /// columns with system_type_id 189 on both sides, so those are neither inserted nor
            /// selected.
            /// </summary>
            internal override string mmSqlCopyData(mm団体 from団体)
            {
                string[] aTable = tableName.Split(new char[] { '_' });
                string fromTableName = string.Format("{0}_d{1:000}_{2}", aTable[0], from団体.id, aTable[2]);

                string sql =
                    @"
select [name], [is_identity] from sys.[columns] where object_id = object_id('{table_name}') and system_type_id != 189
INTERSECT
select [name], [is_identity] from sys.[columns] where object_id = object_id('{from_table_name}') and system_type_id != 189
";
                sql = sql.Replace("{table_name}", tableName);
                sql = sql.Replace("{from_table_name}", fromTableName);
                DataTable dt = mm40Database.doSqlQuery(sql);
                string cols = string.Join(",", dt.Rows.Cast<DataRow>().Select(ro => string.Format("[{0}]", ro[0])).ToArray());
                // No shared columns, including when the source table does not exist, yields "" and
                // the caller skips the table.
                if (cols == "")
                {
                    return "";
                }

                string id_auto = "";
                // E.g. 台帳_ID is an identity, so 健診対象者台帳 keeps IDENTITY_INSERT on around its
                // insert; 団体健診データ has no identity, so those lines become comments.
                if (dt.Rows.Cast<DataRow>().Count(ro => ro[1].Equals(true)) == 0)
                {
                    id_auto = "--";
                }

                sql =
@"
{id_auto} SET IDENTITY_INSERT [{table_name}] ON;

delete from [{table_name}] ;

insert into [{table_name}] ({cols}) select {cols} from [{from_table_name}] ;

{id_auto} SET IDENTITY_INSERT [{table_name}] OFF;
";
                sql = sql.Replace("{table_name}", tableName);
                sql = sql.Replace("{from_table_name}", fromTableName);
                sql = sql.Replace("{cols}", cols);
                sql = sql.Replace("{id_auto}", id_auto);

                return sql;
            }
        }

        internal class mmTable団体_その他_ログ : mmTable団体その他
        {
            internal static string getTableName(int dnID)
            {
                // E.g. dnID 7 gives mm40_d007_ログ.
                string tn = string.Format("mm40_d{0:000}_ログ", dnID);
                return tn;
            }

            internal mmTable団体_その他_ログ(int dnID)
            {
                this.mm団体ID = dnID;
                this.tableName = getTableName(dnID);
                this.sqlCreate =
@"
create table [{table_name}] 
(
    [ID] integer IDENTITY,
    [記録時刻] datetime DEFAULT GETDATE(),
    [利用者名] nvarchar(20),
    [種別] nvarchar(10),
    [内容] nvarchar(100),
    dummy int,
    primary key(ID)
);
";
            }
        }


        //
        // 団体健診データ
        //
        internal class mmTable団体_その他_団体健診データ : mmTable団体その他
        {
            internal static string getTableName(int dnID)
            {
                string tn = string.Format("mm40_d{0:000}_団体健診データ", dnID);
                return tn;
            }
            internal mmTable団体_その他_団体健診データ(int dnID)
            {
                this.mm団体ID = dnID;
                this.tableName = getTableName(dnID);
                // The composite key allows only one row per 年度, 性別 and 年齢 combination.
                this.sqlCreate =
@"
create table [{table_name}] 
(
    年度 int NOT NULL,
    性別 int NOT NULL,
    年齢 int NOT NULL,
    他の健診等の結果提出者数 int,
    次年度受診数 int,
    次年度未受診数 int,
    次年度メタボ該当者数 int,
    次年度メタボ予備群数 int,
    作成日時 datetime,
    更新日時 datetime,
    備考１ nvarchar(80),
    備考２ nvarchar(80),
    備考３ nvarchar(80),
    備考４ nvarchar(80),
    備考５ nvarchar(80),
    数値１ float,
    数値２ float,
    数値３ float,
    数値４ float,
    数値５ float,
    primary key ([年度], [性別], [年齢])
);
";
            }
        }

        //
        // 団体被保険者データ
        //
        internal class mmTable団体_その他_団体被保険者データ : mmTable団体その他
        {
            internal static string getTableName(int dnID)
            {
                string tn = string.Format("mm40_d{0:000}_団体被保険者データ", dnID);
                return tn;
            }
            internal mmTable団体_その他_団体被保険者データ(int dnID)
            {
                this.mm団体ID = dnID;
                this.tableName = getTableName(dnID);
                this.sqlCreate =
@"
create table [{table_name}] 
(
    年度 int NOT NULL,
    性別 int NOT NULL,
    年齢 int NOT NULL,
    被保険者数 int,
    人口 int,
    健診対象者数 int,
    作成日時 datetime,
    更新日時 datetime,
    備考１ nvarchar(80),
    備考２ nvarchar(80),
    備考３ nvarchar(80),
    備考４ nvarchar(80),
    備考５ nvarchar(80),
    数値１ float,
    数値２ float,
    数値３ float,
    数値４ float,
    数値５ float,
    primary key ([年度], [性別], [年齢])
);
";
            }
        }

        // 健診対象者台帳

        internal class mmTable団体_その他_健診対象者台帳 : mmTable団体その他
        {
            internal static string getTableName(int dnID)
            {
                string tn = string.Format("mm50_d{0:000}_健診対象者台帳", dnID);
                return tn;
            }

            internal mmTable団体_その他_健診対象者台帳(int dnID)
            {
                this.mm団体ID = dnID;
                this.tableName = getTableName(dnID);
                // This table has no primary key, and 台帳_ID is an identity column, so copying rows
                // into it needs IDENTITY_INSERT.
                this.sqlCreate =
@"
create table [{table_name}] 
(
	[台帳_ID] [int] IDENTITY(1,1) NOT NULL,
	[台帳_年度] [int] NOT NULL,
	[台帳_被保険者証記号] [varchar](40) ,
	[台帳_被保険者証番号] [varchar](40) NOT NULL,
	[台帳_名前漢字] [nvarchar](50) ,
	[台帳_名前カナ] [nvarchar](100),      -- サイズ変更済
	[台帳_性別] [int] NOT NULL,
	[台帳_生年月日] [datetime] NOT NULL,
	[台帳_個人番号] [bigint] ,
	[台帳_郵便番号] [varchar](8) ,
	[台帳_住所1] [nvarchar](256) ,
	[台帳_住所2] [nvarchar](256) ,
	[台帳_電話] [varchar](20) ,
	[台帳_メールアドレス] [varchar](256) ,
	[台帳_timestamp] [timestamp] NOT NULL,
	[SYS_台帳_DUMMY] [int] 
);
";
            }
        }
        internal class mmTable団体_その他_保健指導機関 : mmTable団体その他
        {
            internal static string getTableName(int dnID)
            {
                string tn = string.Format("mm50_d{0:000}_保健指導機関", dnID);
                return tn;
            }
            internal mmTable団体_その他_保健指導機関(int dnID)
            {
                this.mm団体ID = dnID;
                this.tableName = getTableName(dnID);
                // Creation also seeds one row whose 名称 is the first 20 characters of the 団体's
                // name, which fits the nvarchar(20) column. {dnID} is filled here, while
                // {table_name} is left in place.
                string s =
@"
create table [{table_name}] 
(
    [名称] nvarchar(20),
    [郵便番号] [varchar](8) ,
    [所在地] [nvarchar](40) ,
    [電話番号] [varchar](15) 
);
insert into [{table_name}] ([名称]) select substring([団体名], 1, 20) from [mm40_団体] where [団体番号] = {dnID};
";
                s = s.Replace("{dnID}", dnID.ToString());
                this.sqlCreate = s;
            }
        }


        internal class mmView団体_その他_前年度 : mmView団体
        {
            internal static string getTableName(int dnID)
            {
                string tn = string.Format("mm50_d{0:000}_前年度_v", dnID);
                return tn;
            }
            internal mmView団体_その他_前年度(int dnID)
            {
                this.mm団体ID = dnID;
                this.tableName = getTableName(dnID);
            }

            internal override string mmGetSqlCreate()
            {
                // Self-join pairing each 健診 row t0 with the same person's row t1 from the year
                // before (t0.年度 = t1.年度 + 1). The left join leaves 昨年度_健診データ番号 NULL when there is
                // no earlier row.
                string sql = @"
create view [{table_name}] as
select
    t0.[健診_健診データ番号] as [今年度_健診データ番号], t1.[健診_健診データ番号] as [昨年度_健診データ番号]
from
    [{table_健診}] t0
left outer join
    [{table_健診}] t1
on
    {sql個人識別on条件}
and
    t0.[年度] = t1.[年度] + 1
";

                mm団体 mm団体 = 団体一覧.get団体(mm団体ID);
                string sql個人識別on条件 = mm50simple.mm個人識別.sqlOn個人識別キー(mm団体, "t0", "t1");
                // An on-condition containing [] has an empty column name, so "" is returned
                // instead of view SQL.
                if (sql個人識別on条件.Contains("[]"))
                {
                    return "";
                }
                sql = sql.Replace("{sql個人識別on条件}", sql個人識別on条件);

                // The other placeholders, {table_name} and {table_健診}, are left for mmSqlReplace
                // to fill for this 団体.
                return mmSqlReplace(sql, mm団体ID);
            }
        }

        internal class mmTable団体_その他_団体設定 : mmTable団体その他
        {
            internal static string getTableName(int dnID)
            {
                string tn = string.Format("mm70_d{0:000}_団体設定XXX", dnID);
                return tn;
            }
            internal mmTable団体_その他_団体設定(int dnID)
            {
                this.mm団体ID = dnID;
                this.tableName = getTableName(dnID);
                string s =
@"
create table [{table_name}] 
(
    [key] nvarchar(20) primary key,
    [value] int,
    [valueString] [nvarchar](100) ,
);
";
                s = s.Replace("{dnID}", dnID.ToString());
                this.sqlCreate = s;
            }
        }

    }
}
