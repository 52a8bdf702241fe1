/*
 * Column lookup helpers for a 団体 (dn). mm50危険因子判定 turns a result column name into the name of its
 * risk-factor judgement column, building that lookup once from a fixed list. mmColumnsUtils keeps
 * one column-information object per dn.id and rebuilds it when the database view named by
 * dn.Tables.sql共通 has been modified since the cached copy was built. mmTryGet列情報 and mmGet列情報 read
 * columns through that object: the first returns null when a name is absent and the second throws.
 * mmmColumsUtilsMM6andMM7 reports whether a column name, with or without a _テキスト suffix, is listed
 * as deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using mm50simple;

namespace Norrevo.Multimarker.mm50Colums
{
    class mm50危険因子判定
    {
        /// <summary>
        /// One row of the mapping. colName is the result column and col判定列名 is the stem used in the
        /// judgement column name, where blank means use colName. When withテキスト列 is set, colName +
        /// "_テキスト" is also mapped to the same judgement column.
        /// </summary>
        class mm危険因子判定結果
        {
            internal string colName;
            internal string col判定列名 = "";
            internal bool withテキスト列 = false;
        }

        /// <summary>
        /// Order matters only for repeated colName values, because a later row overwrites an
        /// earlier one. For example, the second 眼底検査_キースワグナー分類 row also adds its _テキスト key.
        /// </summary>
        private static List<mm危険因子判定結果> lst項目対応表_初期値 = new List<mm危険因子判定結果>()
        {
            new mm危険因子判定結果(){ colName = "収縮期血圧" },
            new mm危険因子判定結果(){ colName = "収縮期血圧１", col判定列名 = "収縮期血圧" },
            new mm危険因子判定結果(){ colName = "収縮期血圧２", col判定列名 = "収縮期血圧" },
            new mm危険因子判定結果(){ colName = "収縮期血圧その他", col判定列名 = "収縮期血圧" },
            new mm危険因子判定結果(){ colName = "拡張期血圧" },
            new mm危険因子判定結果(){ colName = "拡張期血圧１", col判定列名 = "拡張期血圧" },
            new mm危険因子判定結果(){ colName = "拡張期血圧２", col判定列名 = "拡張期血圧" },
            new mm危険因子判定結果(){ colName = "拡張期血圧その他", col判定列名 = "拡張期血圧" },
            new mm危険因子判定結果(){ colName = "ＡＳＴ" },
            new mm危険因子判定結果(){ colName = "ＡＬＴ" },
            new mm危険因子判定結果(){ colName = "γ－ＧＴ" },
            new mm危険因子判定結果(){ colName = "総コレステロール" },
            new mm危険因子判定結果(){ colName = "ｎｏｎ－ＨＤＬコレステロール" },
            new mm危険因子判定結果(){ colName = "ＬＤＬコレステロール" },
            new mm危険因子判定結果(){ colName = "ＨＤＬコレステロール" },
            new mm危険因子判定結果(){ colName = "中性脂肪" },
            new mm危険因子判定結果(){ colName = "空腹時血糖", col判定列名 = "血糖" },
            new mm危険因子判定結果(){ colName = "随時血糖", col判定列名 = "血糖" },
            new mm危険因子判定結果(){ colName = "ＨｂＡ１ｃ" },
            new mm危険因子判定結果(){ colName = "ＨｂＡ１ｃ_ＮＧＳＰ", col判定列名 = "ＨｂＡ１ｃ" },
            new mm危険因子判定結果(){ colName = "ＨｂＡ１ｃ_ＪＤＳ", col判定列名 = "ＨｂＡ１ｃ" },
            new mm危険因子判定結果(){ colName = "腹囲" },
            new mm危険因子判定結果(){ colName = "ＢＭＩ" },
            new mm危険因子判定結果(){ colName = "血清尿酸", col判定列名 = "尿酸" },
            new mm危険因子判定結果(){ colName = "糖負荷_ＨｂＡ１ｃ" },
            new mm危険因子判定結果(){ colName = "糖負荷_ＨｂＡ１ｃ_ＮＧＳＰ", col判定列名 = "糖負荷_ＨｂＡ１ｃ" },
            new mm危険因子判定結果(){ colName = "血清クレアチニン", col判定列名 = "クレアチニン"},
            new mm危険因子判定結果(){ colName = "尿蛋白", withテキスト列 = true },
            new mm危険因子判定結果(){ colName = "尿潜血", withテキスト列 = true },
            new mm危険因子判定結果(){ colName = "尿中アルブミンＣｒ補正値", col判定列名 = "微量アルブミン尿"},
            new mm危険因子判定結果(){ colName = "眼底検査_キースワグナー分類", col判定列名 = "眼底ＫＷ分類"},
            new mm危険因子判定結果(){ colName = "眼底検査_シェイエ分類Ｈ", col判定列名 = "眼底Ｈ", withテキスト列 = true },
            new mm危険因子判定結果(){ colName = "眼底検査_シェイエ分類Ｓ", col判定列名 = "眼底Ｓ", withテキスト列 = true },
            new mm危険因子判定結果(){ colName = "眼底検査_キースワグナー分類", col判定列名 = "眼底ＫＷ分類", withテキスト列 = true },
            new mm危険因子判定結果(){ colName = "尿糖", withテキスト列 = true },
            new mm危険因子判定結果(){ colName = "体脂肪率"},
            new mm危険因子判定結果(){ colName = "ヘマトクリット値", col判定列名 = "ヘマトクリット"},
            new mm危険因子判定結果(){ colName = "血色素量", col判定列名 = "血色素"},
            new mm危険因子判定結果(){ colName = "赤血球数", col判定列名 = "赤血球"},
            new mm危険因子判定結果(){ colName = "総蛋白"},
            new mm危険因子判定結果(){ colName = "血清アルブミン"},

            new mm危険因子判定結果(){ colName = "ｅＧＦＲ"},
            new mm危険因子判定結果(){ colName = "腎機能_ｅＧＦＲ", col判定列名 = "ｅＧＦＲ" },

            new mm危険因子判定結果(){ colName = "階層化_結果", col判定列名 = "階層化" },
            new mm危険因子判定結果(){ colName = "メタボ_判定結果", col判定列名 = "メタボリック" },
            new mm危険因子判定結果(){ colName = "血圧_分類", col判定列名 = "血圧分類" },
            new mm危険因子判定結果(){ colName = "血圧_収縮期高血圧分類", col判定列名 = "収縮期高血圧分類" },
            new mm危険因子判定結果(){ colName = "脳心血管_リスク判定", col判定列名 = "脳心血管リスク" },
            new mm危険因子判定結果(){ colName = "脳心血管_リスク層" },
        };
        /// <summary>
        /// Built from lst項目対応表_初期値 on the first call to get判定項目名 and reused afterwards; null means
        /// it has not been built yet.
        /// </summary>
        private static Dictionary<string, string> x判定値列名対応表 = null;

        /// <summary>
        /// Returns "" for a name that is not in the list.
        /// </summary>
        public static string get判定項目名(string colName)
        {
            if (x判定値列名対応表 == null)
            {
                x判定値列名対応表 = new Dictionary<string, string>();
                foreach (var x in lst項目対応表_初期値)
                {
                    // A blank col判定列名 falls back to colName.
                    string c = x.col判定列名;
                    if (c == "")
                    {
                        c = x.colName;
                    }

                    // Examples: 空腹時血糖 and 随時血糖 both map to 危険因子_血糖判定, and ＡＳＴ maps to 危険因子_ＡＳＴ判定.
                    x判定値列名対応表[x.colName] = string.Format("危険因子_{0}判定", c);
                    if (x.withテキスト列)
                    {
                        // For example, 尿蛋白_テキスト maps to 危険因子_尿蛋白判定, the same value as 尿蛋白.
                        x判定値列名対応表[x.colName + "_テキスト"] = string.Format("危険因子_{0}判定", c);
                    }
                }
            }

            if (x判定値列名対応表.ContainsKey(colName))
            {

                return x判定値列名対応表[colName];
            }
            else
            {
                return "";
            }
        }
    }

    public static class mmColumnsUtils
    {
        /// <summary>
        /// Every call goes through mmGet列情報管理, which may rebuild the cache or query the database.
        /// Returns null when name is not a column in the current column information.
        /// </summary>
        public static mm50列情報 mmTryGet列情報(this mm団体 dn,  string name)
        {
            var di = mmGet列情報管理(dn);
            if (!di.di列情報.ContainsKey(name))
            {
                return null;
            }
            return di.di列情報[name];
        }
        /// <summary>
        /// Same lookup as mmTryGet列情報, but a missing name raises an ApplicationException whose
        /// message names the column.
        /// </summary>
        public static mm50列情報 mmGet列情報(this mm団体 dn, string name)
        {
            var result = mmTryGet列情報(dn, name);
            if (result == null)
            {
                throw new ApplicationException(string.Format("「{0}」というデータ項目はありません。", name));
            }
            return result;
        }

        //団体ごとのビューを保存しておく辞書
        static Dictionary<int, mm50列情報管理_共通ビュー> di団体ごと列情報管理 = new Dictionary<int, mm50列情報管理_共通ビュー>();
        /// <summary>
        /// Local time at which each dn.id's entry in di団体ごと列情報管理 was built. It is compared with the
        /// view's modify_date to decide whether to rebuild.
        /// </summary>
        static Dictionary<int, DateTime> di団体ごと更新日時 = new Dictionary<int, DateTime>();
        /// <summary>
        /// Returns the cached column information for dn.id. It is built on first use and rebuilt
        /// whenever the view has changed since the last build; for a group that is already cached,
        /// each call runs a query against sys.views.
        /// </summary>
        public static mm50列情報管理 mmGet列情報管理(this mm団体 dn)
        {
            bool isNew = false;
            //そもそもビューがないなら、新たにビューを作成する
            if (!di団体ごと列情報管理.ContainsKey(dn.id))
            {
                isNew = true;
            }
            else
            {
                //ビューがあるなら、保存してある日時を比較して、古ければ作り直し。

                string viewName = (dn.Tables.sql共通 ?? "").Replace("'", "''");
                string sqlUpdateDate = @"select modify_date from sys.views where name = '" + viewName + "'";
                DataTable dataTable = mm40Database.doSqlQuery(sqlUpdateDate);  
                // Reads the first column of the first row returned.
                DateTime dbModifyDate = Convert.ToDateTime(dataTable.Rows[0][0]);

                // Rebuilds only when the view changed after the cached build. For example, a build
                // at 10:00 and a view change at 10:05 gives true; a view change at 9:00 gives
                // false.
                isNew = di団体ごと更新日時[dn.id] < dbModifyDate;
            }

            if (isNew)
            {
                // Both dictionaries are written together, so every cached dn.id has a build time
                // for the comparison above.
                di団体ごと列情報管理[dn.id] = new mm50列情報管理_共通ビュー(dn);
                di団体ごと更新日時[dn.id] = DateTime.Now;
            }

            return di団体ごと列情報管理[dn.id];
        }
    }

    public static class mmmColumsUtilsMM6andMM7
    {
        /// <summary>
        /// Names mapped to "delete" are the ones mm70IsDeletedColumn reports as deleted. A name
        /// missing from the table, or mapped to any other value, counts as kept.
        /// </summary>
        static Dictionary<string, string> di変更列名 = new Dictionary<string, string>
        {
                { "既往歴_糖尿病", "delete" },
                { "既往歴_高血圧症", "delete" },
                { "既往歴_脂質異常症", "delete" },
                { "既往歴_脳卒中", "delete" },
                { "既往歴_心臓病", "delete" },
                { "既往歴_腎臓病", "delete" },
                { "既往歴_急性腎不全", "delete" },
                { "既往歴_閉塞性動脈硬化", "delete" },
                { "既往歴_腎・尿路結石", "delete" },
                { "既往歴_痛風関節炎", "delete" },
                { "既往歴_痛風", "delete" },
                { "既往歴_高尿酸血症", "delete" },
                { "既往歴_肝臓病", "delete" },
                { "既往歴_高中性脂肪血症", "delete" },
                { "既往歴_低ＨＤＬコレステロール血症", "delete" },
                { "既往歴_高ＬＤＬコレステロール血症", "delete" },
                { "既往歴_高コレステロール血症", "delete" },
                { "既往歴_脳梗塞", "delete" },
                { "既往歴_脳出血", "delete" },
                { "既往歴_無症候性脳血管疾患", "delete" },
                { "既往歴_一過性脳虚血発作", "delete" },
                { "既往歴_心筋梗塞・狭心症", "delete" },
                { "既往歴_心不全", "delete" },
                { "既往歴_大動脈解離", "delete" },
                { "既往歴_貧血", "delete" },
                { "既往歴_認知機能障害", "delete" },
                { "既往歴_精神疾患", "delete" },
                { "既往歴_その他", "delete" },
                { "治療中_糖尿病", "delete" },
                { "治療中_高血圧症", "delete" },
                { "治療中_脂質異常症", "delete" },
                { "治療中_脳卒中", "delete" },
                { "治療中_心臓病", "delete" },
                { "治療中_腎臓病", "delete" },
                { "治療中_急性腎不全", "delete" },
                { "治療中_閉塞性動脈硬化", "delete" },
                { "治療中_腎・尿路結石", "delete" },
                { "治療中_痛風関節炎", "delete" },
                { "治療中_痛風", "delete" },
                { "治療中_高尿酸血症", "delete" },
                { "治療中_肝臓病", "delete" },
                { "治療中_高中性脂肪血症", "delete" },
                { "治療中_低ＨＤＬコレステロール血症", "delete" },
                { "治療中_高ＬＤＬコレステロール血症", "delete" },
                { "治療中_高コレステロール血症", "delete" },
                { "治療中_脳梗塞", "delete" },
                { "治療中_脳出血", "delete" },
                { "治療中_無症候性脳血管疾患", "delete" },
                { "治療中_一過性脳虚血発作", "delete" },
                { "治療中_心筋梗塞・狭心症", "delete" },
                { "治療中_心不全", "delete" },
                { "治療中_大動脈解離", "delete" },
                { "治療中_貧血", "delete" },
                { "治療中_認知機能障害", "delete" },
                { "治療中_精神疾患", "delete" },
                { "治療中_人工透析", "delete" },
                { "治療中_その他", "delete" },
                { "服薬中_糖尿病", "delete" },
                { "服薬中_インスリン", "delete" },
                { "服薬中_高血圧症", "delete" },
                { "服薬中_脂質異常症", "delete" },
                { "服薬中_脳卒中", "delete" },
                { "服薬中_心臓病", "delete" },
                { "服薬中_腎臓病", "delete" },
                { "服薬中_急性腎不全", "delete" },
                { "服薬中_閉塞性動脈硬化", "delete" },
                { "服薬中_腎・尿路結石", "delete" },
                { "服薬中_痛風関節炎", "delete" },
                { "服薬中_痛風", "delete" },
                { "服薬中_高尿酸血症", "delete" },
                { "服薬中_肝臓病", "delete" },
                { "服薬中_高中性脂肪血症", "delete" },
                { "服薬中_低ＨＤＬコレステロール血症", "delete" },
                { "服薬中_高ＬＤＬコレステロール血症", "delete" },
                { "服薬中_高コレステロール血症", "delete" },
                { "服薬中_脳梗塞", "delete" },
                { "服薬中_脳出血", "delete" },
                { "服薬中_無症候性脳血管疾患", "delete" },
                { "服薬中_一過性脳虚血発作", "delete" },
                { "服薬中_心筋梗塞・狭心症", "delete" },
                { "服薬中_心不全", "delete" },
                { "服薬中_大動脈解離", "delete" },
                { "服薬中_貧血", "delete" },
                { "服薬中_認知機能障害", "delete" },
                { "服薬中_精神疾患", "delete" },
                { "服薬中_その他", "delete" },
                { "家族歴_糖尿病", "delete" },
                { "家族歴_高血圧症", "delete" },
                { "家族歴_脂質異常症", "delete" },
                { "家族歴_脳卒中", "delete" },
                { "家族歴_心臓病", "delete" },
                { "家族歴_腎臓病", "delete" },
                { "家族歴_急性腎不全", "delete" },
                { "家族歴_閉塞性動脈硬化", "delete" },
                { "家族歴_腎・尿路結石", "delete" },
                { "家族歴_痛風関節炎", "delete" },
                { "家族歴_痛風", "delete" },
                { "家族歴_高尿酸血症", "delete" },
                { "家族歴_肝臓病", "delete" },
                { "家族歴_高中性脂肪血症", "delete" },
                { "家族歴_低ＨＤＬコレステロール血症", "delete" },
                { "家族歴_高ＬＤＬコレステロール血症", "delete" },
                { "家族歴_高コレステロール血症", "delete" },
                { "家族歴_脳梗塞", "delete" },
                { "家族歴_脳出血", "delete" },
                { "家族歴_無症候性脳血管疾患", "delete" },
                { "家族歴_一過性脳虚血発作", "delete" },
                { "家族歴_心筋梗塞・狭心症", "delete" },
                { "家族歴_心不全", "delete" },
                { "家族歴_大動脈解離", "delete" },
                { "家族歴_貧血", "delete" },
                { "家族歴_認知機能障害", "delete" },
                { "家族歴_精神疾患", "delete" },
                { "危険因子_総コレ_条件１", "delete" },
                { "危険因子_総コレ_条件２", "delete" },
                { "危険因子_総コレ_条件３", "delete" },
                { "危険因子_総コレ_条件４", "delete" },
                { "危険因子_総コレ_条件５", "delete" },
                { "危険因子_総コレ_条件６", "delete" },
                { "危険因子_総コレ_条件７", "delete" },
                { "危険因子_総コレ_条件", "delete" },
                { "危険因子_尿酸_条件１", "delete" },
                { "危険因子_尿酸_条件２", "delete" },
                { "危険因子_尿酸_条件３", "delete" },
                { "危険因子_尿酸_条件４", "delete" },
                { "危険因子_尿酸_条件５", "delete" },
                { "危険因子_尿酸_条件６", "delete" },
                { "危険因子_尿酸_条件", "delete" },
        };


        /// <summary>
        /// Returns true when col, after its _テキスト part is dropped, is a key mapped to "delete".
        /// </summary>
        public static bool mm70IsDeletedColumn(string col)
        {
            if (col.Contains("_テキスト"))
            {
                // Drops the last five characters, which is the length of _テキスト. For example,
                // 既往歴_糖尿病_テキスト becomes 既往歴_糖尿病 and is reported as deleted.
                col = col.Substring(0, col.Length - 5);
            }
            return di変更列名.ContainsKey(col) && di変更列名[col] == "delete";
        }
    }

}
