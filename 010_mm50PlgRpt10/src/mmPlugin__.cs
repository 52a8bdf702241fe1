/*
 * Wraps one rpt10年経年表 report as a plugin: the write-only properties pass their values into the
 * report, ReportObject hands the report out as a SectionReport, and the settings dialog opens with
 * the report's 団体ID. The report is built either by doInit or on first use through
 * xActiveReportsObject, and both paths set this plugin as its mmActivePlugin.
 */
using mm50simple;
using GrapeCity.ActiveReports;

namespace mm50PlgRpt10年経年表
{
    public class mmPlugin帳票 : mm50ReportBase.mmPlugin帳票Base
    {
        private rpt10年経年表 rpt = null;

        public override void doInit()
        {
            // Any report already present is replaced, so values set before doInit are lost.
            rpt = new rpt10年経年表();
            rpt.mmActivePlugin = this;
        }
        /// <summary>
        /// Every member reaches the report through this getter, which builds the report if doInit
        /// has not run, so callers never get null.
        /// </summary>
        private rpt10年経年表 xActiveReportsObject
        {
            get
            {
                if (rpt == null)
                {
                    rpt = new rpt10年経年表();
                    rpt.mmActivePlugin = this;
                }
                return rpt;
            }
        }

        public override void doShow(mmPluginParameter pa)
        { }
        public override void doExec(mmPluginParameter pa, int nType)
        {
            switch (nType)
            {
                // Only type 10 runs the check; any other nType does nothing.
                case 10:
                    mm60report列名選択.mm60印字項目チェック.doCheck(pa.団体, "rpt04");
                    break;
            }
        }
        /// <summary>
        /// These setters keep nothing on the plugin; each value lives only on the report.
        /// </summary>
        public override string 印刷対象
        {
            set
            {
                xActiveReportsObject.印刷対象 = value;
            }
        }
        public override string 検索条件
        {
            set
            {
                xActiveReportsObject.検索条件 = value;
            }
        }
        public override string 検索結果並び順
        {
            set
            {
                xActiveReportsObject.検索結果並び順 = value;
            }
        }
        public override string 検索対象
        {
            set
            {
                xActiveReportsObject.検索対象 = value;
            }
        }
        public override string 団体ID
        {
            set
            {
                xActiveReportsObject.団体ID = value;
            }
        }


        public override SectionReport ReportObject
        {
            get { return xActiveReportsObject; }
        }

        public override bool isExist設定画面()
        {
            return true;
        }

        public override string 帳票名称
        {
            get
            {
                return xActiveReportsObject.帳票名称;
            }
        }
        public override void doShowSetting()
        {
            // ShowDialog blocks until the dialog closes, then the form is disposed.
            frm項目設定表示 d = new frm項目設定表示(xActiveReportsObject.団体ID);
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
