/*
 * Passes report settings (print target, search condition, sort order, search target, group ID,
 * output start and end rows) to an rpt02N report and exposes that report as the SectionReport and
 * its name. The report is created on the first access through any of these members and then
 * reused, so assigned values collect on one instance. doInit, doShow and doExec do nothing.
 * doShowSetting opens a settings dialog with whatever 団体ID was last assigned.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Controls;
using mm50simple;

namespace mm50PlgRpt構造図 {
    public class mmPlugin帳票 : mm50ReportBase.mmPlugin帳票Base {

        public override void doInit() {
        }

        /// <summary>
        /// Cached report instance; null until the property below first runs.
        /// </summary>
        private rpt02N rpt = null;
        private rpt02N xActiveReportsObject {
            get {
                // The plugin back-reference is set here, so every caller gets a report already
                // linked to this plugin.
                if (rpt == null) {
                    rpt = new rpt02N();
                    rpt.mmActivePlugin = this;
                }               
                return rpt;
            }
        }

        public override void doShow(mmPluginParameter pa) {
           
        }

        public override void doExec(mmPluginParameter pa, int nType) {
            
        }

        public override string 印刷対象 {
            set {
                xActiveReportsObject.印刷対象=value;
            }
        }
        public override string 検索条件 {
            set {
                xActiveReportsObject.検索条件=value;
            }
        }
        public override string 検索結果並び順 {
            set {
                xActiveReportsObject.検索結果並び順 = value;
            }
        }
        public override string 検索対象 {
            set {
                xActiveReportsObject.検索対象 = value;
            }
        }
        public override string 団体ID {
            set {
                xActiveReportsObject.団体ID = value;
            }
        }
        public override SectionReport  ReportObject {
           get {
             return	xActiveReportsObject ;
           }
        }
        public override string 帳票名称 {
           get {
             return xActiveReportsObject.帳票名称;
           }
        }

        public override void doShowSetting() {
            frm項目設定表示 wFrm = new frm項目設定表示(xActiveReportsObject.団体ID);
            // ShowDialog blocks until the form closes, so Dispose runs only after that.
            wFrm.ShowDialog();
            wFrm.Dispose();
        }

        public override string 出力開始行 {
            set {
                xActiveReportsObject.出力開始行 = value;
            }
        }
        public override string 出力終了行 {
            set {
                xActiveReportsObject.出力終了行 = value;
            }
        }
        public override bool isExist設定画面() {
            // Reports to the base class that a settings screen exists, which doShowSetting
            // provides.
            return true;
        }

    }

}
