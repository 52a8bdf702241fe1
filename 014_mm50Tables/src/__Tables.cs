/*
 * Builds, for one organization ID, the SQL Server tables and views that hold health checkup
 * records. Each nested class sets a table name derived from the ID, a CREATE script with {…}
 * tokens, and a script that copies rows in from another organization's tables. The main checkup
 * table owns an identity key. Every reference table keys on that same number and gets a cascading
 * foreign key to it from the shared base class 健診参照. Copying must start with the main table: its
 * script empties it, cascading into the reference tables, then inserts rows keeping their source
 * keys and records each source key in SYS_健診_dummy. The reference copies use that column to find
 * each parent row. The views join the main table with the reference tables and add decoded text
 * and derived columns, so everything they join must exist before they are created.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using mm50simple;
using System.Data;
using mm70Plg判定;

namespace mm50Tables {
    /// <summary>
    /// Has no members of its own; it only groups the table and view classes for one organization's
    /// checkup data.
    /// </summary>
    class mmTables健診 {


        //
        // mm40_d999_健診データ
        //
        internal class mmTable団体_健診データ : mmTable団体 {
            /// <summary>
            /// The ID is zero-padded to at least three digits, so 7 gives "mm40_d007_健診データ" and
            /// 1234 gives "mm40_d1234_健診データ". The reference tables also call this to aim their
            /// foreign keys at the main table.
            /// </summary>
            internal static string getTableName(int dnID) {
                return string.Format("mm40_d{0:000}_健診データ", dnID);
            }
            /// <summary>
            /// Only the name and the CREATE template are set here. The {table_name} tokens in the
            /// template are left in place for the base class to substitute when the script is
            /// produced.
            /// </summary>
            internal mmTable団体_健診データ(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
                // The key is an IDENTITY column, so normal inserts number rows themselves; the
                // copy script must switch IDENTITY_INSERT on to keep source keys. 実施年月日 is
                // declared NOT NULL, so every insert, including a copy, must supply it.
                // SYS_健診_dummy receives the source key during a copy and is what the
                // reference-table copies match on. The two indexes lead with 実施年月日 and with
                // 個人_被保険者証等番号 respectively.
                sqlCreate = @"
create table [{table_name}] 
( 
	[健診_健診データ番号] [int] IDENTITY(1,1) NOT NULL primary key,
	[種別] [int] NULL,
	[送付元機関] [int] NULL,
	[送付先機関] [int] NULL,
	[作成年月日] [datetime] NULL,
	[取りまとめ機関] [int] NULL,
	[実施区分] [int] NULL,
	[実施区分２] [int] NULL,
	[実施年月日] [datetime] NOT NULL,
	[年度] [int] NULL,
	[健診名] [nvarchar](40) NULL,
	[健診回数] [int] NULL,
	[健診会場] [nvarchar](40) NULL,
	[健診機関番号] [varchar](10) NULL,
	[健診機関_名称] [nvarchar](40) NULL,
	[健診機関_郵便番号] [varchar](8) NULL,
	[健診機関_所在地] [nvarchar](256) NULL,
	[健診機関_電話番号] [varchar](20) NULL,
	[健診_医師名] [nvarchar](64) NULL,
	[個人番号] [bigint] NULL,
	[個人_名前漢字] [nvarchar](50) NULL,  -- サイズ変更済
	[個人_名前カナ] [nvarchar](100) NULL, -- サイズ変更済
	[個人_性別] [int] NULL,
	[個人_生年月日] [datetime] NULL,
	[個人_年度末年齢] [int] NULL,
	[個人_健診日年齢] [int] NULL,
	[個人_郵便番号] [varchar](8) NULL,
	[個人_住所] [nvarchar](256) NULL,
	[個人_地区名] [nvarchar](20) NULL,   -- mm7
	[個人_保険者番号] [varchar](40) NULL,
	[個人_被保険者証等記号] [varchar](40) NULL,
	[個人_被保険者証等番号] [varchar](40) NULL,
	[個人_家族コード] [varchar](40) NULL,
	[個人_分類１] [nvarchar](40) NULL,
	[個人_分類２] [nvarchar](40) NULL,
	[個人_分類３] [nvarchar](40) NULL,
	[個人_電話] [varchar](20) NULL,
	[個人_電話２] [varchar](20) NULL,   -- mm7
	[個人_電話３] [varchar](20) NULL,   -- mm7
	[個人_メールアドレス] [varchar](256) NULL,
	[個人_整理用番号１] [varchar](64) NULL,
	[個人_整理用番号２] [varchar](64) NULL,
	[個人_受診券整理番号] [varchar](11) NULL,
	[個人_受診券有効期限] [datetime] NULL,
	[個人_利用券整理番号] [varchar](11) NULL,
	[個人_利用券有効期限] [datetime] NULL,   -- mm7
	[身長] [decimal](4, 1) NULL,
	[体重] [decimal](4, 1) NULL,
	[ＢＭＩ] [decimal](4, 1) NULL,
	[腹囲] [decimal](4, 1) NULL,
	[内臓脂肪面積] [decimal](4, 1) NULL,
	[体脂肪率] [float] NULL,
	[既往歴] [int] NULL,
	[具体的な既往歴] [nvarchar](256) NULL,
	[自覚症状] [int] NULL,
	[自覚症状所見] [nvarchar](256) NULL,
	[他覚症状] [int] NULL,
	[他覚症状所見] [nvarchar](256) NULL,
	[収縮期血圧１] [int] NULL,
	[拡張期血圧１] [int] NULL,
	[収縮期血圧２] [int] NULL,
	[拡張期血圧２] [int] NULL,
	[収縮期血圧その他] [int] NULL,
	[拡張期血圧その他] [int] NULL,
	[収縮期血圧] [int] NULL,
	[拡張期血圧] [int] NULL,
	[採血時間(食後)] [int] NULL,
	[中性脂肪] [int] NULL,
	[ＨＤＬコレステロール] [int] NULL,
	[ＬＤＬコレステロール] [int] NULL,
	[ｎｏｎ－ＨＤＬコレステロール] [int] NULL,    -- mm7
	[総コレステロール] [int] NULL,
	[ＡＳＴ] [int] NULL,
	[ＡＬＴ] [int] NULL,
	[γ－ＧＴ] [int] NULL,
	[空腹時血糖] [int] NULL,
	[随時血糖] [int] NULL,
	[ＨｂＡ１ｃ] [decimal](4, 1) NULL,
	[ヘマトクリット値] [decimal](4, 1) NULL,
	[血色素量] [decimal](4, 1) NULL,
	[赤血球数] [int] NULL,
	[貧血検査実施理由] [nvarchar](256) NULL,
	[尿蛋白] [int] NULL,
	[尿潜血] [int] NULL,
	[尿糖] [int] NULL,
	[血清尿酸] [float] NULL,
	[血清クレアチニン] [float] NULL,
    [血清クレアチニン対象者] int,                  -- mm7
    [血清クレアチニン実施理由] nvarchar(256),       -- mm7
    [ｅＧＦＲ] decimal(5,1),                        -- mm7
	[尿中アルブミンＣｒ補正値] decimal(6,1),        -- mm7   
	[尿中アルブミン定量] decimal(6,1),            -- mm7
	[尿中アルブミン一日量] decimal(6,1),          -- mm7
	[尿蛋白定量] decimal(4,2) ,         -- mm7
	[眼底検査_キースワグナー分類] [int] NULL,
	[眼底検査_シェイエ分類Ｈ] [int] NULL,
	[眼底検査_シェイエ分類Ｓ] [int] NULL,
	[眼底検査_ＳＣＯＴＴ分類] [int] NULL,
    [眼底検査_ＷｏｎｇＭｉｔｃｈｅｌｌ分類] int,      -- mm7
    [眼底検査_改変Ｄａｖｉｓ分類] int,               -- mm7
	[眼底検査_その他の所見] [nvarchar](256) NULL,
	[眼底検査_その他] [nvarchar](100) NULL,
    [眼底検査対象者] int,                   -- mm7
	[眼底検査_実施理由] [nvarchar](256) NULL,
	[心電図所見の有無] [int] NULL,
	[心電図所見１] [nvarchar](256) NULL,
	[心電図所見２] [nvarchar](80) NULL,
	[心電図所見３] [nvarchar](80) NULL,
	[心電図コード１] [varchar](20) NULL,
	[心電図コード２] [varchar](20) NULL,
	[心電図コード３] [varchar](20) NULL,
    [心電図対象者] int,                   -- mm7
	[心電図実施理由] [nvarchar](256) NULL,
	[心電図判定] [nvarchar](40) NULL,
	[心電図結果] [nvarchar](40) NULL,
	[メタボリックシンドローム判定] [int] NULL,
	[保健指導レベル] [int] NULL,
	[判定結果Ａ] [int] NULL,             -- mm7 メタボ
	[判定結果Ｂ] [int] NULL,             -- mm7 保健指導レベル
    [支援相当該当区分] int,             -- mm7
	[医師の診断] [nvarchar](256) NULL,
	-- 第３期
    [情報提供の方法] [int] NULL,           -- mm7
	[初回面接実施] [int] NULL,             -- mm7   
    [医療との連携] int NULL,          -- mm7
    -- 
	[グリコアルブミン] [float] NULL,
	[初受診年度] [int] NULL,
	[白血球数] [int] NULL,
	[血小板数] [float] NULL,
	[総蛋白] [float] NULL,
	[Ａ／Ｇ] [float] NULL,
	[ＡＬＰ] [int] NULL,
	[血清アルブミン] [float] NULL,
	[総ビリルビン] [float] NULL,
	[直接ビリルビン] [float] NULL,
	[ＺＴＴ] [float] NULL,
	[ＬＡＰ] [float] NULL,
	[ＬＤＨ] [float] NULL,
	[ＣＨ－ｅ] [float] NULL,
	[ＢＵＮ] [float] NULL,
	[クレアチニン補正測定] [float] NULL,
	[尿ウロビリ] [int] NULL,
	[尿塩分] [float] NULL,
	[血液性状_乳び] [int] NULL,
	[血液性状_溶血] [int] NULL,
	[血液性状_凝集] [int] NULL,
	[胸部所見１] [nvarchar](40) NULL,
	[胸部所見２] [nvarchar](40) NULL,
	[胸部判定] [nvarchar](40) NULL,
	[胸部結果] [nvarchar](40) NULL,
	[胃所見１] [nvarchar](40) NULL,
	[胃所見２] [nvarchar](40) NULL,
	[胃所見３] [nvarchar](40) NULL,
	[胃判定] [nvarchar](40) NULL,
	[胃結果] [nvarchar](40) NULL,
	[心臓エコー] [nvarchar](40) NULL,
    -- 安全衛生法 mm7
    [視力右] decimal(8,2),
    [視力右矯正] decimal(8,2),
    [視力左] decimal(8,2),
    [視力左矯正] decimal(8,2),
    [聴力右１０００Ｈｚ] int,
    [聴力右４０００Ｈｚ] int,
    [聴力左１０００Ｈｚ] int,
    [聴力左４０００Ｈｚ] int,
    [聴力検査方法] int,
    [聴力その他の所見] nvarchar(256),
    [胸部Ｘ線検査所見] nvarchar(256),
    [胸部Ｘ線検査撮影年月日] datetime,
    [胸部Ｘ線検査方法] int,     -- 1直接、２間接
    [喀痰細胞診検査] int,
    [心拍数] int,
    [肺機能検査努力肺活量] decimal(8,1),
    [肺機能検査１秒量] decimal(8,1),
    [肺機能検査１秒率] decimal(8,1),
    [肺機能検査％ＶＣ] decimal(8,1),
    --
	[健診_作成日時] [datetime] NULL,
	[健診_更新日時] [datetime] NULL,
	[健診_備考１] [nvarchar](80) NULL,
	[健診_備考２] [nvarchar](80) NULL,
	[健診_備考３] [nvarchar](80) NULL,
	[健診_備考４] [nvarchar](80) NULL,
	[健診_備考５] [nvarchar](80) NULL,
	[健診_備考６] [nvarchar](80) NULL,
	[健診_備考７] [nvarchar](80) NULL,
	[健診_備考８] [nvarchar](80) NULL,
	[健診_備考９] [nvarchar](80) NULL,
	[健診_備考１０] [nvarchar](80) NULL,
	[健診_備考１１] [nvarchar](80) NULL,
	[健診_備考１２] [nvarchar](80) NULL,
	[健診_備考１３] [nvarchar](80) NULL,
	[健診_備考１４] [nvarchar](80) NULL,
	[健診_備考１５] [nvarchar](80) NULL,
	[健診_備考１６] [nvarchar](80) NULL,
	[健診_備考１７] [nvarchar](80) NULL,
	[健診_備考１８] [nvarchar](80) NULL,
	[健診_備考１９] [nvarchar](80) NULL,
	[健診_備考２０] [nvarchar](80) NULL,
	[健診_数値１] [float] NULL,
	[健診_数値２] [float] NULL,
	[健診_数値３] [float] NULL,
	[健診_数値４] [float] NULL,
	[健診_数値５] [float] NULL,
	[健診_数値６] [float] NULL,
	[健診_数値７] [float] NULL,
	[健診_数値８] [float] NULL,
	[健診_数値９] [float] NULL,
	[健診_数値１０] [float] NULL,
	[健診_数値１１] [float] NULL,
	[健診_数値１２] [float] NULL,
	[健診_数値１３] [float] NULL,
	[健診_数値１４] [float] NULL,
	[健診_数値１５] [float] NULL,
	[健診_数値１６] [float] NULL,
	[健診_数値１７] [float] NULL,
	[健診_数値１８] [float] NULL,
	[健診_数値１９] [float] NULL,
	[健診_数値２０] [float] NULL,
	[健診_一時健診データ番号] [int] NULL,
    -- 問診
	[職種] [nvarchar](50) NULL,
	[食後時間] [int] NULL,
	[服薬１_血圧] [int] NULL,
	[服薬１_血圧_薬剤] [nvarchar](256) NULL,
	[服薬１_血圧_服薬理由] [nvarchar](256) NULL,
	[服薬２_血糖] [int] NULL,
	[服薬２_血糖_薬剤] [nvarchar](256) NULL,
	[服薬２_血糖_服薬理由] [nvarchar](256) NULL,
	[服薬３_脂質] [int] NULL,
	[服薬３_脂質_薬剤] [nvarchar](256) NULL,
	[服薬３_脂質_服薬理由] [nvarchar](256) NULL,
	[既往歴１_脳血管] [int] NULL,
	[既往歴２_心血管] [int] NULL,
	[既往歴３_腎不全] [int] NULL,
	[貧血] [int] NULL,
	[喫煙] [int] NULL,
	[喫煙数] [int] NULL,
	[２０歳からの体重変化] [int] NULL,
	[３０分以上の運動習慣] [int] NULL,
	[歩行または身体活動] [int] NULL,
	[歩行速度] [int] NULL,
	[１年間の体重変化] [int] NULL,
    [咀嚼] int,                       -- mm7
	[食べ方１_早食い] [int] NULL,
	[食べ方２_就寝前] [int] NULL,
	[食べ方３_夜食] [int] NULL,
	[食べ方３_間食] [int] NULL,       -- mm7
	[食習慣] [int] NULL,
	[飲酒] [int] NULL,
	[飲酒量] [int] NULL,
	[睡眠] [int] NULL,
	[生活習慣の改善] [int] NULL,
	[保健指導の意識] [int] NULL,
	[２０歳時体重] [decimal](4, 1) NULL,
	[軽体重・年齢] [int] NULL,
	[軽体重・ｋｇ] [decimal](4, 1) NULL,
	[重体重・年齢] [int] NULL,
	[重体重・ｋｇ] [decimal](4, 1) NULL,
	[家族歴_（若）心筋梗塞・狭心症] [int] NULL,
	[自覚症状有無] [int] NULL,
	[自覚症状内容] [nvarchar](40) NULL,
	[低出生有無] [int] NULL,
	[低出生体重] [int] NULL,
	[蛋白尿有無] [int] NULL,
	[蛋白尿年齢] [int] NULL,
	[血尿有無] [int] NULL,
	[腎臓奇形有無] [int] NULL,
	[胃・十二指腸手術有無] [int] NULL,
	[食事開始時間・朝食] [nvarchar](20) NULL,
	[食事開始時間・昼食] [nvarchar](20) NULL,
	[食事開始時間・夕食] [nvarchar](20) NULL,
	[食事開始時間・間食] [nvarchar](20) NULL,
	[睡眠時間] [decimal](4, 1) NULL,
	[起床時刻] [nvarchar](20) NULL,
	[就寝時刻] [nvarchar](20) NULL,
	[生活活動強度] [nvarchar](10) NULL,
	[妊娠時_尿糖] [int] NULL,
	[妊娠時_高血圧] [int] NULL,
	[妊娠中] [int] NULL,
	[生理中] [int] NULL,
    [問診_備考１] [nvarchar](80) NULL,
	[問診_備考２] [nvarchar](80) NULL,
	[問診_備考３] [nvarchar](80) NULL,
	[問診_備考４] [nvarchar](80) NULL,
	[問診_備考５] [nvarchar](80) NULL,
	[問診_数値１] [float] NULL,
	[問診_数値２] [float] NULL,
	[問診_数値３] [float] NULL,
	[問診_数値４] [float] NULL,
	[問診_数値５] [float] NULL,
    [SYS_健診_dummy] int
);
create index [IX_{table_name}_1] on [{table_name}] ([実施年月日], [年度], [個人_分類１], [個人_分類２], [個人_分類３]);
create index [IX_{table_name}_2] on [{table_name}] ([個人_被保険者証等番号], [個人_生年月日], [個人_性別], [個人_名前カナ], [年度], [個人_被保険者証等記号]);
";
            }

            /// <summary>
            /// Each entry pairs a current column of this table with an older source column and an
            /// optional upper limit. For example, a source 腎機能_ｅＧＦＲ of 12345.6 is stored in ｅＧＦＲ, a
            /// decimal(5,1) whose largest value is 9999.9, as 9999.9. 尿中アルブミンＣｒ補正値 is decimal(6,1),
            /// so its limit is 99999.9. An empty limit copies the value unchanged.
            /// </summary>
            List<mmCopyColumnInfo> lstCopyReNameCols = new List<mmCopyColumnInfo> {
                new mmCopyColumnInfo("ｅＧＦＲ", "腎機能_ｅＧＦＲ","9999.9"),
                new mmCopyColumnInfo("尿中アルブミンＣｒ補正値", "尿中アルブミン", "99999.9"),
                new mmCopyColumnInfo("ｎｏｎ－ＨＤＬコレステロール", "マイ_ｎｏｎ－ＨＤＬコレステロール", ""),
                new mmCopyColumnInfo("咀嚼", "マイ_咀嚼", ""),
                new mmCopyColumnInfo("食べ方３_間食", "マイ_食べ方３_間食", ""),
            };

            /// <summary>
            /// The constructor takes the target column first, then the source column, then the
            /// limit. Only the source name is exposed, because the caller needs it to test whether
            /// the source table has that column.
            /// </summary>
            class mmCopyColumnInfo {
                string toColName;
                string toDecimalSize;
                internal string fromColName { get; }
                internal mmCopyColumnInfo(string toCol, string fromCol, string toDecimal) {
                    toColName = toCol;
                    fromColName = fromCol;
                    toDecimalSize = toDecimal;
                }
                /// <summary>
                /// Without a limit the result is just the bracketed source column. With one it is a
                /// CASE that caps only from above. For source 腎機能_ｅＧＦＲ and limit "9999.9" the
                /// result is "case when [腎機能_ｅＧＦＲ] &gt; 9999.9 then 9999.9 else [腎機能_ｅＧＦＲ] end". A
                /// NULL source fails the comparison and falls through as NULL; negative values pass
                /// unchanged.
                /// </summary>
                internal string sqlFromCol() {
                    if (toDecimalSize == "")
                        return "[" + fromColName + "]";
                    else
                        return string.Format("case when [{0}] > {1} then {1} else [{0}] end", fromColName, toDecimalSize);
                }
                /// <summary>
                /// The bracketed form goes straight into the INSERT column list. The caller trims
                /// the brackets off again to compare the name with the plain copy-column list.
                /// </summary>
                internal string sqlToCol() {
                    return "[" + toColName + "]";
                }
            }

            /// <summary>
            /// Returns a script rather than running it. The script replaces every row of this table
            /// with the rows of the source organization's table and keeps the key numbers. strCols,
            /// from the base helper mmGetCopyColumns, is the list of columns copied under the same
            /// name on both sides.
            /// </summary>
            internal override string mmSqlCopyData(mm50simple.mm団体 from団体) {
                var strCols = mmGetCopyColumns(from団体);
                // Each name is bracketed, so names containing full-width symbols or parentheses
                // such as 採血時間(食後) are valid identifiers in the script.
                var strColsSql = string.Join(",", strCols.Select(s => "[" + s + "]").ToArray());

                //
                // 保健調査のフィールドを変換
                //
                var fromInfo = mmGetCopyFromTableInfo(from団体);
                // The source table's actual column list is fetched from the database here. This is
                // what the rename mappings below are filtered against.
                var lstFromCols = mmUtils.getColumns(fromInfo.tableName);
                // Only mappings whose source column exists in the source organization's table are
                // copied, so an older source schema that lacks a column is skipped instead of
                // failing the insert. A target column already copied under its own name (a current
                // source has both ｅＧＦＲ and its alias 腎機能_ｅＧＦＲ) is not named a second time;
                // each rename brings its own comma, so the lists stay valid when none is left.
                var lstCols = lstCopyReNameCols.Where(x => lstFromCols.Contains(x.fromColName) && !strCols.Contains(x.sqlToCol().Trim('[', ']'))).ToList();
                // For the two renames ｅＧＦＲ and 尿中アルブミンＣｒ補正値 this yields ",[ｅＧＦＲ],[尿中アルブミンＣｒ補正値]",
                // which is appended directly after the {cols} list.
                var strColsTo = string.Concat(lstCols.Select(x => "," + x.sqlToCol()).ToArray());
                // Built from the same lstCols in the same order as the target list. The n-th
                // source expression therefore lands in the n-th renamed target column.
                var strColsFrom = string.Concat(lstCols.Select(x => "," + x.sqlFromCol()).ToArray());

                // The delete comes first. Because the reference tables' foreign keys are ON DELETE
                // CASCADE, it also clears their rows for this organization. IDENTITY_INSERT lets
                // the source key be written into the identity column, and it must be switched off
                // again because SQL Server allows it on for only one table per session. The source
                // key is selected twice: once into the key and once into SYS_健診_dummy for the
                // later reference-table copies.
                string _sqlInsert = @"
-- update [{table_name}] set [SYS_健診_dummy] = null;
delete from [{table_name}] ;

SET IDENTITY_INSERT [{table_name}] ON;

INSERT
INTO [{table_name}]
    ({cols}{colsコピー先}, [健診_健診データ番号], [SYS_健診_dummy])
select {cols}{colsコピー元}, [健診_健診データ番号], [健診_健診データ番号] from [{from_table_name}] ;

SET IDENTITY_INSERT [{table_name}] OFF;
";
                // The tokens are plain text substitutions. The source table name comes from
                // from団体.Tables.sql共通, while the column filtering above used the table named by
                // mmGetCopyFromTableInfo.
                string _sql = _sqlInsert
                    .Replace("{table_name}", tableName)
                    .Replace("{from_table_name}",  from団体.Tables.sql共通)
                    .Replace("{colsコピー先}", strColsTo)
                    .Replace("{colsコピー元}", strColsFrom)
                    .Replace("{cols}", strColsSql);

                return _sql;
            }
        }
        //
        // mm40_d999_健診の参照テーブル
        //
        internal class mmTable団体_健診参照 : mmTable団体 {
            /// <summary>
            /// Set by each subclass constructor. It names the column that is this table's primary
            /// key and that references 健診_健診データ番号 in the main table.
            /// </summary>
            protected string colForeignKey;
            /// <summary>
            /// Fills the {ForeignKey} token left in each subclass template. For 脈波 with ID 7 it
            /// becomes "FOREIGN KEY([脈波_健診データ番号]) References[mm40_d007_健診データ]([健診_健診データ番号]) ON
            /// DELETE CASCADE". The main table must therefore exist before this script runs. The
            /// cascade is what lets the main table's copy script clear these rows by deleting its
            /// own.
            /// </summary>
            internal override string mmGetSqlCreate() {
                var createSql = base.mmGetSqlCreate();
                var strFK = "FOREIGN KEY([{col}]) References[{ref_table}]([健診_健診データ番号]) ON DELETE CASCADE";
                strFK = strFK.Replace("{col}", colForeignKey)
                    .Replace("{ref_table}", mmTable団体_健診データ.getTableName(mm団体ID));

                createSql = createSql.Replace("{ForeignKey}", strFK);
                return createSql;
            }

            /// <summary>
            /// Produces the same kind of template as the hand-written ones: {table_name} and
            /// {ForeignKey} stay as tokens. {cols} becomes the column declarations joined by comma
            /// and newline, and {primaryKey} names the first column. Every column list must
            /// therefore start with its key column. An empty list would make First throw
            /// InvalidOperationException.
            /// </summary>
            protected string mmGetSqlCreateFromColumns(List<mmColumn> columns) {
                string sqlCreate = @"
create table [{table_name}]
(
    {cols}, 
    {primaryKey},
    {ForeignKey}
);
";
                string strCols = string.Join(",\n", columns.Select(c => c.sqlDeclare()).ToArray());
                string primaryKey = string.Format("primary key ({0})", columns.First().sqlName());

                sqlCreate = sqlCreate
                    .Replace("{cols}", strCols)
                    .Replace("{primaryKey}", primaryKey);

                return sqlCreate;
            }

            /// <summary>
            /// Maps an older source column name (the key) to the current target column (the value).
            /// For example, a source 保健指導_開始日 is copied into 保健指導_初回_実施日. One dictionary serves
            /// every reference table, and mmGetRenameColumns keeps only the pairs whose target
            /// exists in the table at hand.
            /// </summary>
            Dictionary<string, string> diCopyColumns = new Dictionary<string, string>() {
                { "腎機能_昨年度ｅＧＦＲ", "昨年度_ｅＧＦＲ" } ,
                { "ｎｏｎ－ＨＤＬ", "ｎｏｎ－ＨＤＬコレステロール" } ,
                { "腎機能_ステージ_テキスト", "腎機能_ステージ分類" },
                { "階層化_６－１０該当" , "階層化_フローチャート" },
                { "保健指導_開始日" , "保健指導_初回_実施日" },
                { "保健指導_実施者" , "保健指導_初回_実施者氏名" },
                { "保健指導_終了日" , "保健指導_評価_実施日" },
                { "保健指導_６か月後_腹囲" , "保健指導_評価_腹囲" },
                { "保健指導_６か月後_体重" , "保健指導_評価_体重" },
                { "保健指導_６か月後_収縮期血圧", "保健指導_評価_収縮期血圧" } ,
                { "保健指導_６か月後_拡張期血圧" , "保健指導_評価_拡張期血圧" },
            };
            /// <summary>
            /// Source-side expressions keyed by source column name. They cap values at 9999.9, the
            /// largest value of the decimal(5,1) targets ＬＨ比 and 昨年度_ｅＧＦＲ. They are applied both to
            /// same-name columns and to renamed ones.
            /// </summary>
            Dictionary<string, string> diCastColumns = new Dictionary<string, string>() {
                { "ＬＨ比", "case when [ＬＨ比] > 9999.9 then 9999.9 else [ＬＨ比] end" },
                { "腎機能_昨年度ｅＧＦＲ", "case when [腎機能_昨年度ｅＧＦＲ] > 9999.9 then 9999.9 else [腎機能_昨年度ｅＧＦＲ] end" },
             };
            /// <summary>
            /// Reads this table's columns from the database, so the table must already exist. SYS_
            /// columns and key columns are dropped before matching. For 判定結果 the pairs kept are the
            /// three whose targets are 昨年度_ｅＧＦＲ, 腎機能_ステージ分類 and 階層化_フローチャート. For 保健指導連携 the seven
            /// 保健指導_ pairs are kept.
            /// </summary>
            Dictionary<string, string> mmGetRenameColumns() {
                var lstCols = mmUtils.getColumns(tableName);
                lstCols = lstCols.Where(s => !s.StartsWith("SYS_")).Where(s => !s.Contains("健診データ番号")).ToList();
                var diCopyCols = new Dictionary<string, string>();
                foreach (var kv in diCopyColumns.Where(kv => lstCols.Contains(kv.Value))) {
                    diCopyCols[kv.Key] = kv.Value;
                }
                return diCopyCols;
            }
            /// <summary>
            /// Unlike the main table's script, this one deletes nothing. It must run after the main
            /// table has been copied, so that the cascade has already removed old rows and the
            /// parent rows with their SYS_健診_dummy values exist.
            /// </summary>
            internal override string mmSqlCopyData(mm50simple.mm団体 from団体) {
                // Each row's new key is looked up as the main-table row whose SYS_健診_dummy equals
                // the source row's key. The exists clause drops source rows with no such parent
                // instead of inserting a NULL key. {col_id} is followed directly by
                // {rename_cols_to}, which supplies its own leading comma.
                string _sqlInsertDefault = @"   
INSERT
INTO [{table_name}]
    ({cols}, {col_id} {rename_cols_to})
select
    {cols_from}, 
    (select [健診_健診データ番号] from [{table_健診}] where [SYS_健診_dummy] = t0.[{from_col_id}])
    {rename_cols_from} 
from [{from_table_name}] t0
where
    exists(select * from [{table_健診}] where [SYS_健診_dummy] = t0.[{from_col_id}]);
";
                // Both stay empty when no renames apply, so the tokens vanish and the column lists
                // remain balanced.
                string keyRenameCols = "";
                string valRenameCols = "";
                var strCols = mmGetCopyColumns(from団体);
                // A target column that the source has under its own name is copied as it is, not
                // a second time from its old name.
                var strRenameCols = mmGetRenameColumns().Where(kv => !strCols.Contains(kv.Value)).ToDictionary(kv => kv.Key, kv => kv.Value);
                // The old source names go to the SELECT side and the target names to the INSERT
                // side. A dictionary's Keys and Values enumerate in matching order, so the pairs
                // line up. For 判定結果, when the source has none of the three targets under its own
                // name, valRenameCols is ",case when [腎機能_昨年度ｅＧＦＲ] > 9999.9 then 9999.9 else
                // [腎機能_昨年度ｅＧＦＲ] end,[腎機能_ステージ_テキスト],[階層化_６－１０該当]". keyRenameCols is
                // ",[昨年度_ｅＧＦＲ],[腎機能_ステージ分類],[階層化_フローチャート]".
                if (strRenameCols.Count > 0) {
                    valRenameCols = "," + string.Join(",", strRenameCols.Keys.Select(s => diCastColumns.ContainsKey(s) ? diCastColumns[s] : "[" + s + "]").ToArray());
                    keyRenameCols = "," + string.Join(",", strRenameCols.Values.Select(s => "[" + s + "]").ToArray());
                }

                // Keeps strCols order, so the n-th source expression feeds the n-th listed target
                // column. A column found in diCastColumns is wrapped in its capping CASE.
                var listColsFrom = strCols.Select(s => diCastColumns.ContainsKey(s) ? diCastColumns[s] : "[" + s + "]");
                // Gives the source table name and the key column whose value is matched against
                // SYS_健診_dummy. 栞 overrides this.
                var from = mmGetCopyFromTableInfo(from団体);

                // {table_健診} is this organization's own main table, built from mm団体ID. It is not
                // the source's, because the parent rows were just written there.
                var _sql = _sqlInsertDefault
                    .Replace("{table_name}", tableName)
                    .Replace("{table_健診}", mmTable団体_健診データ.getTableName(mm団体ID))
                    .Replace("{from_table_name}", from.tableName)
                    .Replace("{from_col_id}", from.keyColumnName)
                    .Replace("{cols}", string.Join(",", strCols.Select(s => "[" + s + "]").ToArray()))
                    .Replace("{cols_from}", string.Join(",", listColsFrom.ToArray()))
                    .Replace("{rename_cols_from}", valRenameCols)
                    .Replace("{rename_cols_to}", keyRenameCols)
                    .Replace("{col_id}", colForeignKey)
                    ;

                return _sql;
            }
        }
        //
        // mm40_d999_脈波
        //
        internal class mmTable団体_脈波 : mmTable団体_健診参照 {
            /// <summary>
            /// Has no getTableName, so the name is formatted inline. The 共通_v view writes the same
            /// pattern with its {0:000} format.
            /// </summary>
            internal mmTable団体_脈波(int dnID) {
                this.mm団体ID = dnID;
                tableName = string.Format("mm40_d{0:000}_脈波", dnID);
                colForeignKey = "脈波_健診データ番号";
                // The key is a plain int primary key without IDENTITY, because its values are
                // always the main table's keys. {ForeignKey} is filled by the inherited
                // mmGetSqlCreate.
                sqlCreate = @"
create table [{table_name}] 
(
	[脈波_健診データ番号] [int] NOT NULL primary key,
	[脈波_実施年月日] [datetime] NULL,
	[脈波_健診機関番号] [varchar](10) NULL,
	[脈波_健診機関名称] [nvarchar](40) NULL,
	[脈波_健診会場] [nvarchar](40) NULL,
	[脈波_医師名] [nvarchar](40) NULL,
	[脈波_受診番号] [varchar](40) NULL,
	[脈波_判定結果] [nvarchar](20) NULL,
	[脈波_所見] [nvarchar](100) NULL,
	[間歇性跛行有無] [int] NULL,
	[右上腕血圧_最高] [int] NULL,
	[右上腕血圧_平均] [int] NULL,
	[右上腕血圧_最低] [int] NULL,
	[右上腕血圧_脈圧] [int] NULL,
	[右足首血圧_最高] [int] NULL,
	[右足首血圧_平均] [int] NULL,
	[右足首血圧_最低] [int] NULL,
	[右足首血圧_脈圧] [int] NULL,
	[右ＡＢＩ] [float] NULL,
	[右ＰＷＶ] [float] NULL,
	[左上腕血圧_最高] [int] NULL,
	[左上腕血圧_平均] [int] NULL,
	[左上腕血圧_最低] [int] NULL,
	[左上腕血圧_脈圧] [int] NULL,
	[左足首血圧_最高] [int] NULL,
	[左足首血圧_平均] [int] NULL,
	[左足首血圧_最低] [int] NULL,
	[左足首血圧_脈圧] [int] NULL,
	[左ＡＢＩ] [float] NULL,
	[左ＰＷＶ] [float] NULL,
	[脈波_作成日時] [datetime] NULL,
	[脈波_更新日時] [datetime] NULL,
	[脈波_備考１] [nvarchar](80) NULL,
	[脈波_備考２] [nvarchar](80) NULL,
	[脈波_備考３] [nvarchar](80) NULL,
	[脈波_備考４] [nvarchar](80) NULL,
	[脈波_備考５] [nvarchar](80) NULL,
	[脈波_数値１] [float] NULL,
	[脈波_数値２] [float] NULL,
	[脈波_数値３] [float] NULL,
	[脈波_数値４] [float] NULL,
	[脈波_数値５] [float] NULL,
    [SYS_脈波_dummy] int,
    {ForeignKey}
);
";
            }
        }
        //
        // mm40_d999_糖負荷
        //
        internal class mmTable団体_糖負荷 : mmTable団体_健診参照 {
            /// <summary>
            /// Same pattern as the other tables, for example ID 12 gives "mm40_d012_糖負荷".
            /// </summary>
            public static string getTableName(int dnID) {
                return string.Format("mm40_d{0:000}_糖負荷", dnID);
            }
            /// <summary>
            /// Sets the foreign key column to 糖負荷_健診データ番号. The template follows the same shape as
            /// 脈波.
            /// </summary>
            internal mmTable団体_糖負荷(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
                colForeignKey = "糖負荷_健診データ番号";
                // HbA1c here is a separate 糖負荷_ prefixed column, so it does not clash with the
                // main table's ＨｂＡ１ｃ when 共通_v selects both with *.
                sqlCreate = @"
create table [{table_name}] 
(
	[糖負荷_健診データ番号] [int] NOT NULL primary key,
	[糖負荷_実施年月日] [datetime] NULL,
	[糖負荷_健診機関番号] [varchar](10) NULL,
	[糖負荷_健診機関名称] [nvarchar](40) NULL,
	[糖負荷_健診会場] [nvarchar](40) NULL,
	[糖負荷_医師名] [nvarchar](40) NULL,
	[糖負荷_受診番号] [varchar](40) NULL,
	[糖負荷_ＨｂＡ１ｃ] [decimal](4, 1) NULL,
	[血糖_負荷前] [float] NULL,
	[血糖_負荷３０分] [float] NULL,
	[血糖_負荷６０分] [float] NULL,
	[血糖_負荷１２０分] [float] NULL,
	[インスリン_負荷前] [float] NULL,
	[インスリン_負荷３０分] [float] NULL,
	[インスリン_負荷６０分] [float] NULL,
	[インスリン_負荷１２０分] [float] NULL,
	[Ｉ_Ｉ] [float] NULL,
	[ＨＯＭＡ－Ｒ] [float] NULL,
	[糖負荷_判定結果] [nvarchar](40) NULL,
	[糖負荷_判定コード] [varchar](10) NULL,
	[糖負荷_所見] [nvarchar](200) NULL,
	[糖負荷_その他０１] [nvarchar](20) NULL,
	[糖負荷_その他０２] [nvarchar](20) NULL,
	[糖負荷_その他０３] [nvarchar](20) NULL,
	[糖負荷_作成日時] [datetime] NULL,
	[糖負荷_更新日時] [datetime] NULL,
	[糖負荷_備考１] [nvarchar](80) NULL,
	[糖負荷_備考２] [nvarchar](80) NULL,
	[糖負荷_備考３] [nvarchar](80) NULL,
	[糖負荷_備考４] [nvarchar](80) NULL,
	[糖負荷_備考５] [nvarchar](80) NULL,
	[糖負荷_数値１] [float] NULL,
	[糖負荷_数値２] [float] NULL,
	[糖負荷_数値３] [float] NULL,
	[糖負荷_数値４] [float] NULL,
	[糖負荷_数値５] [float] NULL,
    [SYS_糖負荷_dummy] int,
    {ForeignKey}
);
";
            }
        }
        //
        // mm40_d999_頚部
        //
        internal class mmTable団体_頚部 : mmTable団体_健診参照 {
            /// <summary>
            /// Same pattern as 脈波. This template has no SYS_ column.
            /// </summary>
            internal mmTable団体_頚部(int dnID) {
                this.mm団体ID = dnID;
                tableName = string.Format("mm40_d{0:000}_頚部", dnID);
                colForeignKey = "頚部_健診データ番号";
                sqlCreate = @"
create table [{table_name}] 
(
	[頚部_健診データ番号] [int] NOT NULL primary key,
	[頚部_実施年月日] [datetime] NULL,
	[頚部_健診機関番号] [varchar](10) NULL,
	[頚部_健診機関名称] [nvarchar](40) NULL,
	[頚部_健診会場] [nvarchar](40) NULL,
	[頚部_医師名] [nvarchar](40) NULL,
	[頚部_受診番号] [varchar](40) NULL,
	[ＩＭＴ右] [float] NULL,
	[ＩＭＴ左] [float] NULL,
	[総頚動脈径右] [float] NULL,
	[総頚動脈径左] [float] NULL,
	[内頚動脈径右] [float] NULL,
	[内頚動脈径左] [float] NULL,
	[頚部プラーク有無] [int] NULL,
	[プラーク部位１] [nvarchar](5) NULL,
	[プラーク径１] [float] NULL,
	[プラーク部位２] [nvarchar](5) NULL,
	[プラーク径２] [float] NULL,
	[プラーク部位３] [nvarchar](5) NULL,
	[プラーク径３] [float] NULL,
	[蛇行右] [nvarchar](5) NULL,
	[蛇行左] [nvarchar](5) NULL,
	[頚部_判定コード] [varchar](5) NULL,
	[頚部_判定結果] [nvarchar](10) NULL,
	[頚部_所見] [nvarchar](100) NULL,
	[甲状腺所見] [nvarchar](80) NULL,
	[頚部_その他０１] [nvarchar](20) NULL,
	[頚部_その他０２] [nvarchar](20) NULL,
	[頚部_その他０３] [nvarchar](20) NULL,
	[頚部_作成日時] [datetime] NULL,
	[頚部_更新日時] [datetime] NULL,
	[頚部_備考１] [nvarchar](80) NULL,
	[頚部_備考２] [nvarchar](80) NULL,
	[頚部_備考３] [nvarchar](80) NULL,
	[頚部_備考４] [nvarchar](80) NULL,
	[頚部_備考５] [nvarchar](80) NULL,
	[頚部_数値１] [float] NULL,
	[頚部_数値２] [float] NULL,
	[頚部_数値３] [float] NULL,
	[頚部_数値４] [float] NULL,
	[頚部_数値５] [float] NULL,
    {ForeignKey}
);
";
            }
        }
        //
        // mm70_d999_判定結果E
        //
        internal class mmTable団体_判定結果 : mmTable団体_健診参照 {
            /// <summary>
            /// Uses the mm70 prefix and the suffix E, for example ID 5 gives "mm70_d005_判定結果E".
            /// </summary>
            internal static string getTableName(int dnID) {
                return string.Format("mm70_d{0:000}_判定結果E", dnID);
            }
            internal mmTable団体_判定結果(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
                colForeignKey = "判定結果_健診データ番号";
                // The columns under 昨年度 receive values copied or renamed from a source. For
                // example, 昨年度_ｅＧＦＲ is decimal(5,1) and is filled from a source 腎機能_昨年度ｅＧＦＲ capped
                // at 9999.9. ＬＨ比 is decimal(5,1) as well, matching its cap in diCastColumns.
                sqlCreate = @"
create table [{table_name}]
(
	[判定結果_健診データ番号] [int] NOT NULL primary key,
    --　自動計算
    [ＨｂＡ１ｃ_ＮＧＳＰ] decimal(5,1),
    [ＨｂＡ１ｃ_ＪＤＳ] decimal(5,1),
    [糖負荷_ＨｂＡ１ｃ_ＮＧＳＰ] decimal(5,1),
    [SYS_ＨｂＡ１ｃ_種別] varchar(10),
    [ＬＨ比]  decimal(5,1),
    -- 階層化
	[階層化_ステップ１] [int] NULL,
	[階層化_ステップ２_血糖] [int] NULL,
	[階層化_ステップ２_脂質] [int] NULL,
	[階層化_ステップ２_血圧] [int] NULL,
	[階層化_ステップ２_喫煙] [int] NULL,
	[階層化_ステップ２_危険因子数] [int] NULL,
	[階層化_ステップ２_危険因子] [nvarchar](20) NULL,
	[階層化_ステップ２] [int] NULL,
	[階層化_ステップ３] [int] NULL,
	[階層化_ステップ４_前期高齢者] [int] NULL,
	[階層化_ステップ４_治療中] [int] NULL,
	[階層化_ステップ４] [int] NULL,
	[階層化_結果] [nvarchar](20) NULL,
	[階層化_判定値_血糖] [int] NULL,
	[階層化_判定値_血圧] [int] NULL,
	[階層化_判定値_脂質] [int] NULL,
	[階層化_判定値_肝機能] [int] NULL,
	[階層化_判定値_貧血] [int] NULL,
	[階層化_受診勧奨] [int] NULL,
	[階層化_受診勧奨_危険因子] [nvarchar](20) NULL,
	[階層化_保健指導] [int] NULL,
	[階層化_保健指導_危険因子] [nvarchar](20) NULL,
	[階層化_健診結果分類] [nvarchar](20) NULL,
	[階層化_服薬で情報提供] [int] NULL,
	[階層化_次年度詳細健診対象] [nvarchar](20) NULL,
	[階層化_詳細健診対象] [nvarchar](8) , -- mm7
--	[階層化_６－１０該当] [nvarchar](20) NULL,
--	[階層化_６－１０該当コード] [int] NULL,
	[階層化_フローチャート] [nvarchar](4) NULL,   -- mm7
	[階層化_動機付け支援相当候補] [int] NULL,    -- mm7
    -- メタボ学会
	[メタボ_学会_判定] [int] NULL,
	[メタボ_学会_判定結果] [nvarchar](20) NULL,
	[メタボ_学会_内臓脂肪] [int] NULL,
	[メタボ_学会_脂質] [int] NULL,
	[メタボ_学会_血圧] [int] NULL,
	[メタボ_学会_血糖] [int] NULL,
	[メタボ_学会_危険因子数] [int] NULL,
	[メタボ_学会_危険因子] [nvarchar](20) NULL,
	[メタボ_学会_腹囲のみ] [int] NULL,
    -- メタボ
	[メタボ_判定] [int] NULL,
	[メタボ_判定結果] [nvarchar](20) NULL,
	[メタボ_内臓脂肪] [int] NULL,
	[メタボ_脂質] [int] NULL,
	[メタボ_血圧] [int] NULL,
	[メタボ_血糖] [int] NULL,
	[メタボ_危険因子数] [int] NULL,
	[メタボ_危険因子] [nvarchar](20) NULL,
	[メタボ_腹囲のみ] [int] NULL,
    -- 血圧判定
	[血圧_分類] [nvarchar](20) NULL,
	[血圧_分類コード] [int] NULL,
	[血圧_収縮期高血圧分類] [nvarchar](20) NULL,
	[血圧_収縮期高血圧分類コード] [int] NULL,
    -- 腎判定
	[腎機能_ＣＣＲ] [float] NULL,
	[腎機能_ステージ] [int] NULL,
	[腎機能_ステージ分類] nvarchar(5) ,  -- mm7 「３ｂ」など
	[腎機能_腎専門医紹介] [int] NULL,
    [腎機能_ＣＫＤ重症度分類] nvarchar(10),
    [腎機能_ＣＫＤ重症度リスク] int,
    [腎機能_尿蛋白区分] int,
    [腎機能_糖尿病性腎症_病期] int,
    -- 冠動脈疾患リスク
	[冠動脈_カテゴリー] [nvarchar](6) NULL,
	[冠動脈_目標値_ＬＤＬ] [int] NULL,
	[冠動脈_目標値_ＬＤＬ_超過] [int] NULL,
	[冠動脈_既往] [int] NULL,
	[冠動脈_病態] [int] NULL,
	[冠動脈_因子_高血圧] [int] NULL,
	[冠動脈_因子_喫煙] [int] NULL,
	[冠動脈_因子_低ＨＤＬ] [int] NULL,
	[冠動脈_因子_家族歴] [int] NULL,
	[冠動脈_因子_耐糖能異常] [int] NULL,
	[冠動脈_因子数] [int] NULL,
	[冠動脈_総コレ代用値] [int] NULL,
	[冠動脈_総コレ区分] [int] NULL,
	[冠動脈_血圧区分] [int] NULL,
	[冠動脈_相対リスク値] [decimal](4, 1) NULL,
    -- 脳心血管リスク層別化
	[脳心血管_リスク判定] [nvarchar](20) NULL,
	[脳心血管_リスク判定コード] [int] NULL,
	[脳心血管_リスク層] [nvarchar](20) NULL,
	[脳心血管_リスク層コード] [int] NULL,
	[脳心血管_年齢] [int] NULL,
	[脳心血管_喫煙] [int] NULL,
	[脳心血管_脂質異常症] [int] NULL,
	[脳心血管_肥満] [int] NULL,
	[脳心血管_若年心血管病家族歴] [int] NULL,
	[脳心血管_メタボ] [int] NULL,
	[脳心血管_糖尿病] [int] NULL,
	[脳心血管_ＣＫＤ] [int] NULL,
	[脳心血管_臓器障害_脳] [int] NULL,
	[脳心血管_臓器障害_心臓] [int] NULL,
	[脳心血管_臓器障害_腎臓] [int] NULL,
	[脳心血管_臓器障害_血管] [int] NULL,
	[脳心血管_臓器障害_眼底] [int] NULL,
	[脳心血管_危険因子数] [int] NULL,
	[脳心血管_判定要因] [nvarchar](20) NULL,
	[脳心血管_降圧目標] [nvarchar](20) NULL,
	[脳心血管_降圧目標値オーバー] [int] NULL,
    -- 危険因子
    [危険因子_危険因子個数] [int] NULL,
	[危険因子_有効危険因子個数] [int] NULL,
    -- 昨年度
    [昨年度_体重] decimal(5,1),
    [昨年度_ＢＭＩ] decimal(5,1),
    [昨年度_腹囲] decimal(5,1),
    [昨年度_収縮期血圧] int,
    [昨年度_拡張期血圧] int,
    [昨年度_総コレステロール] int,
    [昨年度_中性脂肪] int,
    [昨年度_ＨＤＬコレステロール] int,
    [昨年度_ＬＤＬコレステロール] int,
    [昨年度_ｎｏｎ－ＨＤＬコレステロール] int,
    [昨年度_ＡＳＴ] int,
    [昨年度_ＡＬＴ] int,
    [昨年度_γ－ＧＴ] int,
    [昨年度_血清クレアチニン] decimal(5,2),
    [昨年度_ｅＧＦＲ] decimal(5,1),
    [昨年度_血清尿酸] decimal(5,1),
    [昨年度_空腹時血糖] int,
    [昨年度_随時血糖] int,
    [昨年度_採血時間] int,
    [昨年度_ＨｂＡ１ｃ_ＮＧＳＰ] decimal(5,1),
    [昨年度_尿糖] int,
    [昨年度_尿蛋白] int,
    [昨年度_尿潜血] int,
    [昨年度_尿中アルブミンＣｒ補正値] decimal(6,1),
    [昨年度_眼底検査_キースワグナー分類] int,
    [昨年度_眼底検査_シェイエ分類Ｈ] int,
    [昨年度_眼底検査_シェイエ分類Ｓ] int,
    [昨年度_心電図所見１] nvarchar(256),
    [昨年度_階層化_結果] nvarchar(20),
    [昨年度_階層化_健診結果分類] nvarchar(20),
    [昨年度_階層化_フローチャート] nvarchar(8),
    [昨年度_階層化_受診勧奨] int,
    [昨年度_階層化_判定値_血糖] [int] ,
	[昨年度_階層化_判定値_血圧] [int] ,
	[昨年度_階層化_判定値_脂質] [int] ,
    [昨年度_メタボ_判定結果]  nvarchar(20),
    [昨年度_血圧_分類] nvarchar(20),
    [昨年度_冠動脈_カテゴリー] nvarchar(10),
    [昨年度_脳心血管_リスク判定] nvarchar(10),
    [昨年度_腎機能_ＣＫＤ重症度分類] nvarchar(10),
    [昨年度_保健指導_実施時点コード] int,
    -- ソフトで使用
    [SYS_判定結果_判定対象] int,
    [SYS_判定結果_昨年度ＩＤ] int,
    [SYS_判定結果_DUMMY] [int] NULL,
	[判定結果_作成日時] [datetime] NULL,
	[判定結果_更新日時] [datetime] NULL,
    --追加1件
    [脳心血管_男性] [int] NULL,
    {ForeignKey}
);";
            }
        }
        //
        // mm70_d999_保健指導連携データC
        //
        internal class mmTable団体_保健指導連携 : mmTable団体_健診参照 {
            /// <summary>
            /// Static and shared by all instances. The first entry becomes the primary key through
            /// mmGetSqlCreateFromColumns, and the order here is the column order of the table.
            /// </summary>
            private static List<mmColumn> Columns = new List<mmColumn> {
                new mmColumn("保健指導_健診データ番号", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_支援レベル", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_指導区分", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_行動変容ステージ", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_コース名", mmColumn.colType_e.mmNVarchar, 50),
                new mmColumn("保健指導_実施時点コード", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_対象者", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_初回_実施日", mmColumn.colType_e.mmDatetime),
                new mmColumn("保健指導_初回_実施者", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_初回_実施者氏名", mmColumn.colType_e.mmNVarchar, 20),
                new mmColumn("保健指導_初回_腹囲", mmColumn.colType_e.mmDecimal, 4, 1),
                new mmColumn("保健指導_初回_体重", mmColumn.colType_e.mmDecimal, 4, 1),
                new mmColumn("保健指導_初回_収縮期血圧", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_初回_拡張期血圧", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_目標_腹囲", mmColumn.colType_e.mmDecimal, 4, 1),
                new mmColumn("保健指導_目標_体重", mmColumn.colType_e.mmDecimal, 4, 1),
                new mmColumn("保健指導_目標_収縮期血圧", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_目標_拡張期血圧", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_評価_実施日", mmColumn.colType_e.mmDatetime),
                new mmColumn("保健指導_評価_実施者", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_評価_実施者氏名", mmColumn.colType_e.mmNVarchar, 20),
                new mmColumn("保健指導_評価_腹囲", mmColumn.colType_e.mmDecimal, 4, 1),
                new mmColumn("保健指導_評価_体重", mmColumn.colType_e.mmDecimal, 4, 1),
                new mmColumn("保健指導_評価_収縮期血圧", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_評価_拡張期血圧", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_評価_生活改善_食事", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_評価_生活改善_運動", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_評価_生活改善_喫煙", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_評価_確認回数", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_中断日", mmColumn.colType_e.mmDatetime),
                new mmColumn("保健指導_中断事由", mmColumn.colType_e.mmInt),
                new mmColumn("保健指導_初回_行動目標", mmColumn.colType_e.mmNVarchar, 500),
                new mmColumn("保健指導_初回_行動計画", mmColumn.colType_e.mmNVarchar, 500),
                new mmColumn("保健指導_初回_コメント", mmColumn.colType_e.mmNVarchar, 500),
                new mmColumn("保健指導_評価_コメント", mmColumn.colType_e.mmNVarchar,500),
                new mmColumn("SYS_保健指導_Dummy", mmColumn.colType_e.mmInt),
            };

            /// <summary>
            /// For each column, maps stored codes to display labels for the _テキスト columns in 共通_v.
            /// The key -999 is not a code: it becomes the else branch. In 保健指導_対象者, 1 shows as 対象者
            /// and any other value shows as 非対象者. That includes NULL, because a simple CASE with
            /// NULL input matches no WHEN.
            /// </summary>
            static Dictionary<string, Dictionary<int, string>> diマスタデータ = new Dictionary<string, Dictionary<int, string>>() {
                { "保健指導_支援レベル", new Dictionary<int,string>() {
                    { 1, "積極的支援" },
                    { 2, "動機づけ支援" },
                    { 3, "情報提供" },
                    { 4, "判定不能" }
                } },
                { "保健指導_指導区分", new Dictionary<int,string>() {
                    { 1, "積極的支援" },
                    { 2, "動機づけ支援" },
                    { 3, "動機付け支援相当" },
                    { 4, "モデル実施" },
                    { 11, "情報提供" },
                    { 12, "重症化予防" },
                    { 13, "医療との連携" },
                    { 99, "その他" },
                } },
                { "保健指導_行動変容ステージ", new Dictionary<int,string>() {
                    { 1, "意志なし" },
                    { 2, "意志あり(6ヶ月以内)" },
                    { 3, "意志あり(近いうち)" },
                    { 4, "取組済み(6ヶ月未満)" },
                    { 5, "取組済み(6ヶ月以上)" },
                } },
                { "保健指導_実施時点コード", new Dictionary<int,string>() {
                    { 1, "開始時" },
                    { 2, "実績評価時" },
                    { 3, "途中終了時" },
                    { 4, "その他" },
                    { 5, "初回未完了" },
                } },
                { "保健指導_対象者", new Dictionary<int,string>() {
                    { 1, "対象者" },
                    { -999, "非対象者" }
                } },
                { "保健指導_初回_実施者", new Dictionary<int,string>() {
                    { 1, "医師" },
                    { 2, "保健師" },
                    { 3, "管理栄養士" },
                    { 4, "その他" },
                } },
                { "保健指導_評価_実施者", new Dictionary<int,string>() {
                    { 1, "医師" },
                    { 2, "保健師" },
                    { 3, "管理栄養士" },
                    { 4, "その他" },
                } },
                { "保健指導_評価_生活改善_食事", new Dictionary<int,string>() {
                    { 0, "変化なし" },
                    { 1, "改善" },
                    { 2, "悪化" },
                } },
                { "保健指導_評価_生活改善_運動", new Dictionary<int,string>() {
                    { 0, "変化なし" },
                    { 1, "改善" },
                    { 2, "悪化" },
                } },
                { "保健指導_評価_生活改善_喫煙", new Dictionary<int,string>() {
                    { 1, "禁煙継続" },
                    { 2, "非継続" },
                    { 3, "非喫煙" },
                    { 4, "禁煙の意志なし" },
                } },
                { "保健指導_中断事由", new Dictionary<int,string>() {
                    { 1, "服薬開始" },
                    { 2, "他で利用済" },
                    { 3, "所在不明" },
                    { 4, "脱落認定" },
                    { 5, "資格喪失" },
                    { 6, "除外対象者" },
                    { 7, "自己都合" },
                    { 8, "その他" },
                } },
            };

            /// <summary>
            /// Emits one expression per column, joined by comma and newline, for example "case
            /// [保健指導_対象者] when 1 then '対象者' else '非対象者' end as [保健指導_対象者_テキスト]". Branches follow
            /// the inner dictionary's enumeration order, so a -999 entry must come after every real
            /// code, as it does here. Labels are placed inside single quotes without escaping, so
            /// none may contain one.
            /// </summary>
            internal static string mmSqlテキスト列() {
                var li = new Dictionary<string, string>();
                foreach (var kv in diマスタデータ) {
                    var listWhens = kv.Value
                        .Select(kv2 => string.Format(kv2.Key == -999 ? "else '{1}'" : "when {0} then '{1}'", kv2.Key, kv2.Value));
                    var _ckSub = string.Join(" ", listWhens.ToArray());
                    li[kv.Key] = string.Format("case [{0}] {1} end as [{0}_テキスト]", kv.Key, _ckSub);
                }
                var strSql = string.Join("," + Environment.NewLine, li.Values.ToArray());
                return strSql;
            }
            internal static string getTableName(int dnID) {
                return string.Format("mm70_d{0:000}_保健指導連携データC", dnID);
            }
            /// <summary>
            /// sqlCreate comes from the column list, so it carries the same {table_name} and
            /// {ForeignKey} tokens as the hand-written templates.
            /// </summary>
            internal mmTable団体_保健指導連携(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
                colForeignKey = "保健指導_健診データ番号";
                sqlCreate = mmGetSqlCreateFromColumns(Columns);
            }
        }
        //
        // mm70_d999_疾病管理A
        //
        internal class mmTable団体_疾病管理 : mmTable団体_健診参照 {
            /// <summary>
            /// The first entry, 疾病_健診データ番号, is the key and foreign key column. Every other column
            /// except 疾病_要介護状態区分 is an int.
            /// </summary>
            private static List<mmColumn> Columns = new List<mmColumn> {
                new mmColumn("疾病_健診データ番号", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_糖尿病", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_高血圧症", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_脂質異常症", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_高尿酸血症", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_脂肪肝", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_動脈硬化症", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_脳卒中", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_脳出血", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_脳梗塞", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_虚血性心疾患", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_狭心症", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_心筋梗塞", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_慢性腎臓病", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_腎症", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_網膜症", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_神経障害", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_要介護状態区分", mmColumn.colType_e.mmNVarchar, 5),
	            new mmColumn("疾病_１型糖尿病", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_歯肉炎・歯周病", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_糖尿病投薬治療", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_高血圧投薬治療", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_脂質異常症投薬治療", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_脳卒中投薬治療", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_虚血性心疾患投薬治療", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_αＧＩ", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_ＳＵ剤", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_グリニド", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_ビグアナイド", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_インスリン抵抗", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_ＤＰＰ４阻害剤", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_インスリン注射", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_ＨｂＡ１ｃ検査", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_生活習慣病管理料", mmColumn.colType_e.mmInt),
	            new mmColumn("疾病_栄養指導料", mmColumn.colType_e.mmInt),
                new mmColumn("疾病_地域包括診療料等", mmColumn.colType_e.mmInt),
                new mmColumn("SYS_疾病_Dummy", mmColumn.colType_e.mmInt),
            };
            internal static string getTableName(int dnID) {
                return string.Format("mm70_d{0:000}_疾病管理A", dnID);
            }
            /// <summary>
            /// Same construction as 保健指導連携, from a static column list whose first column is the
            /// key.
            /// </summary>
            internal mmTable団体_疾病管理(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
                colForeignKey = "疾病_健診データ番号";
                sqlCreate = mmGetSqlCreateFromColumns(Columns);
            }
        }
        //
        // mm70_d999_後期高齢問診データ
        //
        internal class mmTable団体_後期高齢問診データ : mmTable団体_健診参照 {
            /// <summary>
            /// The key comes first. The coded answers are decoded into _テキスト columns by 共通_v.
            /// </summary>
            private static List<mmColumn> Columns = new List<mmColumn> {
                new mmColumn("後期_健診データ番号", mmColumn.colType_e.mmInt),
                new mmColumn("後期_健康状態", mmColumn.colType_e.mmInt),
                new mmColumn("後期_心の健康状態", mmColumn.colType_e.mmInt),
                new mmColumn("後期_食習慣", mmColumn.colType_e.mmInt),
                new mmColumn("後期_口腔機能（咀嚼）", mmColumn.colType_e.mmInt),
                new mmColumn("後期_口腔機能（嚥下）", mmColumn.colType_e.mmInt),
                new mmColumn("後期_体重変化", mmColumn.colType_e.mmInt),
                new mmColumn("後期_運動転倒（歩行速度）", mmColumn.colType_e.mmInt),
                new mmColumn("後期_運動転倒（転倒）", mmColumn.colType_e.mmInt),
                new mmColumn("後期_運動転倒（運動習慣）", mmColumn.colType_e.mmInt),
                new mmColumn("後期_認知機能（物忘れ）", mmColumn.colType_e.mmInt),
                new mmColumn("後期_認知機能（年月日）", mmColumn.colType_e.mmInt),
                new mmColumn("後期_喫煙", mmColumn.colType_e.mmInt),
                new mmColumn("後期_社会参加（外出）", mmColumn.colType_e.mmInt),
                new mmColumn("後期_社会参加（付き合い）", mmColumn.colType_e.mmInt),
                new mmColumn("後期_ソーシャルサポート", mmColumn.colType_e.mmInt),
                new mmColumn("SYS_後期_dummy", mmColumn.colType_e.mmInt),
            };
            internal static string getTableName(int dnID) {
                return string.Format("mm70_d{0:000}_後期高齢問診データ", dnID);
            }
            /// <summary>
            /// Same construction as the other column-list tables.
            /// </summary>
            internal mmTable団体_後期高齢問診データ(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
                colForeignKey = "後期_健診データ番号";
                sqlCreate = mmGetSqlCreateFromColumns(Columns);
            }
        }

        //
        // mm40_d999_栞A
        //
        internal class mmTable団体_mm40_栞 : mmTable団体_健診参照 {
            /// <summary>
            /// 栞_フラグ values 1, 2, 4 and 8 are decoded by 共通_v into [気になる人].
            /// </summary>
            private static List<mmColumn> Columns = new List<mmColumn> {
                new mmColumn("栞_健診データ番号", mmColumn.colType_e.mmInt),
                new mmColumn("栞_フラグ", mmColumn.colType_e.mmInt),
                new mmColumn("栞_コメント", mmColumn.colType_e.mmNVarchar, 50),
            };
            internal static string getTableName(int dnID) {
                return string.Format("mm40_d{0:000}_栞A", dnID);
            }

            /// <summary>
            /// The source table is formatted from from団体.id with the same pattern, and its key is
            /// 栞_健診データ番号. The copy therefore reads the source organization's 栞A table directly, and
            /// the subquery matches that key against SYS_健診_dummy.
            /// </summary>
            protected override mmTable団体.mmCopyFromTableInfo mmGetCopyFromTableInfo(mm50simple.mm団体 from団体) {
                mmCopyFromTableInfo info = new mmCopyFromTableInfo {
                    tableName = string.Format("mm40_d{0:000}_栞A", from団体.id),
                    keyColumnName = "栞_健診データ番号"
                };
                return info;
            }
            /// <summary>
            /// Same construction as the other column-list tables.
            /// </summary>
            internal mmTable団体_mm40_栞(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
                colForeignKey = "栞_健診データ番号";
                sqlCreate = mmGetSqlCreateFromColumns(Columns);
            }
        }


        //
        // mm40_d999_共通_v
        //
        internal class mmView団体_共通 : mmView団体 {
            internal static string getTableName(int dnID) {
                return string.Format("mm40_d{0:000}_共通_v", dnID);
            }

            /// <summary>
            /// A view has no sqlCreate template here; mmGetSqlCreate builds the whole script.
            /// </summary>
            internal mmView団体_共通(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
            }
                

            /// <summary>
            /// The script is assembled in stages. The SQL fragments are substituted first, then
            /// mmSqlReplace handles the named tokens, and string.Format last fills {0:000} with the
            /// ID. After substitution the text may contain no brace other than format items, or
            /// Format throws FormatException.
            /// </summary>
            internal override string mmGetSqlCreate() {
                // Every joined table is selected with *, and a view must have unique column names.
                // The reference tables therefore keep distinct, prefixed column names. All joins
                // are LEFT, so every main-table row appears once per matching reference row, with
                // NULLs where none exists. [気になる人] is NULL for a 栞_フラグ other than 1, 2, 4 or 8,
                // such as 3. [階層化_判定値_腎機能] maps an eGFR of 50 to 1 and 40 to 2. A NULL eGFR yields
                // 0 and 基準値以内, because NULL fails both comparisons.
                string _sqlCreate = @"
create view [{table_name}] AS 
SELECT 
 [kn].* 
,脈波.* 
,頚部.* 
,糖負荷.* 
,判定結果.* 
,ho.* 
,si.*,
[risk].*,
[重症化].*,
[高齢].*,
マイデータ.* ,
case [bmk].[栞_フラグ] when 1 then '緑' when 2 then '赤' when 4 then '青' when 8 then '黄' end as [気になる人],   -- mm7

-- mm6との互換性のため
{sqlＭＭ６互換性},
{sql計算列}
--
,CASE 個人_性別 WHEN 1 THEN '男' WHEN 2 THEN '女' ELSE NULL END 個人_性別_テキスト 
,CASE 既往歴 WHEN 1 THEN '特記すべきことあり' WHEN 2 THEN '特記すべきことなし' END 既往歴_テキスト 
,CASE 自覚症状 WHEN 1 THEN '特記すべきことあり' WHEN 2 THEN '特記すべきことなし' END 自覚症状_テキスト 
,CASE 他覚症状 WHEN 1 THEN '特記すべきことあり' WHEN 2 THEN '特記すべきことなし' END 他覚症状_テキスト 
,CASE 眼底検査_キースワグナー分類 WHEN 1 THEN '０' WHEN 2 THEN 'Ⅰ' WHEN 3 THEN 'Ⅱａ' WHEN 4 THEN 'Ⅱｂ' WHEN 5 THEN 'Ⅲ' WHEN 6 THEN 'Ⅳ' END 眼底検査_キースワグナー分類_テキスト 
,CASE 眼底検査_シェイエ分類Ｈ WHEN 1 THEN '０' WHEN 2 THEN '１' WHEN 3 THEN '２' WHEN 4 THEN '３' WHEN 5 THEN '４' END 眼底検査_シェイエ分類Ｈ_テキスト 
,CASE 眼底検査_シェイエ分類Ｓ WHEN 1 THEN '０' WHEN 2 THEN '１' WHEN 3 THEN '２' WHEN 4 THEN '３' WHEN 5 THEN '４' END 眼底検査_シェイエ分類Ｓ_テキスト 
,CASE 眼底検査_ＳＣＯＴＴ分類 WHEN 1 THEN 'Ⅰ(ａ)' WHEN 2 THEN 'Ⅰ(ｂ)' WHEN 3 THEN 'Ⅱ' WHEN 4 THEN 'Ⅲ(ａ)' WHEN 5 THEN 'Ⅲ(ｂ)' WHEN 6 THEN 'Ⅳ' WHEN 7 THEN 'Ⅴ(ａ)' WHEN 8 THEN 'Ⅴ(ｂ)' WHEN 9 THEN 'Ⅵ' END 眼底検査_ＳＣＯＴＴ分類_テキスト 
,CASE 心電図所見の有無 WHEN 1 THEN '所見あり' WHEN 2 THEN '所見なし' END 心電図所見の有無_テキスト 
,CASE メタボリックシンドローム判定 WHEN 1 THEN '基準該当' WHEN 2 THEN '予備群該当' WHEN 3 THEN '非該当' WHEN 4 THEN '判定不能' END メタボリックシンドローム判定_テキスト 
,CASE 保健指導レベル WHEN 1 THEN '積極的支援' WHEN 2 THEN '動機付け支援' WHEN 3 THEN 'なし' WHEN 4 THEN '判定不能' END 保健指導レベル_テキスト 
,CASE WHEN 血液性状_乳び = 1 THEN '該当する' WHEN 血液性状_乳び IS NULL THEN '該当なし' END 血液性状_乳び_テキスト 
,CASE WHEN 血液性状_溶血 = 1 THEN '該当する' WHEN 血液性状_溶血 IS NULL THEN '該当なし' END 血液性状_溶血_テキスト 
,CASE WHEN 血液性状_凝集 = 1 THEN '該当する' WHEN 血液性状_凝集 IS NULL THEN '該当なし' END 血液性状_凝集_テキスト 

,CASE [１年間の体重変化] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [１年間の体重変化_テキスト] 
,case [咀嚼] when 1 then '何でも' when 2 then 'かみにくい' when 3 then 'ほとんどかめない' end [咀嚼_テキスト]    -- mm7
,CASE 食べ方１_早食い WHEN 1 THEN '速い' WHEN 2 THEN 'ふつう'  WHEN 3 THEN '遅い' END 食べ方１_早食い_テキスト 
,CASE 食べ方２_就寝前 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 食べ方２_就寝前_テキスト 
,CASE 食べ方３_夜食 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 食べ方３_夜食_テキスト 
,CASE [食べ方３_間食] WHEN 1 THEN '毎日' WHEN 2 THEN '時々' when 3 then 'ほとんど摂取しない'  END [食べ方３_間食_テキスト]   -- mm7
,CASE 食習慣 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 食習慣_テキスト 
,CASE 飲酒 WHEN 1 THEN '毎日' WHEN 2 THEN '時々' WHEN 3 THEN 'ほとんど飲まない' END 飲酒_テキスト 
,CASE 飲酒量 WHEN 1 THEN '１合未満' WHEN 2 THEN '１～２合未満' WHEN 3 THEN '２～３合未満' WHEN 4 THEN '３合以上' END 飲酒量_テキスト 
,CASE 睡眠 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 睡眠_テキスト 
,CASE 生活習慣の改善 WHEN 1 THEN '意志なし' WHEN 2 THEN '意志あり（６か月以内）' WHEN 3 THEN '意志あり（近いうち）' WHEN 4 THEN '取組済み（６か月未満）' WHEN 5 THEN '取組済み（６か月以上）' END 生活習慣の改善_テキスト 
,CASE 保健指導の意識 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 保健指導の意識_テキスト 
,CASE 自覚症状有無 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 自覚症状有無_テキスト 
,CASE 低出生有無 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 低出生有無_テキスト 
,CASE 蛋白尿有無 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 蛋白尿有無_テキスト 
,CASE 血尿有無 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 血尿有無_テキスト 
,CASE 腎臓奇形有無 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 腎臓奇形有無_テキスト 
,CASE [胃・十二指腸手術有無] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [胃・十二指腸手術有無_テキスト] 
,CASE 妊娠時_尿糖 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 妊娠時_尿糖_テキスト 
,CASE 妊娠時_高血圧 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 妊娠時_高血圧_テキスト 
,CASE 妊娠中 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 妊娠中_テキスト 
,CASE 生理中 WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END 生理中_テキスト 
,CASE [家族歴_（若）心筋梗塞・狭心症] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [家族歴_（若）心筋梗塞・狭心症_テキスト] 

-- mm7
,CASE [血清クレアチニン対象者] WHEN 0 THEN '詳細健診以外で実施' WHEN 1 THEN '検査結果による血清クレアチニン検査対象者' END [血清クレアチニン対象者_テキスト] 
,CASE [眼底検査対象者] WHEN 0 THEN '詳細健診以外で実施' WHEN 1 THEN '検査結果による眼底検査対象者' END [眼底検査対象者_テキスト] 
,CASE [心電図対象者]   WHEN 0 THEN '詳細健診以外で実施' WHEN 1 THEN '検査結果による心電図検査対象者' when 2 then '不整脈による心電図検査対象者' END [心電図対象者_テキスト] 
,CASE [初回面接実施] WHEN 1 THEN '健診当日に初回面接実施' END [初回面接実施_テキスト] 
,CASE [眼底検査_改変Ｄａｖｉｓ分類] WHEN 1 THEN '網膜症なし' WHEN 2 THEN '単純網膜症' when 3 then '増殖前網膜症' when 4 then '増殖網膜症' END [眼底検査_改変Ｄａｖｉｓ分類_テキスト] 
,CASE [判定結果Ａ] WHEN 1 THEN '基準該当' WHEN 2 THEN '予備群該当' when 3 then '非該当' when 4 then '判定不能' END [判定結果Ａ_テキスト] 
,CASE [判定結果Ｂ] WHEN 1 THEN '積極的支援' WHEN 2 THEN '動機づけ支援' when 3 then '情報提供' when 4 then '服薬のため情報提供' when 0 then '判定不能' END [判定結果Ｂ_テキスト] 
,{sql保健指導連携_テキスト列}
,case [医療との連携] when 1 then 'かかりつけ医と連携' when 2 then '個別に働きかけを実施' end [医療との連携_テキスト],
{sqlテキスト列}
-- mm7 end

,CASE 間歇性跛行有無 WHEN 1 THEN 'あり' WHEN 2 THEN 'なし' END 間歇性跛行有無_テキスト 
,CASE 頚部プラーク有無 WHEN 1 THEN 'あり' WHEN 2 THEN 'なし' END 頚部プラーク有無_テキスト 
,CASE 階層化_ステップ１ WHEN 1 THEN '腹囲' WHEN 2 THEN 'ＢＭＩ' WHEN 3 THEN 'その他' WHEN 4 THEN '判定不能' END 階層化_ステップ１_テキスト 
,CASE 階層化_ステップ２_血糖 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 階層化_ステップ２_血糖_テキスト 
,CASE 階層化_ステップ２_脂質 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 階層化_ステップ２_脂質_テキスト 
,CASE 階層化_ステップ２_血圧 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 階層化_ステップ２_血圧_テキスト 
,CASE 階層化_ステップ２_喫煙 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 階層化_ステップ２_喫煙_テキスト 
,CASE 階層化_ステップ３ WHEN 1 THEN '積極的支援' WHEN 2 THEN '動機付け支援' WHEN 3 THEN '情報提供' WHEN 4 THEN '判定不能' END 階層化_ステップ３_テキスト 
,CASE 階層化_ステップ４_前期高齢者 WHEN 0 THEN '非該当' WHEN 1 THEN '該当' END 階層化_ステップ４_前期高齢者_テキスト 
,CASE 階層化_ステップ４_治療中 WHEN 0 THEN '非該当' WHEN 1 THEN '該当' END 階層化_ステップ４_治療中_テキスト 
,CASE 階層化_判定値_血糖 WHEN 0 THEN '基準値以内' WHEN 1 THEN '保健指導値を超えている' WHEN 2 THEN '受診勧奨値を超えている' END 階層化_判定値_血糖_テキスト 
,CASE 階層化_判定値_血圧 WHEN 0 THEN '基準値以内' WHEN 1 THEN '保健指導値を超えている' WHEN 2 THEN '受診勧奨値を超えている' END 階層化_判定値_血圧_テキスト 
,CASE 階層化_判定値_脂質 WHEN 0 THEN '基準値以内' WHEN 1 THEN '保健指導値を超えている' WHEN 2 THEN '受診勧奨値を超えている' END 階層化_判定値_脂質_テキスト 
,CASE 階層化_判定値_肝機能 WHEN 0 THEN '基準値以内' WHEN 1 THEN '保健指導値を超えている' WHEN 2 THEN '受診勧奨値を超えている' END 階層化_判定値_肝機能_テキスト 
,CASE 階層化_判定値_貧血 WHEN 0 THEN '基準値以内' WHEN 1 THEN '保健指導値を超えている' WHEN 2 THEN '受診勧奨値を超えている' END 階層化_判定値_貧血_テキスト
,CASE WHEN [ｅＧＦＲ] < 45 THEN 2 WHEN [ｅＧＦＲ] < 60 THEN 1 ELSE 0 END [階層化_判定値_腎機能]
,CASE WHEN [ｅＧＦＲ] < 45 THEN '受診勧奨値を超えている' WHEN [ｅＧＦＲ] < 60 THEN '保健指導値を超えている' ELSE '基準値以内' END [階層化_判定値_腎機能_テキスト]
,CASE 階層化_服薬で情報提供 WHEN 1 THEN '対象者' WHEN 2 THEN '非対象者' ELSE NULL END 階層化_服薬で情報提供_テキスト 
,CASE メタボ_内臓脂肪 WHEN -1 THEN '判定不能' WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END メタボ_内臓脂肪_テキスト 
,CASE メタボ_脂質 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END メタボ_脂質_テキスト 
,CASE メタボ_血圧 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END メタボ_血圧_テキスト 
,CASE メタボ_血糖 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END メタボ_血糖_テキスト 
,CASE メタボ_腹囲のみ WHEN 0 THEN 'なし' WHEN 1 THEN 'メタボ_内臓脂肪のみ' END メタボ_腹囲のみ_テキスト 
,CASE [腎機能_腎専門医紹介] WHEN 1 THEN '該当' WHEN 2 THEN '非該当' when 3 then '要指導' when 9 then '判定不能' END [腎機能_腎専門医紹介_テキスト] 
,CASE 脳心血管_男性 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_男性_テキスト
,CASE 脳心血管_年齢 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_年齢_テキスト 
,CASE 脳心血管_喫煙 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_喫煙_テキスト 
,CASE 脳心血管_脂質異常症 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_脂質異常症_テキスト 
,CASE 脳心血管_肥満 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_肥満_テキスト 
,CASE 脳心血管_若年心血管病家族歴 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_若年心血管病家族歴_テキスト 
,CASE 脳心血管_メタボ WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_メタボ_テキスト 
,CASE 脳心血管_糖尿病 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_糖尿病_テキスト 
,CASE 脳心血管_ＣＫＤ WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_ＣＫＤ_テキスト 
,CASE when [脳心血管_臓器障害_脳] = 0 THEN 'なし' WHEN [脳心血管_臓器障害_脳] >= 1 THEN 'あり' END 脳心血管_臓器障害_脳_テキスト 
,CASE when [脳心血管_臓器障害_心臓] = 0 THEN 'なし' WHEN [脳心血管_臓器障害_心臓] >= 1 THEN 'あり' END 脳心血管_臓器障害_心臓_テキスト 
,CASE when [脳心血管_臓器障害_腎臓] = 0 THEN 'なし' WHEN [脳心血管_臓器障害_腎臓] >= 1 THEN 'あり' END 脳心血管_臓器障害_腎臓_テキスト 
,CASE 脳心血管_臓器障害_血管 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_臓器障害_血管_テキスト 
,CASE 脳心血管_臓器障害_眼底 WHEN 0 THEN 'なし' WHEN 1 THEN 'あり' END 脳心血管_臓器障害_眼底_テキスト 
,CASE 脳心血管_降圧目標値オーバー WHEN 0 THEN '判定不能' WHEN 1 THEN '該当' WHEN 2 THEN '非該当' END 脳心血管_降圧目標値オーバー_テキスト 
,CASE [昨年度_保健指導_実施時点コード] WHEN 1 THEN '開始時' WHEN 2 THEN '実績評価時' when 3 then '途中終了時' when 4 then 'その他' when 5 then '初回未完了' END [昨年度_保健指導_実施時点コード_テキスト] 
--TODO:後期高齢問診データのテキスト項目追加
,CASE [後期_健康状態] WHEN 1 THEN 'よい' WHEN 2 THEN 'まあよい' WHEN 3 THEN 'ふつう' WHEN 4 THEN 'あまりよくない'
 WHEN 5 THEN 'よくない' END [後期_健康状態_テキスト]
,CASE [後期_心の健康状態] WHEN 1 THEN '満足' WHEN 2 THEN 'やや満足' WHEN 3 THEN 'やや不満' WHEN 4 THEN '不満' 
 END [後期_心の健康状態_テキスト]
,CASE [後期_食習慣] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_食習慣_テキスト]
,CASE [後期_口腔機能（咀嚼）] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_口腔機能（咀嚼）_テキスト]
,CASE [後期_口腔機能（嚥下）] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_口腔機能（嚥下）_テキスト]
,CASE [後期_体重変化] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_体重変化_テキスト]
,CASE [後期_運動転倒（歩行速度）] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_運動転倒（歩行速度）_テキスト]
,CASE [後期_運動転倒（転倒）] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_運動転倒（転倒）_テキスト]
,CASE [後期_運動転倒（運動習慣）] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_運動転倒（運動習慣）_テキスト]
,CASE [後期_認知機能（物忘れ）] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_認知機能（物忘れ）_テキスト]
,CASE [後期_認知機能（年月日）] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_認知機能（年月日）_テキスト]
,CASE [後期_喫煙] WHEN 1 THEN '吸っている' WHEN 2 THEN '吸っていない' WHEN 3 THEN 'やめた' END [後期_喫煙_テキスト]
,CASE [後期_社会参加（外出）] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_社会参加（外出）_テキスト]
,CASE [後期_社会参加（付き合い）] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_社会参加（付き合い）_テキスト]
,CASE [後期_ソーシャルサポート] WHEN 1 THEN 'はい' WHEN 2 THEN 'いいえ' END [後期_ソーシャルサポート_テキスト]
FROM [{table_健診}] as [kn] 
LEFT JOIN mm40_d{0:000}_脈波 as 脈波 ON [kn].健診_健診データ番号 = 脈波.脈波_健診データ番号 
LEFT JOIN mm40_d{0:000}_頚部 as 頚部 ON [kn].健診_健診データ番号 = 頚部.頚部_健診データ番号 
LEFT JOIN mm40_d{0:000}_糖負荷 as 糖負荷 ON [kn].健診_健診データ番号 = 糖負荷.糖負荷_健診データ番号 
LEFT JOIN [{table_判定結果}] as 判定結果 ON [kn].[健診_健診データ番号] = 判定結果.[判定結果_健診データ番号] 
LEFT JOIN [{table_保健指導連携}] as [ho] ON [kn].健診_健診データ番号 = ho.保健指導_健診データ番号 
LEFT JOIN [{table_疾病管理}] as [si] ON [kn].[健診_健診データ番号] = si.[疾病_健診データ番号] 
--TODO:後期高齢者問診データの結合
LEFT JOIN [{table_後期高齢問診データ}] as [高齢] ON [kn].[健診_健診データ番号] = [高齢].[後期_健診データ番号]
LEFT JOIN mm60_d{0:000}_マイデータ_001 as [マイデータ] ON [kn].健診_健診データ番号 = マイデータ.[マイ_健診データ番号] 
left outer join [mm70_d{0:000}_危険因子判定結果_v] as [risk] on [kn].[健診_健診データ番号] = risk.[危険因子_健診データ番号]
left outer join [{table_重症化}] as [重症化] on [kn].[健診_健診データ番号] = [重症化].[重症化_健診データ番号]
left outer join [{table_気になる人}] as [bmk] on [kn].[健診_健診データ番号] = [bmk].[栞_健診データ番号]
";
                // Older column names are exposed as aliases over current columns. In
                // 階層化_６－１０該当コード, Ｋ through Ｐ map to 1 through 6, and anything else, including
                // NULL, gives 7. 保健指導_昨年度実施 is 1 only when last year's code is 2. 危険因子_判定値合計 is
                // always 0.
                Dictionary<string, string> columns = new Dictionary<string, string> {
                    { "階層化_６－１０該当" , "[階層化_フローチャート]" },
                    { "階層化_６－１０該当コード" , @"case [階層化_フローチャート] 
                        when 'Ｋ' then 1
                        when 'Ｌ' then 2
                        when 'Ｍ' then 3 
                        when 'Ｎ' then 4
                        when 'Ｏ' then 5
                        when 'Ｐ' then 6
                        else 7
                        end
                        "},
                    { "ｎｏｎ－ＨＤＬ" , "[ｎｏｎ－ＨＤＬコレステロール]" },
                    { "尿中アルブミン" , "[尿中アルブミンＣｒ補正値]" },
                    { "腎機能_ｅＧＦＲ" , "[ｅＧＦＲ]" },
                    { "腎機能_昨年度ｅＧＦＲ" , "[昨年度_ｅＧＦＲ]" },
                    { "腎機能_ステージ_テキスト" , "[腎機能_ステージ分類]" },
                    { "保健指導_昨年度実施" , "CASE [昨年度_保健指導_実施時点コード] WHEN 2 THEN 1 else 0 end" },
                    { "保健指導_昨年度実施_テキスト" , "CASE [昨年度_保健指導_実施時点コード] WHEN 2 THEN '実施あり' else '実施なし' END" },
                    { "危険因子_判定値合計", "0" },
                    { "保健指導_開始日" , "保健指導_初回_実施日" },
                    { "保健指導_実施者" , "保健指導_初回_実施者氏名" },
                    { "保健指導_終了日" , "保健指導_評価_実施日" },
                    { "保健指導_６か月後_腹囲" , "保健指導_評価_腹囲" },
                    { "保健指導_６か月後_体重" , "保健指導_評価_体重" },
                    { "保健指導_６か月後_収縮期血圧", "保健指導_評価_収縮期血圧" } ,
                    { "保健指導_６か月後_拡張期血圧" , "保健指導_評価_拡張期血圧" },
                }; 

                // Each entry becomes "expression as [name]". The template supplies the commas
                // around the whole block, so the joined text must not start or end with one.
                string sqlMm6SystemCompatible = string.Join(",\n", columns.Select(kv => kv.Value + " as [" + kv.Key + "]").ToArray());

                // 重症化_因子数 adds the six 重症化 flags with NULL counted as 0. Since 重症化A_v yields only
                // 1 or NULL, the sum ranges from 0 to 6; a row flagged for メタボ and 血圧 gives 2.
                // 血糖食後空腹区分 reads codes 2, 3 and 4 from 年度 2018 on, so code 1 there gives NULL.
                // Earlier years read codes 2 and 1 and otherwise fall back on which glucose value
                // is positive. For example, 年度 2017, no code and 空腹時血糖 95 gives '空腹'.
                Dictionary<string, string> calcColumns = new Dictionary<string, string> {
                    { "重症化_因子数", @"
                        isnull([重症化_メタボ], 0) + isnull([重症化_血圧], 0) + isnull([重症化_血糖], 0) 
                        + isnull([重症化_脂質], 0) + isnull([重症化_心電図], 0) +isnull([重症化_腎臓], 0)" },
                    { "血糖食後空腹区分", @"
case
when [年度] >= 2018 then
    case
    when [採血時間(食後)] = 2 then '空腹'
    when [採血時間(食後)] = 3 then '食後3.5'
    when [採血時間(食後)] = 4 then '食直後'
    end
else
    case
    when [採血時間(食後)] = 2 then '空腹'
    when [採血時間(食後)] = 1 then '食後'
    when [空腹時血糖] > 0 then '空腹'
    when [随時血糖] > 0 then '食後'
    end
end" },
                };
                string sql計算列 = string.Join(",\n", calcColumns.Select(kv => kv.Value + " as [" + kv.Key + "]").ToArray());

                _sqlCreate = _sqlCreate
                    .Replace("{sqlＭＭ６互換性}", sqlMm6SystemCompatible)
                    .Replace("{sql計算列}", sql計算列)
                    ;

                // Label tables shared by several columns in diMasterData, so each code-to-label
                // list is written once.
                Dictionary<int, string> diStr1 = new Dictionary<int, string> {
                    { 1, "所見あり" },
                    { 2, "所見なし" },
                };
                Dictionary<int, string> diStr2 = new Dictionary<int, string> {
                    { 1, "はい" },
                    { 2, "いいえ" },
                };
                // Codes 1 to 8 run from － through six ＋ signs. They are used for the four urine
                // dipstick columns.
                Dictionary<int, string> diStrs = new Dictionary<int, string> {
							{ 1, "－" },
							{ 2, "±" },
							{ 3, "＋" },
							{ 4, "＋＋" },
							{ 5, "＋＋＋" },
							{ 6, "＋＋＋＋" },
							{ 7, "＋＋＋＋＋" },
							{ 8, "＋＋＋＋＋＋" },
						};
                Dictionary<int, string> diStr4 = new Dictionary<int, string> {

							{ 1, "服薬あり" },
							{ 2, "服薬なし" },
						};

                // Maps main-table column names to their code labels. mmUtils.mmSqlテキスト列 turns the
                // map into the text fragment that fills {sqlテキスト列}.
                Dictionary<string, Dictionary<int, string>> diMasterData = new Dictionary<string, Dictionary<int, string>>() {
                    { "尿蛋白" , diStrs},
                    { "尿潜血" , diStrs},
                    { "尿糖" , diStrs},
                    { "尿ウロビリ" , diStrs},
                    { "支援相当該当区分" , new Dictionary<int, string> {
                        { 0, "対象外" },
                        { 1, "動機付け支援相当該当" },
                    } },
                    { "聴力右１０００Ｈｚ" , diStr1},
                    { "聴力右４０００Ｈｚ" , diStr1},
                    { "聴力左１０００Ｈｚ" , diStr1},
                    { "聴力左４０００Ｈｚ" , diStr1},
                    { "聴力検査方法" , new Dictionary<int, string> {
                        { 1, "オージオメトリー" },
                        { 2, "その他" },
                    } },
                    { "胸部Ｘ線検査方法" , new Dictionary<int, string> {
                        { 1, "直接" },
                        { 2, "間接" },
                    } },
                    { "喀痰細胞診検査" , new Dictionary<int, string> {
                        { 1, "Ａ" },
                        { 2, "Ｂ" },
                        { 3, "Ｃ" },
                        { 4, "Ｄ" },
                        { 5, "Ｅ" },
                    } },
                    { "服薬１_血圧" , diStr4},
                    { "服薬２_血糖" , diStr4},
                    { "服薬３_脂質" , diStr4},
                    { "既往歴１_脳血管" , diStr2},
                    { "既往歴２_心血管" , diStr2},
                    { "既往歴３_腎不全" , diStr2},
                    { "貧血" , diStr2},
                    { "喫煙" , diStr2},
                    { "２０歳からの体重変化" , diStr2},
                    { "３０分以上の運動習慣" , diStr2},
                    { "歩行または身体活動" , diStr2},
                    { "歩行速度" , diStr2},
                    { "採血時間(食後)" , new Dictionary<int, string> {
                        { 1, "食後10時間未満" },
                        { 2, "食後10時間以上" },
                        { 3, "食後3.5時間以上" },
                        { 4, "食後3.5時間未満" },
                    } },
                    { "眼底検査_ＷｏｎｇＭｉｔｃｈｅｌｌ分類" , new Dictionary<int, string> {
                        { 1, "所見なし" },
                        { 2, "軽度" },
                        { 3, "中等度" },
                        { 4, "重度" },
                    } },
                    { "情報提供の方法" , new Dictionary<int, string> {
                        { 1, "情報提供" },
                        { 2, "対面説明" },
                        { 3, "情報提供と対面説明" },
                    } },
                };
                string sqlテキスト列 = mmUtils.mmSqlテキスト列(diMasterData);


                // {sql保健指導連携_テキスト列} is filled from the 保健指導連携 table's own label map, so those
                // labels are defined in one place for both the table and the view.
                _sqlCreate = _sqlCreate
                    .Replace("{sqlテキスト列}", sqlテキスト列)
                    .Replace("{sql保健指導連携_テキスト列}", mmTable団体_保健指導連携.mmSqlテキスト列())
                    ;

                _sqlCreate = mmSqlReplace(_sqlCreate, mm団体ID);
                // Runs after mmSqlReplace so that only the {0:000} format items remain. For ID 3,
                // for example, "mm40_d{0:000}_脈波" becomes "mm40_d003_脈波".
                _sqlCreate = string.Format(_sqlCreate, mm団体ID);

                return _sqlCreate;
            }
        }

        //
        // mm40_d999_帳票_v
        //

        internal class mmView団体_帳票 : mmView団体 {
            internal static string getTableName(int dnID) {
                return string.Format("mm40_d{0:000}_帳票_v", dnID);
            }
            internal mmView団体_帳票(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
            }
            /// <summary>
            /// Returns every 共通_v column plus a block of columns that are always NULL, covering
            /// history, treatment, medication and family-history items. 共通_v must therefore exist
            /// first. Both view names are written with {0:000} instead of {table_name}.
            /// </summary>
            internal override string mmGetSqlCreate() {
                string _sqlCreate = @"
create view [mm40_d{0:000}_帳票_v] AS 
SELECT *
,null as [既往歴_糖尿病]
,null as [既往歴_高血圧症]
,null as [既往歴_脂質異常症]
,null as [既往歴_脳卒中]
,null as [既往歴_心臓病]
,null as [既往歴_腎臓病]
,null as [既往歴_急性腎不全]
,null as [既往歴_閉塞性動脈硬化]
,null as [既往歴_腎・尿路結石]
,null as [既往歴_痛風関節炎]
,null as [既往歴_痛風]
,null as [既往歴_高尿酸血症]
,null as [既往歴_肝臓病]
,null as [既往歴_高中性脂肪血症]
,null as [既往歴_低ＨＤＬコレステロール血症]
,null as [既往歴_高ＬＤＬコレステロール血症]
,null as [既往歴_高コレステロール血症]
,null as [既往歴_脳梗塞]
,null as [既往歴_脳出血]
,null as [既往歴_無症候性脳血管疾患]
,null as [既往歴_一過性脳虚血発作]
,null as [既往歴_心筋梗塞・狭心症]
,null as [既往歴_心不全]
,null as [既往歴_大動脈解離]
,null as [既往歴_貧血]
,null as [既往歴_認知機能障害]
,null as [既往歴_精神疾患]
,null as [既往歴_その他]
,null as [治療中_糖尿病]
,null as [治療中_高血圧症]
,null as [治療中_脂質異常症]
,null as [治療中_脳卒中]
,null as [治療中_心臓病]
,null as [治療中_腎臓病]
,null as [治療中_急性腎不全]
,null as [治療中_閉塞性動脈硬化]
,null as [治療中_腎・尿路結石]
,null as [治療中_痛風関節炎]
,null as [治療中_痛風]
,null as [治療中_高尿酸血症]
,null as [治療中_肝臓病]
,null as [治療中_高中性脂肪血症]
,null as [治療中_低ＨＤＬコレステロール血症]
,null as [治療中_高ＬＤＬコレステロール血症]
,null as [治療中_高コレステロール血症]
,null as [治療中_脳梗塞]
,null as [治療中_脳出血]
,null as [治療中_無症候性脳血管疾患]
,null as [治療中_一過性脳虚血発作]
,null as [治療中_心筋梗塞・狭心症]
,null as [治療中_心不全]
,null as [治療中_大動脈解離]
,null as [治療中_貧血]
,null as [治療中_認知機能障害]
,null as [治療中_精神疾患]
,null as [治療中_人工透析]
,null as [治療中_その他]
,null as [服薬中_糖尿病]
,null as [服薬中_インスリン]
,null as [服薬中_高血圧症]
,null as [服薬中_脂質異常症]
,null as [服薬中_脳卒中]
,null as [服薬中_心臓病]
,null as [服薬中_腎臓病]
,null as [服薬中_急性腎不全]
,null as [服薬中_閉塞性動脈硬化]
,null as [服薬中_腎・尿路結石]
,null as [服薬中_痛風関節炎]
,null as [服薬中_痛風]
,null as [服薬中_高尿酸血症]
,null as [服薬中_肝臓病]
,null as [服薬中_高中性脂肪血症]
,null as [服薬中_低ＨＤＬコレステロール血症]
,null as [服薬中_高ＬＤＬコレステロール血症]
,null as [服薬中_高コレステロール血症]
,null as [服薬中_脳梗塞]
,null as [服薬中_脳出血]
,null as [服薬中_無症候性脳血管疾患]
,null as [服薬中_一過性脳虚血発作]
,null as [服薬中_心筋梗塞・狭心症]
,null as [服薬中_心不全]
,null as [服薬中_大動脈解離]
,null as [服薬中_貧血]
,null as [服薬中_認知機能障害]
,null as [服薬中_精神疾患]
,null as [服薬中_その他]
,null as [家族歴_糖尿病]
,null as [家族歴_高血圧症]
,null as [家族歴_脂質異常症]
,null as [家族歴_脳卒中]
,null as [家族歴_心臓病]
,null as [家族歴_腎臓病]
,null as [家族歴_急性腎不全]
,null as [家族歴_閉塞性動脈硬化]
,null as [家族歴_腎・尿路結石]
,null as [家族歴_痛風関節炎]
,null as [家族歴_痛風]
,null as [家族歴_高尿酸血症]
,null as [家族歴_肝臓病]
,null as [家族歴_高中性脂肪血症]
,null as [家族歴_低ＨＤＬコレステロール血症]
,null as [家族歴_高ＬＤＬコレステロール血症]
,null as [家族歴_高コレステロール血症]
,null as [家族歴_脳梗塞]
,null as [家族歴_脳出血]
,null as [家族歴_無症候性脳血管疾患]
,null as [家族歴_一過性脳虚血発作]
,null as [家族歴_心筋梗塞・狭心症]
,null as [家族歴_心不全]
,null as [家族歴_大動脈解離]
,null as [家族歴_貧血]
,null as [家族歴_認知機能障害]
,null as [家族歴_精神疾患]
FROM [mm40_d{0:000}_共通_v]
";
                // The template uses {0:000} format items for both view names. string.Format fills
                // them after mmSqlReplace.
                _sqlCreate = mmSqlReplace(_sqlCreate, mm団体ID);
                _sqlCreate = string.Format(_sqlCreate, mm団体ID);
                return _sqlCreate;
            }
        }

        //
        // mm70_d999_危険因子判定結果_v
        //
        internal class mmView団体_危険因子判定結果 : mmView団体 {
            internal static string getTableName(int dnID) {
                return string.Format("mm70_d{0:000}_危険因子判定結果_v", dnID);
            }
            /// <summary>
            /// doDrop is set to false here, as it is for 重症化予防; the table classes and the other two
            /// views leave it as the base class sets it.
            /// </summary>
            internal mmView団体_危険因子判定結果(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
                doDrop = false;

            }
            /// <summary>
            /// The SQL text comes from mm判定Utils and is passed only through mmSqlReplace, with no
            /// string.Format. 共通_v joins this view as [risk], so it has to be created before 共通_v.
            /// </summary>
            internal override string mmGetSqlCreate() {
                string _sqlCreate = mm判定Utils.getSqlCreateView危険因子判定結果();
                _sqlCreate = mmSqlReplace(_sqlCreate, mm団体ID);
                return _sqlCreate;
            }

        }
        //
        // mm60_d999_重症化A_v
        //
        internal class mmView団体_重症化予防 : mmView団体 {
            internal static string getTableName(int dnID) {
                return string.Format("mm60_d{0:000}_重症化A_v", dnID);
            }
            /// <summary>
            /// Like 危険因子判定結果, this view sets doDrop to false.
            /// </summary>
            internal mmView団体_重症化予防(int dnID) {
                this.mm団体ID = dnID;
                tableName = getTableName(dnID);
                doDrop = false;
            }

            /// <summary>
            /// Each flag is 1 when its rule holds and NULL otherwise, since no CASE has an else
            /// branch. For example, ＨｂＡ１ｃ_ＮＧＳＰ 6.8 with 服薬２_血糖 = 2 gives 1, while the same 6.8 with
            /// 服薬２_血糖 = 1 gives NULL because treated cases need 7.0. A 心房細動 match in any of the
            /// three 心電図所見 columns sets [重症化_心電図]. 共通_v counts these flags in 重症化_因子数.
            /// </summary>
            internal override string mmGetSqlCreate() {
                string _sqlCreate = @"
create view [{table_name}]
as
select
    [健診_健診データ番号] as [重症化_健診データ番号],
    case when [メタボ_内臓脂肪] = 1 and [メタボ_危険因子数] >= 2 then 1 end [重症化_メタボ],
    case when [血圧_分類コード] >= 5 then 1 end [重症化_血圧],
    case when ([ＨｂＡ１ｃ_ＮＧＳＰ] >= 7.0 and [服薬２_血糖] = 1) or ([ＨｂＡ１ｃ_ＮＧＳＰ] >= 6.5 and [服薬２_血糖] = 2) then 1 end [重症化_血糖],
    case when [LDLコレステロール] >= 180 or [中性脂肪] >= 300 then 1 end [重症化_脂質],
    case when ([心電図所見１] like '%心房細動%' or [心電図所見２] like '%心房細動%' or [心電図所見３] like '%心房細動%') then 1 end [重症化_心電図],
    case when [腎機能_腎専門医紹介] = 1 then 1 end [重症化_腎臓]
   from
   [{table_健診}] kn
   left outer join [{table_判定結果}] jg on kn.[健診_健診データ番号] = jg.[判定結果_健診データ番号]
";
                // Only mmSqlReplace is applied. The template uses named tokens and no {0:000}
                // items, so no string.Format step follows.
                _sqlCreate = mmSqlReplace(_sqlCreate, mm団体ID);

                return _sqlCreate;
            }
        }
    }

}
