/*
 * Builds search conditions without a database. uc項目検索 is hosted in a shown form, given a column
 * and ranges through its child controls, and its condition's SQL is compared as text. マイ条件
 * registered in mmEngマイ条件 are joined by reference to check that a shared target is expanded twice
 * and that a cycle is refused. The static constructor points MM_SETTINGS_FOLDER at a new temp
 * folder before anything is saved.
 */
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
    /// <summary>018: the condition the データ項目 tab builds and the マイ条件 references, and their SQL (no database).</summary>
    public class SearchConditionTests
    {
        static SearchConditionTests()
        {
            Environment.SetEnvironmentVariable("MM_SETTINGS_FOLDER", Path.Combine(Path.GetTempPath(), "mm_settings_" + Guid.NewGuid().ToString("N")));
        }

        /// <summary>
        /// The control is added and the form shown before doInit is called.
        /// </summary>
        static T Show<T>(T uc) where T : uc検索部品Base
        {
            var f = new Form { Width = 600, Height = 400 };
            f.Controls.Add(uc);
            f.Show();
            uc.doInit();
            return uc;
        }

        static C Find<C>(Control c, string name) where C : Control => (C)c.Controls.Find(name, true)[0];

        /// <summary>
        /// mm50列情報 is built through its non-public constructor from a double DataColumn of the
        /// given name, and is then handed to the column picker.
        /// </summary>
        static void SetColumn(Control uc, string name, string col) =>
            Find<uc選択列名>(uc, name).mmSelectedColumn = (mm50列情報)Activator.CreateInstance(typeof(mm50列情報),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { new DataColumn(col, typeof(double)) }, null);

        static void SetRange(Control uc, string name, string lo, string hi)
        {
            Find<TextBox>(Find<Control>(uc, name), "text下限").Text = lo;
            Find<TextBox>(Find<Control>(uc, name), "text上限").Text = hi;
        }

        /// <summary>
        /// Wraps one or two conditions in a 3条件 joined by and, with the third slot null.
        /// </summary>
        static mm50検索条件_マイ条件 My(string title, mm50検索条件Base cn1, mm50検索条件Base cn2 = null) =>
            new mm50検索条件_マイ条件(new mm50検索条件_3条件(cn1, mmOp論理_e.mmOpAnd, cn2, mmOp論理_e.mmOpAnd, null), title, "");

        static mm50検索条件_項目 年度(int y) => new mm50検索条件_項目("年度", mm50項目条件.mmOp_e.mm等号, y);

        [Fact]
        public void データ項目_tab_builds_a_bracketed_男女別_condition_and_reshows_a_women_only_one()
        {
            var uc = Show(new uc項目検索());
            SetColumn(uc, "uc選択列名1", "腹囲");
            Find<RadioButton>(uc, "ra値").Checked = true;
            SetRange(uc, "ucデータ項目条件幅広1", "85", "");
            SetRange(uc, "ucデータ項目条件幅広2", "90", "");
            var sx = uc.mmGet検索条件();
            // The two range boxes give one bracket per sex, 1 with the first range and 2 with the
            // second, joined by or and wrapped in outer brackets so an and can follow.
            Assert.Equal("(([個人_性別] = 1 and [腹囲] >= 85) or ([個人_性別] = 2 and [腹囲] >= 90))", sx.getSql());
            var and = new mm50検索条件_3条件(sx, mmOp論理_e.mmOpAnd, 年度(2023), mmOp論理_e.mmOpAnd, null);
            Assert.Equal("(([個人_性別] = 1 and [腹囲] >= 85) or ([個人_性別] = 2 and [腹囲] >= 90)) and [年度] = 2023", and.getSql());

            // After the men's range is cleared and the condition reshown, only the women's bracket
            // is left.
            SetRange(uc, "ucデータ項目条件幅広1", "", "");
            uc.doShow(null, default, uc.mmGet検索条件());
            Assert.Equal("(([個人_性別] = 2 and [腹囲] >= 90))", uc.mmGet検索条件().getSql());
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
            // A reaches C directly and through B, so C's 年度 = 2022 appears twice and no loop error
            // is raised.
            Assert.Equal("[年度] = 2022 and [年度] = 2022", a.getSql());
            // Making C refer to A would close the cycle C → A → C, so doUpdate throws.
            var ex = Assert.Throws<Exception>(() => mmEngマイ条件.doUpdate(c, "C", "", My("C", new mm50検索条件_マイ条件参照(a)).mm条件));
            Assert.Contains("無限参照", ex.Message);
        }
    }
}
