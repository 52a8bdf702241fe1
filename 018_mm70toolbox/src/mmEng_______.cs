/*
 * Keeps a static favourites list of search-condition references, loaded lazily from an XML file in
 * the settings folder and written back after every change. Either mmAdd overload wraps a
 * my-condition or standard condition in a reference object and passes it to mmAdd参照条件, which
 * checks it, appends it, saves, then raises onAdded条件. mmUpdate replaces the whole list, saves,
 * then raises onChanged. mmAdd reads lst条件 directly, so 条件一覧 must have been read first to load it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
using mm50simple;
using mm50toolbox;

namespace mm70toolbox検索条件
{
    /// <summary>
    /// The KnownType entries let the DataContract serializer write and read both reference subtypes
    /// held in the base-typed list.
    /// </summary>
    [DataContract(Namespace = "multimarker") ]
    [KnownType(typeof(mm50検索条件_マイ条件参照))]
    [KnownType(typeof(mm50検索条件_標準条件参照))]
    internal class mmお気に入り条件
    {
        [DataMember]
        public System.Collections.Generic.List<mm50検索条件Base> 条件一覧 { get; set; }
    }

    internal class mmEngお気に入り条件
    {

        static List<mm50検索条件Base> lst条件 = null;
        internal static List<mm50検索条件Base> 条件一覧
        {
            get
            {
                // Loading happens on the first read only; later reads return the same cached list.
                if (lst条件 == null)
                {
                    mmLoad();
                }
                return lst条件;
            }
        }

        static string mmXmlFilePath = 実行環境.フォルダ.設定フォルダ + @"\検索\お気に入り.xml";

        internal static void mmAdd(mm50検索条件_マイ条件 scn)
        {
            // 参照情報を追加（マイ条件）
            mm50検索条件_マイ条件参照 srcRef = new mm50検索条件_マイ条件参照(scn);
            mmAdd参照条件(srcRef);
        }
        internal static void mmAdd(mmEng標準条件.mm標準条件_e name)
        {
            // 参照情報を追加（標準条件）
            mm50検索条件_標準条件参照 srcRef = new mm50検索条件_標準条件参照(name);
            mmAdd参照条件(srcRef);
        }

        private static void mmAdd参照条件(mm50検索条件Base scnRef)
        {
            // Only the two reference types get past this check.
            if(!(scnRef is mm50検索条件_マイ条件参照 || scnRef is mm50検索条件_標準条件参照))
            {
                throw new ArgumentException("引数が参照条件でありません");
            }

            // すでお気に入りに存在するかチェック
            if (lst条件.Exists(scn => scn.getタイトル() == scnRef.getタイトル()))
            {
                throw new Exception("条件「" + scnRef.getタイトル() +"」はお気に入りに追加されています");
            }

            lst条件.Add(scnRef);
            // The file is saved before handlers run, so they observe persisted state.
            mmSave();

            // 変更のお知らせ
            if( onAdded条件 != null )
            {
                onAdded条件(null, scnRef);
            }
        }

        internal static event EventHandler<mm50検索条件Base> onAdded条件;
        internal static event EventHandler<EventArgs> onChanged;

        internal static void mmSave()
        {
            mmお気に入り条件 syukei = new mmお気に入り条件
            {
                条件一覧 = lst条件
            };

            mmEngSave検索条件.doSave(mmXmlFilePath, syukei);
        }

        private static void mmLoad()
        {
            if (!System.IO.File.Exists(mmXmlFilePath))
            {
                // A missing file yields an empty list and no file is created until the first save.
                lst条件 = new List<mm50検索条件Base>();
                return;
            }

            mmお気に入り条件 df = (mmお気に入り条件)mmEngSave検索条件.doLoad(mmXmlFilePath ,typeof(mmお気に入り条件));

            // エンジン側の値にセット
            lst条件 = df.条件一覧;
        }

        internal static void mmUpdate(List<mm50検索条件Base> lst)
        {
            // The caller's list instance becomes the stored list, so later adds modify it.
            lst条件 = lst;
            mmSave();

            // 変更のお知らせ
            if (onChanged != null)
            {
                onChanged(null, null);
            }
        }
    }
}
