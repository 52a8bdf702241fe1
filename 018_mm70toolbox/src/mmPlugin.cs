/*
 * Plugin entry point: doShow copies the group and checkup year from the parameter into fields,
 * doExec throws NotSupportedException, and the title and version come from mm50DllUtils.
 */
using System;

using Norrevo.Multimarker.Utils;
using System.Windows.Forms;
using mm50simple;

namespace mm70toolbox検索条件
{

    public class mmPlugin : mmPluginBase
    {
        /// <summary>
        /// These stay null and default until doShow sets them.
        /// </summary>
        internal mm団体 xActive団体 = null;
        internal DateTime x健診年度 = default(DateTime);
        internal int xStatus = 0;
        public int Status { get { return xStatus; } }
        public String Version
        {
            get
            {
                return mm50DllUtils.myAppVersion();
            }
        }
        public override void doExec(mmPluginParameter pa, int nType)
        {
            throw new NotSupportedException();
        }

        public override void doInit()
        {
        }

        public override void doShow(mmPluginParameter pa)
        {
            DateTime mmNayose年度 = pa.健診年度;
            Form ParentForm = (Form)pa.親フォーム;
            xActive団体 = pa.団体;
            x健診年度 = pa.健診年度;
        }
        public string タイトル { get { return mm50DllUtils.myAppTitle(); } }
        public string 説明 { get { return "＠＠＠"; } }
        public bool Enabled { get { return true; } }
    }



}
