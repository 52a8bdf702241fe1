/*
 * Defines the serializable shape of a coloring rule and how it is deep-copied. A rule holds a list
 * of titled items, and each item holds conditions that pair a comparison operator with a value and
 * a Risk number. The rule implements IMyItem so a generic manager can name, classify and copy it.
 * doCopyWithoutName rebuilds every item and condition, so the copy shares no lists with the
 * source.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace mm70Plg判定.mm色付けルール
{
    #region mm色付け条件クラス
    [DataContract(Namespace = "mm7")]
    public class mm70色付け条件
    {
        [DataMember]
        public int Risk { get; set; }
        [DataMember]
        public string op { get; set; }
        [DataMember]
        public object v { get; set; }

        internal mm70色付け条件()
        {
        }
        internal mm70色付け条件(string op, object v, int rk)
        {
            // Only ">=" and "<" are accepted here, and any other operator throws. The operator is
            // checked only in this constructor; the parameterless one sets nothing.
            if (op != ">=" && op != "<")
            {
                throw new System.Exception("色付け条件で誤った演算子「" + op + "」が設定されました");
            }
            this.op = op;
            this.v = v;
            this.Risk = rk;
        }
    }
    #endregion

    #region mm色付け項目クラス
    [DataContract(Namespace = "mm7")]
    public class mm70色付け項目
    {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public List<mm70色付け条件> lst条件 { get; set; }

        public mm70色付け項目(string title, params mm70色付け条件[] cns)
        {
            this.Title = title;
            // A call with no conditions yields an empty list rather than null.
            this.lst条件 = cns.ToList();
        }
        public mm70色付け項目()
        {
        }
    }
    #endregion

    #region mm色付けルールクラス
    [DataContract(Namespace = "mm7")]
    public class mm70色付けルール : IMyItem
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public mm種別_e 種別 { get; set; }
        [DataMember]
        public List<mm70色付け項目> 項目一覧 { get; set; }

        internal mm70色付けルール()
        {
            this.種別 = mm種別_e.マイ項目;
        }

        internal mm70色付けルール(string name, mm70色付けルール obj)
        {
            this.Name = name;
            // Name comes from the argument, and the items and 種別 come from doCopyWithoutName.
            this.doCopyWithoutName(obj);
        }

        public void doCopyWithoutName(IMyItem fromObj)
        {
            // fromObj must be a mm70色付けルール; otherwise rule is null and the loop below throws.
            mm70色付けルール rule = fromObj as mm70色付けルール;
            this.項目一覧 = new List<mm70色付け項目>();
            foreach (mm70色付け項目 item in rule.項目一覧)
            {
                mm70色付け項目 o = new mm70色付け項目();
                o.Title = item.Title;
                o.lst条件 = new List<mm70色付け条件>();
                // Conditions go back through the checking constructor, so copying throws if the
                // source holds another operator. The object in v is shared, not cloned.
                item.lst条件.ForEach(y => o.lst条件.Add(new mm70色付け条件(y.op, y.v, y.Risk)));
                this.項目一覧.Add(o);
            }
            // A copy is always marked マイ項目, even when the source is 標準.
            this.種別 = mm種別_e.マイ項目;
        }
    }
    public interface IMyItem
    {
        string Name { get; set; }
        mm種別_e 種別 { get; set; }

        void doCopyWithoutName(IMyItem fromObj);
    }
    #endregion

    public enum mm種別_e
    {
        標準, マイ項目
    }
}
