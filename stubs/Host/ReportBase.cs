// Stand-in for the host's report-side libraries mm50ReportBase, mmDatetime and mm60report列名選択: only the members that the parts call.
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using mm50simple;

namespace mm50ReportBase
{
    /// <summary>帳票プラグインの基底クラス。ホストは検索の設定を渡し、ReportObject を受け取って実行する。</summary>
    public abstract class mmPlugin帳票Base : mmPluginBase
    {
        /// <summary>HbA1c の経年の印字形式 (標準: NGSP 値)</summary>
        public enum HbA1c経年印字形式_e { 標準 }
        public enum 並び順形式_e { 昇順, 降順 }
        public enum 年齢印字形式_e { 年度末時点, 健診日時点 }

        public abstract string 印刷対象 { set; }
        public abstract string 検索条件 { set; }
        public abstract string 検索結果並び順 { set; }
        public abstract string 検索対象 { set; }
        public abstract string 団体ID { set; }
        public abstract string 出力開始行 { set; }
        public abstract string 出力終了行 { set; }
        public abstract string 帳票名称 { get; }
        public abstract GrapeCity.ActiveReports.SectionReport ReportObject { get; }
        public abstract void doShowSetting();
        public virtual bool isExist設定画面() { return false; }

        /// <summary>列の並びの [ＨｂＡ１ｃ] を、標準では NGSP 値の列に置き換える (列名は [ＨｂＡ１ｃ] のまま)。</summary>
        public static string sqlHbA1c対策(string cols, HbA1c経年印字形式_e 形式)
        {
            if (形式 != HbA1c経年印字形式_e.標準) return cols;
            return cols.Replace("[ＨｂＡ１ｃ]", "[ＨｂＡ１ｃ_ＮＧＳＰ] as [ＨｂＡ１ｃ]");
        }
    }

    public static class mmReportLib
    {
        /// <summary>日付の文字を和暦 (例 "令和6年4月1日") に。日付でなければ ""。</summary>
        public static string chg和暦(string s)
        {
            DateTime d;
            if (!DateTime.TryParse(s, out d)) return "";
            return d.ToString("ggy年M月d日", mmDatetime.mmDatetimeUtils.x和暦);
        }
    }
}

namespace mmDatetime
{
    public static class mmDatetimeUtils
    {
        internal static readonly CultureInfo x和暦 = xMake和暦();

        static CultureInfo xMake和暦()
        {
            var ci = new CultureInfo("ja-JP");
            ci.DateTimeFormat.Calendar = new JapaneseCalendar();
            return ci;
        }

        /// <summary>例 "令和06年04月01日"</summary>
        public static string mmTo和暦日付(DateTime d)
        {
            return d.ToString("ggyy年MM月dd日", x和暦);
        }

        /// <summary>元号の略号 (M T S H R) で、例 "R06.4.1"</summary>
        public static string mmTo和暦日付_略称(DateTime d)
        {
            return "MTSHR"[x和暦.DateTimeFormat.Calendar.GetEra(d) - 1] + d.ToString("yy.M.d", x和暦);
        }
    }
}

namespace mm60report列名選択
{
    public static class mm60印字項目チェック
    {
        /// <summary>帳票が列を読む、団体の共通ビューがあるかを確かめる。</summary>
        public static void doCheck(mm団体 dn, string 帳票)
        {
            if (!mm40Database.ExistTable(dn.Tables.sql共通))
                throw new ApplicationException(string.Format("{0}: {1} がありません。", 帳票, dn.Tables.sql共通));
        }
    }

    /// <summary>印字する項目を選ぶ画面: 空白・テキスト・共通ビューの列のどれか。</summary>
    public class frm列名選択 : Form
    {
        public int mm団体ID { get; set; }
        public int mm設定画面種別 { get; set; }
        public int mmデータ種別 { get; set; }
        public string mmテキスト { get; set; }
        public string mm列名 { get; set; }
        public int mmXカテゴリ選択行番号 { get; set; }
        public int mmXデータ選択行番号 { get; set; }

        readonly ComboBox combo種別 = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly TextBox textテキスト = new TextBox { Dock = DockStyle.Top };
        readonly ListBox list列名 = new ListBox { Dock = DockStyle.Fill };

        public frm列名選択()
        {
            Text = "列名選択";
            combo種別.Items.AddRange(new object[] { "(空白)", "テキスト", "データ項目" });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { list列名, textテキスト, combo種別, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += frm列名選択_Load;
            FormClosing += frm列名選択_FormClosing;
        }

        void frm列名選択_Load(object sender, EventArgs e)
        {
            var view = 団体一覧.get団体(mm団体ID).Tables.sql共通;
            var dt = mm40Database.xQuery("select name from sys.columns where [object_id] = object_id(@name)",
                new Dictionary<string, object> { { "@name", view } });
            list列名.Items.AddRange(dt.Rows.Cast<DataRow>().Select(r => (object)mm40Database.sqlCString(r[0])).ToArray());
            combo種別.SelectedIndex = mmデータ種別 >= 1 && mmデータ種別 <= 3 ? mmデータ種別 - 1 : 0;
            textテキスト.Text = mmテキスト;
            list列名.SelectedItem = mm列名;
        }

        void frm列名選択_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            mmデータ種別 = combo種別.SelectedIndex + 1;
            mmテキスト = textテキスト.Text;
            if (mmデータ種別 == 3 && list列名.SelectedIndex >= 0)
            {
                mm列名 = (string)list列名.SelectedItem;
                mmテキスト = mm列名;
                mmXデータ選択行番号 = list列名.SelectedIndex;
            }
        }
    }

    /// <summary>氏名欄の表示 (1 漢字, 2 カナ, 3 漢字とカナ) を選ぶ部品</summary>
    public class uc住所と氏名欄 : UserControl
    {
        readonly ComboBox combo氏名 = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public uc住所と氏名欄()
        {
            combo氏名.Items.AddRange(new object[] { "漢字", "カナ", "漢字とカナ" });
            Controls.Add(combo氏名);
        }

        public int mm氏名欄
        {
            get { return combo氏名.SelectedIndex + 1; }
            set { combo氏名.SelectedIndex = value >= 1 && value <= 3 ? value - 1 : -1; }
        }
    }
}
