/*
 * Serves as the plugin entry point for the host. doShow stores the host's organization and checkup
 * year in fields that FormMain reads through mmActivePlugin, then opens FormMain as a child of the
 * host form. If the host arguments name a guidance record, the form is limited to it. Title,
 * description and version come from mm50DllUtils, and doExec and doInit do nothing.
 */
using System;
using System.Windows.Forms;
using Norrevo.Multimarker.Utils;
using mm50simple;

namespace mm50PlgHgチェック
{
    public class mmPlugin : mmPluginBase
    {
        internal mm団体 xActive団体 = null;
        internal DateTime x健診年度 = new DateTime();

        internal int xStatus = 0;

        /// <summary>
        /// 終了状態：処理はなかった、または処理がキャンセルされた
        /// </summary>
        public int Status
        {
            get { return xStatus; }
        }

        /// <summary>
        /// プラグインのバージョン
        /// </summary>
        public string Version
        {
            get
            {
                return mm50DllUtils.myAppVersion();
            }
        }

        public override void doExec(mmPluginParameter pa, int nType)
        {
        }
        public override void doInit()
        {
        }
        public override void doShow(mmPluginParameter pa)
        {
            DateTime x健診年度 = pa.健診年度;
            Form mdi = (Form)pa.親フォーム;

            this.xActive団体 = pa.団体;
            this.x健診年度 = pa.健診年度;

            int mm保健指導ID = 0;
            // A record is selected only when there are at least two arguments and the first is
            // "指導対象者". Int32.Parse throws if the second argument is not numeric, and 0 means all
            // records.
            if (pa.args != null)
                if (2 <= pa.args.Length)
                    if (pa.args[0] == "指導対象者")
                        mm保健指導ID = Int32.Parse(pa.args[1]);

            FormMain xgFormMain = new FormMain();
            xgFormMain.mmActivePlugin = this;
            xgFormMain.mm保健指導ID = mm保健指導ID;
            // Show is modeless and returns at once, so the status read on the next line is
            // mmStatus as it stands just after the form opens.
            xgFormMain.Show(mdi);

            this.xStatus = xgFormMain.mmStatus;
        }


        /// <summary>
        /// このプラグインの名称を得る（Ｍ６０）
        /// </summary>
        public string タイトル
        {
            get { return mm50DllUtils.myAppTitle(); }
        }

        /// <summary>
        /// このプラグインの説明を得る
        /// </summary>
        public string 説明
        {
            get { return mm50DllUtils.myAppDescription(); }
        }

        public bool Enabled
        {
            get
            {
                return true;
            }
        }
    }
}
