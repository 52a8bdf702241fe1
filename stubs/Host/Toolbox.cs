// Stand-in for the host libraries mm50toolbox, Norrevo.Multimarker.Utils, mmWinFormsUtils, mm50Plugins,
// mmStrings and mm50PlgHgSheets: plain controls and helpers with the members that the parts call
// (mmEngAdoExcel writes its workbook through the MiniExcel package).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using mm50simple;

namespace mm50toolbox
{
    /// <summary>ヘルプボタン</summary>
    public class ucHelp : UserControl
    {
        public enum mmSize_e { Size32, mm48 }
        public string mmHelpPath { get; set; }
        public string mmTitle { get; set; }
        public mmSize_e mmIconSize { get; set; }
    }

    /// <summary>バージョン表示</summary>
    public class ucVersion : Label
    {
        public void doShow()
        {
            var a = FindForm()?.GetType().Assembly ?? Assembly.GetCallingAssembly();
            Text = "Version " + a.GetName().Version;
        }
    }

    /// <summary>判定色の一覧</summary>
    public class uc判定色一覧 : FlowLayoutPanel
    {
        public 実行環境.色設定.mm判定色_e mm判定色
        {
            set
            {
                Controls.Clear();
                for (int n = 4; n <= 9; n++)
                    Controls.Add(new Label { Text = n.ToString(), AutoSize = true, BackColor = 実行環境.色設定.mm40判定値色(n) });
            }
        }
    }

    /// <summary>健診年度の選択</summary>
    public class ucCombo健診年度 : ComboBox
    {
        public delegate void onChangeHandler(object sender, int 健診年度);
        public event onChangeHandler onChange;

        public ucCombo健診年度()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            SelectedIndexChanged += (s, e) => onChange?.Invoke(this, (int)SelectedItem);
        }

        public void doShow(mm団体 dn)
        {
            Items.Clear();
            var dt = mm40Database.doSqlQuery("select distinct [年度] from " + dn.Tables.sql健診データ + " where [年度] is not null order by [年度] desc");
            foreach (DataRow r in dt.Rows) Items.Add(mm40Database.sqlCInt(r[0]));
            if (Items.Count > 0) SelectedIndex = 0;
        }
    }
}

namespace Norrevo.Multimarker.Utils.mm50filter
{
    /// <summary>名前付きの条件 (Sql が "" なら条件なし)</summary>
    public class mm名前付き条件
    {
        public string Title { get; set; } = "";
        public string Sql { get; set; } = "";
    }
}

namespace Norrevo.Multimarker.mmWinFormsUtils
{
    public static class mmListViewUtils
    {
        /// <summary>選択された行 (選択がなければ例外)</summary>
        public static ListViewItem mmGetSelectedItem(ListView lv, string what)
        {
            var item = lv.mmTryGetSelectedItem();
            if (item == null) throw new ApplicationException(what + "を選択してください。");
            return item;
        }

        public static ListViewItem mmTryGetSelectedItem(this ListView lv)
        {
            return lv.SelectedItems.Count == 0 ? null : lv.SelectedItems[0];
        }
    }
}

namespace Norrevo.Multimarker.mm50Plugins
{
    public static class Util
    {
        /// <summary>プラグインDLLを読み込み、そのプラグインを作る</summary>
        public static mmPluginBase doLoadPlugin(string dllPath)
        {
            var asm = Assembly.LoadFrom(dllPath.Replace('\\', Path.DirectorySeparatorChar));
            var t = asm.GetTypes().First(x => typeof(mmPluginBase).IsAssignableFrom(x) && !x.IsAbstract);
            return (mmPluginBase)Activator.CreateInstance(t);
        }
    }
}

namespace mmStrings
{
    public static class mmStringsUtils
    {
        /// <summary>サロゲートペアを分けない部分文字列 (start, len は文字数)</summary>
        public static string mmSubStringサロゲート対応(string s, int start, int len)
        {
            var si = new System.Globalization.StringInfo(s);
            if (start >= si.LengthInTextElements) return "";
            return si.SubstringByTextElements(start, Math.Min(len, si.LengthInTextElements - start));
        }

