namespace mm50PlgRpt構造図
{
	public partial class rpt02N
	{
		private void InitializeComponent()
		{
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txt_表題 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_No = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Field_CU_PersonalId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_住所 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field_CU_Kana = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field_CU_Name = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_健診日 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_性別 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_年齢 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_生年月日 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_ＢＭＩ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_腹囲 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_ＨｂＡ１ｃ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_血清クレアチニン = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_ｅＧＦＲ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_尿糖 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_尿蛋白 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底H = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底S = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_フッター = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_表題,
            this.Fld_No,
            this.Field_CU_PersonalId,
            this.Fld_住所,
            this.Field_CU_Kana,
            this.Field_CU_Name,
            this.Fld_健診日,
            this.Fld_性別,
            this.Fld_年齢,
            this.Fld_生年月日,
            this.txt_ＢＭＩ,
            this.txt_腹囲,
            this.txt_ＨｂＡ１ｃ,
            this.txt_血清クレアチニン,
            this.txt_ｅＧＦＲ,
            this.txt_尿糖,
            this.txt_尿蛋白,
            this.txt_眼底H,
            this.txt_眼底S,
            this.txt_フッター});
			this.detail.Height = 11.2F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// txt_表題
			// 
			this.txt_表題.Height = 0.3F;
			this.txt_表題.Left = 0.5F;
			this.txt_表題.Name = "txt_表題";
			this.txt_表題.Top = 0.2F;
			this.txt_表題.Width = 6.5F;
			// 
			// Fld_No
			// 
			this.Fld_No.Height = 0.2F;
			this.Fld_No.Left = 0.5F;
			this.Fld_No.Name = "Fld_No";
			this.Fld_No.Top = 0.6F;
			this.Fld_No.Width = 0.4F;
			// 
			// Field_CU_PersonalId
			// 
			this.Field_CU_PersonalId.Height = 0.2F;
			this.Field_CU_PersonalId.Left = 0.9F;
			this.Field_CU_PersonalId.Name = "Field_CU_PersonalId";
			this.Field_CU_PersonalId.Top = 0.6F;
			this.Field_CU_PersonalId.Width = 2F;
			// 
			// Fld_住所
			// 
			this.Fld_住所.Height = 0.4F;
			this.Fld_住所.Left = 0.5F;
			this.Fld_住所.Name = "Fld_住所";
			this.Fld_住所.Top = 0.9F;
			this.Fld_住所.Width = 6.5F;
			// 
			// Field_CU_Kana
			// 
			this.Field_CU_Kana.Height = 0.2F;
			this.Field_CU_Kana.Left = 0.5F;
			this.Field_CU_Kana.Name = "Field_CU_Kana";
			this.Field_CU_Kana.Top = 1.4F;
			this.Field_CU_Kana.Width = 3F;
			// 
			// Field_CU_Name
			// 
			this.Field_CU_Name.Height = 0.3F;
			this.Field_CU_Name.Left = 0.5F;
			this.Field_CU_Name.Name = "Field_CU_Name";
			this.Field_CU_Name.Top = 1.6F;
			this.Field_CU_Name.Width = 3F;
			// 
			// Fld_健診日
			// 
			this.Fld_健診日.Height = 0.2F;
			this.Fld_健診日.Left = 0.5F;
			this.Fld_健診日.Name = "Fld_健診日";
			this.Fld_健診日.Top = 2F;
			this.Fld_健診日.Width = 1.6F;
			// 
			// Fld_性別
			// 
			this.Fld_性別.Height = 0.2F;
			this.Fld_性別.Left = 2.2F;
			this.Fld_性別.Name = "Fld_性別";
			this.Fld_性別.Top = 2F;
			this.Fld_性別.Width = 0.5F;
			// 
			// Fld_年齢
			// 
			this.Fld_年齢.Height = 0.2F;
			this.Fld_年齢.Left = 2.8F;
			this.Fld_年齢.Name = "Fld_年齢";
			this.Fld_年齢.Top = 2F;
			this.Fld_年齢.Width = 0.5F;
			// 
			// Fld_生年月日
			// 
			this.Fld_生年月日.Height = 0.2F;
			this.Fld_生年月日.Left = 3.4F;
			this.Fld_生年月日.Name = "Fld_生年月日";
			this.Fld_生年月日.Top = 2F;
			this.Fld_生年月日.Width = 1.6F;
			// 
			// txt_ＢＭＩ
			// 
			this.txt_ＢＭＩ.Height = 0.2F;
			this.txt_ＢＭＩ.Left = 0.5F;
			this.txt_ＢＭＩ.Name = "txt_ＢＭＩ";
			this.txt_ＢＭＩ.Top = 2.4F;
			this.txt_ＢＭＩ.Width = 0.9F;
			// 
			// txt_腹囲
			// 
			this.txt_腹囲.Height = 0.2F;
			this.txt_腹囲.Left = 1.5F;
			this.txt_腹囲.Name = "txt_腹囲";
			this.txt_腹囲.Top = 2.4F;
			this.txt_腹囲.Width = 0.9F;
			// 
			// txt_ＨｂＡ１ｃ
			// 
			this.txt_ＨｂＡ１ｃ.Height = 0.2F;
			this.txt_ＨｂＡ１ｃ.Left = 2.5F;
			this.txt_ＨｂＡ１ｃ.Name = "txt_ＨｂＡ１ｃ";
			this.txt_ＨｂＡ１ｃ.Top = 2.4F;
			this.txt_ＨｂＡ１ｃ.Width = 0.9F;
			// 
			// txt_血清クレアチニン
			// 
			this.txt_血清クレアチニン.Height = 0.2F;
			this.txt_血清クレアチニン.Left = 3.5F;
			this.txt_血清クレアチニン.Name = "txt_血清クレアチニン";
			this.txt_血清クレアチニン.Top = 2.4F;
			this.txt_血清クレアチニン.Width = 0.9F;
			// 
			// txt_ｅＧＦＲ
			// 
			this.txt_ｅＧＦＲ.Height = 0.2F;
			this.txt_ｅＧＦＲ.Left = 4.5F;
			this.txt_ｅＧＦＲ.Name = "txt_ｅＧＦＲ";
			this.txt_ｅＧＦＲ.Top = 2.4F;
			this.txt_ｅＧＦＲ.Width = 0.9F;
			// 
			// txt_尿糖
			// 
			this.txt_尿糖.Height = 0.2F;
			this.txt_尿糖.Left = 0.5F;
			this.txt_尿糖.Name = "txt_尿糖";
			this.txt_尿糖.Top = 2.8F;
			this.txt_尿糖.Width = 0.9F;
			// 
			// txt_尿蛋白
			// 
			this.txt_尿蛋白.Height = 0.2F;
			this.txt_尿蛋白.Left = 1.5F;
			this.txt_尿蛋白.Name = "txt_尿蛋白";
			this.txt_尿蛋白.Top = 2.8F;
			this.txt_尿蛋白.Width = 0.9F;
			// 
			// txt_眼底H
			// 
			this.txt_眼底H.Height = 0.2F;
			this.txt_眼底H.Left = 2.5F;
			this.txt_眼底H.Name = "txt_眼底H";
			this.txt_眼底H.Top = 2.8F;
			this.txt_眼底H.Width = 0.9F;
			// 
			// txt_眼底S
			// 
			this.txt_眼底S.Height = 0.2F;
			this.txt_眼底S.Left = 3.5F;
			this.txt_眼底S.Name = "txt_眼底S";
			this.txt_眼底S.Top = 2.8F;
			this.txt_眼底S.Width = 0.9F;
			// 
			// txt_フッター
			// 
			this.txt_フッター.Height = 0.3F;
			this.txt_フッター.Left = 0.5F;
			this.txt_フッター.Name = "txt_フッター";
			this.txt_フッター.Top = 10.8F;
			this.txt_フッター.Width = 6.5F;
			// 
			// rpt02N
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.detail);
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rpt02N_FetchData);
			this.ReportStart += new System.EventHandler(this.rpt02N_ReportStart);
		}

		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_表題;
		private GrapeCity.ActiveReports.SectionReportModel.Label Fld_No;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_PersonalId;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_住所;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_Kana;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_Name;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_健診日;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_性別;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_年齢;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_生年月日;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ＢＭＩ;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_腹囲;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ＨｂＡ１ｃ;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_血清クレアチニン;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ｅＧＦＲ;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_尿糖;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_尿蛋白;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底H;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底S;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_フッター;
	}
}
