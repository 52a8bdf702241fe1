/*
 * A report plugin that wraps one rpt50N instance and links it back to itself through
 * mmActivePlugin. Each string setter forwards its value to the same-named property on that
 * instance, and ReportObject exposes the instance as a SectionReport. doShow and doExec do
 * nothing. doShowSetting opens a settings dialog for the report's 団体ID.
 */
using System;
using System.Data.SqlClient;
using mm50ReportBase;
using mm50simple;
using GrapeCity.ActiveReports;

namespace ZenviTra
{
    public class mmPlugin帳票 : mmPlugin帳票Base
    {
        /// <summary>
        /// Stays null until doInit runs or the lazy getter below first runs.
        /// </summary>
        rpt50N rpt = null;
        /// <summary>
        /// This always builds a new instance, so values set through the setters before doInit are
        /// lost.
        /// </summary>
        public override void doInit() 
        {
            rpt = new rpt50N();
            rpt.mmActivePlugin = this;
        }

        /// <summary>
        /// Creates the report on first use, so the setters and ReportObject work even if doInit has
        /// not run.
        /// </summary>
        private rpt50N xActiveReportsObject
        {
            get
            {
                if (rpt == null)
                {
                    rpt = new rpt50N();
                    rpt.mmActivePlugin = this;
                }
                return rpt;
            }
        }
        public override void doShow(mmPluginParameter pa)
        {
        }
        public override void doExec(mmPluginParameter pa, int nType)
        {
        }
        public override String 印刷対象
        {
            set
            {
                xActiveReportsObject.印刷対象 = value;
            }
        }


        public override String 検索条件
        {
            set
            {
                xActiveReportsObject.検索条件 = value;
            }
        }

        public override String 検索結果並び順
        {
            set
            {
                xActiveReportsObject.検索結果並び順 = value;
            }
        }

        public override String 検索対象
        {
            set
            {
                xActiveReportsObject.検索対象 = value;
            }
        }

        public override String 団体ID
        {
            set
            {
                xActiveReportsObject.団体ID = value;
            }
        }

        public override SectionReport  ReportObject
        {
            get { return xActiveReportsObject; }
        }

        public override bool isExist設定画面()
        {
            return true;
        }

        public override void  doShowSetting()
        {
            frm項目設定表示 d = new frm項目設定表示(xActiveReportsObject.団体ID);
            d.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            d.Dispose();
        }

        public override String 帳票名称
        {
            get{
                return xActiveReportsObject.帳票名称;
            }
        }
        public override string 出力開始行 { set { xActiveReportsObject.出力開始行 = value; } }
        public override string 出力終了行 { set { xActiveReportsObject.出力終了行 = value; } }
    }
}
