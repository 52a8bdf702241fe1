/*
 * Decides whether a report column is a risk-factor item, finds the column holding its judgment,
 * reads its thresholds from a per-group database view and formats them as a range string, and
 * tells numeric columns from text or date ones. The constructor fills three fixed lookup tables
 * keyed by item name, and each public lookup first passes the incoming column name through
 * change項目名 so that variants of one item share an entry. Get閾値 fills four threshold tables from
 * the view, then Set閾値文字列 reads them back, sorts the numbers and builds one line, or a male and a
 * female line for sex-specific rules. The group number given to the constructor picks which view
 * both queries read.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using mm50simple;
using GrapeCity.ActiveReports;

namespace mm50PlgRpt経年表
{
    /// <summary>
    /// Each instance is bound to one group number; the four threshold tables are scratch state that
    /// Get閾値 refills and Set閾値文字列 reads within the same call.
    /// </summary>
    class cls危険因子判別
    {
        /// <summary>
        /// Must be text that Convert.ToInt32 accepts, because both queries turn it into a
        /// three-digit view prefix, e.g. "7" becomes mm40_d007 and "1234" stays mm40_d1234.
        /// </summary>
        string 団体番号;
        /// <summary>
        /// Maps a normalized item name to the rule name searched in the threshold view's ルール名
        /// column; only Get閾値 reads it.
        /// </summary>
        Hashtable 危険因子項目2ルール = new Hashtable();
        /// <summary>
        /// Maps a normalized item name, or a judgment column name, to the judgment column that
        /// holds its result.
        /// </summary>
        Hashtable 危険因子項目2判定項目 = new Hashtable();
        /// <summary>
        /// Only membership is used, via ArrayList.Contains, so the order of entries does not
        /// matter.
        /// </summary>
        ArrayList 危険因子項目 = new ArrayList();
        /// <summary>
        /// Rule name to 基準値 of the first row returned for that rule, or "" when the view returned
        /// no row.
        /// </summary>
        Hashtable 閾値1 = new Hashtable();
        /// <summary>
        /// Rule name to 基準値_以下表記 of that same first row, so its keys always match those of 閾値1.
        /// </summary>
        Hashtable 閾値以下1 = new Hashtable();
        /// <summary>
        /// Rule name to 基準値 of the second row; the key is absent when the rule returned only one
        /// row.
        /// </summary>
        Hashtable 閾値2 = new Hashtable();
        /// <summary>
        /// Rule name to 基準値_以下表記 of the second row, filled together with 閾値2.
        /// </summary>
        Hashtable 閾値以下2 = new Hashtable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gid"></param>
        public cls危険因子判別(string gid)
        {
            // Kept as given; it is converted to a number only when a query is built.
            団体番号 = gid;

            // Hashtable.Add throws on a duplicate key, so each item name may appear only once in
            // this block.
            危険因子項目2ルール.Clear();
            危険因子項目2ルール.Add("ＡＬＴ", "ＡＬＴ");
            危険因子項目2ルール.Add("ＡＳＴ", "ＡＳＴ");
            危険因子項目2ルール.Add("ＢＭＩ", "ＢＭＩ");
            危険因子項目2ルール.Add("ｅＧＦＲ", "ｅＧＦＲ");
            危険因子項目2ルール.Add("腎機能_ｅＧＦＲ", "腎機能_ｅＧＦＲ");
            危険因子項目2ルール.Add("ＨｂＡ１ｃ", "ＨｂＡ１ｃ");
            危険因子項目2ルール.Add("ＨＤＬコレステロール", "ＨＤＬコレステロール");
            危険因子項目2ルール.Add("ＬＤＬコレステロール", "ＬＤＬコレステロール");
            危険因子項目2ルール.Add("γ－ＧＴ", "γ－ＧＴ");
            // Rule names ending in 男性 are the male rule; Get閾値 derives the female rule by
            // replacing 男性 with 女性, so no separate female entry is stored here.
            危険因子項目2ルール.Add("血清クレアチニン", "クレアチニン_男性");
            危険因子項目2ルール.Add("ヘマトクリット値", "ヘマトクリット_男性");
            危険因子項目2ルール.Add("メタボ_判定", "メタボリック判定");
            危険因子項目2ルール.Add("階層化_ステップ４", "階層化判定");
            危険因子項目2ルール.Add("拡張期血圧", "拡張期血圧");
            危険因子項目2ルール.Add("眼底検査_シェイエ分類Ｈ", "眼底Ｈ");
            危険因子項目2ルール.Add("眼底検査_キースワグナー分類", "眼底ＫＷ分類");
            危険因子項目2ルール.Add("眼底検査_シェイエ分類Ｓ", "眼底Ｓ");
            危険因子項目2ルール.Add("血圧_分類コード", "血圧分類");
            危険因子項目2ルール.Add("血色素量", "血色素_男性");
            危険因子項目2ルール.Add("空腹時血糖", "血糖_空腹時");
            危険因子項目2ルール.Add("随時血糖", "血糖_随時");
            危険因子項目2ルール.Add("収縮期血圧", "収縮期血圧");
            危険因子項目2ルール.Add("血圧_収縮期高血圧分類コード", "収縮期血圧分類");
            危険因子項目2ルール.Add("赤血球数", "赤血球_男性");
            危険因子項目2ルール.Add("総コレステロール", "総コレステロール");
            危険因子項目2ルール.Add("ｎｏｎ－ＨＤＬコレステロール", "ｎｏｎ－ＨＤＬコレステロール");
            危険因子項目2ルール.Add("総蛋白", "総蛋白");
            危険因子項目2ルール.Add("体脂肪率", "体脂肪率_男性");
            危険因子項目2ルール.Add("中性脂肪", "中性脂肪");
            危険因子項目2ルール.Add("糖負荷_ＨｂＡ１ｃ", "糖負荷ＨｂＡ１ｃ");
            危険因子項目2ルール.Add("血清尿酸", "尿酸");
            危険因子項目2ルール.Add("尿潜血", "尿潜血");
            危険因子項目2ルール.Add("尿蛋白", "尿蛋白");
            危険因子項目2ルール.Add("尿糖", "尿糖");
            危険因子項目2ルール.Add("脳心血管_リスク層コード", "脳心血管リスク層");
            危険因子項目2ルール.Add("脳心血管_リスク判定コード", "脳心血管リスク判定");
            危険因子項目2ルール.Add("尿中アルブミンＣｒ補正値", "微量アルブミン尿");
            危険因子項目2ルール.Add("腹囲", "腹囲_男性");
            危険因子項目2ルール.Add("血清アルブミン", "血清アルブミン");

            // Both 腎機能_ｅＧＦＲ and ｅＧＦＲ point to the same judgment column, and 随時血糖 has no key
            // because change項目名 always rewrites it to 空腹時血糖 first.
            危険因子項目2判定項目.Clear();
            危険因子項目2判定項目.Add("ＡＬＴ", "危険因子_ＡＬＴ判定");
            危険因子項目2判定項目.Add("ＡＳＴ", "危険因子_ＡＳＴ判定");
            危険因子項目2判定項目.Add("ＢＭＩ", "危険因子_ＢＭＩ判定");
            危険因子項目2判定項目.Add("ｅＧＦＲ", "危険因子_ｅＧＦＲ判定");
            危険因子項目2判定項目.Add("腎機能_ｅＧＦＲ", "危険因子_ｅＧＦＲ判定");
            危険因子項目2判定項目.Add("ＨｂＡ１ｃ", "危険因子_ＨｂＡ１ｃ判定");
            危険因子項目2判定項目.Add("ＨＤＬコレステロール", "危険因子_ＨＤＬコレステロール判定");
            危険因子項目2判定項目.Add("ＬＤＬコレステロール", "危険因子_ＬＤＬコレステロール判定");
            危険因子項目2判定項目.Add("γ－ＧＴ", "危険因子_γ－ＧＴ判定");
            危険因子項目2判定項目.Add("血清クレアチニン", "危険因子_クレアチニン判定");
            危険因子項目2判定項目.Add("ヘマトクリット値", "危険因子_ヘマトクリット判定");
            危険因子項目2判定項目.Add("メタボ_判定", "危険因子_メタボリック判定");
            危険因子項目2判定項目.Add("階層化_ステップ４", "危険因子_階層化判定");
            危険因子項目2判定項目.Add("拡張期血圧", "危険因子_拡張期血圧判定");
            危険因子項目2判定項目.Add("眼底検査_シェイエ分類Ｈ", "危険因子_眼底Ｈ判定");
            危険因子項目2判定項目.Add("眼底検査_キースワグナー分類", "危険因子_眼底ＫＷ分類判定");
            危険因子項目2判定項目.Add("眼底検査_シェイエ分類Ｓ", "危険因子_眼底Ｓ判定");
            危険因子項目2判定項目.Add("血圧_分類コード", "危険因子_血圧分類判定");
            危険因子項目2判定項目.Add("血色素量", "危険因子_血色素判定");
            危険因子項目2判定項目.Add("空腹時血糖", "危険因子_血糖判定");
            危険因子項目2判定項目.Add("収縮期血圧", "危険因子_収縮期血圧判定");
            危険因子項目2判定項目.Add("血圧_収縮期高血圧分類コード", "危険因子_収縮期高血圧分類判定");
            危険因子項目2判定項目.Add("赤血球数", "危険因子_赤血球判定");
            危険因子項目2判定項目.Add("総コレステロール", "危険因子_総コレステロール判定");
            危険因子項目2判定項目.Add("ｎｏｎ－ＨＤＬコレステロール", "危険因子_ｎｏｎ－ＨＤＬコレステロール判定");
            危険因子項目2判定項目.Add("総蛋白", "危険因子_総蛋白判定");
            危険因子項目2判定項目.Add("体脂肪率", "危険因子_体脂肪率判定");
            危険因子項目2判定項目.Add("中性脂肪", "危険因子_中性脂肪判定");
            危険因子項目2判定項目.Add("糖負荷_ＨｂＡ１ｃ", "危険因子_糖負荷_ＨｂＡ１ｃ判定");
            危険因子項目2判定項目.Add("血清尿酸", "危険因子_尿酸判定");
            危険因子項目2判定項目.Add("尿潜血", "危険因子_尿潜血判定");
            危険因子項目2判定項目.Add("尿蛋白", "危険因子_尿蛋白判定");
            危険因子項目2判定項目.Add("尿糖", "危険因子_尿糖判定");
            危険因子項目2判定項目.Add("脳心血管_リスク層コード", "危険因子_脳心血管_リスク層判定");
            危険因子項目2判定項目.Add("脳心血管_リスク判定コード", "危険因子_脳心血管リスク判定");
            危険因子項目2判定項目.Add("尿中アルブミンＣｒ補正値", "危険因子_微量アルブミン尿判定");
            危険因子項目2判定項目.Add("腹囲", "危険因子_腹囲判定");
            危険因子項目2判定項目.Add("血清アルブミン", "危険因子_血清アルブミン判定");
            // Judgment column names map to themselves, so 危険因子判定列名 returns the same column whether
            // it is given the raw item or its judgment column.
            危険因子項目2判定項目.Add("危険因子_ＡＬＴ判定", "危険因子_ＡＬＴ判定");
            危険因子項目2判定項目.Add("危険因子_ＡＳＴ判定", "危険因子_ＡＳＴ判定");
            危険因子項目2判定項目.Add("危険因子_ＢＭＩ判定", "危険因子_ＢＭＩ判定");
            危険因子項目2判定項目.Add("危険因子_ｅＧＦＲ判定", "危険因子_ｅＧＦＲ判定");
            危険因子項目2判定項目.Add("危険因子_ＨｂＡ１ｃ判定", "危険因子_ＨｂＡ１ｃ判定");
            危険因子項目2判定項目.Add("危険因子_ＨＤＬコレステロール判定", "危険因子_ＨＤＬコレステロール判定");
            危険因子項目2判定項目.Add("危険因子_ＬＤＬコレステロール判定", "危険因子_ＬＤＬコレステロール判定");
            危険因子項目2判定項目.Add("危険因子_γ－ＧＴ判定", "危険因子_γ－ＧＴ判定");
            危険因子項目2判定項目.Add("危険因子_クレアチニン判定", "危険因子_クレアチニン判定");
            危険因子項目2判定項目.Add("危険因子_ヘマトクリット判定", "危険因子_ヘマトクリット判定");
            危険因子項目2判定項目.Add("危険因子_メタボリック判定", "危険因子_メタボリック判定");
            危険因子項目2判定項目.Add("危険因子_階層化判定", "危険因子_階層化判定");
            危険因子項目2判定項目.Add("危険因子_拡張期血圧判定", "危険因子_拡張期血圧判定");
            危険因子項目2判定項目.Add("危険因子_眼底Ｈ判定", "危険因子_眼底Ｈ判定");
            危険因子項目2判定項目.Add("危険因子_眼底ＫＷ分類判定", "危険因子_眼底ＫＷ分類判定");
            危険因子項目2判定項目.Add("危険因子_眼底Ｓ判定", "危険因子_眼底Ｓ判定");
            危険因子項目2判定項目.Add("危険因子_血圧分類判定", "危険因子_血圧分類判定");
            危険因子項目2判定項目.Add("危険因子_血色素判定", "危険因子_血色素判定");
            危険因子項目2判定項目.Add("危険因子_血糖判定", "危険因子_血糖判定");
            危険因子項目2判定項目.Add("危険因子_収縮期血圧判定", "危険因子_収縮期血圧判定");
            危険因子項目2判定項目.Add("危険因子_収縮期高血圧分類判定", "危険因子_収縮期高血圧分類判定");
            危険因子項目2判定項目.Add("危険因子_赤血球判定", "危険因子_赤血球判定");
            危険因子項目2判定項目.Add("危険因子_総コレステロール判定", "危険因子_総コレステロール判定");
            危険因子項目2判定項目.Add("危険因子_ｎｏｎ－ＨＤＬコレステロール判定", "危険因子_ｎｏｎ－ＨＤＬコレステロール判定");
            危険因子項目2判定項目.Add("危険因子_総蛋白判定", "危険因子_総蛋白判定");
            危険因子項目2判定項目.Add("危険因子_体脂肪率判定", "危険因子_体脂肪率判定");
            危険因子項目2判定項目.Add("危険因子_中性脂肪判定", "危険因子_中性脂肪判定");
            危険因子項目2判定項目.Add("危険因子_糖負荷_ＨｂＡ１ｃ判定", "危険因子_糖負荷_ＨｂＡ１ｃ判定");
            危険因子項目2判定項目.Add("危険因子_尿酸判定", "危険因子_尿酸判定");
            危険因子項目2判定項目.Add("危険因子_尿潜血判定", "危険因子_尿潜血判定");
            危険因子項目2判定項目.Add("危険因子_尿蛋白判定", "危険因子_尿蛋白判定");
            危険因子項目2判定項目.Add("危険因子_尿糖判定", "危険因子_尿糖判定");
            危険因子項目2判定項目.Add("危険因子_脳心血管_リスク層判定", "危険因子_脳心血管_リスク層判定");
            危険因子項目2判定項目.Add("危険因子_脳心血管リスク判定", "危険因子_脳心血管リスク判定");
            危険因子項目2判定項目.Add("危険因子_微量アルブミン尿判定", "危険因子_微量アルブミン尿判定");
            危険因子項目2判定項目.Add("危険因子_腹囲判定", "危険因子_腹囲判定");
            危険因子項目2判定項目.Add("危険因子_血清アルブミン判定", "危険因子_血清アルブミン判定");

            // Holds every raw item name plus every judgment column name, so both kinds are
            // reported as risk factors.
            危険因子項目.Clear();
            危険因子項目.Add("ＡＬＴ");
            危険因子項目.Add("ＡＳＴ");
            危険因子項目.Add("ＢＭＩ");
            危険因子項目.Add("ｅＧＦＲ");
            危険因子項目.Add("腎機能_ｅＧＦＲ");
            危険因子項目.Add("ＨｂＡ１ｃ");
            危険因子項目.Add("ＨＤＬコレステロール");
            危険因子項目.Add("ＬＤＬコレステロール");
            危険因子項目.Add("γ－ＧＴ");
            危険因子項目.Add("血清クレアチニン");
            危険因子項目.Add("ヘマトクリット値");
            危険因子項目.Add("メタボ_判定");
            危険因子項目.Add("階層化_ステップ４");
            危険因子項目.Add("拡張期血圧");
            危険因子項目.Add("眼底検査_シェイエ分類Ｈ");
            危険因子項目.Add("眼底検査_キースワグナー分類");
            危険因子項目.Add("眼底検査_シェイエ分類Ｓ");
            危険因子項目.Add("血圧_分類コード");
            危険因子項目.Add("血色素量");
            危険因子項目.Add("空腹時血糖");
            危険因子項目.Add("随時血糖");
            危険因子項目.Add("収縮期血圧");
            危険因子項目.Add("血圧_収縮期高血圧分類コード");
            危険因子項目.Add("赤血球数");
            危険因子項目.Add("総コレステロール");
            危険因子項目.Add("ｎｏｎ－ＨＤＬコレステロール");
            危険因子項目.Add("総蛋白");
            危険因子項目.Add("体脂肪率");
            危険因子項目.Add("中性脂肪");
            危険因子項目.Add("糖負荷_ＨｂＡ１ｃ");
            危険因子項目.Add("血清尿酸");
            危険因子項目.Add("尿潜血");
            危険因子項目.Add("尿蛋白");
            危険因子項目.Add("尿糖");
            危険因子項目.Add("脳心血管_リスク層コード");
            危険因子項目.Add("脳心血管_リスク判定コード");
            危険因子項目.Add("尿中アルブミンＣｒ補正値");
            危険因子項目.Add("腹囲");
            危険因子項目.Add("血清アルブミン");
            // Judgment column names pass through change項目名 unchanged, so they are matched here by
            // their full name.
            危険因子項目.Add("危険因子_ＡＬＴ判定");
            危険因子項目.Add("危険因子_ＡＳＴ判定");
            危険因子項目.Add("危険因子_ＢＭＩ判定");
            危険因子項目.Add("危険因子_ｅＧＦＲ判定");
            危険因子項目.Add("危険因子_ＨｂＡ１ｃ判定");
            危険因子項目.Add("危険因子_ＨＤＬコレステロール判定");
            危険因子項目.Add("危険因子_ＬＤＬコレステロール判定");
            危険因子項目.Add("危険因子_γ－ＧＴ判定");
            危険因子項目.Add("危険因子_クレアチニン判定");
            危険因子項目.Add("危険因子_ヘマトクリット判定");
            危険因子項目.Add("危険因子_メタボリック判定");
            危険因子項目.Add("危険因子_階層化判定");
            危険因子項目.Add("危険因子_拡張期血圧判定");
            危険因子項目.Add("危険因子_眼底Ｈ判定");
            危険因子項目.Add("危険因子_眼底ＫＷ分類判定");
            危険因子項目.Add("危険因子_眼底Ｓ判定");
            危険因子項目.Add("危険因子_血圧分類判定");
            危険因子項目.Add("危険因子_血色素判定");
            危険因子項目.Add("危険因子_血糖判定");
            危険因子項目.Add("危険因子_収縮期血圧判定");
            危険因子項目.Add("危険因子_収縮期高血圧分類判定");
            危険因子項目.Add("危険因子_赤血球判定");
            危険因子項目.Add("危険因子_総コレステロール判定");
            危険因子項目.Add("危険因子_ｎｏｎ－ＨＤＬコレステロール判定");
            危険因子項目.Add("危険因子_総蛋白判定");
            危険因子項目.Add("危険因子_体脂肪率判定");
            危険因子項目.Add("危険因子_中性脂肪判定");
            危険因子項目.Add("危険因子_糖負荷_ＨｂＡ１ｃ判定");
            危険因子項目.Add("危険因子_尿酸判定");
            危険因子項目.Add("危険因子_尿潜血判定");
            危険因子項目.Add("危険因子_尿蛋白判定");
            危険因子項目.Add("危険因子_尿糖判定");
            危険因子項目.Add("危険因子_脳心血管_リスク層判定");
            危険因子項目.Add("危険因子_脳心血管リスク判定");
            危険因子項目.Add("危険因子_微量アルブミン尿判定");
            危険因子項目.Add("危険因子_腹囲判定");
            危険因子項目.Add("危険因子_血清アルブミン判定");
        }


        /// <summary>
        /// 危険因子判別フラグ
        /// </summary>
        /// <param name="項目名"></param>
        /// <returns></returns>
        public bool 危険因子項目判定(string 項目名)
        {
            bool ret = false;

            // Normalizing first lets prefixed or suffixed variants, such as any name containing
            // 収縮期血圧, count as the base item.
            項目名 = change項目名(項目名);

            // The match is exact and case-sensitive after normalization; a name the rules leave
            // unchanged and that is not listed returns false.
            if (危険因子項目.Contains(項目名))
            {
                ret = true;
            }

            return ret;
        }


        /// <summary>
        /// 危険因子判別列
        /// </summary>
        /// <param name="項目名"></param>
        /// <returns></returns>
        public string 危険因子判定列名(string 項目名)
        {
            // Empty string is the not-found result, which callers receive for any item outside the
            // table.
            string ret = "";

            // 項目名 must not be null, since change項目名 calls Contains on it.
            項目名 = change項目名(項目名);

            if (危険因子項目2判定項目.Contains(項目名))
            {
                ret = 危険因子項目2判定項目[項目名].ToString();
            }

            return ret;
        }

        /// <summary>
        /// 危険因子の閾値を返す
        /// </summary>
        /// <param name="項目名"></param>
        /// <returns></returns>
        public string Get閾値(string 項目名)
        {
            string ret = "";
            string sql = "";
            string val = "";
            string val以下 = "";
            SqlDataReader dr;
            ArrayList ruleary = new ArrayList();

            // After normalization an unknown name finds no rule, so ruleary stays empty and "" is
            // returned.
            項目名 = change項目名(項目名);

            // The kidney-function eGFR column uses the same threshold rule as plain ｅＧＦＲ.
            if (項目名 == "腎機能_ｅＧＦＲ")
            {
                項目名 = "ｅＧＦＲ";
            }

            if (危険因子項目2ルール.Contains(項目名))
            {
                ruleary.Add(危険因子項目2ルール[項目名]);

                // The male rule is added first and the female one second; Set閾値文字列 relies on this
                // order when it labels its two lines 男 and 女.
                if (危険因子項目2ルール[項目名].ToString().Contains("男性"))
                {
                    //女性用を追加する
                    ruleary.Add(危険因子項目2ルール[項目名].ToString().Replace("男性", "女性"));
                }
            }
            // Every call starts from empty tables; otherwise Hashtable.Add below would throw on a
            // key left from an earlier call for the same rule.
            閾値1.Clear();
            閾値以下1.Clear();
            閾値2.Clear();
            閾値以下2.Clear();
            //閾値の取得
            for (int i = 0; i < ruleary.Count; i++)
            {
                sql = "Select 基準値,基準値_以下表記 From mm40_d";
                // With group "12" this yields "mm40_d012", and the next line appends the view
                // suffix and the rule filter.
                sql = sql + string.Format("{0:000}", Convert.ToInt32(団体番号));
                // The rule name inserted here always comes from the constructor's fixed table,
                // optionally with 男性 replaced by 女性.
                sql = sql + "_危険因子判定_基準値_v  WHERE ルール名 = '" + ruleary[i].ToString() + "'";

                dr = SqlHelper.ExecuteReader(sql);
                if (dr.HasRows)
                {
                    // cnt only tells the first row from any later one; it is incremented once, so
                    // every later row goes to the second pair of tables.
                    int cnt = 0;
                    while (dr.Read())
                    {
                        val = clsFunc.sqlCstr(dr["基準値"]);
                        val以下 = clsFunc.sqlCstr(dr["基準値_以下表記"]);
                        // Because Add throws on an existing key, the view may return at most two
                        // rows per rule; a third would hit a key already in 閾値2.
                        if (cnt == 0)
                        {
                            閾値1.Add(ruleary[i].ToString(), val);
                            閾値以下1.Add(ruleary[i].ToString(), val以下);
                            cnt++;
                        }
                        else
                        {
                            閾値2.Add(ruleary[i].ToString(), val);
                            閾値以下2.Add(ruleary[i].ToString(), val以下);
                        }
                    }
                }
                else
                {
                    // An empty entry marks a rule with no thresholds, and Set閾値文字列 returns "" as
                    // soon as it meets one.
                    閾値1.Add(ruleary[i].ToString(), "");
                    閾値以下1.Add(ruleary[i].ToString(), "");
                }
                // The reader is closed before the next rule's query is issued, since each
                // iteration opens a new one.
                dr.Close();
            }

            if (ruleary.Count > 0)
            {
                // Receives one rule name, or the male and female pair, and reads the tables just
                // filled above.
                ret = Set閾値文字列(ruleary);
            }

            return ret;
        }

        /// <summary>
        /// 固定列名の場合は、変更しない
        /// </summary>
        /// <param name="項目名"></param>
        /// <returns></returns>
        private static string change項目名(string 項目名)
        {
            // Judgment columns must keep their full name, otherwise e.g. 危険因子_収縮期血圧判定 would be
            // collapsed to 収縮期血圧 by the rule below.
            if (項目名.Contains("危険因子_"))
            {
                return 項目名;
            }

            //血圧は、拡張期と収縮期があり、危険因子判別列の場合、値の大きさで判断が逆転するため、プレフィックスをとります
            if (項目名.Contains("収縮期血圧"))
            {
                // Any other name containing the text, such as a hypothetical 収縮期血圧_2回目, becomes
                // 収縮期血圧; the two guidance goal and evaluation columns are left as they are and so
                // match nothing.
                if (項目名 != "保健指導_目標_収縮期血圧" && 項目名 != "保健指導_評価_収縮期血圧") 項目名 = "収縮期血圧";
            }
            if (項目名.Contains("拡張期血圧"))
            {
                if (項目名 != "保健指導_目標_拡張期血圧" && 項目名 != "保健指導_評価_拡張期血圧") 項目名 = "拡張期血圧";
            }
            //空腹時血糖は、随時もありますが、同じ閾値を使用しています
            if (項目名.Contains("随時血糖")) 項目名 = "空腹時血糖";
            // These rules test substrings in order, and a later match overwrites an earlier one; a
            // name that already equals the target, such as 血圧_分類コード, is simply rewritten to
            // itself.
            if (項目名.Contains("階層化_結果")) 項目名 = "階層化_ステップ４";
            if (項目名.Contains("メタボ_判定結果")) 項目名 = "メタボ_判定";
            if (項目名.Contains("血圧_分類")) 項目名 = "血圧_分類コード";
            if (項目名.Contains("血圧_収縮期高血圧分類")) 項目名 = "血圧_収縮期高血圧分類コード";
            if (項目名.Contains("脳心血管_リスク判定")) 項目名 = "脳心血管_リスク判定コード";
            if (項目名.Contains("脳心血管_リスク層")) 項目名 = "脳心血管_リスク層コード";
            // The three excluded kinds of urine-protein column keep their own names, so they do
            // not inherit the urine-protein threshold or judgment column.
            if (項目名.Contains("尿蛋白") && !項目名.Contains("腎機能_尿蛋白区分") && !項目名.Contains("尿蛋白定量") && !項目名.Contains("昨年度_尿蛋白")) 項目名 = "尿蛋白";
            if (項目名.Contains("尿潜血")) 項目名 = "尿潜血";
            // The pregnancy urine-sugar column is likewise kept apart from the general 尿糖 item.
            if (項目名.Contains("尿糖") && !項目名.Contains("妊娠時_尿糖")) 項目名 = "尿糖";
            if (項目名.Contains("眼底検査_キースワグナー分類")) 項目名 = "眼底検査_キースワグナー分類";
            if (項目名.Contains("眼底検査_シェイエ分類Ｈ")) 項目名 = "眼底検査_シェイエ分類Ｈ";
            if (項目名.Contains("眼底検査_シェイエ分類Ｓ")) 項目名 = "眼底検査_シェイエ分類Ｓ";

            // Names that match no rule are returned as given.
            return 項目名;
        }

        /// <summary>
        /// 基準値の表記-閾値以上まで返す
        /// </summary>
        /// <param name="rule"></param>
        /// <returns></returns>
        private string Set閾値文字列(ArrayList rule)
        {
            // Returns "" if any rule has no thresholds; for a single rule the result is "以下 ～ 値",
            // and for a male/female pair it is two lines prefixed 男 and 女.
            string ret = "";
            string val = "";
            string val以下 = "";
            string work = "";
            ArrayList aryg = new ArrayList();
            ArrayList outary = new ArrayList();

            // rule holds one entry, or two with the male rule first; each pass appends exactly two
            // strings to outary.
            for (int j = 0; j < rule.Count; j++)
            {
                work = rule[j].ToString();

                val = work;
                aryg.Clear();
                // Get閾値 adds every rule to 閾値1, so this key is present for each rule passed in.
                if (閾値1.ContainsKey(val))
                {
                    if (閾値1[val].ToString() != "")
                    {
                        // double.Parse throws FormatException on text that is not a number, so
                        // whenever 基準値 is non-empty, 基準値_以下表記 must hold a number too.
                        aryg.Add(double.Parse(閾値1[val].ToString()));
                        aryg.Add(double.Parse(閾値以下1[val].ToString()));
                    }
                    else
                    {
                        // ret is still "" here, so one rule without thresholds, even the female
                        // one after a good male one, makes the whole result empty.
                        return ret;
                    }
                }
                if (閾値2.ContainsKey(val))
                {
                    // A second row adds two more numbers, so aryg ends up with 2 or 4 values.
                    aryg.Add(double.Parse(閾値2[val].ToString()));
                    aryg.Add(double.Parse(閾値以下2[val].ToString()));
                }

                //値の小さい順にソート
                aryg.Sort();

                // A single row; which of its two sorted numbers is shown, and on which side of ～,
                // depends on the item.
                if (aryg.Count == 2)
                {
                    // For these rules the larger number is shown after ～ and nothing before it,
                    // e.g. sorted [84, 85] gives " ～ 85".
                    if (work.Contains("腹囲_") || work.Contains("階層化判定") || work.Contains("メタボリック判定") || work.Contains("収縮期血圧分類"))
                    {
                        if (閾値1.ContainsKey(val))
                        {
                            val = aryg[1].ToString();
                        }
                        else
                        {
                            val = "";
                        }
                        val以下 = "";
                    }
                    else if (work == "ＨＤＬコレステロール" || work.Contains("ｅＧＦＲ") || work.Contains("血清アルブミン"))
                    {
                        // For these rules the larger number goes before ～ and nothing after it,
                        // e.g. sorted [59, 60] gives "60 ～ ".
                        if (閾値1.ContainsKey(val))
                        {
                            val以下 = aryg[1].ToString();
                            val = "";
                        }
                        else
                        {
                            val以下 = "";
                        }
                        val = "";
                    }
                    else
                    {
                        // All other single-row rules show the smaller number after ～, e.g. sorted
                        // [2, 3] gives " ～ 2"; coded items such as 尿糖 take this path, and their
                        // code is translated below.
                        if (閾値以下1.ContainsKey(val))
                        {
                            val = aryg[0].ToString();
                        }
                        else
                        {
                            val = "";
                        }
                        val以下 = "";
                    }
                }
                else if (aryg.Count == 4)
                {
                    //腹囲は、価が大きい方を異常値とする
                    if (work.Contains("腹囲_"))
                    {
                        // With two rows the second and fourth smallest numbers are used, e.g.
                        // sorted [84, 85, 89, 90] gives "85 ～ 90".
                        if (閾値1.ContainsKey(val))
                        {
                            val以下 = aryg[1].ToString();
                            val = aryg[3].ToString();
                        }
                        else
                        {
                            val = "";
                            val以下 = "";
                        }
                    }
                    else if (work == "ＨＤＬコレステロール" || work.Contains("ｅＧＦＲ") || work.Contains("血清アルブミン"))
                    {
                        // Here the second and third smallest numbers form the range, e.g. sorted
                        // [59, 60, 89, 90] gives "60 ～ 89".
                        if (閾値1.ContainsKey(val))
                        {
                            val以下 = aryg[1].ToString();
                            val = aryg[2].ToString();
                        }
                        else
                        {
                            val = "";
                            val以下 = "";
                        }
                    }
                    else
                    {
                        // Same pick as the branch above: second and third smallest, e.g. sorted
                        // [99, 100, 125, 126] gives "100 ～ 125".
                        if (閾値以下1.ContainsKey(val))
                        {
                            val以下 = aryg[1].ToString();
                            val = aryg[2].ToString();
                        }
                        else
                        {
                            val = "";
                            val以下 = "";
                        }
                    }
                }

                if (work == "尿糖" || work == "尿蛋白" || work == "尿潜血")
                {
                    // val came from double.ToString, so a whole code such as 2.0 reads "2" and
                    // matches these cases; an empty val falls to the default.
                    switch (val)
                    {
                        case "1":
                            val = "(－)";
                            break;
                        case "2":
                            val = "(±)";
                            break;
                        case "3":
                            val = "(＋)";
                            break;
                        case "4":
                            val = "(＋＋)";
                            break;
                        case "5":
                            val = "(＋＋＋)";
                            break;
                        default:
                            val = "(－)";
                            break;
                    }
                    val以下 = "";
                }

                // Codes 1 to 5 are shown as grades 0 to 4, and anything else as 0.
                if (work == "眼底Ｈ" || work == "眼底Ｓ")
                {
                    switch (val)
                    {
                        case "1":
                            val = "0";
                            break;
                        case "2":
                            val = "1";
                            break;
                        case "3":
                            val = "2";
                            break;
                        case "4":
                            val = "3";
                            break;
                        case "5":
                            val = "4";
                            break;
                        default:
                            val = "0";
                            break;
                    }
                    val以下 = "";
                }
                if (work == "眼底ＫＷ分類")
                {
                    // Codes 1 to 6 become the six grade labels in order, and anything else is
                    // shown as 0.
                    switch (val)
                    {
                        case "1":
                            val = "0";
                            break;
                        case "2":
                            val = "Ⅰ";
                            break;
                        case "3":
                            val = "Ⅱa";
                            break;
                        case "4":
                            val = "Ⅱb";
                            break;
                        case "5":
                            val = "Ⅲ";
                            break;
                        case "6":
                            val = "Ⅳ";
                            break;
                        default:
                            val = "0";
                            break;
                    }
                    val以下 = "";
                }
                if (work == "階層化判定")
                {
                    // These codes come from the larger-number branch above; unknown codes show as
                    // 情報提供.
                    switch (val)
                    {
                        case "1":
                            val = "積極的支援";
                            break;
                        case "2":
                            val = "動機づけ支援";
                            break;
                        case "3":
                            val = "情報提供";
                            break;
                        case "4":
                            val = "判定不能";
                            break;
                        default:
                            val = "情報提供";
                            break;
                    }
                    val以下 = "";
                }
                if (work == "メタボリック判定")
                {
                    // Unknown codes are shown as 非該当.
                    switch (val)
                    {
                        case "1":
                            val = "基準該当";
                            break;
                        case "2":
                            val = "予備群該当";
                            break;
                        case "3":
                            val = "非該当";
                            break;
                        case "4":
                            val = "判定不能";
                            break;
                        default:
                            val = "非該当";
                            break;
                    }
                    val以下 = "";
                }
                if (work == "血圧分類")
                {
                    // Only this rule and the two that follow read code 0, shown as 判定不能; unknown
                    // codes show as 至適血圧.
                    switch (val)
                    {
                        case "0":
                            val = "判定不能";
                            break;
                        case "1":
                            val = "至適血圧";
                            break;
                        case "2":
                            val = "正常血圧";
                            break;
                        case "3":
                            val = "正常高値血圧";
                            break;
                        case "4":
                            val = "Ⅰ度高血圧";
                            break;
                        case "5":
                            val = "Ⅱ度高血圧";
                            break;
                        case "6":
                            val = "Ⅲ度高血圧";
                            break;
                        default:
                            val = "至適血圧";
                            break;
                    }
                    val以下 = "";
                }
                if (work == "収縮期血圧分類")
                {
                    // This value comes from the larger-number branch; unknown codes show as 非該当.
                    switch (val)
                    {
                        case "0":
                            val = "判定不能";
                            break;
                        case "1":
                            val = "該当";
                            break;
                        case "2":
                            val = "非該当";
                            break;
                        default:
                            val = "非該当";
                            break;
                    }
                    val以下 = "";
                }
                if (work == "脳心血管リスク層")
                {
                    // Unknown codes are shown as the first risk layer.
                    switch (val)
                    {
                        case "1":
                            val = "リスク第一層";
                            break;
                        case "2":
                            val = "リスク第二層";
                            break;
                        case "3":
                            val = "リスク第三層";
                            break;
                        default:
                            val = "リスク第一層";
                            break;
                    }
                    val以下 = "";
                }
                if (work == "脳心血管リスク判定")
                {
                    // Any code outside 0 to 3, including an empty value, is shown as 高リスク.
                    switch (val)
                    {
                        case "0":
                            val = "判定不能";
                            break;
                        case "1":
                            val = "付加リスクなし";
                            break;
                        case "2":
                            val = "低リスク";
                            break;
                        case "3":
                            val = "中等リスク";
                            break;
                        default:
                            val = "高リスク";
                            break;
                    }
                    val以下 = "";
                }


                // The pair is stored as value first and 以下 value second, which is why the output
                // below prints index 1 before index 0.
                outary.Add(val);
                outary.Add(val以下);
            }

            // One rule yields two entries; an item with a male/female pair yields four.
            if (outary.Count == 2)
            {
                ret = outary[1].ToString() + " ～ " + outary[0].ToString() ;
            }
            else if (outary.Count == 4)
            {
                // The male pair comes first because Get閾値 added the male rule before the female
                // one.
                ret = "男 " + outary[1].ToString() + " ～ " + outary[0].ToString() ;
                ret = ret + Environment.NewLine;
                ret = ret + "女 " + outary[3].ToString() + " ～ " + outary[2].ToString();
            }

            return ret;
        }

        /// <summary>
        /// 数値判定
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public bool is数値(string columnName)
        {
            // Starts as numeric, so it stays true when the view returns no row.
            bool ret = true;
            string sql = "";

            // Closing brackets in the name are doubled so the name stays inside one bracketed
            // identifier; a null name becomes an empty identifier.
            sql = "SELECT TOP 1 [" + (columnName ?? "").Replace("]", "]]") + "] FROM mm40_d";
            // Uses the same three-digit group prefix as the threshold query, but the report view.
            sql = sql + string.Format("{0:000}", Convert.ToInt32(団体番号)) + "_帳票_v ";
            SqlDataReader dr;
            try
            {
                // Any failure to run the query, such as an unknown column, is caught below.
                dr = SqlHelper.ExecuteReader(sql);
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        // Only the first column's .NET type is checked; string and DateTime
                        // columns count as non-numeric, every other type as numeric.
                        if (dr.GetFieldType(0).ToString() == "System.String" ||
                            dr.GetFieldType(0).ToString() == "System.DateTime")
                        {
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the original message, not the
                // original exception type.
                throw new Exception(e.Message);
            }

            dr.Close();

            // true means the column is treated as numeric; false means text or date.
            return ret;
        }


    }
}