        public static string To全角(string s)
        {
            return Microsoft.VisualBasic.Strings.StrConv(s, Microsoft.VisualBasic.VbStrConv.Wide, 0x411);
        }
    }
}

namespace mm50PlgHgSheets
{
    /// <summary>保健指導のテーブル名</summary>
    public static class mm40保健指導テーブル
    {
        static string x(mm団体 dn, string name) => string.Format("mm40_d{0:000}_{1}", dn.id, name);
        public static string mmSqlTable保健指導(mm団体 dn) => x(dn, "保健指導C");
        public static string mmSqlTable保健指導一覧_v(mm団体 dn) => x(dn, "保健指導一覧_v");
        public static string mmSqlTable保健指導明細(mm団体 dn) => x(dn, "保健指導明細C");
        public static string mmSqlTable保健指導初回分割(mm団体 dn) => x(dn, "保健指導初回分割C");
        public static string mmSqlTable保健指導途中終了(mm団体 dn) => x(dn, "保健指導途中終了");
        public static string mmSqlTable保健指導目標(mm団体 dn) => x(dn, "保健指導目標C");
        public static string mmSqlTable初回面接指導機関一覧_v(mm団体 dn) => x(dn, "初回面接指導機関一覧_v");
        public static string mmSqlTable保健指導明細_実施済通番_v(mm団体 dn) => x(dn, "保健指導明細_実施済通番_v");
        public static string mmSqlTable指導機関_保険者含む_v(mm団体 dn) => x(dn, "保健指導_指導機関_保険者含む_v");
    }

    /// <summary>Excel 出力 (シートごとの表): doShow でブックを 出力先フォルダ (設定) の Book{日時}.xlsx に保存する</summary>
    public class mmEngAdoExcel
    {
        internal readonly Dictionary<string, List<object[]>> sheets = new Dictionary<string, List<object[]>>();

        public void doOpen() { sheets.Clear(); }

        public void doAddSheet(string sheet) { sheets[sheet] = new List<object[]>(); }

        /// <summary>表をセル (例 "A6") の位置から書き込む (withHeader なら列名の行から)</summary>
        public void doCopyDataTable(string sheet, string cell, DataTable dt, bool withHeader)
        {
            var rows = sheets[sheet];
            int col = cell.TakeWhile(char.IsLetter).Aggregate(0, (n, c) => n * 26 + char.ToUpper(c) - 'A' + 1) - 1;
            int row = int.Parse(new string(cell.SkipWhile(char.IsLetter).ToArray())) - 1;
            var values = dt.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToList();
            if (withHeader) values.Insert(0, dt.Columns.Cast<DataColumn>().Select(c => (object)c.ColumnName).ToArray());
            foreach (var v in values)
            {
                while (rows.Count <= row) rows.Add(new object[0]);
                var r = rows[row];
                if (r.Length < col + v.Length) Array.Resize(ref r, col + v.Length);
                Array.Copy(v, 0, r, col, v.Length);
                rows[row++] = r;
            }
        }

        public void doAutoFit(string sheet) { }

        public void doShow()
        {
            var book = new Dictionary<string, object>();
            foreach (var s in sheets)
            {
                var dt = new DataTable();
                for (int i = 0, n = s.Value.Max(r => (int?)r.Length) ?? 0; i < n; i++) dt.Columns.Add("c" + i, typeof(object));
                foreach (var r in s.Value) dt.Rows.Add(r);
                book[s.Key] = dt;
            }
            Directory.CreateDirectory(mm環境設定.出力先フォルダ);
            MiniExcelLibs.MiniExcel.SaveAs(Path.Combine(mm環境設定.出力先フォルダ, "Book" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx"), book, printHeader: false,
                configuration: new MiniExcelLibs.OpenXml.OpenXmlConfiguration { AutoFilter = false, FreezeRowCount = 0 });
        }
    }
}
