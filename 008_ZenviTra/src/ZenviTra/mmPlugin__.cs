/*
 * Connects the plugin's report base class to one rpt09N section report, created in doInit or on
 * first use, with the report given a link back to this plugin. The search, target, organisation
 * and output-row setters all forward their values to that report, and ReportObject hands it to the
 * caller. Exec type 10 runs a print-item check for "rpt09".
 */
using mm50simple ;
using mm50ReportBase ;
using mm60report列名選択 ;

namespace ZenviTra
{
    /// <summary> 公開ロジック </summary>
    public class mmPlugin帳票 : mmPlugin帳票Base

    {
        rpt09N rpt = null ;

        public override void doInit()
	{
		rpt = new rpt09N();
		rpt.mmActivePlugin = this;
	}

        /// <summary>
        /// Creates the report when it is first needed, so setters or ReportObject used before
        /// doInit still reach a linked report.
        /// </summary>
        private rpt09N xActiveReportsObject
	{
		get
		{
			if (rpt == null)
			{
				rpt = new rpt09N();
				rpt.mmActivePlugin = this;
			}
			return rpt;
		}
	}

	public override void doShow(mm50simple.mmPluginParameter pa)
	{
	}

	public override void doExec(mm50simple.mmPluginParameter pa,int nType)
	{
		// Any other nType value does nothing.
		if (nType == 10)
		{
			mm60印字項目チェック.doCheck(pa.団体, "rpt09");

		}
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

	public override GrapeCity.ActiveReports.SectionReport ReportObject
	{
		get
		{
			return xActiveReportsObject;
		}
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
		frm項目設定表示 d = new frm項目設定表示(xActiveReportsObject.団体ID);
		d.ShowDialog();
		// The dialog is modal, so it is disposed only after the user closes it.
		d.Dispose();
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
