/*
 * Keeps the saved search conditions called マイ条件 as one XML file each under the settings folder's
 * 検索\マイ条件, named by the condition's Title. The 条件一覧 getter loads every file once on first use. Any
 * condition that fails to load, fails the loop check or fails getSql goes into 条件一覧_読み込み不可, and
 * only the rest are kept. doAdd, doUpdate and doDelete change both the files and these lists. Each
 * save runs doCheckCaller first, so a condition that leads back to itself through other マイ条件 is
 * not written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Norrevo.Multimarker;

namespace mm70toolbox検索条件
{
    internal class mmEngマイ条件
    {
        /// <summary>
        /// Same folder the 条件一覧 getter builds; every file path is this folder plus Title plus .xml.
        /// </summary>
        private static readonly string myFolderPath = string.Concat(mm50simple.実行環境.フォルダ.設定フォルダ, @"\検索\マイ条件");
        /// <summary>
        /// Null until 条件一覧 is first read; the getter fills it, and later reads return this same
        /// list.
        /// </summary>
        private static List<mm50検索条件_マイ条件> lstマイ条件 = null;
        internal static List<mm50検索条件_マイ条件_読み込み失敗> 条件一覧_読み込み不可 { set; get; } = new List<mmEngマイ条件.mm50検索条件_マイ条件_読み込み失敗>();
        internal static event System.EventHandler<mm50検索条件_マイ条件> onAddedマイ条件;

        /// <summary>
        /// Marks a file that could not be used; it carries the title and the error message with a
        /// null condition, so it can be listed and passed to doDelete.
        /// </summary>
        public class mm50検索条件_マイ条件_読み込み失敗 : mm50検索条件_マイ条件
        {
            public mm50検索条件_マイ条件_読み込み失敗(string t, string err) : base(null, t, err)
            {
            }
        }


        internal static List<mm50検索条件_マイ条件> 条件一覧
        {
            get
            {
                if (lstマイ条件 == null)
                {
                    // Assigned before loading, so the 条件一覧 lookups inside doCheckCaller during the
                    // check below get this list back instead of starting another load.
                    lstマイ条件 = new List<mm50検索条件_マイ条件>();
                    string my = mm50simple.実行環境.フォルダ.設定フォルダ + @"\検索\マイ条件";
                    if (!Directory.Exists(my)) { Directory.CreateDirectory(my); }
                    string[] myfiles = Directory.GetFiles(my, "*.xml");
                    foreach (string myfile in myfiles)
                    {
                        try
                        {
                            mm50検索条件_マイ条件 cn = (mm50検索条件_マイ条件)mmEngSave検索条件.doLoad(myfile, typeof(mm50検索条件_マイ条件));
                            // The title comes from the file name, not from the file content.
                            cn.Title = Path.GetFileNameWithoutExtension(myfile);
                            lstマイ条件.Add(cn);
                        }
                        catch (Exception exp)
                        {
                            mm50検索条件_マイ条件_読み込み失敗 ll = new mm50検索条件_マイ条件_読み込み失敗(Path.GetFileNameWithoutExtension(myfile), exp.Message);
                            条件一覧_読み込み不可.Add(ll);
                        }
                    }

                    foreach (mm50検索条件_マイ条件 my読み込み in lstマイ条件)
                    {
                        try
                        {
                            doCheckCaller(my読み込み);
                            // The SQL is built only so that a condition whose SQL cannot be
                            // produced throws here and moves to the failed list.
                            string sql = my読み込み.getSql();
                        }
                        catch (System.Exception exp)
                        {
                            mm50検索条件_マイ条件_読み込み失敗 ll = new mm50検索条件_マイ条件_読み込み失敗(my読み込み.Title, exp.Message);
                            条件一覧_読み込み不可.Add(ll);

                        }
                    }
                    // Drops, by title, every condition that failed either pass; e.g. if B loaded
                    // but failed the loop check, B is removed here.
                    lstマイ条件 = lstマイ条件.Where(x => 条件一覧_読み込み不可.Where(e => e.Title == x.Title).Count()==0).ToList();//読み込み終了　正しいもののみ
                }
                return lstマイ条件;
            }
        }

        internal static void doAdd(mm50検索条件_マイ条件 myCn)
        {
            string myFilePath = string.Format(@"{0}\{1}.xml", myFolderPath, myCn.Title);
            // A title already used by a file is rejected before any check or write.
            if (File.Exists(myFilePath))
            {
                throw new Exception(string.Format("マイ条件「{0}」はすでに存在します。", myCn.Title));
            }
            doCheckCaller(myCn);

            mmEngSave検索条件.doSave(myFilePath, myCn);

            // The list changes only after the save returns, so a failing save leaves memory as it
            // was.
            lstマイ条件.Add(myCn);
            if (onAddedマイ条件 != null) { onAddedマイ条件(null, myCn); }
        }

        internal static void doUpdate(mm50検索条件_マイ条件 myCn, string title, string desc, mm50検索条件Base cn)
        {
            string myFilePathCurr = string.Format(@"{0}\{1}.xml", myFolderPath, myCn.Title);
            string myFilePathNew = string.Format(@"{0}\{1}.xml", myFolderPath, title);
            if (myFilePathNew != myFilePathCurr)
            {
                if (File.Exists(myFilePathNew))
                {
                    throw new Exception(string.Format("マイ条件「{0}」はすでに存在します。", title));
                }
            }
            //保存前のチェック
            mm50検索条件_マイ条件 my参照 = new mm50検索条件_マイ条件(cn, title, desc);
            doCheckCaller(my参照);
            // The new file is written before the old one is deleted, so a failed check or save
            // keeps the old file; with an unchanged title both paths match and the save overwrites
            // in place.
            mmEngSave検索条件.doSave(myFilePathNew, my参照);
            if (myFilePathNew != myFilePathCurr)
            {
                if (File.Exists(myFilePathCurr)) { File.Delete(myFilePathCurr); }
            }
            // The in-memory object changes last, only after the check and save have passed.
            myCn.Title = title;
            myCn.Desc = desc;
            myCn.mm条件 = cn;
        }

        internal static void doDelete(mm50検索条件_マイ条件 myCn)
        {
            string myFilePath = string.Format(@"{0}\{1}.xml", myFolderPath, myCn.Title);
            File.Delete(myFilePath);
            // Failed entries live only in 条件一覧_読み込み不可, so they are removed there instead of from
            // the loaded list.
            if (myCn is mm50検索条件_マイ条件_読み込み失敗) { 条件一覧_読み込み不可.Remove(myCn as mm50検索条件_マイ条件_読み込み失敗); }
            else
            {
                int su = lstマイ条件.IndexOf(myCn);
                lstマイ条件.RemoveAt(su);
            }
        }

        /// <summary>
        /// Walks references depth first and throws when a condition refers to one on its own
        /// reference path (itself or a condition that leads to it). Reaching one twice is not a loop.
        /// Example: if A refers to B and B refers to A, caller becomes {A:{B:""}, B:{A:"A -&gt;B
        /// -&gt;A"}}, and the error names A with that path.
        /// </summary>
        internal static void doCheckCaller(mm50検索条件_マイ条件 myCn)   //マイ条件参照先のループ参照チェック
        {
            Dictionary<string, Dictionary<string, string>> caller = new Dictionary<string, Dictionary<string, string>>();
            Action<mm50検索条件_マイ条件, string> doMyCaller = null;

            doMyCaller = (myCaller, path) =>
            {
                // Each title is expanded at most once, which ends the recursion on loops and on
                // shared references.
                if (caller.ContainsKey(myCaller.Title)) { return; }
                mm50検索条件_3条件 v = myCaller.mm条件 as mm50検索条件_3条件;
                // Only a mm50検索条件_3条件 holds references, so any other kind ends the walk here.
                if (v == null) { return; }
                //具体的な項目の参照の場合は問題ない

                //マイ条件項目の参照の場合
                List<mm50検索条件_マイ条件> caller参照True = v.条件.Where(x => x != null && x is mm50検索条件_マイ条件参照)
                    .Select(x => x as mm50検索条件_マイ条件参照).Select(x => mmEngマイ条件.条件一覧.FirstOrDefault(cn => cn.Title == x.Title))
                    .Where(x => x != null).ToList();
                //ロックする
                caller[myCaller.Title] = new Dictionary<string, string>();
                //Keyに参照先を記録、参照される場合は参照該当先のValueを参照記録に切り替える。無限参照は必ずIndex不一致が起きる。
                caller参照True.ForEach(x => caller[myCaller.Title][x.Title] = (path.Split(new[] { " ->" }, StringSplitOptions.None).Contains(x.Title) ? path + " ->" + x.Title : ""));
                // Recurses only after all of this node's targets are recorded, extending the path
                // with each target's title.
                caller参照True.ForEach(x => doMyCaller(x, path + " ->" + x.Title));
            };
            doMyCaller(myCn, myCn.Title);
            foreach (var my in caller)
            {
                foreach (var my参照 in my.Value)
                {
                    // A non-empty value is a path that came back to a title already on it.
                    if (caller[my.Key][my参照.Key] != "")
                    {
                        throw new Exception("マイ条件「" + my参照.Key + "」が無限参照されています。\n\n参照順序：" + my参照.Value);
                    }
                }
            }

        }

    }
}
