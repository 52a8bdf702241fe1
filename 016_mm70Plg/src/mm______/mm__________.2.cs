/*
 * Manages named items of type T that are stored one per XML file, named "<Name>.xml", in
 * myFolderPath. The first read of 一覧 builds the list from the subclass's standard items plus each
 * XML file that loads. The add, rename, update and delete methods keep those files and that list
 * in step. Add, rename and delete then raise onChanged with the item and an action label. A
 * subclass must override both virtual methods, or the first access to 一覧 throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using mm50simple;
using mm70toolbox検索条件;

namespace mm70Plg判定.mm色付けルール
{
    internal class mmマイ設定管理Base<T>
        where T : class, IMyItem
    {

        #region デザイナから値変更された時の処理
        /// <summary>
        /// Raised with a null sender. doUpdate does not raise it.
        /// </summary>
        public event EventHandler<mmEventArgsマイリスト> onChanged;
        #endregion

        #region virtual メソッド
        internal virtual T mmGetFromXml(string path)
        {
            throw new NotImplementedException("mmGetFromXml");
        }
        internal virtual void doAdd標準項目(List<T> lst)
        {
            throw new NotImplementedException("doAdd標準項目");
        }
        #endregion

        /// <summary>
        /// Changing this after 一覧 has been built does not reload the list.
        /// </summary>
        internal string myFolderPath { get; set; } = 実行環境.フォルダ.設定フォルダ + @"\マイ設定";
        #region プロパティ
        public List<T> 一覧
        {
            get
            {
                if (lstマイリスト == null)
                {
                    lstマイリスト = new List<T>();
                    // Standard items go in first, so when a file has the same name, mmGet項目
                    // returns the standard item.
                    doAdd標準項目(lstマイリスト);

                    string path = myFolderPath;
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    var lstFiles = Directory.GetFiles(path, @"*.xml");
                    foreach (var f in lstFiles)
                    {
                        // A file that fails to load is left out silently.
                        try
                        {
                            T item = mmGetFromXml(f);
                            lstマイリスト.Add(item);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                return lstマイリスト;
            }
        }
        private List<T> lstマイリスト = null;
        #endregion

        #region CRUD
        internal T mmGet項目(string name)
        {
            // Returns the first item with a matching name, or null if there is none.
            T item = 一覧.Where(x => x.Name == name).FirstOrDefault();
            return item;
        }
        internal void doAdd(T myCn)
        {
            // Only an existing file blocks the add. An item that exists only in the list, such as
            // a standard one, does not.
            string path = $@"{myFolderPath}\{myCn.Name}.xml";
            if (File.Exists(path))
            {
                throw new Exception(string.Format("マイ項目「{0}」はすでに存在します。", myCn.Name));
            }
            List<T> lst = 一覧;
            mmUtilsXml.doSave(path, myCn);
            // 一覧 is read before saving, so the list is built without this new file and the
            // item is added exactly once.
            lst.Add(myCn);

            onChanged?.Invoke(null, new mmEventArgsマイリスト(myCn, "追加"));
        }
        internal void doUpdate(T myCn, T valueRule)
        {
            string path = $@"{myFolderPath}\{myCn.Name}.xml";
            // The file is named after myCn, not valueRule. The content is then copied into myCn,
            // so the instance held in the list stays the same.
            mmUtilsXml.doSave(path, valueRule);

            myCn.doCopyWithoutName(valueRule);
        }
        internal void doReName(T myCn, string oldName, string newName)
        {
            string path1 = $@"{myFolderPath}\{oldName}.xml";
            string path2 = $@"{myFolderPath}\{newName}.xml";

            if (File.Exists(path2))
            {
                throw new Exception(string.Format("マイ項目「{0}」はすでに存在するので、この名前には変更できません。。", newName));
            }

            // If the old file is missing, File.Move throws and the name is left unchanged.
            File.Move(path1, path2);
            myCn.Name = newName; //IMyItemは参照型なので、名前変更される

            onChanged?.Invoke(null, new mmEventArgsマイリスト(myCn, "名前変更"));
        }
        internal void doDelete(T myList)
        {
            string path = $@"{myFolderPath}\{myList.Name}.xml";
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            // The item is removed from the list even if it had no file.
            lstマイリスト.Remove(myList);

            onChanged?.Invoke(null, new mmEventArgsマイリスト(myList, "削除"));
        }
        #endregion
    }
    #region マイ色付けルール管理クラス以外
    public class mmEventArgsマイリスト : EventArgs
    {
        public object mmマイ項目;
        public string mmMethod;

        public mmEventArgsマイリスト(object myRule, string md)
        {
            mmマイ項目 = myRule;
            mmMethod = md;
        }
    }
    #endregion
    internal static class mmUtilsXml
    {
        internal static void doSave(string path, object obj)
        {
            mmEngSave検索条件.doSave(path, obj);
        }
        internal static object doLoad(string path, Type ty)
        {
            object 色付け = mmEngSave検索条件.doLoad(path, ty);
            return 色付け;
        }
    }
}
