/*
 * Maps checkup item names to composite format strings that fix the number of decimal places shown.
 */
using System.Collections.Generic;

namespace mm70Plg個人詳細
{
    public class mm小数桁形式一覧
    {
        public Dictionary<string, string> 小数桁形式一覧;

        internal mm小数桁形式一覧()
        {
            XCreateDi();
        }

        private void XCreateDi()
        {
            // Value is the number of decimals for the item, either 1 or 2 here.
            Dictionary<string, int> dic小数名称描画設定 = new Dictionary<string, int>(){                
                {"身長",1},
                {"体重",1},
                {"腹囲",1},
                {"ＢＭＩ",1},
                {"内臓脂肪面積",1},
                {"体脂肪率",1},
                {"ＨｂＡ１ｃ",1},
                {"ヘマトクリット値",1},
                {"血色素量",1},
                {"血清尿酸",1},
                {"血清クレアチニン",2},
                {"尿中アルブミン",1},
                {"血小板数",1},
                {"総蛋白",1},
                {"Ａ／Ｇ",2},
                {"血清アルブミン",2},
                {"総ビリルビン",1},
                {"直接ビリルビン",2},
                {"ＺＴＴ",1},
                {"ＬＡＰ",1},
                {"ＬＤＨ",1},
                {"ＣＨ－ｅ",1},
                {"ＢＵＮ",1},
                {"クレアチニン補正測定",1},
                {"尿塩分",1}
            };

            string sFormat = "";
            string strForm = "000";

            this.小数桁形式一覧 = new Dictionary<string, string>();

            foreach (var dic in dic小数名称描画設定)
            {
                // Takes that many zeros from "000": 1 gives "{0:0.0}" and 2 gives "{0:0.00}", so
                // 1.5 formats as "1.50". A value above 3 would make Substring throw.
                sFormat = "{0:0." + strForm.Substring(0, dic.Value) + "}";
                // Add throws on a duplicate item name, so each name may appear only once in the
                // source table.
                this.小数桁形式一覧.Add(dic.Key, sFormat);
            }
        }
    }

}
