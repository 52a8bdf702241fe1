/*
 * Shows one person's checkup history as a list that highlights flagged values, along with two
 * panels for the selected checkup. On load, the host's active record id is looked up to find its
 * checkup date, the history is built through the filter from mmSetting, and the row with that date
 * is selected. Every selection change re-queries the shared view for that date and refreshes
 * mm選択ID, the panels and the report button, so mm選択実施年月日 and mm選択ID always point at the same
 * checkup. The settings button changes the filter and rebuilds the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using mm50simple;

namespace mm70Plg個人詳細
{
    public partial class FormMain : Form
    {
        internal mmPlugin mmActivePlugin;
        private Button btSetting;
        private Button bt帳票;
        private ListView listView経年;
        private uc冠動脈 uc冠動脈1;
        private uc心血管リスク層別化 uc心血管リスク層別化1;

        /// <summary>
        /// 絞り込み条件
        /// </summary>
        private mmSetting mm設定 = new mmSetting();

        /// <summary>
        /// 経年データのＳＱＬと判定値
        /// </summary>
        private mm70Plg個人詳細共通 mm個人詳細 = new mm70Plg個人詳細共通();

        private mm小数桁形式一覧 mm小数桁 = new mm小数桁形式一覧();
        private mm詳細色設定 mm詳細色 = new mm詳細色設定();

        /// <summary>
        /// 選択中の健診 (実施年月日) と その健診データ番号
        /// </summary>
        private object mm選択実施年月日;
        /// <summary>
        /// Starts as the host's active record and is replaced by each selection; bt帳票_Click passes
        /// it to the report.
        /// </summary>
        private int mm選択ID;

        /// <summary>
        /// 初期化
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームロード : 指定された健診の人の経年データを表示し、その健診を選ぶ
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            mm設定.doLoad();
            mm選択ID = mmActivePlugin.mmActiveRID;
            DataTable rs = xQuery("select [実施年月日] from " + mmActivePlugin.mmActive団体.Tables.sql共通 + " where [健診_健診データ番号] = @p", mm選択ID);
            // With no matching row the date is null, so no list item matches it and the panels
            // start hidden.
            mm選択実施年月日 = rs.Rows.Count == 0 ? null : rs.Rows[0][0];
            doShow経年();
        }

        /// <summary>
        /// 経年データ : 判定値が４以上の値に色を付ける
        /// </summary>
        private void doShow経年()
        {
            // The filter is spliced in by replacing the exact, case-sensitive text "order by
            // [実施年月日]"; if Get個人 returns SQL without that text, no filter is added.
            string sql = mm個人詳細.Get個人(mmActivePlugin.mmActive団体, mmActivePlugin.mmActiveRID)
                .Replace("order by [実施年月日]", "and " + mm設定.getSql() + " order by [実施年月日]");
            DataTable dt = mm40Database.doSqlQuery(sql);
            mm個人詳細.Set判定値(dt);
            Dictionary<string, int> di判定値 = mm個人詳細.Get判定値();

            // SYS_ columns stay in dt for Set判定値 but are left out of the list.
            List<DataColumn> cols = dt.Columns.Cast<DataColumn>().Where(c => !c.ColumnName.StartsWith("SYS_")).ToList();
            // Clear removes both the old columns and the old items before the rebuild.
            listView経年.Clear();
            foreach (DataColumn col in cols)
            {
                listView経年.Columns.Add(col.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                // UseItemStyleForSubItems is false so that each cell can take its own back colour;
                // Tag keeps the checkup date for matching and for the later query.
                ListViewItem item = new ListViewItem(xText(dr, cols[0])) { UseItemStyleForSubItems = false, Tag = dr["実施年月日"] };
                for (int i = 1; i < cols.Count; i++)
                {
                    item.SubItems.Add(xText(dr, cols[i]));
                }
                for (int i = 0; i < cols.Count; i++)
                {
                    // Set判定値 と同じキー : 実施年月日_項目名
                    if (di判定値.ContainsKey(dr["実施年月日"] + "_" + cols[i].ColumnName))
                    {
                        item.SubItems[i].BackColor = mm詳細色.bgMark;
                    }
                }
                listView経年.Items.Add(item);
                // Equals compares the boxed date values, so only the item for the remembered
                // checkup ends up selected.
                item.Selected = item.Tag.Equals(mm選択実施年月日);
            }
            // Called directly so the panels and the button match the selection even when no item
            // was selected, because that case raises no change event.
            listView経年_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 値の表示 : 小数桁形式一覧の項目はその桁で、日付は年月日で
        /// </summary>
        private string xText(DataRow dr, DataColumn col)
        {
            object v = dr[col];
            string sFormat;
            if (v is DateTime)
            {
                return ((DateTime)v).ToString("yyyy/MM/dd");
            }
            // A string value skips the format table. A non-string value uses the format string
            // stored under its column name; for example, "{0:0.0}" turns 5.46 into "5.5".
            if (!(v is string) && mm小数桁.小数桁形式一覧.TryGetValue(col.ColumnName, out sFormat))
            {
                return string.Format(sFormat, v);
            }
            return mm40Database.sqlCString(v);
        }

        /// <summary>
        /// 選択した健診の冠動脈と心血管リスク層別化 (共通ビューの１行)
        /// </summary>
        private void listView経年_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool b選択 = listView経年.SelectedItems.Count > 0;
            uc冠動脈1.Visible = b選択;
            uc心血管リスク層別化1.Visible = b選択;
            bt帳票.Enabled = b選択;
            if (!b選択)
            {
                return;
            }
            mm選択実施年月日 = listView経年.SelectedItems[0].Tag;
            mm団体 dn = mmActivePlugin.mmActive団体;
            // Re-reads the full shared-view row for this person and date, and from it the checkup
            // id and both panels are filled.
            DataTable rs = xQuery("select * from " + dn.Tables.sql共通 + " where " + mm個人識別.sqlWhere個人識別(dn, mmActivePlugin.mmActiveRID)
                + " and [実施年月日] = @p", mm選択実施年月日);
            mm選択ID = mm40Database.sqlCInt(rs.Rows[0]["健診_健診データ番号"]);
            uc冠動脈1.doShow(rs);
            uc心血管リスク層別化1.doShow(rs);
        }

        private DataTable xQuery(string sql, object p)
        {
            using (SqlConnection cn = mm40Database.zzzSqlConnection())
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                // A null value is sent as DBNull, so the query still runs with a NULL parameter.
                cmd.Parameters.AddWithValue("@p", p ?? DBNull.Value);
                DataTable dt = new DataTable();
                // Fill opens and closes the connection by itself, and the using blocks dispose of
                // it afterwards.
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 設定 : 絞り込み条件 (性別) を変えて経年データを表示し直す
        /// </summary>
        private void btSetting_Click(object sender, EventArgs e)
        {
            FormSetting f = new FormSetting();
            f.mm設定 = mm設定;
            // Only OK saves the filter and rebuilds the list; the dialog works on the same
            // mmSetting instance that it was given.
            if (f.ShowDialog() == DialogResult.OK)
            {
                mm設定.doSave();
                doShow経年();
            }
        }

        /// <summary>
        /// 帳票 : 選択した健診をホストの帳票プラグインで
        /// </summary>
        private void bt帳票_Click(object sender, EventArgs e)
        {
            try
            {
                // Any error from the host's report call is shown in a message box titled with the
                // form's text.
                mmUtils.doShow帳票(mmActivePlugin.mmActive団体, mm選択ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
