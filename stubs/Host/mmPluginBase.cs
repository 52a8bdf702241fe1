// Stand-in for the host program's plug-in contract (mm50simple.mmPluginBase, mmPluginParameter).
using System;
using System.Windows.Forms;

namespace mm50simple
{
    /// <summary>プラグインの基底クラス</summary>
    public abstract class mmPluginBase
    {
        public virtual void doInit() { }
        public virtual void doShow(mmPluginParameter pa) { }
        public virtual void doExec(mmPluginParameter pa, int nType) { }
    }

    /// <summary>プラグインへ渡すパラメータ</summary>
    public class mmPluginParameter
    {
        public mm団体 団体 { get; set; }
        public DateTime 健診年度 { get; set; }
        public Form 親フォーム { get; set; }
        public string[] args { get; set; }
        public object obj { get; set; }
    }
}
