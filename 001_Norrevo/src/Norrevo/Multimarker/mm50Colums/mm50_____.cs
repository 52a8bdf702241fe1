/*
 * Produces the description text shown for a result column. mmGet説明 asks the column's category for
 * a description and, when one comes back, prefixes it with a label for the column's data type.
 * mmGetシステム列説明 looks names up in a fixed table of descriptions whose entries may hold the literal
 * markers {desc_判定結果のコード} and {code_ありなし}, and replaces those markers with the shared phrases
 * defined below. For a name ending in _テキスト that has no entry of its own, it derives one from the
 * base column and adds it to the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Norrevo.Multimarker.mm50Colums
{
    static class mm50列情報説明
    {
        /// <summary>
        /// Shared phrases that replace the markers in di列説明. code_ありなし and desc_判定結果のコード are used
        /// for code columns; text_ありなし and desc_判定結果のテキスト are used for the derived _テキスト columns.
        /// </summary>
        static string code_ありなし = "1:あり、0:なし";
        static string text_ありなし = "「あり」、「なし」";
        static string desc_判定結果のコード = "判定結果のコード";
        static string desc_判定結果のテキスト = "判定結果のテキスト";

        /// <summary>
        /// A missing category or an empty category description gives an empty string with no type
        /// prefix, so callers can treat "" as meaning no description.
        /// </summary>
        internal static string mmGet説明(this mm50列情報 ci)
        {
            string result = "";
            if (ci.カテゴリ != null)
            {
                // Only reached when the column has a category; otherwise result stays "" and the
                // method returns "".
                result = ci.カテゴリ.mmGet列名説明(ci);
            }

            if (result == "")
            {
                return "";
            }
            else {
                string strType = "？";
                // Known types map to Japanese labels and any other value passes through unchanged;
                // a null type also falls to default and then formats as empty parentheses.
                switch(ci.mmDataType)
                {
                    case "text":
                        strType = "テキスト";
                        break;
                    case "date":
                        strType = "日付";
                        break;
                    case "float":
                        strType = "小数値";
                        break;
                    case "number":
                        strType = "整数値";
                        break;
                    default:
                        strType = ci.mmDataType;
                        break;
                }
                // For example, mmDataType "date" with category text "X" gives "（日付）X".
                return string.Format("（{0}）{1}", strType, result);
            }
        }

        #region "列情報"
        /// <summary>
        /// Keyed by exact column name. The braces are plain text, not interpolation, because the
        /// strings have no $ prefix; they are replaced only in mmGetシステム列説明. Entries that contain
        /// both markers can also serve the matching _テキスト column. The field is readonly only as a
        /// reference: mmGetシステム列説明 adds entries to it at run time.
        /// </summary>
        internal static readonly Dictionary<string, string> di列説明 = new Dictionary<string, string>()
        {
            { "メタボ_判定結果", "メタボリックシンドロームの判定結果。「基準該当」「予備群該当」「非該当」「判定不能」" },
            { "メタボ_判定", "メタボリックシンドロームの判定結果のコード。1：基準該当、2：予備群該当、3：非該当、4：判定不能" },
            { "メタボ_内臓脂肪", "内臓脂肪の判定のコード。1：あり、0：なし、-1：判定不能" },
            { "メタボ_脂質", "脂質の{desc_判定結果のコード}。{code_ありなし}" },
            { "メタボ_血圧", "血圧の{desc_判定結果のコード}。{code_ありなし}" },
            { "メタボ_血糖", "血糖の{desc_判定結果のコード}。{code_ありなし}" },
            { "メタボ_危険因子数", "脂質、血圧、血糖の危険因子の個数(0～3)" },
            { "メタボ_危険因子", "「糖」「血」「脂」のテキストで危険因子を表した文字列。よいときは「○」。（例）血糖だけが悪いときは「糖○○」" },
            { "メタボ_腹囲のみ", "内臓脂肪の判定はありだがメタボの危険因子数は０の判定のコード。　{code_ありなし}" },

            { "階層化_ステップ１", "ステップ１の結果のコード。1：腹囲、2：BMI、3：その他、4：判定不能" },
            { "階層化_ステップ２_血糖", "ステップ２の血糖の{desc_判定結果のコード}。　{code_ありなし}" },
            { "階層化_ステップ２_脂質", "ステップ２の脂質の{desc_判定結果のコード}。　{code_ありなし}" },
            { "階層化_ステップ２_血圧", "ステップ２の血圧の{desc_判定結果のコード}。　{code_ありなし}" },
            { "階層化_ステップ２_喫煙", "ステップ２の喫煙の{desc_判定結果のコード}。　{code_ありなし}" },
            { "階層化_ステップ２_危険因子数", "血糖、血圧、脂質判定の危険因子の個数（０～３）" },
            { "階層化_ステップ２_危険因子", "「糖」「血」「脂」のテキストで危険因子を表した文字列。よいときは「○」。（例）血糖だけが悪いときは「糖○○」" },
            { "階層化_ステップ２", "ステップ２の合計値（０～４）。危険因子数と喫煙の合計。" },
            { "階層化_ステップ３", "ステップ３の判定結果のコード。1：積極的支援、2：動機づけ支援、3：情報提供　4：判定不能" },
            { "階層化_ステップ４_前期高齢者", "65歳以上　1：該当　0：非該当" },
            { "階層化_ステップ４_治療中", "問診データの服薬１_血圧、服薬２_血糖、服薬３_脂質のいずれかが「１」。{code_ありなし}" },
            { "階層化_ステップ４", "ステップ４の判定結果のコード。1：積極的支援、2：動機づけ支援、3：情報提供、4：判定不能" },
            { "階層化_結果", "ステップ４の判定結果のテキスト。「積極的支援」「動機づけ支援」「情報提供」「判定不能」" },
            { "階層化_判定値_血糖", "血糖の判定　2：受診勧奨判定　1：保健指導判定、0：基準値以内" },
            { "階層化_判定値_血圧", "血圧の判定　2：受診勧奨判定　1：保健指導判定、0：基準値以内" },
            { "階層化_判定値_脂質", "脂質の判定　2：受診勧奨判定　1：保健指導判定、0：基準値以内" },
            { "階層化_判定値_肝機能", "肝機能の判定　2：受診勧奨判定　1：保健指導判定、0：基準値以内" },
            { "階層化_判定値_貧血", "貧血の判定　2：受診勧奨判定　1：保健指導判定、0：基準値以内" },
            { "階層化_受診勧奨", "受診勧奨判定の個数（０～５）" },
            { "階層化_保健指導", "保健指導判定の個数（０～５）" },
            { "階層化_受診勧奨_危険因子", "受診勧奨値以上の場合「糖」「血」「脂」「肝」「貧」の文字列。保健指導値以上の場合「▲」。よいときは「○」。（例）血圧、肝臓が悪いとき「○血○▲○」" },
            { "階層化_保健指導_危険因子", "保健指導値以上の場合「糖」「血」「脂」「肝」「貧」の文字列。受診勧奨値以上の場合「×」。よいときは「○」。（例）血圧、肝臓が悪いとき「○×○肝○」" },
            { "階層化_健診結果分類", "階層化_ステップ４_治療中が１なら「治療中」、階層化_受診勧奨が１以上なら「受診勧奨判定値以上」、階層化_保健指導が1以上なら「保健指導判定値以上」、それ以外は「基準値以内」" },
            { "階層化_服薬で情報提供", "服薬で情報提供　1：対象者　2：非対象者" },
            { "階層化_次年度詳細健診対象", "確定版「詳細健診」の心電図検査、眼底検査、貧血の順に表す文字列「心」「眼」「貧」。よいとき「○」。(例)心電図検査、眼底検査を受ける対象者に選ばれたとき「心眼○」" },
            { "階層化_６－１０該当", "様式６－１０の該当箇所のテキスト。K、L、M、N、O、P、判定不能" },
            { "階層化_６－１０該当コード", "様式６－１０の該当箇所のコード。1：K、2：L、3：M、4：N、5：O、6：P、7：判定不能" },

            { "腎機能_ｅＧＦＲ", "ｅＧＦＲ（糸球体ろ過量）の換算値。マルチマーカーが計算した値です。" },
            { "腎機能_ＣＣＲ", "ＣＣｒ（クレアチニン・クリアランス）の換算値。マルチマーカーが計算した値です。" },
            { "腎機能_ステージ", "ＧＦＲステージ判定結果のコード（1～６）。ｅＧＦＲが６０未満なら３以上です。1:１、2:２、3:３ａ、4:３ｂ、5:４、6:５" },
            { "腎機能_ステージ_テキスト", "ＧＦＲステージ判定結果のテキスト。1:１、2:２、3:３ａ、4:３ｂ、5:４、6:５" },
            { "腎機能_腎専門医紹介", "腎臓専門医への紹介が必要の判定結果のコード。１：該当、２：非該当、３：要指導、９：判定不能" },
            { "腎機能_腎専門医紹介_テキスト", "腎臓専門医への紹介が必要の判定結果のテキスト。「該当」「非該当」、「要指導」、「判定不能」" },
            { "腎機能_昨年度ｅＧＦＲ", "昨年度のｅＧＦＲの換算値。" },

            { "血圧_分類", "血圧分類の結果のテキスト。「判定不能」、「至適血圧」、「正常血圧」、「正常高値血圧」、「Ⅰ度高血圧」、「Ⅱ度高血圧」、「Ⅲ度高血圧」" },
            { "血圧_分類コード", "血圧分類の結果のコード。判定不能なら「０」、至適血圧なら「１」、正常血圧なら「２」、正常高値血圧なら「３」、Ⅰ度高血圧なら「４」、Ⅱ度高血圧なら「５」、Ⅲ度高血圧なら「６」" },
            { "血圧_収縮期高血圧分類", "収縮期高血圧分類の結果のテキスト。「判定不能」、「該当」、「非該当」" },
            { "血圧_収縮期高血圧分類コード", "収縮期高血圧分類の結果のコード。判定不能なら「０」、該当なら「１」、非該当なら「２」" },

            { "冠動脈_カテゴリー", "カテゴリー区分をテキストで。「２次予防」、「カテゴリーⅢ」、「カテゴリーⅡ」、「カテゴリーⅠ」、「判定対象外」" },
            { "冠動脈_目標値_ＬＤＬ", "ＬＤＬコレステロールの管理目標値" },
            { "冠動脈_目標値_ＬＤＬ_超過", "ＬＤＬコレステロールが目標値を超えているかの判定結果のコード。判定不能なら「０」、該当者なら「１」、非該当者なら「２」" },
            { "冠動脈_既往", "冠動脈疾患の既往のコード。{code_ありなし}" },
            { "冠動脈_病態", "病態ありのコード。{code_ありなし}" },
            { "冠動脈_因子_高血圧", "高血圧の{desc_判定結果のコード}。{code_ありなし}" },
            { "冠動脈_因子_喫煙", "喫煙の{desc_判定結果のコード}。{code_ありなし}" },
            { "冠動脈_因子_低ＨＤＬ", "低HDLコレステロールの{desc_判定結果のコード}。{code_ありなし}" },
            { "冠動脈_因子_家族歴", "冠動脈疾患の家族歴の{desc_判定結果のコード}。{code_ありなし}" },
            { "冠動脈_因子_耐糖能異常", "耐糖能異常の{desc_判定結果のコード}。{code_ありなし}" },
            { "冠動脈_因子数", "危険因子（高血圧～耐糖能異常）の合計値（０～５）" },

            { "脳心血管_リスク判定", "脳心血管リスクの結果のテキスト。「判定不能」、「付加リスクなし」、「低リスク」、「中等リスク」、「高リスク」" },
            { "脳心血管_リスク判定コード", "脳心血管リスクの結果のコード。0：判定不能、1：付加リスクなし、2：低リスク、3：中等リスク、4：高リスク" },
            { "脳心血管_リスク層", "脳心血管リスク層の結果のテキスト。「リスク第一層」、「リスク第二層」、「リスク第三層」" },
            { "脳心血管_リスク層コード", "脳心血管リスク層の結果のコード。1：リスク第一層、2：リスク第二層、3：リスク第三層" },
            { "脳心血管_年齢", "年齢の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_喫煙", "喫煙の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_脂質異常症", "脂質の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_肥満", "肥満の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_若年心血管病家族歴", "家族歴の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_メタボ", "メタボの{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_糖尿病", "糖尿病の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_ＣＫＤ", "常に空白　（将来、削除します）" },
            { "脳心血管_臓器障害_脳", "脳障害の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_臓器障害_心臓", "心臓障害の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_臓器障害_腎臓", "腎臓障害の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_臓器障害_血管", "血管障害の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_臓器障害_眼底", "眼底障害の{desc_判定結果のコード}。　{code_ありなし}" },
            { "脳心血管_危険因子数", "条件Ａの糖尿病を除く危険因子の合計値（０～６）" },
            { "脳心血管_判定要因", "常に空白　（将来、削除します）" },
            { "脳心血管_降圧目標", "降圧目標値のテキスト。（例）140/90mmＨg未満" },
            { "脳心血管_降圧目標値オーバー", "降圧目標値を超えているかの判定結果のコード。0：判定不能、1：該当、2：非該当" },

        };
        #endregion

        class mm50列説明コード付き
        {
            internal string name;
            internal string desc;
            Dictionary<int, string> diCode;
        }

        /// <summary>
        /// Returns "" when the name has no entry and none can be derived.
        /// </summary>
        internal static string mmGetシステム列説明(mm50列情報 ci)
        {
            // Derivation runs only when the exact name is missing, so an explicit entry such as
            // 腎機能_ステージ_テキスト is used as written.
            if (!di列説明.ContainsKey(ci.列名) && ci.列名.EndsWith("_テキスト"))
            {
                // Replace removes every occurrence of _テキスト in the name, not only the trailing
                // one.
                string key = ci.列名.Replace("_テキスト", "");
                if (di列説明.ContainsKey(key))
                {
                    string s = di列説明[key];
                    // Only entries that hold both markers get a text variant. For example,
                    // メタボ_内臓脂肪 has no markers, so メタボ_内臓脂肪_テキスト gets no entry and ends up as "".
                    if (s.Contains("{desc_判定結果のコード}") && s.Contains("{code_ありなし}"))
                    {
                        // Example: for メタボ_脂質_テキスト, the base text "脂質の{desc_判定結果のコード}。{code_ありなし}"
                        // becomes "脂質の判定結果のテキスト。「あり」、「なし」".
                        s = s.Replace("{code_ありなし}", text_ありなし).Replace("{desc_判定結果のコード}", desc_判定結果のテキスト);
                        // Stores the derived text under the _テキスト name, so later calls find it
                        // directly and skip this branch; the shared static table changes for every
                        // caller.
                        di列説明[ci.列名] = s;
                    }
                }
            }

            string result = "";
            if (di列説明.ContainsKey(ci.列名))
            {
                // Replaces any markers still in the stored text; for メタボ_脂質 the result is
                // "脂質の判定結果のコード。1:あり、0:なし". Derived entries have no markers left, so these
                // replacements change nothing for them.
                result = di列説明[ci.列名]
                    .Replace("{code_ありなし}", code_ありなし)
                    .Replace("{desc_判定結果のコード}", desc_判定結果のコード);
            }
            return result;

        }
    }
}
