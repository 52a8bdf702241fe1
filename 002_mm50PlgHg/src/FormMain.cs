/*
 * Lets the user narrow health-guidance records by level, category, instructor and ID, hands those
 * choices to mmEngCheck and lists the rows its do集計 returns. mmActivePlugin must be set before the
 * form is shown, because FormMain_Load reads the group and fiscal year from it. The load then
 * fills the three combo boxes from database queries and runs the check once, and the button reruns
 * the same doCheck. doCheck reads every filter from the controls each time, so the engine always
 * holds the latest selections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using mm50simple;
using Norrevo.Multimarker.Utils.mm50filter;

namespace mm50PlgHgチェック
{
    /// <summary>
    /// 保健指導のチェック画面：絞込み条件を mmEngCheck に渡してチェックし、結果を一覧表示する
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// FormMain_Load dereferences this without a null check, so a missing plugin fails on load.
        /// </summary>
        internal mmPlugin mmActivePlugin;

        /// <summary>
        /// 対象の保健指導ID（0 はすべて）
        /// </summary>
        internal int mm保健指導ID = 0;

        /// <summary>
        /// この画面はデータを変更しないので、常に 0（処理はなかった）
        /// </summary>
        internal int mmStatus = 0;

        /// <summary>
        /// チェック用エンジンクラス
        /// </summary>
        private mmEngCheck mmEng = new mmEngCheck();

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームロード：団体と健診年度はプラグインから受け取り、開いたらすぐにチェックする
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            Icon = 実行環境.AppIcon;

            mmEng.mmActive団体 = mmActivePlugin.xActive団体;
            mmEng.mm健診年度 = mmActivePlugin.x健診年度;
            label団体.Text = mmEng.mmActive団体.名称;
            label健診年度.Text = string.Format("{0}年度", mmEng.mm健診年度.Year);

            // 保健指導レベル：「すべて」は Sql が "" で、条件なし。ほかは mmEngCheck が Title を @保健指導レベル に渡す
            var lstレベル = new List<mm名前付き条件> { new mm名前付き条件 { Title = "すべて", Sql = "" } };
            // The id column is read but only the title becomes a list entry.
            foreach (DataRow r in mm40Database.doSqlQuery("select [id], [title] from mm40_optHg_m保健指導レベルD order by [id]").Rows)
                lstレベル.Add(new mm名前付き条件 {
                    Title = mm40Database.sqlCString(r["title"]),
                    Sql = "hov.[保健指導レベル] = @保健指導レベル"
                });
            combo保健指導レベル.DisplayMember = "Title";
            // Binding a list selects its first item, so the form opens with "すべて".
            combo保健指導レベル.DataSource = lstレベル;

            combo保健指導区分.DisplayMember = "Key";
            combo保健指導区分.ValueMember = "Value";
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue yields the
            // int Value of each pair.
            combo保健指導区分.DataSource = xGet選択肢("select [id], [title] from mm40_optHg_m保健指導区分 order by [id]");

            combo指導者.DisplayMember = "Key";
            combo指導者.ValueMember = "Value";
            combo指導者.DataSource = xGet選択肢("select [id], [氏名] from mm40_optHg_実施者 order by [id]");

            // NumericUpDown rejects values outside Minimum and Maximum, so a negative ID throws
            // here.
            num保健指導ID.Value = mm保健指導ID;

            // On this first run every combo box still shows its leading "すべて" entry.
            doCheck();
        }

        /// <summary>
        /// 「すべて」(0) と、id と名称の２列を返す SQL の行
        /// </summary>
        private List<KeyValuePair<string, int>> xGet選択肢(string sql)
        {
            // The leading entry carries 0, the same value mm保健指導ID uses for all records.
            var lst = new List<KeyValuePair<string, int>> { new KeyValuePair<string, int>("すべて", 0) };
            foreach (DataRow r in mm40Database.doSqlQuery(sql).Rows)
                lst.Add(new KeyValuePair<string, int>(mm40Database.sqlCString(r[1]), mm40Database.sqlCInt(r[0])));
            return lst;
        }

        private void bt集計_Click(object sender, EventArgs e)
        {
            doCheck();
        }

        /// <summary>
        /// チェックして結果を一覧表示する
        /// </summary>
        private void doCheck()
        {
            try
            {
                var cnレベル = (mm名前付き条件)combo保健指導レベル.SelectedItem;
                // An empty Sql marks "すべて", so the engine receives null instead of an empty
                // condition.
                mmEng.mm保健指導レベル = cnレベル.Sql == "" ? null : cnレベル;
                mmEng.mm保健指導区分 = (int)combo保健指導区分.SelectedValue;
                mmEng.mm指導者 = (int)combo指導者.SelectedValue;
                // Maximum is int.MaxValue, so the decimal always fits in an int.
                mmEng.mm保健指導ID = (int)num保健指導ID.Value;

                DataTable dt = mmEng.do集計();

                listView結果.BeginUpdate();
                listView結果.Items.Clear();
                foreach (DataRow r in dt.Rows)
                {
                    var item = new ListViewItem(mm40Database.sqlCString(r["SYS_保健指導ID"]));
                    // This order must match the designer's columns after the ID column.
                    foreach (var col in new[] { "レベル", "区分", "対象者", "支援", "説明" })
                        item.SubItems.Add(mm40Database.sqlCString(r[col]));
                    listView結果.Items.Add(item);
                }
                listView結果.EndUpdate();
                labelCount.Text = string.Format("{0}件", dt.Rows.Count);
            }
            catch (Exception ex)
            {
                // A failure before Items.Clear leaves the previous results and count on screen.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
