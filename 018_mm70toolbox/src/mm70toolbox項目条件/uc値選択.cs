/*
 * A combo box for typing or picking one value of a data column. doShow stores the group, the
 * column and the starting text. Each time the list drops down, it is refilled with the column's
 * distinct non-null values, read from the group's common view. While mmShowError is on, text
 * containing a single quote is flagged.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Norrevo.Multimarker.mm50Colums;
using mm50simple;

namespace mm70toolbox項目条件
{
    /// <summary>
    /// データ項目の値を入力する。一覧にはその項目に登録されている値を出す。
    /// </summary>
    public partial class uc値選択 : UserControl
    {
        /// <summary>
        /// Set only by doShow. While it is null, opening the drop-down leaves the items unchanged.
        /// </summary>
        mm団体 x団体;

        public uc値選択()
        {
            InitializeComponent();
        }

        public mm50列情報 mmActive列情報 { get; set; }

        /// <summary>
        /// 値に記号「'」が含まれるときにエラー表示する。
        /// </summary>
        public bool mmShowError { get; set; }

        /// <summary>
        /// Only the getter is overridden, so reading Text returns whatever is typed or picked in
        /// the combo.
        /// </summary>
        public override string Text
        {
            get { return comboValue.Text; }
        }

        public void doShow(mm団体 dn, mm50列情報 ci, string v)
        {
            x団体 = dn;
            mmActive列情報 = ci;
            comboValue.Text = v;
        }

        private void comboValue_DropDown(object sender, EventArgs e)
        {
            if (x団体 == null || mmActive列情報 == null) return;
            var col = mmActive列情報.列名;
            // The query runs on every drop-down, so the items always reflect the current data.
            var dt = mm40Database.doSqlQuery($"select distinct [{col}] from {x団体.Tables.sql共通} where [{col}] is not null order by [{col}]");
            // The typed text is saved and put back so that replacing the items does not lose the
            // user's entry.
            var v = comboValue.Text;
            comboValue.Items.Clear();
            comboValue.Items.AddRange(dt.Rows.Cast<DataRow>().Select(ro => ro[0]).ToArray());
            comboValue.Text = v;
        }

        private void comboValue_TextChanged(object sender, EventArgs e)
        {
            // Passing an empty message removes the error icon.
            errorProvider1.SetError(comboValue, mmShowError && comboValue.Text.Contains("'") ? "記号「'」が含まれています。" : "");
        }
    }
}
