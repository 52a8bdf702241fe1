/*
 * Search panel for individuals that turns user input into one item condition. In quick mode the
 * text box is classified by its first character: a digit searches the phone columns, katakana
 * searches the kana name and anything else searches the kanji name. In item mode the user picks a
 * column, an operator and a value. doShow must run first, because it fills the column list and
 * sets the active group that later lookups use. mmGet検索条件 wraps the resulting condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Norrevo.Multimarker.mm50Colums;
using mm70toolbox項目条件;
using mm50simple;

namespace mm70toolbox検索条件
{
    public partial class uc個人検索 : uc検索部品Base
    {
        /// <summary>
        /// Pairs an operator with its caption. The combo binds title for display and op for the
        /// selected value.
        /// </summary>
        class mmOp
        {
            public string title { get; set; }
            public mm50項目条件.mmOp_e op { get; set; }
        }

        /// <summary>
        /// Only entries whose caption lacks ない reach the operator combo.
        /// </summary>
        List<mmOp> lstOp = new List<mmOp>()
            {
                 new mmOp(){op=mm50項目条件.mmOp_e.一致,title="と一致する"}
                 , new mmOp(){op=mm50項目条件.mmOp_e.一致しない,title="と一致しない"}
                 , new mmOp(){op=mm50項目条件.mmOp_e.を含む,title="を含む"}
                 , new mmOp(){op=mm50項目条件.mmOp_e.を含まない,title="を含まない"}
            };

        Dictionary<mm50項目条件.mmOp_e, string> diOps = new Dictionary<mm50項目条件.mmOp_e, string>
            {
                 {mm50項目条件.mmOp_e.一致,"と一致する"}
                 ,{mm50項目条件.mmOp_e.を含む,"を含む"}
            };

        /// <summary>
        /// Candidate columns in display order. doShow keeps only those that the group resolves.
        /// </summary>
        List<string> lstCols = new List<string>()
        {

                "個人_名前漢字"
                , "個人_名前カナ"
                , "個人番号"
                , "個人_被保険者証等記号"
                , "個人_被保険者証等番号"
                , "個人_生年月日"
                , "個人_受診券整理番号"
                , "個人_利用券整理番号"
                 , "個人_郵便番号"
                 , "個人_住所"
                 , "個人_電話"
                 , "個人_電話２"
                 , "個人_電話３"
                 , "個人_整理用番号１"
                 , "個人_整理用番号２"
                 };


        public uc個人検索()
        {
            InitializeComponent();
        }



        private void uc個人検索_Load(object sender, EventArgs e)
        {
            // 比較演算子を初期化
            foreach (ComboBox combo in new ComboBox[] { comboOp })
            {
                combo.DisplayMember = "title";
                combo.ValueMember = "op";
                // The filter leaves the 一致 and を含む entries, and index 0 selects 一致.
                combo.DataSource = this.lstOp.Where(op => !op.title.Contains("ない")).ToList();
                combo.SelectedIndex = 0;
            }

        }

        public override void doInit()
        {

        }

        public override void doShow(mm50simple.mm団体 dn, DateTime mm健診年度, mm50検索条件Base scn)
        {
            this.mmActive団体 = dn;
            this.mm健診年度 = mm健診年度;

            // 項目リストを作成
            var lst = new List<object>();
            foreach (var colName in lstCols)
            {
                var col = mmColumnsUtils.mmTryGet列情報(dn, colName);

                // A null result means the group has no such column, so it is skipped.
                if (col != null)
                {
                    lst.Add(new { key = col.列名, value = col });
                }

            }

            // While the list is disabled, combo項目_SelectedIndexChanged ignores the selection
            // events raised by setting DataSource and SelectedIndex.
            combo項目.Enabled = false;
            combo項目.DataSource = lst;
            combo項目.DisplayMember = "key";
            combo項目.ValueMember = "value";
            combo項目.SelectedIndex = 0;
            combo項目.Enabled = true;

            // 選択項目から値を選ぶ。
            mm50列情報 ci = (mm50列情報)combo項目.SelectedValue;
            // The value picker starts on the first column with an empty value.
            uc値選択1.doShow(mmActive団体, ci, "");

        }

        public override mm50検索条件Base mmGet検索条件()
        {
            return new mm50検索条件_個人(mmGet項目条件());
        }

        /// <summary>
        /// Builds the condition for the active mode. It throws ApplicationException with a user
        /// message when the trimmed value is blank or contains a single quote.
        /// </summary>
        mm50項目条件 mmGet項目条件()
        {
            // 詳細検索チェック時は項目、比較式、値
            string v = "";
            if (ck詳細検索.Checked)
            {
                v = uc値選択1.Text.Trim();
            }
            else
            {
                v = textPat.Text.Trim();
            }

            if (v == "")
            {
                throw new ApplicationException("条件を入力してください。");
            }
            if (v.Contains('\''))
            {
                throw new ApplicationException("記号「'」が含まれています。");
            }


            if (ck詳細検索.Checked)
            {
                mm50列情報 ci = (mm50列情報)combo項目.SelectedValue;

                // Text columns use the plain string condition. Other columns go through
                // mm50項目条件_個人検索, which casts the column to varchar and formats dates.
                if (ci.isText())
                {
                    return new mm50項目条件_文字列(ci.列名, (mm50項目条件.mmOp_e)comboOp.SelectedValue, v);
                }
                else
                {
                    return new mm50項目条件_個人検索(ci.列名, (mm50項目条件.mmOp_e)comboOp.SelectedValue, v, isDate: ci.isDate());

                }
            }
            {
                // Reached only in quick mode, because item mode returns above. The check box
                // chooses exact match over contains.
                var op = ck完全一致.Checked ? mm50項目条件.mmOp_e.一致 : mm50項目条件.mmOp_e.を含む;
                var matchKana = Regex.IsMatch(v, @"^\p{IsKatakana}");
                var matchNum = Regex.IsMatch(v, @"^[0-9０-９]");
                // Digits are tested before katakana, so 090 searches the phones, ヤマダ searches
                // 個人_名前カナ and 山田 falls through to 個人_名前漢字.
                if (matchNum)
                {
                    var cols = new List<mm50列情報>(){
                        mmColumnsUtils.mmTryGet列情報(mmActive団体,"個人_電話"),
                        mmColumnsUtils.mmTryGet列情報(mmActive団体,"個人_電話２"),
                        mmColumnsUtils.mmTryGet列情報(mmActive団体,"個人_電話３"),
                     };
                    // Phone columns the group lacks are dropped, and the empty string fills the
                    // base column name.
                    return new mm50項目条件_電話番号(cols.Where(ci => ci != null).Select(ci => ci.列名).ToArray(), op, v, "");
                }
                else
                {
                    return new mm50項目条件_文字列(matchKana ? "個人_名前カナ" : "個人_名前漢字", op, v);
                }
            }
        }


        private void combo項目_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the events raised while doShow rebinds the list.
            if (combo項目.Enabled)
            {

                var text = combo項目.Text;
                mm50列情報 ci = (mm50列情報)combo項目.SelectedValue;
                uc値選択1.mmActive列情報 = ci;
                // Error display on the value picker is turned on only for text columns.
                uc値選択1.mmShowError = ci.isText();

            }

        }

        private void uc個人検索部品_Load(object sender, EventArgs e)
        {

        }

        private void ck詳細検索_CheckedChanged(object sender, EventArgs e)
        {
            // Item mode shows panel2 and disables the quick-entry panel, so only one input source
            // can be edited at a time.
            this.panel2.Visible = ck詳細検索.Checked;
            panel1.Enabled = !ck詳細検索.Checked;
        }

        private void textPat_Validated(object sender, EventArgs e)
        {

        }

        private void textPat_TextChanged(object sender, EventArgs e)
        {
            // Uses the same classification as mmGet項目条件, so the label tells the user which field
            // the quick search will target. Blank input clears the label.
            var v = textPat.Text.Trim();
            if (v == "")
            {
                labelDataType.Text = "";
            }
            else
            {
                var matchKana = Regex.IsMatch(v, @"^\p{IsKatakana}");
                var matchNum = Regex.IsMatch(v, @"^[0-9０-９]");
                string dataType = "名前漢字";
                if (matchNum)
                {
                    dataType = "電話番号";
                }
                else if (matchKana)
                {
                    dataType = "名前カナ";
                }
                labelDataType.Text = dataType + "を検索します";
            }
        }
    }
}
