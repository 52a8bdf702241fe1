/*
 * Holds the SQL text that builds the health-guidance part of the database and hands it out as
 * dictionaries that map an object name to its SQL. The shared master tables, views and the digit
 * function are returned as they are. The per-group tables and views are templates containing
 * {0:000}, which sqlCreate団体Tables and sqlCreate団体Views fill with a group id after first swapping
 * in the named tokens {table_健診} and {table_保健指導初回分割}. Two nested classes derived from
 * mmTables共通.mmTable共通 carry two more view definitions. Several per-group views read those two
 * views, so they must exist before the per-group views are created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mm50simple;
using mm70Plg判定;

namespace mm50Tables
{
    /// <summary>
    /// Static container whose only member is the nested mm40Tables class, which holds all the SQL
    /// and the builder methods.
    /// </summary>
    static class mmTables保健指導
    {
        #region mm40Tables 団体グローバル
        /// <summary>
        /// Every const here is plain SQL text, and the internal static methods below return it
        /// keyed by object name. Each group's copy of a per-group template gets its own numeric
        /// suffix.
        /// </summary>
        internal static class mm40Tables
        {
            #region mm40_共通Tables作成
            /// <summary>
            /// Guidance-level master table. The list view maps 階層化_ステップ４ values 1, 2 and 4 straight
            /// to ids 1, 2 and 4. Any other value is mapped by the treatment and referral flags to
            /// ids 10–13. For example, ステップ４ = 3 with 治療中 = 1 and 受診勧奨 = 2 gives id 10, '情報提供（治受）'.
            /// The dummy column is left NULL.
            /// </summary>
            const string sql_mm40_optHg_m保健指導レベルD = @"
create table mm40_optHg_m保健指導レベルD (
 id int ,
 title nvarchar(30),
 dummy int,
 primary key(id)
);
insert into mm40_optHg_m保健指導レベルD (id,title) values(2,'動機づけ支援');
insert into mm40_optHg_m保健指導レベルD (id,title) values(1,'積極的支援');
insert into mm40_optHg_m保健指導レベルD (id,title) values(3,'情報提供');
insert into mm40_optHg_m保健指導レベルD (id,title) values(10,'情報提供（治受）');
insert into mm40_optHg_m保健指導レベルD (id,title) values(11,'情報提供（治○）');
insert into mm40_optHg_m保健指導レベルD (id,title) values(12,'情報提供（○受）');
insert into mm40_optHg_m保健指導レベルD (id,title) values(13,'情報提供（○○）');
insert into mm40_optHg_m保健指導レベルD (id,title) values(4,'判定不能');
";
            /// <summary>
            /// The 種別 letter 'A' or 'B' classifies each support form. The list view sums each
            /// performed contact's points into ポＡ or ポＢ by this letter, read through
            /// mm40_optHg_m支援形態_v. コース支援形態_v does not read the letter and instead hard-codes ids 1,
            /// 3, 4, 6 as A and 2, 5, 7 as B. Changing a letter here therefore also means changing
            /// that view.
            /// </summary>
            const string sql_mm40_optHg_m支援形態 = @"
 create table mm40_optHg_m支援形態 (
 ID int ,
 title nvarchar(10),
 種別 varchar(1),
 primary key (id)
 );
insert into mm40_optHg_m支援形態 values(1,'個別支援A','A');
insert into mm40_optHg_m支援形態 values(2,'個別支援B','B');
insert into mm40_optHg_m支援形態 values(3,'グループ支援','A');
insert into mm40_optHg_m支援形態 values(4,'電話支援A','A');
insert into mm40_optHg_m支援形態 values(5,'電話支援B','B');
insert into mm40_optHg_m支援形態 values(6,'電子メール支援A','A');
insert into mm40_optHg_m支援形態 values(7,'電子メール支援B','B');
";

            /// <summary>
            /// Behaviour-change stage codes 1–5, stored in the 行動変容ステージ column of the per-group
            /// goal table.
            /// </summary>
            const string sql_mm40_optHg_m行動変容ステージ = @"
create table mm40_optHg_m行動変容ステージ (
 行動変容ステージ_id int ,
 行動変容ステージ_title nvarchar(30),
 primary key(行動変容ステージ_id)
);
insert into mm40_optHg_m行動変容ステージ values(1,'意志なし');
insert into mm40_optHg_m行動変容ステージ values(2,'意志あり（６ヶ月以内）');
insert into mm40_optHg_m行動変容ステージ values(3,'意志あり（近いうち）');
insert into mm40_optHg_m行動変容ステージ values(4,'取組済み（６ヶ月未満）');
insert into mm40_optHg_m行動変容ステージ values(5,'取組済み（６ヶ月以上）');
";

            /// <summary>
            /// Contact-type codes used throughout the views. In the list view, 1 counts as the
            /// first interview, 3 as the mid-term evaluation, and 4 or 5 as the final one. The
            /// course view counts only 2, 3 and 4.
            /// </summary>
            const string sql_mm40_optHg_m保健指導種別 = @"
create table mm40_optHg_m保健指導種別 (
 id int,
 title nvarchar(20),
 dummy int,
 primary key(id)
 );
insert into mm40_optHg_m保健指導種別 (id,title) values(1, '初回面接');
insert into mm40_optHg_m保健指導種別 (id,title) values(2, '継続的支援');
insert into mm40_optHg_m保健指導種別 (id,title) values(3, '継続的支援（中間評価）');
insert into mm40_optHg_m保健指導種別 (id,title) values(4, '継続的支援（最終評価）');
insert into mm40_optHg_m保健指導種別 (id,title) values(5, '最終評価の確認');
";

            /// <summary>
            /// Interruption-reason codes, stored in the 中断事由 column of the per-group 途中終了 table.
            /// </summary>
            const string sql_mm40_optHg_m中断事由 = @"
create table mm40_optHg_m中断事由 (
 id int,
 title nvarchar(20),
 primary key(id)
);
insert into mm40_optHg_m中断事由 (id,title) values(1, '服薬開始');
insert into mm40_optHg_m中断事由 (id,title) values(2, '他で利用済');
insert into mm40_optHg_m中断事由 (id,title) values(3, '所在不明');
insert into mm40_optHg_m中断事由 (id,title) values(4, '脱落認定');
insert into mm40_optHg_m中断事由 (id,title) values(5, '資格喪失');
insert into mm40_optHg_m中断事由 (id,title) values(6, '除外対象者');
insert into mm40_optHg_m中断事由 (id,title) values(7, '自己都合');
insert into mm40_optHg_m中断事由 (id,title) values(8, 'その他');
";

            /// <summary>
            /// Job-type codes. The 種別 column of mm40_optHg_実施者 holds these ids, and the sample
            /// staff rows use 2, 3 and 1 to match their titles.
            /// </summary>
            const string sql_mm40_optHg_m職種 = @"
create table mm40_optHg_m職種 (
 id int,
 title nvarchar(10),
 primary key(id)
);
insert into mm40_optHg_m職種 (id,title) values(1, '医師')
insert into mm40_optHg_m職種 (id,title) values(2, '保健師')
insert into mm40_optHg_m職種 (id,title) values(3, '管理栄養士')
insert into mm40_optHg_m職種 (id,title) values(4, 'その他')
";
            /// <summary>
            /// Guidance-category ids 1–4. mm40_optHg_m保健指導区分_v extends this list with ids 11, 12,
            /// 13 and 99 and adds a one-letter initial for each id.
            /// </summary>
            const string sql_mm40_optHg_m保健指導区分 = @"
create table mm40_optHg_m保健指導区分 (
 id int,
 title nvarchar(10),
 primary key(id)
);
insert into mm40_optHg_m保健指導区分 (id,title) values(1, '積極的支援')
insert into mm40_optHg_m保健指導区分 (id,title) values(2, '動機づけ支援')
insert into mm40_optHg_m保健指導区分 (id,title) values(3, '動機付け支援相当')
insert into mm40_optHg_m保健指導区分 (id,title) values(4, 'モデル実施')
";
            /// <summary>
            /// Rows are keyed by an inclusive age range 年齢１–年齢２ plus 性別 1 or 2. For example, age 40
            /// with 性別 1 falls in the 30–49 row and yields 22.3. The 70–999 rows cover every higher
            /// age.
            /// </summary>
            const string sql_mm40_m_基礎代謝量 = @"
create table mm40_m_基礎代謝量 (年齢１ int,年齢２ int,性別 int,代謝量 float);
insert into mm40_m_基礎代謝量 values( 1, 2,1, 61);
insert into mm40_m_基礎代謝量 values( 1, 2,2, 59.7);
insert into mm40_m_基礎代謝量 values( 3, 5,1, 54.8);
insert into mm40_m_基礎代謝量 values( 3, 5,2, 52.2);
insert into mm40_m_基礎代謝量 values( 6, 7,1, 44.3);
insert into mm40_m_基礎代謝量 values( 6, 7,2, 41.9);
insert into mm40_m_基礎代謝量 values( 8, 9,1, 40.8);
insert into mm40_m_基礎代謝量 values( 8, 9,2, 38.3);
insert into mm40_m_基礎代謝量 values(10,11,1, 37.4);
insert into mm40_m_基礎代謝量 values(10,11,2, 34.8);
insert into mm40_m_基礎代謝量 values(12,14,1, 31);
insert into mm40_m_基礎代謝量 values(12,14,2, 29.6);
insert into mm40_m_基礎代謝量 values(15,17,1, 27);
insert into mm40_m_基礎代謝量 values(15,17,2, 25.3);
insert into mm40_m_基礎代謝量 values(18,29,1, 24);
insert into mm40_m_基礎代謝量 values(18,29,2, 23.6);
insert into mm40_m_基礎代謝量 values(30,49,1, 22.3);
insert into mm40_m_基礎代謝量 values(30,49,2, 21.7);
insert into mm40_m_基礎代謝量 values(50,69,1, 21.5);
insert into mm40_m_基礎代謝量 values(50,69,2, 20.7);
insert into mm40_m_基礎代謝量 values(70,999,1,21.5);
insert into mm40_m_基礎代謝量 values(70,999,2,20.7);
";
            /// <summary>
            /// id is IDENTITY, so on a fresh table the three sample rows receive ids 1, 2 and 3 in
            /// insert order. The sample course details all point at 実施者 1. A NULL 非表示 counts as
            /// visible in 実施者_v. A NULL 指導機関ID becomes 0 in 初回面接指導機関一覧_v.
            /// </summary>
            const string sql_mm40_optHg_実施者 = @"
 create table mm40_optHg_実施者 (
 id int IDENTITY,
 氏名 nvarchar(20),
 種別 int,
 指導機関ID bigint,
 非表示 int,
 dummy int,
 primary key(id)
 );
insert into mm40_optHg_実施者 (氏名,種別,指導機関ID) values('サンプル保健師' ,2,NULL);
insert into mm40_optHg_実施者 (氏名,種別,指導機関ID) values('サンプル管理栄養士' ,3,NULL);
insert into mm40_optHg_実施者 (氏名,種別,指導機関ID) values('サンプル医師' ,1,NULL);
";
            /// <summary>
            /// 番号 is UNIQUE, so inserting a second institution with the same number fails. The
            /// 保険者含む_v view unions this table with one extra row per group.
            /// </summary>
            const string sql_mm40_optHg_指導機関 = @"
create table mm40_optHg_指導機関 (
 id int IDENTITY,
 番号 bigint,
 title nvarchar(40),
 primary key(id),
 UNIQUE (番号)
);
insert into mm40_optHg_指導機関 (番号,title) values(9909999990, 'サンプル保険指導機関');
";

            /// <summary>
            /// ポイントＡ and ポイントＢ default to 0 when omitted. Both sample courses give 160 and 20, the
            /// same figures the list view tests ポＡ and ポＢ against.
            /// </summary>
            const string sql_mm40_optHg_コース見出し = @"
create table mm40_optHg_コース見出し (
 id int IDENTITY,
 コース名 nvarchar(50),
 説明 nvarchar(200),
 ポイントＡ int not null default 0,
 ポイントＢ int not null default 0,
 SYS_dummy int,
 primary key (ID)
);
insert into  mm40_optHg_コース見出し (コース名,説明,ポイントＡ,ポイントＢ) values('サンプルコース１','個別支援を中心とした例',160,20);
insert into  mm40_optHg_コース見出し (コース名,説明,ポイントＡ,ポイントＢ) values('サンプルコース２','個別支援と電話を組み合わせた例',160,20);
";
            /// <summary>
            /// 実施月 is a float so a contact can fall at half a month, such as 0.5. コースID must
            /// reference an existing course heading because of the foreign key. First-interview (種別
            /// 1) and final-check (種別 5) rows carry NULL points.
            /// </summary>
            const string sql_mm40_optHg_コース明細 = @"
create table mm40_optHg_コース明細 (
 コース明細ID int IDENTITY,
 コースID int,
 種別 int,
 実施月 float,
 支援形態 int,
 実施時間 int,
 実施者 int,
 ポイント int,
 SYS_dummy int,
 primary key (コース明細ID),
 FOREIGN KEY (コースID) REFERENCES mm40_optHg_コース見出し(ID) 
);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(1,1,0,1,20,1,NULL);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(1,2,0.5,5,5,1,10);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(1,3,1,1,20,1,80);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(1,2,2,1,20,1,80);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(1,2,1,7,1,1,5);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(1,2,3,7,1,1,5);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(1,5,6,1,20,1,NULL);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(2,1,0,3,80,1,NULL);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(2,2,0.5,5,5,1,10);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(2,2,1,4,20,1,60);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(2,3,2,4,20,1,60);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(2,2,3,1,10,1,40);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(2,2,1,7,1,1,5);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(2,2,3,7,1,1,5);
insert into mm40_optHg_コース明細 (コースID,種別,実施月,支援形態,実施時間,実施者,ポイント) values(2,5,6,1,10,1,NULL);
";
            /// <summary>
            /// One row per course, aggregated over contact types 2, 3 and 4 only. A form with no
            /// rows gets count 0 but a NULL sum. Course 1 traces as follows: A points 80 + 80 =
            /// 160, B points 10 + 5 + 5 = 20, total 180 over 5 contacts. Its largest 実施月 is 3,
            /// which becomes 12 after the multiplication by 4. Course 2 likewise gives A 60 + 60 +
            /// 40 = 160, B 20, 6 contacts and period 12.
            /// </summary>
            const string sql_mm40_optHg_コース支援形態_v = @"
create view mm40_optHg_コース支援形態_v as 
select 
 コースID [SYS_コースID],
 count(case when 支援形態 = 1 then 1 end) [コース_個別Ａ_回数] ,
 count(case when 支援形態 = 2 then 1 end) [コース_個別Ｂ_回数] ,
 count(case when 支援形態 = 3 then 1 end) [コース_グループ_回数] ,
 count(case when 支援形態 = 4 then 1 end) [コース_電話Ａ_回数] ,
 count(case when 支援形態 = 5 then 1 end) [コース_電話Ｂ_回数] ,
 count(case when 支援形態 = 6 then 1 end) [コース_メールＡ_回数] ,
 count(case when 支援形態 = 7 then 1 end) [コース_メールＢ_回数] ,

 sum(case when 支援形態 = 1 then 実施時間 end) [コース_個別Ａ_時間] ,
 sum(case when 支援形態 = 2 then 実施時間 end) [コース_個別Ｂ_時間] ,
 sum(case when 支援形態 = 3 then 実施時間 end) [コース_グループ_時間] ,
 sum(case when 支援形態 = 4 then 実施時間 end) [コース_電話Ａ_時間] ,
 sum(case when 支援形態 = 5 then 実施時間 end) [コース_電話Ｂ_時間] ,
 sum(case when 支援形態 = 6 then 実施時間 end) [コース_メールＡ_時間] ,
 sum(case when 支援形態 = 7 then 実施時間 end) [コース_メールＢ_時間] ,

 sum(case when 支援形態 = 1 then ポイント end) [コース_個別Ａ_ポイント] ,
 sum(case when 支援形態 = 2 then ポイント end) [コース_個別Ｂ_ポイント] ,
 sum(case when 支援形態 = 3 then ポイント end) [コース_グループ_ポイント] ,
 sum(case when 支援形態 = 4 then ポイント end) [コース_電話Ａ_ポイント] ,
 sum(case when 支援形態 = 5 then ポイント end) [コース_電話Ｂ_ポイント] ,
 sum(case when 支援形態 = 6 then ポイント end) [コース_メールＡ_ポイント],
 sum(case when 支援形態 = 7 then ポイント end) [コース_メールＢ_ポイント],

 sum(case when 支援形態 in (1, 3, 4, 6) then ポイント end) [コース_支援Ａ_ポイント],
 sum(case when 支援形態 in (2, 5, 7)    then ポイント end) [コース_支援Ｂ_ポイント],
 sum(ポイント) [コース_合計_ポイント],
 count(*) [コース_合計_回数],
 max(実施月) * 4 [コース_支援期間],

 NULL コース_dummy
from
 mm40_optHg_コース明細
where
 種別 in (2,3,4)
group by 
 コースID";

            /// <summary>
            /// Staff list with hidden rows filtered out, where a NULL 非表示 is treated as 0, that is,
            /// shown.
            /// </summary>
            const string sql_mm40_optHg_実施者_v = @"
create view mm40_optHg_実施者_v as
select * from mm40_optHg_実施者
where isnull(非表示, 0) = 0
";



            #endregion

            #region mm40_団体グローバルTables作成

            /// <summary>
            /// One guidance record per health check. The {table_健診} token is replaced with the
            /// group's health-data table before formatting. Because of the cascades, deleting a
            /// health-check row removes its guidance record along with its details, goals,
            /// interruption rows, first-split rows and update timestamps.
            /// </summary>
            const string sql_mm40_d000_保健指導C = @"
create table [mm40_d{0:000}_保健指導C]
(
 ID int IDENTITY,
 [保健指導区分] int,
 [健診ID] int,
 [状態] int,
 [指導コースID] int,
 dummy int,
 primary key (id),
 foreign key ([健診ID]) references [{table_健診}]([健診_健診データ番号])  on delete cascade
);
";
            /// <summary>
            /// One row per contact within a guidance record. 種別 and 支援形態 take ids from the master
            /// tables. The list view counts ポイント only when 実施日 is set.
            /// </summary>
            const string sql_mm40_d000_保健指導明細C = @"
create table mm40_d{0:000}_保健指導明細C (
 ID int IDENTITY,
 保健指導ID int,
 種別 int,
 予約日 datetime,
 実施日 datetime,
 支援形態 int,
 実施時間 int,
 実施者 int,
 腹囲 decimal(4,1),
 体重 decimal(4,1),
 収縮期血圧 int,
 拡張期血圧 int,
 生活改善_食事 int,
 生活改善_運動 int,
 生活改善_喫煙 int,
 指導教材 nvarchar(20),
 コメント nvarchar(500),  --変更済
 ポイント int,
 仮ポイント int,
 確認回数 int,
 dummy int,
 primary key (id),
 foreign key ([保健指導ID]) references [mm40_d{0:000}_保健指導C](ID)  on delete cascade
);
";
            /// <summary>
            /// Goals attached to a detail row. 保健指導明細ID is NOT NULL with default 0, but the foreign
            /// key still requires it to match an existing detail id.
            /// </summary>
            const string sql_mm40_d000_保健指導目標C = @"
create table mm40_d{0:000}_保健指導目標C (
 目標ID int IDENTITY,
 保健指導明細ID int not NULL default 0,
 腹囲 decimal(4,1),
 体重 decimal(4,1),
 収縮期血圧 int,
 拡張期血圧 int,
 削減量_１日 int,
 削減量_運動 int,
 削減量_食事 int,
 行動目標 nvarchar(200),
 行動計画 nvarchar(200),
 行動変容ステージ int,
 SYS_DUMMY int,
 primary key (目標ID),
 foreign key ([保健指導明細ID]) references [mm40_d{0:000}_保健指導明細C](ID)  on delete cascade
);
";
            /// <summary>
            /// The list view reports a guidance record as interrupted (途中終了 = 1, 進捗状況 9) whenever a
            /// row here has 中断日 set.
            /// </summary>
            const string sql_mm40_d000_保健指導途中終了 = @"
create table mm40_d{0:000}_保健指導途中終了 (
 保健指導ID int not NULL,
 中断事由 int,
 中断日 datetime,
 foreign key ([保健指導ID]) references [mm40_d{0:000}_保健指導C](ID)  on delete cascade
);
";
            /// <summary>
            /// Name template shared by the dictionary key, by getTableName_保健指導初回分割 and by the
            /// {table_保健指導初回分割} token. The table name must therefore be changed in this one place
            /// only.
            /// </summary>
            const string tableName_保健指導初回分割 = "mm40_d{0:000}_保健指導初回分割C";
            /// <summary>
            /// The table's own name arrives through a token that is replaced before string.Format
            /// runs. The primary key allows at most one split row per detail. 初回未完了 = 1 yields 進捗状況
            /// 5 and 初回分割状況 19 in the list view.
            /// </summary>
            const string sql_mm40_d000_保健指導初回分割 = @"
create table {table_保健指導初回分割} (
 [保健指導明細ID] int,
 [実施日] datetime,
 [種別] int,
 [支援形態] int,
 [実施時間] int,
 [実施者] int,
 [初回未完了] int,
 [dummy] int,
 primary key ([保健指導明細ID]),
 foreign key ([保健指導明細ID]) references [mm40_d{0:000}_保健指導明細C](ID)  on delete cascade
);
";
            /// <summary>
            /// Holds exactly one update timestamp per detail row, keyed by the detail id and
            /// removed together with it.
            /// </summary>
            const string sql_mm60_d000_保健指導更新日時 = @"
create table mm60_d{0:000}_保健指導更新日時 (
    [明細ID] int not NULL,
    [更新日時] datetime not NULL,
    primary key (明細ID),
    foreign key (明細ID) references mm40_d{0:000}_保健指導明細C  on delete cascade
)";
            /// <summary>
            /// Filled at creation by copying the insurer number and name from mm40_団体. The WHERE
            /// uses the bare {0}, so id 7 becomes "= 7", while the table name is padded to
            /// mm40_d007_保険者.
            /// </summary>
            const string sql_mm40_d000_保険者 = @"
create table mm40_d{0:000}_保険者 (
保険者番号 varchar(10),
保険者名 nvarchar(40),
保険者_dummy int
);
insert into  mm40_d{0:000}_保険者 ([保険者番号],[保険者名]) 
select [団体_保険者番号] ,[団体名] from mm40_団体 where [団体番号] = {0}
;";
            /// <summary>
            /// The institution that submits the health-guidance report XML: 017 reads its name,
            /// postal code, address, phone and submitting number (the columns of 保健指導機関 plus
            /// 提出機関番号).
            /// </summary>
            const string sql_mm50_d000_保健指導_XML保健指導機関 = @"
create table [mm50_d{0:000}_保健指導_XML保健指導機関] (
 [名称] nvarchar(20),
 [郵便番号] varchar(8),
 [所在地] nvarchar(40),
 [電話番号] varchar(15),
 [提出機関番号] varchar(10)
);
";
            #endregion
            #region mm40_団体グローバルVIEW作成
            /// <summary>
            /// Guidance ids whose 健診ID still matches a row in the group's health data. The left
            /// join combined with the IS NOT NULL filter behaves as an inner join.
            /// </summary>
            const string sql_mm40_d000_保健指導健診あり_v = @"
create view mm40_d{0:000}_保健指導健診あり_v as 
select
 ho.id [保健指導ID]
from 
 mm40_d{0:000}_保健指導C ho
left outer join mm40_d{0:000}_健診データ mm ON ho.健診ID = mm.健診_健診データ番号
where
 mm.健診_健診データ番号 is not null ;
";
            /// <summary>
            /// The columns line up positionally with mm40_optHg_指導機関 (id, 番号, title). The extra row
            /// has id 0 and the title '医療保険者', and its 番号 falls back to the fixed constant when the
            /// group's number is NULL or 0. UNION drops rows that are exact duplicates.
            /// </summary>
            const string sql_mm40_d000_保健指導_指導機関_保険者含む_v = @"
create view [mm40_d{0:000}_保健指導_指導機関_保険者含む_v]
as 
select * from mm40_optHg_指導機関 
union
select 0,
    case when isnull(cast([団体_保健指導機関番号] as bigint),0) = 0 then 5521111111 else cast([団体_保健指導機関番号] as bigint) end,
    '医療保険者'
from mm40_団体 
where 団体番号 = {0} ;
";
            /// <summary>
            /// Subquery hm totals points per guidance record by the A/B letter, counting only
            /// contacts that have a 実施日, and takes the earliest first, mid and final dates. 進捗状況
            /// takes the first matching case: 5 for an incomplete first interview, 9 if
            /// interrupted, 1 if there is no first interview, 4 once a final date exists, 2 if the
            /// first interview was on or before 2013/3/31 with ポＢ under 20, 2 if ポＡ is under 160, 3
            /// if the total is 180 or more, and 2 otherwise. For example, ポＡ 160 and ポＢ 20 gives 3,
            /// while ポＡ 170 and ポＢ 0 gives 2.
            /// </summary>
            const string sql_mm40_d000_保健指導一覧_v = @"
create view mm40_d{0:000}_保健指導一覧_v as
select 
 ho.ID SYS_ID, mm.個人_名前カナ,mm.個人_名前漢字,mm.個人番号,mm.個人_年度末年齢,mm.個人_生年月日,
 case 個人_性別 when 1 then '男' when 2 then '女' end 性別,
 m4.title [保健指導レベル],
 mm.階層化_ステップ４ 階層化_結果コード,
ho.[保健指導区分] as [保健指導区分コード],
kub.[title] as [保健指導区分],
kub.[頭文字] as [保健指導区分_頭文字],

 mm.実施年月日,
 hm.最終_腹囲 最終腹囲,
 hm.最終_体重 最終体重,
 hm.最終_収縮期血圧 最終収縮期血圧,
 hm.最終_拡張期血圧 最終拡張期血圧,
 hm.初回_実施日 初回面接, 
 hm.中間_実施日 中間評価, 
 hm.最終_実施日 最終評価,
 hm.ポＡ + hm.ポＢ [ポイント], hm.ポＡ [ポイントＡ], hm.ポＢ [ポイントＢ], 
 hm.初回_実施者 初回実施者,
 hm.最終_実施者 最終実施者,
 ho.健診ID,
 case when br.中断日 is not null then 1 end [途中終了],
 case 
    when hobk.[初回未完了] = 1 then 5    -- mm7 初回未完了
    when br.中断日 is not null then 9 
    when hm.初回_実施日 is null then 1 
    when hm.最終_実施日 is not null then 4 
    when hm.初回_実施日 <= '2013/3/31' and isnull([ポＢ], 0) < 20 then 2  -- 2012年度以前はポイントＢが２０以上必要だった
    when ISNULL(ポＡ, 0) < 160 then 2
    when ポＡ + ポＢ >= 180 then 3
    else 2
 end [進捗状況],
 mm.[年度] as [健診年度],
 -- mm7
 hobk.[初回１_実施日],
 hobk.[初回未完了],
 hobk.[初回分割状況],
 case
    when mm.[腹囲] - hm.[最終_腹囲] >= 2 and mm.[体重] - hm.[最終_体重] >= 2 then 0
    when mm.[腹囲] - hm.[最終_腹囲] >= cast(mm.[体重] * 0.024 as decimal(5,1)) and mm.[体重] - hm.[最終_体重] >= cast(mm.[体重] * 0.024 as decimal(5,1)) then 0
    when hm.[ポＡ] + hm.[ポＢ] >= 180 then 1
    else 2
 end [モデル実施_追加支援終了],
-- hm.[喫煙指導回数], 
 mm.[階層化_動機付け支援相当候補],
 --
 NULL dummy
from mm40_d{0:000}_保健指導C ho 
left outer join (
 select 保健指導ID,
  sum(ポイント * case when me.[実施日] is not NULL and m1.種別 = 'A' then 1 else 0 end) as ポＡ,
  sum(ポイント * case when me.[実施日] is not NULL and m1.種別 = 'B' then 1 else 0 end) as ポＢ,
  min(case when me.種別 = 1 then me.[実施日] else NULL end) as 初回_実施日, 
  min(case when me.種別 = 1 then 実施者 else NULL end) as 初回_実施者, 
  min(case when me.種別 = 3 then me.[実施日] else NULL end) as 中間_実施日, 
  min(case when me.種別 = 4 or me.種別 = 5 then me.[実施日] else NULL end) as 最終_実施日, 
  min(case when me.種別 = 4 or me.種別 = 5 then 実施者 else NULL end) as 最終_実施者, 
  min(case when me.種別 = 4 or me.種別 = 5 then 腹囲 else NULL end) as 最終_腹囲, 
  min(case when me.種別 = 4 or me.種別 = 5 then 体重 else NULL end) as 最終_体重, 
  min(case when me.種別 = 4 or me.種別 = 5 then 収縮期血圧 else NULL end) as 最終_収縮期血圧, 
  min(case when me.種別 = 4 or me.種別 = 5 then 拡張期血圧 else NULL end) as 最終_拡張期血圧, 
  count(case when me.種別 in (2,3,4) then [生活改善_喫煙] end) as [喫煙指導回数],         -- mm7
  0 dummy 
 from mm40_d{0:000}_保健指導明細C me 
 left outer join [mm40_optHg_m支援形態_v] m1 ON me.支援形態 = m1.id
 group by 保健指導ID
) hm on ho.id = hm.保健指導ID 
-- mm7
left outer join (
     select ms.[保健指導ID],
      bk.[実施日] as [初回１_実施日],
      bk.[初回未完了],
        case 
        when bk.[実施日] is null then 0
        when bk.[初回未完了] = 1 then 19
        when ms.[実施日] is not null then 12
        else 1
        end as [初回分割状況],
      0 dummy 
     from [{table_保健指導初回分割}] bk
    inner join mm40_d{0:000}_保健指導明細C ms ON ms.id = bk.[保健指導明細ID]
) hobk on ho.id = hobk.[保健指導ID]
--
left outer join mm40_d{0:000}_保健指導途中終了 br ON ho.id = br.保健指導ID
left outer join mm40_d{0:000}_共通_v mm ON ho.健診ID = mm.健診_健診データ番号
left outer join mm40_optHg_m保健指導レベルD m4 
 ON 
  case 
   when 階層化_ステップ４ in (1,2,4) then 階層化_ステップ４ 
   when 階層化_ステップ４_治療中 = 1 and 階層化_受診勧奨 >= 1 then 10 
   when 階層化_ステップ４_治療中 = 1 and 階層化_受診勧奨 = 0 then 11 
   when 階層化_ステップ４_治療中 = 0 and 階層化_受診勧奨 >= 1 then 12 
   when 階層化_ステップ４_治療中 = 0 and 階層化_受診勧奨 = 0 then 13 
   else 階層化_ステップ４ 
  end = m4.id 
left outer join [mm40_optHg_m保健指導区分_v] kub on ho.[保健指導区分] = kub.[id]
";

            /// <summary>
            /// Returns one row per first-interview detail, giving the institution of its 実施者. The
            /// result is 0 when the staff row has no institution, and NULL when no staff row
            /// matches.
            /// </summary>
            const string sql_mm40_d000_初回面接指導機関一覧_v = @"
create view mm40_d{0:000}_初回面接指導機関一覧_v as
select
 保健指導ID, (select isnull(指導機関ID, 0) from mm40_optHg_実施者 where id = 実施者) [指導機関ID]
from
mm40_d{0:000}_保健指導明細C
where
 種別 = 1
";
            #endregion

            #region mm40_共通- procedure作成
            /// <summary>
            /// Scalar function that swaps each ASCII digit for its full-width form and leaves every
            /// other character unchanged. For example, 'A12' becomes 'A１２'.
            /// </summary>
            const string sql_procedure_mm全角数字 = @"
CREATE FUNCTION dbo.mm全角数字(@s varchar(512))
 returns varchar(512) AS
begin
 set @s = replace(@s, '0', '０');
 set @s = replace(@s, '1', '１');
 set @s = replace(@s, '2', '２');
 set @s = replace(@s, '3', '３');
 set @s = replace(@s, '4', '４');
 set @s = replace(@s, '5', '５');
 set @s = replace(@s, '6', '６');
 set @s = replace(@s, '7', '７');
 set @s = replace(@s, '8', '８');
 set @s = replace(@s, '9', '９');
 return @s
end 
";

            #endregion

            #region mm40 辞書作成系

            #region mm80_共通

            /// <summary>
            /// Shared objects that need no group id. The headings table is listed before the
            /// details table that references it, and the views come after the tables they read.
            /// </summary>
            internal static Dictionary<string, string> sqlCreateTable共通()
            {

                Dictionary<string, string> sqlTables = new Dictionary<string, string>
                {
                    { "mm40_optHg_m保健指導レベルD", sql_mm40_optHg_m保健指導レベルD },
                    { "mm40_optHg_m支援形態", sql_mm40_optHg_m支援形態 },
                    { "mm40_optHg_m行動変容ステージ", sql_mm40_optHg_m行動変容ステージ },
                    { "mm40_optHg_m保健指導種別", sql_mm40_optHg_m保健指導種別 },
                    { "mm40_optHg_m中断事由", sql_mm40_optHg_m中断事由 },
                    { "mm40_optHg_m職種", sql_mm40_optHg_m職種 },
                    { "mm40_m_基礎代謝量", sql_mm40_m_基礎代謝量 },
                    { "mm40_optHg_m保健指導区分", sql_mm40_optHg_m保健指導区分 },
                    { "mm40_optHg_実施者", sql_mm40_optHg_実施者 },
                    { "mm40_optHg_指導機関", sql_mm40_optHg_指導機関 },
                    { "mm40_optHg_コース見出し", sql_mm40_optHg_コース見出し },
                    { "mm40_optHg_コース明細", sql_mm40_optHg_コース明細 },
                    { "mm40_optHg_実施者_v", sql_mm40_optHg_実施者_v },
                    { "mm40_optHg_コース支援形態_v", sql_mm40_optHg_コース支援形態_v },
                };
                return sqlTables;

            }

            #endregion

            #region mm40_団体
            /// <summary>
            /// The {0:000} format pads to at least three digits: id 7 gives mm40_d007_保健指導初回分割C,
            /// while id 1234 stays 1234.
            /// </summary>
            internal static string getTableName_保健指導初回分割(int id)
            {
                return string.Format(tableName_保健指導初回分割, id);
            }

            /// <summary>
            /// Builds the same name as the 保健指導C key below, so the two must stay in step.
            /// </summary>
            internal static string getTableName_保健指導(int dnID)
            {
                return string.Format("mm40_d{0:000}_保健指導C", dnID);
            }

            /// <summary>
            /// Returns the per-group CREATE statements keyed by concrete table name. Parents are
            /// listed before the children that reference them through foreign keys.
            /// </summary>
            internal static Dictionary<string, string> sqlCreate団体Tables(int id)
            {

                Dictionary<string, string> sqlTables = new Dictionary<string, string>
                {
                    { "mm40_d{0:000}_保健指導C", sql_mm40_d000_保健指導C },
                    { "mm40_d{0:000}_保健指導明細C", sql_mm40_d000_保健指導明細C },
                    { "mm40_d{0:000}_保健指導目標C", sql_mm40_d000_保健指導目標C },
                    { "mm40_d{0:000}_保健指導途中終了", sql_mm40_d000_保健指導途中終了 },
                    { tableName_保健指導初回分割, sql_mm40_d000_保健指導初回分割 },
                    { "mm40_d{0:000}_保険者", sql_mm40_d000_保険者 },
                    { "mm60_d{0:000}_保健指導更新日時", sql_mm60_d000_保健指導更新日時 },
                    { "mm50_d{0:000}_保健指導_XML保健指導機関", sql_mm50_d000_保健指導_XML保健指導機関 },
                };
                Dictionary<string, string> sqlCreate共通 = new Dictionary<string, string>();
                foreach (string name in sqlTables.Keys)
                {
                    // The key becomes the concrete name, for example mm40_d007_保健指導明細C when id is
                    // 7.
                    string tableName = string.Format(name, id);
                    string sql = sqlTables[name];
                    // The named tokens must be replaced before string.Format runs. Format would
                    // reject {table_健診} as an invalid format item and throw a FormatException.
                    sql = sql.Replace("{table_健診}", mmTables健診.mmTable団体_健診データ.getTableName(id));
                    sql = sql.Replace("{table_保健指導初回分割}", getTableName_保健指導初回分割(id));
                    // Formatting fills every {0:000} and {0} in the statement with the same id.
                    sqlCreate共通[tableName] = string.Format(sql, id);

                }
                return sqlCreate共通;

            }
            /// <summary>
            /// Returns the per-group CREATE VIEW statements. Only the first-split token needs
            /// replacing here, because the remaining per-group names in these views are written as
            /// {0:000} templates.
            /// </summary>
            internal static Dictionary<string, string> sqlCreate団体Views(int id)
            {

                Dictionary<string, string> sqlViews = new Dictionary<string, string>
                {
                    { "mm40_d{0:000}_保健指導健診あり_v", sql_mm40_d000_保健指導健診あり_v },
                    { "mm40_d{0:000}_保健指導一覧_v", sql_mm40_d000_保健指導一覧_v },
                    { "mm40_d{0:000}_初回面接指導機関一覧_v", sql_mm40_d000_初回面接指導機関一覧_v },
                    { "mm40_d{0:000}_保健指導_指導機関_保険者含む_v", sql_mm40_d000_保健指導_指導機関_保険者含む_v },

                };
                Dictionary<string, string> sqlCreate団体 = new Dictionary<string, string>();
                foreach (string name in sqlViews.Keys)
                {
                    string viewName = string.Format(name, id);
                    string sql = sqlViews[name];
                    sql = sql.Replace("{table_保健指導初回分割}", getTableName_保健指導初回分割(id));
                    sqlCreate団体[viewName] = string.Format(sql, id);
                }
                return sqlCreate団体;

            }

            #endregion


            #region mm80_共通
            /// <summary>
            /// Returns the shared SQL function definitions, which are passed through without any
            /// formatting.
            /// </summary>
            internal static Dictionary<string, string> sqlCreate共通関数()
            {
                var sql_types = new Dictionary<string, string>
                {
                    { "mm全角数字", sql_procedure_mm全角数字 },
                };
                return sql_types;

            }

            #endregion

            #region mm50 View作成

            /// <summary>
            /// Supplies the category view through fields inherited from mmTables共通.mmTable共通, with
            /// the view name given by the {table_name} token. Ids 1–4 take their initials from the
            /// CASE expression, so any new master id would get a NULL 頭文字. The rows 11, 12, 13 and
            /// 99 are appended by UNION.
            /// </summary>
            internal class mmTable共通_mm40_optHg_m保健指導区分_v : mmTables共通.mmTable共通
            {
                internal mmTable共通_mm40_optHg_m保健指導区分_v() : base()
                {
                    tableName = "mm40_optHg_m保健指導区分_v";
                    sqlCreate = @"
create view [{table_name}]
as
SELECT id,title, case [id] when 1 then '積' when 2 then '動' when 3 then '相' when 4 then 'モ' end [頭文字] from mm40_optHg_m保健指導区分
union
select 11, '情報提供', '情'
union
select 12, '重症化予防', '重'
union
select 13, '医療との連携', '医'
union
select 99, 'その他', '他'
";
                    isDropView = true;
                }
            }
            /// <summary>
            /// Adds id 11 '遠隔面接' as an A-type form. Because the list view joins this view, points
            /// for form 11 count toward ポＡ there. コース支援形態_v reads the base table with fixed ids, so
            /// it never counts form 11.
            /// </summary>
            internal class mmTable共通_mm40_optHg_m支援形態_v : mmTables共通.mmTable共通
            {
                internal mmTable共通_mm40_optHg_m支援形態_v() : base()
                {
                    tableName = "mm40_optHg_m支援形態_v";
                    sqlCreate = @"
create view [{table_name}]
as
SELECT * from mm40_optHg_m支援形態
union
select 11, '遠隔面接', 'A'
";
                    isDropView = true;
                }
            }
            #endregion
            #endregion
        }
        #endregion
    }
}
