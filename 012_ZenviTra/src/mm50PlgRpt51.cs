/*
 * Wraps one rpt51N report for the plugin host, handing each print setting straight to that report
 * and exposing the report object and its name; the settings dialog is opened with the report's
 * 団体ID.
 */
using System.Windows.Forms;
using mm50ReportBase;
using mm50simple;
using GrapeCity.ActiveReports;
using mm60report列名選択;

namespace ZenviTra
{
	public class mmPlugin帳票 :mmPlugin帳票Base
	{
		rpt51N rpt = null;
		#region InitializeComponent
		public override void doInit()
		{
		}
		#endregion
		rpt51N xActiveReportsObject
		{
			get{
				// Created on first use and then reused, so every setter and getter works on the
				// same report instance.
				if(rpt==null) rpt=new rpt51N();
				return rpt;
			}
		}

		#region doShow
		public override void doShow(mmPluginParameter pa)
		{
		}
		#endregion

		public override void doExec(mmPluginParameter pa,int nType)
		{
			// Only type 10 does anything: it runs the column-name check for "rpt51" under pa.団体;
			// any other type is ignored.
			if(nType==10) {
				//列名チェック実行のこと
				mm60印字項目チェック.doCheck(pa.団体,"rpt51");
			}
		}

#region 印刷データのセットをとる
		public override string 印刷対象					{set{xActiveReportsObject.印刷対象=value;}}
		public override string 検索条件					{set{xActiveReportsObject.検索条件=value;}}
		public override string 検索結果並び順				{set{xActiveReportsObject.検索結果並び順=value;}}
		public override string 検索対象					{set{xActiveReportsObject.検索対象=value;}}
		public override string 団体ID					{set{xActiveReportsObject.団体ID=value;}}
		public override GrapeCity.ActiveReports.SectionReport ReportObject		{get{return xActiveReportsObject;}}
		public override string 帳票名称			    	{get{return xActiveReportsObject.帳票名称;}}
#endregion
		#region 設定画面
		public override bool isExist設定画面() {
			return true;
		}

		public override void doShowSetting() {
			// Uses whatever 団体ID was last set on the report, so that setter should run first; the
			// dialog is modal and is disposed after it closes.
			var d=new frm項目設定表示(xActiveReportsObject.団体ID);
			d.ShowDialog();
			d.Dispose();
		}
		#endregion
		#region 開始終了行
		public override string 出力開始行		{set{xActiveReportsObject.出力開始行=value;}}
		public override string 出力終了行		{set{xActiveReportsObject.出力終了行=value;}}
		#endregion
	}
}
