/*
 * Report plugin that passes the host's print and search settings to an rpt07N section report. The
 * report is created on first use by any property, linked back to this plugin and then reused.
 * Every setter therefore writes into the same instance that ReportObject later returns. The
 * lifecycle methods do nothing, and all work is this forwarding.
 */
using mm50ReportBase;
using mm50simple;
using GrapeCity.ActiveReports;


namespace ZenviTra
{
    /// <summary>
    /// 結果説明書（個人）
    /// </summary>
    public class mmPlugin帳票 : mmPlugin帳票Base
    {        
        /// <summary>
        /// 初期化処理
        /// </summary>
        public override void doInit()
        {
        }

        /// <summary>
        /// 帳票レポートへの参照
        /// </summary>
        private rpt07N rpt = null;

        /// <summary>
        /// Creates the report lazily on first access. Every forwarding property goes through here,
        /// so settings can arrive in any order without meeting a null report.
        /// </summary>
        private rpt07N xActiveReportsObject
        {
            get
            {
                if ((this.rpt == null))
                {
                    this.rpt = new rpt07N();
                    // Gives the report its reference back to this plugin before the instance is
                    // handed to any caller.
                    this.rpt.mmActivePlugin = this;
                }
                return this.rpt;
            }
        }


        public override void doShow(mmPluginParameter pa)
        {
        }

        public override void doExec(mmPluginParameter pa, int nType)
        {
        }

        /// <summary>
        /// 印刷検索条件を渡すプロパティ
        /// </summary>
        public override string 印刷対象
        {
            set
            {
                this.xActiveReportsObject.印刷対象 = value;
            }
        }

        /// <summary>
        /// 検索条件を渡すプロパティ
        /// </summary>
        public override string 検索条件
        {
            set
            {
                this.xActiveReportsObject.検索条件 = value;
            }
        }

        /// <summary>
        /// 検索結果並び順を渡すプロパティ
        /// </summary>
        public override string 検索結果並び順
        {
            set
            {
                this.xActiveReportsObject.検索結果並び順 = value;
            }
        }

        /// <summary>
        /// 検索対象を渡すプロパティ
        /// </summary>
        public override string 検索対象
        {
            set
            {
                this.xActiveReportsObject.検索対象 = value;
            }
        }

        /// <summary>
        /// 団体IDを渡すプロパティ
        /// </summary>
        public override string 団体ID
        {
            set
            {
                this.xActiveReportsObject.団体ID = value;
            }
        }

        /// <summary>
        /// レポートへの参照を返すプロパティ
        /// </summary>
        public override SectionReport ReportObject
        {
            get
            {
                // Returns the same cached instance the setters have filled, creating it if nothing
                // was set yet.
                return this.xActiveReportsObject;
            }
        }
        
        /// <summary>
        /// 帳票名称プロパティ
        /// </summary>
        public override string 帳票名称
        {
            get
            {
                // Reading the name also creates the report if no setter has run.
                return this.xActiveReportsObject.帳票名称;
            }
        }

        public override void doShowSetting()
        {
        }

        
        /// <summary>
        /// 出力開始行
        /// </summary>
        public override string 出力開始行
        {
            set
            {
                // The start and end rows are passed on as strings without any checking.
                this.xActiveReportsObject.出力開始行 = value;
            }
        }

        /// <summary>
        /// 出力終了行
        /// </summary>
        public override string 出力終了行
        {
            set
            {
                this.xActiveReportsObject.出力終了行 = value;
            }
        }
    }
}
