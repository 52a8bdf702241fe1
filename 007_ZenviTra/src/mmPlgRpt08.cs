/*
 * Exposes the rpt08N section report as a report plugin. Every setter forwards its value to the
 * report, and ReportObject and 帳票名称 read from it. The report is created on first use through
 * xActiveReportsObject, or eagerly by doInit. doShow, doExec and doShowSetting do nothing for this
 * report.
 */
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using mm50simple;
using mmPlugin帳票Base = mm50ReportBase.mmPlugin帳票Base;


namespace ZenviTra
{
    /// <summary>
    /// rpt08 の帳票定義の概要の説明です。
    /// </summary>
    public class mmPlugin帳票 : mmPlugin帳票Base
    {
        rpt08N rpt = null;

        /// <summary>
        /// doInit always builds a fresh report, so any values forwarded before it are lost; call it
        /// before the setters.
        /// </summary>
        public override void doInit()
        {
            rpt = new rpt08N();
            rpt.mmActivePlugin = this;
        }
        /// <summary>
        /// Every member goes through this lazy accessor, so a plugin used without doInit still gets
        /// one report that is linked back to it.
        /// </summary>
        private rpt08N xActiveReportsObject
        {
            get
            {
                if (rpt == null )
                {
                    rpt = new rpt08N();
                    rpt.mmActivePlugin = this;
                }
                return rpt;
            }
        }
        public override void doShow( mmPluginParameter pa )
        {
        }
        public override void doExec(mmPluginParameter pa, int nType)
        {
        }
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
        /// <summary>
        /// Returns the same instance the setters configured.
        /// </summary>
        public override SectionReport ReportObject
        {
            get
            {
                return xActiveReportsObject;
            }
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
            
        }
        public override string 出力開始行
        {
            set
            {
                xActiveReportsObject.出力開始行 = value;
            }
        }
        public override string 出力終了行
        {
            set
            {
                xActiveReportsObject.出力終了行 = value;
            }
        }
    }
}
