/*
 * Wraps one rpt04N section report in a plugin derived from mmPlugin帳票Base. The write-only settings
 * are forwarded straight to that report, and the report itself is exposed as ReportObject. doExec
 * with type 10 runs a print-item check for the "rpt04" key. doShowSetting opens a modal settings
 * form for the report's 団体ID.
 */
namespace mm50PlgRpt経年表
{
    public class mmPlugin帳票 : mm50ReportBase.mmPlugin帳票Base
    {
        private rpt04N rpt = null;

        public override void doInit()
        {
            // Replaces any report that already exists, so values set through the setters before
            // doInit are lost.
            this.rpt = new rpt04N();
            this.rpt.mmActivePlugin = this;
        }
        private rpt04N xActiveReportsObject
        {
            get
            {
                // Lazy creation keeps every forwarding setter and getter working even if doInit
                // has not run yet.
                if (this.rpt == null)
                {
                    this.rpt = new rpt04N();
                    this.rpt.mmActivePlugin = this;
                }
                return (this.rpt);
            }
        }
        public override void doShow( mm50simple.mmPluginParameter pa)
        {
        }
        public override void doExec(mm50simple.mmPluginParameter pa,int nType)
        {
            // Any other nType value is ignored.
            if (nType == 10)       //列名選択
            {
                mm60report列名選択.mm60印字項目チェック.doCheck(pa.団体, "rpt04");
            }
        }
        public override string 印刷対象
        {
            set { this.xActiveReportsObject.印刷対象 = value; }
        }
        public override string 検索条件
        {
            set { this.xActiveReportsObject.検索条件 = value; }
        }
        public override string 検索結果並び順
        {
            set { this.xActiveReportsObject.検索結果並び順 = value; }
        }
        public override string 検索対象
        {
            set { this.xActiveReportsObject.検索対象 = value; }
        }
        public override string 団体ID
        {
            set { this.xActiveReportsObject.団体ID = value; }
        }
        public override GrapeCity.ActiveReports.SectionReport ReportObject
        {
            get { return (this.xActiveReportsObject); }
        }
        public override bool isExist設定画面()
        {
            return true;
        }
        public override string 帳票名称
        {
            get { return (this.xActiveReportsObject.帳票名称); }
        }

        public override void doShowSetting()
        {
            // The form receives whatever 団体ID was last set, so set 団体ID before calling this.
            frm項目設定表示 d = new frm項目設定表示(this.xActiveReportsObject.団体ID);
            d.ShowDialog();
            d.Dispose();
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
