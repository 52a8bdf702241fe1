/*
 * Groups column-info objects into titled categories and looks them up by name. A category holds
 * its columns in 列一覧, and doAdd both appends a column and sets that column's カテゴリ back to the
 * category, so adding through doAdd keeps both sides linked. Descriptions come from the virtual
 * mmGet列名説明: the base returns "", the system category delegates to mm50列情報説明, and the my-data
 * category answers from a dictionary its constructor fills from the database. mm50列情報管理 exposes a
 * category list and a name-keyed dictionary, with lookup by exact name and by culture-aware
 * substring search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using mm50simple;

namespace Norrevo.Multimarker.mm50Colums
{
    /// <summary>
    /// 列総合管理の入れ物
    /// </summary>
    public class mm50列カテゴリ
    {
        /// <summary>
        /// Leaves タイトル null, so ToString returns null until a title is assigned.
        /// </summary>
        internal mm50列カテゴリ()
        {
            タイトル = null;
            列一覧 = new List<mm50列情報>();
        }
        internal mm50列カテゴリ(string title)
        {
            タイトル = title;
            列一覧 = new List<mm50列情報>();
        }

        /// <summary>
        /// この分類の列一覧
        /// </summary>
        public List<mm50列情報> 列一覧 { get; internal set; }

        /// <summary>分類タイトル</summary>
        public string タイトル { get; set; }

        /// <summary>
        /// 列情報を追加する。
        /// </summary>
        /// <param name="ci"></param>
        internal void doAdd(mm50列情報 ci)
        {
            列一覧.Add(ci);
            ci.カテゴリ = this;
        }

        /// <summary>
        /// 一覧表示用にカテゴリ名を返す
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return タイトル;
        }

        /// <summary>
        /// 列の説明を取得する
        /// </summary>
        /// <param name="ci">列情報</param>
        /// <returns>列説明</returns>
        internal virtual string mmGet列名説明(mm50列情報 ci)
        {
            return "";
        }
    }


    /// <summary>
    /// システム列分類
    /// </summary>
    public class mm50列カテゴリ_システム : mm50列カテゴリ
    {
        /// <summary>
        /// Runs the base parameterless constructor first, which creates the empty 列一覧 before the
        /// title is set.
        /// </summary>
        internal mm50列カテゴリ_システム(string title)
        {
            タイトル = title;
        }

        internal override string mmGet列名説明(mm50列情報 ci)
        {
            return mm50列情報説明.mmGetシステム列説明(ci);
        }
    }

    /// <summary>
    /// マイデータ列分類
    /// </summary>
    public class mm50列カテゴリ_マイデータ : mm50列カテゴリ
    {
        private Dictionary<string, string> di列説明;
        private Dictionary<string, int> di表示順;

        /// <summary>
        /// コンストラク
        /// </summary>
        /// <param name="title">表示名</param>
        /// <param name="dnID">DB番号</param>
        /// <param name="myDataID">マイデータ番号</param>
        internal mm50列カテゴリ_マイデータ(string title, int dnID, int myDataID)
        {
            タイトル = title;

            列一覧 = new List<mm50列情報>();
            di表示順 = new Dictionary<string, int>();
            di列説明 = new Dictionary<string, string>();

            string cmd = @"
select [マイ管詳_項目名] as [title], [マイ管詳_表示順] as [no] , [マイ管詳_メモ] as [desc]
FROM [mm60_d{0:000}_マイデータ管理詳細]
where [マイ管詳_番号] = {1}
order by [マイ管詳_表示順]";
            // {0:000} pads the DB number to three digits, so dnID 7 reads from
            // mm60_d007_マイデータ管理詳細, and myDataID picks the rows of one my-data set.
            cmd = string.Format(cmd, dnID, myDataID);
            DataTable dt = mm40Database.doSqlQuery(cmd);
            dt.Rows.Cast<DataRow>().ToList().ForEach(ro =>
            {
                // di表示順, di列説明は列情報が無くても入れておく
                di表示順[mm40Database.sqlCString(ro["title"])] = mm40Database.sqlCInt(ro["no"]);
                // Indexer assignment instead of Add means a repeated title overwrites rather than
                // throws; because rows arrive ordered by 表示順, the row with the highest order wins
                // in both dictionaries.
                di列説明[mm40Database.sqlCString(ro["title"])] = mm40Database.sqlCString(ro["desc"]);
            });
        }

        /// <summary>
        /// 列説明を返す
        /// </summary>
        /// <param name="ci">列情報</param>
        /// <returns>列説明。登録された列でないなら""を返す</returns>
        internal override string mmGet列名説明(mm50列情報 ci)
        {
            // Names not registered for this my-data set give "", the same result as the base
            // class.
            if (di列説明.ContainsKey(ci.列名))
            {
                return di列説明[ci.列名];
            }
            else
                return "";
        }

        /// <summary>
        /// 指定なしの列名
        /// </summary>
        internal List<string> mm非表示列名
        {
            get
            {
                // An order value of -1 marks a column with no position specified; the returned
                // list is not sorted by 表示順.
                return di表示順.Where(kv => kv.Value == -1).Select(kv => kv.Key).ToList();
            }
        }

        /// <summary>
        /// 指定ありの列名
        /// </summary>
        internal List<string> mm表示列名
        {
            get
            {
                // The complement of mm非表示列名: every stored title whose order value is anything
                // other than -1.
                return di表示順.Where(kv => kv.Value != -1).Select(kv => kv.Key).ToList();
            }
        }
    }


    /// <summary>
    /// 列情報管理の基底クラス
    /// </summary>
    public class mm50列情報管理
    {
        /// <summary>
        /// カテゴリ一覧
        /// </summary>
        public virtual List<mm50列カテゴリ> カテゴリ一覧 { get; protected set; }

        /// <summary>
        /// 列情報の辞書
        /// </summary>
        public virtual Dictionary<string, mm50列情報> di列情報 { get; protected set; }

        /// <summary>
        /// 列を名前のパターンで検索する
        /// </summary>
        /// <param name="pat">検索パターン。currentCultureで大文字小文字、全角半角を無視（C#の普通に比較では出来ない）</param>
        /// <returns></returns>
        public virtual List<mm50列情報> mmSearch(string pat)
        {
            System.Globalization.CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            // CompareInfo.IndexOf finds pat anywhere in the key, ignoring case and full/half
            // width, so "abc" matches a key containing "ＡＢＣ"; an empty pat is found at index 0 in
            // every key, so all columns are returned.
            var di = di列情報.Where(kv => comp.IndexOf(kv.Key, pat,
                System.Globalization.CompareOptions.IgnoreWidth |
                System.Globalization.CompareOptions.IgnoreCase) >= 0).Select(kv => kv.Value);
            return di.ToList();
        }

        /// <summary>
        /// 列名で、列情報を取得する。存在しないならnullを返す
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <returns></returns>
        public virtual mm50列情報 mmGet列情報(string columnName)
        {
            // Returns null for an unknown name instead of letting the indexer throw
            // KeyNotFoundException.
            if (!di列情報.ContainsKey(columnName)) return null;
            return di列情報[columnName];
        }
    }

}
