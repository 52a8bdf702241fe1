/*
 * A search-filter control that turns its year, exam-count, sex, three classification, age-range
 * and optional extra-condition inputs into one SQL WHERE fragment. doShow fills the combos: fixed
 * dictionaries for count and sex, the distinct years from the exam table, then doShow分類Combo for
 * the classification lists of the chosen year. Committing a new year reloads those lists.
 * mmGet検索条件 reads every control, joins the non-default predicates with "and" and wraps the result
 * in a mm50検索条件_フィルタ. doShow must run before any getter, since they cast combo年度.SelectedValue to
 * int.
 */
using mm50simple;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mm70toolbox検索条件
{
    public partial class ucフィルタ : uc検索部品Base
    {
        /// <summary>
        /// When true, the year list starts with the sentinels -1 (no year restriction) and -2 (year
        /// is null).
        /// </summary>
        public bool mmIs全年度選択可能 { get; set; } = true;
        /// <summary>
        /// Set only by an OK in the dialog of bt条件_Click; used in the filter only while ck条件 is
        /// checked.
        /// </summary>
        mm50検索条件Base mm絞り込み条件;


        /// <summary>
        /// Display text mapped to a SQL predicate; "1=1" is the no-op entry and sits at index 0,
        /// which mmGet検索条件 skips.
        /// </summary>
        Dictionary<string, string> di回数 = new Dictionary<string, string>
        {
            {"（すべて）", "1=1"},{ "１回目の健診","[健診回数] = 1"},{ "２回目以降","[健診回数] >= 2"}
        };
        Dictionary<string, string> di回数簡略 = new Dictionary<string, string>
        {
            {"＊", "1=1"},{ "１","[健診回数] = 1"},{ "２～","[健診回数] >= 2"}
        };
        Dictionary<string, string> di性別 = new Dictionary<string, string>
        {
             {"（すべて）", "1=1"},{ "男","[個人_性別] = 1"},{ "女","[個人_性別] = 2"}
        };

        public ucフィルタ()
        {
            InitializeComponent();
        }

        public override void doInit()
        {

        }

        /// <summary>
        /// The combo that shows the year of yy is preselected.
        /// </summary>
        public override void doShow(mm団体 dn, DateTime yy, mm50検索条件Base scn)
        {
            mmActive団体 = dn;

            combo回数.DataSource = di回数.ToList();
            combo回数.DisplayMember = "key";
            combo回数.ValueMember = "value";
            // Index 1 preselects the first exam rather than "all".
            combo回数.SelectedIndex = 1;

            combo性別.DataSource = di性別.ToList();
            combo性別.DisplayMember = "key";
            combo性別.ValueMember = "value";
            combo性別.SelectedIndex = 0;

            {//年度
                var sql = "select distinct [{col}] [title] from {table} where [{col}] is not null order by[{col}] desc";
                sql = sql.Replace("{table}", dn.Tables.sql健診データ);
                sql = sql.Replace("{col}", "年度");
                var dt = mm40Database.doSqlQuery(sql);

                Dictionary<string, int> diYear = new Dictionary<string, int>();
                if (mmIs全年度選択可能)
                {
                    diYear["（すべて）"] = -1;
                    diYear["（空白）"] = -2;
                }
                if (!dt.Rows.Cast<DataRow>().Any(ro => mm40Database.sqlCInt(ro[0]) == yy.Year))
                    diYear[$"{yy.Year}"] = yy.Year;
                // The indexer overwrites, so duplicates collapse; with data 2023, 2022 and yy 2024
                // the order is all, blank, 2024, 2023, 2022.
                dt.Rows.Cast<DataRow>().Select(ro => mm40Database.sqlCInt(ro[0])).ToList().ForEach(y => diYear[$"{y}"] =  y);
                combo年度.DataSource = diYear.ToList();
            }            
            combo年度.DisplayMember = "key";
            combo年度.ValueMember = "value";
            // yy.Year is added above when no row has it yet, so it can always be selected.
            combo年度.SelectedValue = yy.Year;

            var year = (int)combo年度.SelectedValue;
            doShow分類Combo(dn, year);
        }

        /// <summary>
        /// async void: each column query runs on the thread pool and rebinding resumes on the UI
        /// thread, so callers return before the lists are filled.
        /// </summary>
        private async void doShow分類Combo(mm団体 dn,int yy)
        {
            var lst = new List<string>() { "分類１", "分類２", "分類３" };

            string sqlWhere = "1=1";
            // -1 keeps "1=1", so every year's values are listed.
            if (yy >= 0)
            {
                sqlWhere = $"[年度] = {yy}";
            }
            else if (yy == -2)
            {
                sqlWhere = "[年度] is null";
            }

            foreach (var s in lst)
            {

                // Found by name, which must be "combo" plus the column suffix.
                var cb = tabControl1.TabPages[0].Controls["Combo" + s] as ComboBox;
                // Kept so the previous choice survives a reload if it still exists.
                var v0 = cb.SelectedValue;
                cb.Enabled = false;
                var dt = await Task.Run(() =>
                {
                    // Rows sort by no: the "all" row, one "blank" row only when empty or null
                    // values exist, then one row per distinct value whose predicate doubles single
                    // quotes, e.g. ab'c gives [個人_分類１] = 'ab''c'.
                    var sql = @"
select 0 [no], '（すべて）' [title], '1=1' [value]
union all
select distinct 1 [no], '（空白）' [title], 'isnull({col}, '''') = ''''' [value] from {table} where isnull({col}, '') = '' and {sqlWhere} 
union all
select 2 [no], 
    [{col}] [title],
    '[{col}] = ''' + replace([{col}], '''', '''''') + '''' [value] from {table} 
    where isnull([{col}], '') <> '' and {sqlWhere}
    group by [{col}]
order by [no], [title]
";
                    sql = sql.Replace("{table}", dn.Tables.sql健診データ);
                    sql = sql.Replace("{col}", "個人_" + s);
                    sql = sql.Replace("{sqlWhere}", sqlWhere);

                    var dt = mm40Database.doSqlQuery(sql);
                    return dt;
                });

                cb.DataSource = dt;
                cb.DisplayMember = "title";
                cb.ValueMember = "value";
                // Falls back to the "all" row when the old value is no longer returned.
                cb.SelectedValue = (dt.Rows.Cast<DataRow>().Where(ro => ro["value"].Equals(v0)).Count() > 0) ? v0 : "1=1";
                cb.Enabled = true;
            }
        }

        public override mm50検索条件Base mmGet検索条件()
        {
            var sqlWhere = "1=1";

            var lst = new List<string>();
            {//年度                
                var yy = (int)combo年度.SelectedValue;
                // A real year becomes April 1 of that year in mm健診年度 and adds no predicate here;
                // -1 gives the default date; -2 gives the default date plus "[年度] is null".
                DateTime? dt = yy switch
                {
                    -2 => null,
                    -1 => default(DateTime),
                    _ => new DateTime(yy, 4, 1),
                };
                if (dt.HasValue)
                {
                    mm健診年度 = dt.Value;
                }
                else
                {
                    mm健診年度 = default;
                    lst.Add("[年度] is null");
                }
            }

            var lstCb = new List<ComboBox>()
            {
                this.combo回数,
                this.combo性別,
                this.combo分類１,
                this.combo分類２,
                this.combo分類３,
             };
            foreach (var cb in lstCb)
            {
                // Index 0 is "all" in every combo, so only other choices add their predicate.
                if (cb.SelectedIndex > 0)
                {
                    lst.Add(cb.SelectedValue as string);
                }
            }

            // Non-numeric text throws ApplicationException; 40 and 64 give "between 40 and 64", a
            // lone bound gives >= or <=.
            int? age下限 = null, age上限 = null;
            if (this.text年齢１.Text != "")
            {
                if (!int.TryParse(this.text年齢１.Text, out var t))
                {
                    throw new ApplicationException("年齢は数値を指定してください。");
                }
                age下限 = t;
            }
            if (this.text年齢２.Text != "")
            {
                if (!int.TryParse(this.text年齢２.Text, out var t))
                {
                    throw new ApplicationException("年齢は数値を指定してください。");
                }
                age上限 = t;
            }
            var sqlWhere2 = "";
            if (age下限.HasValue && age上限.HasValue)
            {
                sqlWhere2 = $"[個人_年度末年齢] between {age下限.Value} and {age上限.Value}";
            }
            else if (age下限.HasValue)
            {
                sqlWhere2 = $"[個人_年度末年齢] >= {age下限.Value}";
            }
            else if (age上限.HasValue)
            {
                sqlWhere2 = $"[個人_年度末年齢] <= {age上限.Value}";
            }
            if (sqlWhere2 != "")
            {
                lst.Add(sqlWhere2);
            }

            if (ck条件.Checked && mm絞り込み条件 != null)
            {
                lst.Add(mm絞り込み条件.getSql());
            }

            // Example: count 1 and sex 男 give "[健診回数] = 1 and [個人_性別] = 1"; nothing selected gives
            // "1=1".
            sqlWhere = (lst.Count == 0) ? "1=1" : string.Join(" and ", lst.ToArray());

            var fil = new mm70toolbox項目条件.mm50項目条件_SQL(sqlWhere, "*");
            return new mm50検索条件_フィルタ(fil);
        }

        private void ucフィルタ_Load(object sender, EventArgs e)
        {
            this.tabControl1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shared by both age boxes; only shows an error icon, so focus moves on and mmGet検索条件
        /// still throws on bad text.
        /// </summary>
        private void text年齢１_Validated(object sender, EventArgs e)
        {
            var tb = sender as TextBox;
            if (!tb.Text.Equals("") && !int.TryParse(tb.Text, out var v))
            {
                this.errorProvider1.SetError(tb, "整数値を入力してください。");
            }
            else
            {
                this.errorProvider1.SetError(tb, "");
            }
        }
        /// <summary>
        /// Same mapping as mmGet検索条件, but -1 and -2 both return the default date.
        /// </summary>
        public DateTime mmGet健診年度()
        {
            DateTime? dt = null;
            var yy = (int)combo年度.SelectedValue;
            dt = yy switch
            {
                -2 => null,
                -1 => default(DateTime),
                _ => new DateTime(yy, 4, 1),
            };
            return dt == null ? default : dt.Value;
        }
        public mm性別年齢 mmGet性別年齢Ex()
        {
            var r = new mm性別年齢();
            // The index follows di性別 order: 0 all, 1 男, 2 女.
            r.性別 = this.combo性別.SelectedIndex;
            r.年齢下限 = Get年齢(this.text年齢１);
            r.年齢上限 = Get年齢(this.text年齢２);
            return r;
        }

        /// <summary>
        /// Empty text yields null, meaning no bound.
        /// </summary>
        private int? Get年齢(System.Windows.Forms.TextBox tb)
        {
            int? r = null;
            if (tb.Text != "")
            {
                if (!int.TryParse(tb.Text, out var t))
                {
                    throw new ApplicationException("年齢は数値を指定してください。");
                }
                r = t;
            }
            return r;
        }
        public class mm性別年齢
        {
            public int 性別;
            public int? 年齢下限;
            public int? 年齢上限;

        }

        /// <summary>
        /// Reloads the classification lists for the newly committed year, keeping any selection
        /// still present.
        /// </summary>
        private void combo年度_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var yy = (int)combo年度.SelectedValue;
            doShow分類Combo(mmActive団体, yy);
        }

        /// <summary>
        /// Both dictionaries list their entries in the same order, so keeping SelectedIndex keeps
        /// the same predicate.
        /// </summary>
        private void combo回数_DropDown(object sender, EventArgs e)
        {
            var vv = this.combo回数.SelectedIndex;
            combo回数.DataSource = di回数.ToList();
            combo回数.SelectedIndex = vv;
        }

        private void combo回数_DropDownClosed(object sender, EventArgs e)
        {
            var vv = this.combo回数.SelectedIndex;
            combo回数.DataSource = di回数簡略.ToList();
            combo回数.SelectedIndex = vv;
        }

        private void ck条件_CheckedChanged(object sender, EventArgs e)
        {
            // The condition button and label are usable only while the box is checked.
            this.panel1.Enabled = ck条件.Checked;
        }

        private void bt条件_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog starts from the current condition; a cancel leaves the condition and
                // label unchanged, and any exception is shown in a message box.
                var frm = new Form条件設定();
                frm.mmActive団体 = mmActive団体;
                frm.mm検索条件 = this.mm絞り込み条件;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var scn = frm.mm検索条件;
                    label条件.Text = scn.getタイトル();
                    this.mm絞り込み条件 = scn;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
