/*
 * Host-facing plugin entry that reports title, description and version through helper calls and
 * offers two ways in. doShow opens FormMain for the group and year passed in. doExec with type 1
 * judges the group's unjudged data with its own engine and no UI. Both first store pa.団体 in
 * mmActive団体, which FormMain reads on load.
 */
using System;
using mm50simple;
using Norrevo.Multimarker.Utils;
using System.Windows.Forms;


namespace mm70Plg判定
{
    /// <summary>
    /// 標準プラグインの形式
    /// : 20150112
    /// </summary>
    public class mmPlugin : mmPluginBase
    {
        /// <summary>
        /// アクティブな団体
        /// </summary>
        internal mm団体 mmActive団体 = null;

        /// <summary>
        /// 健診年度
        /// </summary>
        internal DateTime x健診年度 = new DateTime();

        /// <summary>
        /// 処理ステータス
        /// </summary>
        internal int xStatus = 0;
        public int Status
        {
            get { return xStatus; }
        }

        /// <summary>
        /// バージョン
        /// : 20150112
        /// </summary>
        public string Version
        {
            get {
                return mm50DllUtils.myAppVersion(); }
        }

        /// <summary>
        /// 処理を実行
        /// </summary>
        /// <param name="pa"></param>
        /// <param name="nType"></param>
        public override void doExec(mmPluginParameter pa, int nType)
        {
            //: 20150112
            //: 判定プラグインよりコール
            //:     0 : エラー
            //:     1 : 未判定を判定 : プラグインより

            // アクティブな団体の更新
            mmActive団体 = pa.団体;

            // Only type 1 does any work; any other value just updates the active group.
            switch (nType)
            {
                case 1: // 未判定データを判定
                    // A fresh engine is created for each call. Group and target are set before
                    // doInit, and doInit runs before doExec.
                    mm判定Eng eng = new mm判定Eng();
                    eng.mmActive団体 = mmActive団体;
                    eng.mm判定対象 = mm判定Eng.mm判定対象_e.mm未判定;

                    eng.doInit();

                    eng.doExec();

                    break;
                default:
                    break;
            }
        }

        public override void doInit()
        {
        }

        /// <summary>
        /// 表示
        /// : 20150112
        /// </summary>
        /// <param name="pa"></param>
        public override void doShow(mmPluginParameter pa)
        {
            // アクティブな団体の更新
            mmActive団体 = pa.団体;
            x健診年度 = pa.健診年度;

            FormMain f = new FormMain();
            // Assigned before Show, because the form's Load event reads the active group from this
            // plugin.
            f.mmActivePlugin = this;
            f.Show(pa.親フォーム);
        }

        public string タイトル
        {
            get 
            {
                return mm50DllUtils.myAppTitle(); }
        }

        public string 説明
        {
            get 
            {
                return mm50DllUtils.myAppDescription(); }
        }
        public bool Enabled
        {
            get {
                return true; }
        }
    }
}
