/*
 * Defines the per-group tables and view for determination settings. Each table constructor stores
 * the group id and takes the name from its own static getTableName. It then sets a create script
 * that refers to the table only through {table_name}, builds the table and inserts one default
 * row. The view class leaves doDrop false and supplies its SQL by overriding mmGetSqlCreate. That
 * override takes view text from mm判定Utils and substitutes the group id through mmSqlReplace.
 */
namespace mm50Tables;

using mm50simple;
using mm70Plg判定;

class mmTables判定
{
    /// <summary>
    /// Empty intermediate base that groups the two settings tables under mmTable団体.
    /// </summary>
    internal class mmTable判定設定 : mmTable団体
    {
    }
    internal class mmTable団体_判定_重症化予防 : mmTable判定設定
    {
        internal static string getTableName(int dnID)
        {
            // For example, dnID 12 gives "mm60_d012_重症化予防".
            return $"mm60_d{dnID:000}_重症化予防";
        }
        internal
        mmTable団体_判定_重症化予防(int dnID) :
            base()
        {
            this.mm団体ID = dnID;
            // The name comes from the same static method that callers use without an instance, so
            // both paths agree.
            this.tableName = getTableName(dnID);

            // 以前の判定設定をそのまま持ってくる
            this.sqlCreate = @"
create table [{table_name}] 
(
	[メタボ_有効] [int] NOT NULL,
	[メタボ_値] [int] NOT NULL,
	[血圧_有効] [int] NOT NULL,
	[血圧_値] [int] NOT NULL,
	[血糖_有効] [int] NOT NULL,
	[血糖_服薬あり_値] [decimal](5, 1) NOT NULL,
	[血糖_服薬なし_値] [decimal](5, 1) NOT NULL,
	[中性脂肪_有効] [int] NOT NULL,
	[中性脂肪_値] [int] NOT NULL,
	[LDL_有効] [int] NOT NULL,
	[LDL_値] [int] NOT NULL,
	[心電図_有効] [int] NOT NULL,
	[腎専門医_有効] [int] NOT NULL
);
insert into [{table_name}]
    ([メタボ_有効],[メタボ_値],[血圧_有効],[血圧_値],[血糖_有効],[血糖_服薬あり_値],[血糖_服薬なし_値],
    [中性脂肪_有効],[中性脂肪_値],[LDL_有効],[LDL_値],[心電図_有効],[腎専門医_有効])
    values(1, 2, 1, 5, 1, 7.0, 6.5, 1, 300, 1, 180, 1, 1) ;  
";
        }

    }

    internal class mmTable団体_判定_設定 : mmTables判定.mmTable判定設定
    {
        /// <summary>
        /// For example, dnID 3 gives "mm70_d003_判定設定C".
        /// </summary>
        internal static string getTableName(int dnID)
        {
            // バージョンアップで使っていない前のテーブルとかぶるので更新する
            return string.Format("mm70_d{0:000}_判定設定C", dnID);
        }
        internal
        mmTable団体_判定_設定(int dnID):
            base()
        {
            // The script inserts exactly one row, with colour 0, LDL auto-calculation 0, and
            // non-HDL and eGFR calculation 1.
            this.mm団体ID = dnID;
            this.tableName = getTableName(dnID);

            // 以前の判定設定をそのまま持ってくる
            this.sqlCreate = @"
create table [{table_name}] 
(
    [判定色] int,
    [自動計算_ＬＤＬ] int,
    [自動計算_ｎｏｎＨＤＬ] int,
    [自動計算_ｅＧＦＲ] int,
    [自動計算_ｅＧＦＲ_計算方法] int,    -- １：年度末年齢、２：健診日年齢、上書きなら＋１０
    [危険因子カウント対象] nvarchar(100),
    [色付けルール] nvarchar(100),
);
insert into [{table_name}]
    ([判定色], [自動計算_ＬＤＬ],[自動計算_ｎｏｎＨＤＬ],[自動計算_ｅＧＦＲ],[自動計算_ｅＧＦＲ_計算方法],
    [危険因子カウント対象], [色付けルール])
    values(0, 0, 1, 1, 1,
    '収縮期血圧,拡張期血圧,ＡＳＴ,ＡＬＴ,γ－ＧＴ,ＬＤＬコレステロール,ＨＤＬコレステロール,中性脂肪,血糖,ＨｂＡ１ｃ,腹囲,ＢＭＩ',
    '標準ルール');  
";
        }

    }


    // 帳票用
    internal class mmView団体_判定_危険因子判定_基準値 : mmView団体
    {
        internal static string getTableName(int dnID)
        {
            return string.Format("mm40_d{0:000}_危険因子判定_基準値_v", dnID);
        }

        internal
        mmView団体_判定_危険因子判定_基準値(int dnID) :
            base()
        {
            this.mm団体ID = dnID;
            this.tableName = getTableName(dnID);
            this.doDrop = false;  // viewは削除しなくてよい
        }

        /// <summary>
        /// The view text is not held in sqlCreate; it is fetched and given the group id each time
        /// this is called.
        /// </summary>
        internal override string mmGetSqlCreate()
        {
            string c = mm70Plg判定.mm判定Utils.getSqlCreateView危険因子判定基準値();
            return mmSqlReplace(c, this.mm団体ID);
        }

    }


}
