using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using mm70toolbox検索条件;
using mm70toolbox項目条件;
using Norrevo.Multimarker.mm50Colums;
using Xunit;

namespace Tests
{
    /// <summary>018: the condition each tab of Form条件設定 builds, and its SQL (no database).</summary>
    public class SearchConditionTests
    {
        static SearchConditionTests()
        {
            Environment.SetEnvironmentVariable("MM_SETTINGS_FOLDER", Path.Combine(Path.GetTempPath(), "mm_settings_" + Guid.NewGuid().ToString("N")));
        }

        static T Show<T>(T uc) where T : uc検索部品Base
        {
            var f = new Form { Width = 600, Height = 400 };
            f.Controls.Add(uc);
            f.Show();
            uc.doInit();
            return uc;
        }

        static C Find<C>(Control c, string name) where C : Control => (C)c.Controls.Find(name, true)[0];

        static void SetColumn(Control uc, string name, string col) =>
            Find<uc選択列名>(uc, name).mmSelectedColumn = (mm50列情報)Activator.CreateInstance(typeof(mm50列情報),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { new DataColumn(col, typeof(double)) }, null);

        static void SetRange(Control uc, string name, string lo, string hi)
        {
            Find<TextBox>(Find<Control>(uc, name), "text下限").Text = lo;
            Find<TextBox>(Find<Control>(uc, name), "text上限").Text = hi;
        }

        static mm50検索条件_マイ条件 My(string title, mm50検索条件Base cn1, mm50検索条件Base cn2 = null) =>
            new mm50検索条件_マイ条件(new mm50検索条件_3条件(cn1, mmOp論理_e.mmOpAnd, cn2, mmOp論理_e.mmOpAnd, null), title, "");

        static mm50検索条件_項目 年度(int y) => new mm50検索条件_項目("年度", mm50項目条件.mmOp_e.mm等号, y);

        [Fact]
        public void 標準条件_tab_gives_the_catalogue_SQL_of_the_chosen_item()
        {
            var uc = Show(new uc標準条件());
            Find<ListBox>(uc, "listカテゴリ").SelectedIndex = 1;   // 階層化 (お気に入り is first)
            Find<ListBox>(uc, "list条件").SelectedIndex = 1;      // ├積極的支援
            Assert.Equal("[階層化_ステップ４] = 1", uc.mmGet検索条件().getSql());
        }

        [Fact]
        public void データ項目_tab_builds_a_bracketed_男女別_condition_and_reshows_a_women_only_one()
        {
            var uc = Show(new uc項目検索());
            SetColumn(uc, "uc選択列名1", "腹囲");
            Find<RadioButton>(uc, "ra値").Checked = true;
            SetRange(uc, "ucデータ項目条件幅広1", "85", "");
            SetRange(uc, "ucデータ項目条件幅広2", "90", "");
            var sx = uc.mmGet検索条件();
            Assert.Equal("(([個人_性別] = 1 and [腹囲] >= 85) or ([個人_性別] = 2 and [腹囲] >= 90))", sx.getSql());
            var and = new mm50検索条件_3条件(sx, mmOp論理_e.mmOpAnd, 年度(2023), mmOp論理_e.mmOpAnd, null);
            Assert.Equal("(([個人_性別] = 1 and [腹囲] >= 85) or ([個人_性別] = 2 and [腹囲] >= 90)) and [年度] = 2023", and.getSql());

            SetRange(uc, "ucデータ項目条件幅広1", "", "");
            uc.doShow(null, default, uc.mmGet検索条件());
            Assert.Equal("(([個人_性別] = 2 and [腹囲] >= 90))", uc.mmGet検索条件().getSql());
        }

        [Fact]
        public void 範囲_tab_builds_a_two_axis_range()
        {
            var uc = Show(new uc範囲検索());
            SetColumn(uc, "uc選択列名縦", "収縮期血圧");
            SetColumn(uc, "uc選択列名横", "拡張期血圧");
            SetRange(uc, "ucデータ項目条件縦", "140", "159");
            SetRange(uc, "ucデータ項目条件横", "90", "99");
            Assert.Equal("([収縮期血圧] <= 159 and [拡張期血圧] <= 99) and ([収縮期血圧] >= 140 or [拡張期血圧] >= 90)",
                uc.mmGet検索条件().getSql());
        }

        [Fact]
        public void 差分_tab_compares_with_last_year()
        {
            var uc = Show(new uc差分検索());
            SetColumn(uc, "uc選択列名1", "体重");
            Find<TextBox>(uc, "text差分値").Text = "2";
            Find<ComboBox>(uc, "combo差分").SelectedIndex = 2;   // 以上の減少
            Assert.Equal("[昨年度_体重] - [体重] >= 2", uc.mmGet検索条件().getSql());
        }

        [Fact]
        public void マイ条件_tab_lists_a_saved_condition_and_refers_to_it()
        {
            var uc = Show(new ucマイ条件());
            uc.doShow(null, default, null);
            var my = My("年度2023", 年度(2023));
            mmEngマイ条件.doAdd(my);
            uc.doShow(null, default, my);
            var scn = uc.mmGet検索条件();
            Assert.IsType<mm50検索条件_マイ条件参照>(scn);
            Assert.Equal("[年度] = 2023", scn.getSql());
        }

        [Fact]
        public void マイ条件_reached_twice_is_no_loop_but_a_reference_back_is()
        {
            Assert.NotNull(mmEngマイ条件.条件一覧);
            var c = My("C", 年度(2022));
            var b = My("B", new mm50検索条件_マイ条件参照(c));
            mmEngマイ条件.doAdd(c);
            mmEngマイ条件.doAdd(b);
            var a = My("A", new mm50検索条件_マイ条件参照(c), new mm50検索条件_マイ条件参照(b));
            mmEngマイ条件.doAdd(a);
            Assert.Equal("[年度] = 2022 and [年度] = 2022", a.getSql());
            var ex = Assert.Throws<Exception>(() => mmEngマイ条件.doUpdate(c, "C", "", My("C", new mm50検索条件_マイ条件参照(a)).mm条件));
            Assert.Contains("無限参照", ex.Message);
        }
    }
}
