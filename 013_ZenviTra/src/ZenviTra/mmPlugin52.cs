/*
 * Forwards report parameters from the plugin host to a single rpt52N report and opens the settings
 * dialog for it. Each setter and ReportObject go through xActiveReportsObject, which creates the
 * report on first use and gives it a reference back to this plugin. doExec runs a print-item check
 * only for type 10.
 */
using mm50simple;
using GrapeCity.ActiveReports;

namespace ZenviTra
{
    using mm50ReportBase;
    using mm60report列名選択;
    using System.Windows.Forms;

    public class mmPlugin帳票 : mmPlugin帳票Base
    {
        private rpt52N rpt = null;

        /// <summary>
        /// Lazily created, so every property call targets the same report instance.
        /// </summary>
        private rpt52N xActiveReportsObject
        {
            get
            {
                if (this.rpt == null)
                {
                    this.rpt = new rpt52N();
                    ((rpt52N)this.rpt).mmActivePlugin = this;
                }
                return this.rpt;
            }
        }
        public override void doInit()
        {
        }
        public override void doShow(mmPluginParameter pa)
        {
        }
        public override void doExec(mmPluginParameter pa, int nType)
        {
            // Only execution type 10 does anything; it checks print items for the group under the
            // "rpt52" key.
            if (nType == 10)
            {
                mm60印字項目チェック.doCheck(pa.団体, "rpt52");
            }
        }
        public override string 印刷対象
        {
            set { this.xActiveReportsObject.印刷対象 = value; }
        }
        public override string 検索条件
        {
            set { xActiveReportsObject.検索条件 = value; }
        }
        public override string 検索結果並び順
        {
            set { xActiveReportsObject.検索結果並び順 = value; }
        }
        public override string 検索対象
        {
            set { xActiveReportsObject.検索対象  = value; }
        }
        public override string 団体ID
        {
            set { xActiveReportsObject.団体ID = value; }
        }
        public override GrapeCity.ActiveReports.SectionReport ReportObject
        {
            get { return this.xActiveReportsObject; }
        }
        public override bool isExist設定画面()
        {
            return true;
        }
        public override void doShowSetting()
        {
            // The dialog reads 団体ID back from the report, so the 団体ID setter must run first.
            // Dispose is called explicitly because a form shown with ShowDialog is not disposed
            // when it closes.
            frm項目設定表示 frm = new frm項目設定表示(xActiveReportsObject.団体ID);
            frm.ShowDialog();
            frm.Dispose();
        }
        public override string 帳票名称
        {
            get
            {
                return this.xActiveReportsObject.帳票名称;
            }
        }

        public override string 出力開始行
        {
            set { this.xActiveReportsObject.出力開始行 = value; }
        }

        public override string 出力終了行
        {
            set { this.xActiveReportsObject.出力終了行 = value; }
        }
    }
}
