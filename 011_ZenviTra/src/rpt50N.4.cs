/*
 * Sets the fixed text, fonts and positions, in inches, of the report's labels and ruling lines.
 */
#pragma warning disable CS0108


using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;

namespace ZenviTra
{
	public partial class rpt50N : GrapeCity.ActiveReports.SectionReport
	{
		#region ActiveReport Designer generated code

		/// <summary>
		/// Every control set here must already be constructed, or the first property assignment
		/// throws.
		/// </summary>
		private void InitializeComponentPart5()
		{
		    this.Label79.HyperLink = "";
		    this.Label79.Left = 0.59F;
		    this.Label79.Name = "Label79";
		    this.Label79.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: right; verti" +
		        "cal-align: middle";
		    this.Label79.Text = "インスリン";
		    this.Label79.Top = 6.591F;
		    this.Label79.Width = 0.1972222F;
		    this.Label80.Height = 0.2951389F;
		    this.Label80.HyperLink = "";
		    this.Label80.Left = 0.8861111F;
		    this.Label80.Name = "Label80";
		    this.Label80.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label80.Text = "身長";
		    this.Label80.Top = 3.051389F;
		    this.Label80.Width = 0.5902778F;
		    this.Label81.Height = 0.2951389F;
		    this.Label81.HyperLink = "";
		    this.Label81.Left = 0.8861111F;
		    this.Label81.Name = "Label81";
		    this.Label81.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label81.Text = "体重";
		    this.Label81.Top = 3.346528F;
		    this.Label81.Width = 0.5902778F;
		    this.Label82.Height = 0.2951389F;
		    this.Label82.HyperLink = "";
		    this.Label82.Left = 0.8861111F;
		    this.Label82.Name = "Label82";
		    this.Label82.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label82.Text = "BMI";
		    this.Label82.Top = 3.641667F;
		    this.Label82.Width = 0.5902778F;
		    this.Label83.Height = 0.2951389F;
		    this.Label83.HyperLink = "";
		    this.Label83.Left = 0.8861111F;
		    this.Label83.Name = "Label83";
		    this.Label83.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label83.Text = "腹囲";
		    this.Label83.Top = 3.936805F;
		    this.Label83.Width = 0.5902778F;
		    this.Label84.Height = 0.2958333F;
		    this.Label84.HyperLink = "";
		    this.Label84.Left = 0.8861111F;
		    this.Label84.Name = "Label84";
		    this.Label84.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label84.Text = "中性脂肪";
		    this.Label84.Top = 4.231945F;
		    this.Label84.Width = 0.6888889F;
		    this.Label85.Height = 0.2951389F;
		    this.Label85.HyperLink = "";
		    this.Label85.Left = 0.8861111F;
		    this.Label85.Name = "Label85";
		    this.Label85.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label85.Text = "HDLコレステロール";
		    this.Label85.Top = 4.527778F;
		    this.Label85.Width = 1.082639F;
		    this.Label86.Height = 0.3125F;
		    this.Label86.HyperLink = "";
		    this.Label86.Left = 0.875F;
		    this.Label86.Name = "Label86";
		    this.Label86.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label86.Text = "AST(GOT)";
		    this.Label86.Top = 4.8125F;
		    this.Label86.Width = 0.6875F;
		    this.Label87.Height = 0.5902778F;
		    this.Label87.HyperLink = "";
		    this.Label87.Left = 0.886F;
		    this.Label87.Name = "Label87";
		    this.Label87.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label87.Text = "血圧";
		    this.Label87.Top = 5.709F;
		    this.Label87.Width = 0.5902778F;
		    this.Label89.Height = 0.2951389F;
		    this.Label89.HyperLink = "";
		    this.Label89.Left = 0.896F;
		    this.Label89.Name = "Label89";
		    this.Label89.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label89.Text = "ヘマトクリット";
		    this.Label89.Top = 10.136F;
		    this.Label89.Width = 0.9840278F;
		    this.Label90.Height = 0.3125F;
		    this.Label90.HyperLink = "";
		    this.Label90.Left = 0.875F;
		    this.Label90.Name = "Label90";
		    this.Label90.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label90.Text = "ALT(GPT)";
		    this.Label90.Top = 5.125F;
		    this.Label90.Width = 0.6875F;
		    this.Label91.Height = 0.25F;
		    this.Label91.HyperLink = "";
		    this.Label91.Left = 0.875F;
		    this.Label91.Name = "Label91";
		    this.Label91.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label91.Text = "γ-GT(γ-GTP)";
		    this.Label91.Top = 5.4375F;
		    this.Label91.Width = 1.0625F;
		    this.Label92.Height = 0.2958333F;
		    this.Label92.HyperLink = "";
		    this.Label92.Left = 0.8771113F;
		    this.Label92.Name = "Label92";
		    this.Label92.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label92.Text = "尿酸";
		    this.Label92.Top = 6.297001F;
		    this.Label92.Width = 0.5902778F;
		    this.Label93.Height = 0.2951389F;
		    this.Label93.HyperLink = "";
		    this.Label93.Left = 0.8865282F;
		    this.Label93.Name = "Label93";
		    this.Label93.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label93.Text = "HbA1c";
		    this.Label93.Top = 6.886418F;
		    this.Label93.Width = 0.4524717F;
		    this.Label94.Height = 0.2951389F;
		    this.Label94.HyperLink = "";
		    this.Label94.Left = 0.8865282F;
		    this.Label94.Name = "Label94";
		    this.Label94.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label94.Text = "尿糖";
		    this.Label94.Top = 7.181557F;
		    this.Label94.Width = 0.5902778F;
		    this.Label95.Height = 0.2951389F;
		    this.Label95.HyperLink = "";
		    this.Label95.Left = 0.8861111F;
		    this.Label95.Name = "Label95";
		    this.Label95.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label95.Text = "ｎｏｎ－ＨＤＬコレステロール";
		    this.Label95.Top = 7.773F;
		    this.Label95.Width = 0.9840278F;
		    this.Label96.Height = 0.3125F;
		    this.Label96.HyperLink = "";
		    this.Label96.Left = 0.8848889F;
		    this.Label96.Name = "Label96";
		    this.Label96.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; vertic" +
		        "al-align: middle";
		    this.Label96.Text = "血色素(ヘモグロビン)";
		    this.Label96.Top = 10.41656F;
		    this.Label96.Width = 1.0625F;
		    this.Label97.Height = 0.2958333F;
		    this.Label97.HyperLink = "";
		    this.Label97.Left = 0.8865282F;
		    this.Label97.Name = "Label97";
		    this.Label97.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label97.Text = "血糖";
		    this.Label97.Top = 6.590586F;
		    this.Label97.Width = 0.5902778F;
		    this.Label98.Height = 0.2951389F;
		    this.Label98.HyperLink = "";
		    this.Label98.Left = 0.8861502F;
		    this.Label98.Name = "Label98";
		    this.Label98.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label98.Text = "眼底検査";
		    this.Label98.Top = 9.836927F;
		    this.Label98.Width = 0.7868056F;
		    this.Label99.Height = 0.2951389F;
		    this.Label99.HyperLink = "";
		    this.Label99.Left = 0.8546122F;
		    this.Label99.Name = "Label99";
		    this.Label99.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label99.Text = "血清クレアチニン";
		    this.Label99.Top = 8.078918F;
		    this.Label99.Width = 1.082639F;
		    this.Label101.Height = 0.2951389F;
		    this.Label101.HyperLink = "";
		    this.Label101.Left = 0.8861111F;
		    this.Label101.Name = "Label101";
		    this.Label101.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label101.Text = "LDLコレステロール";
		    this.Label101.Top = 7.508084F;
		    this.Label101.Width = 1.082639F;
		    this.Label102.Height = 0.2958333F;
		    this.Label102.HyperLink = "";
		    this.Label102.Left = 0.8861502F;
		    this.Label102.Name = "Label102";
		    this.Label102.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label102.Text = "心電図所見有無";
		    this.Label102.Top = 9.541094F;
		    this.Label102.Width = 1.142361F;
		    this.Label103.Height = 0.2951389F;
		    this.Label103.HyperLink = "";
		    this.Label103.Left = 0.886F;
		    this.Label103.Name = "Label103";
		    this.Label103.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label103.Text = "尿蛋白";
		    this.Label103.Top = 8.677F;
		    this.Label103.Width = 0.5902778F;
		    this.Label107.Height = 0.295F;
		    this.Label107.HyperLink = "";
		    this.Label107.Left = 2.76F;
		    this.Label107.Name = "Label107";
		    this.Label107.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.Label107.Text = "～";
		    this.Label107.Top = 4.823F;
		    this.Label107.Width = 0.2F;
		    this.Label108.Height = 0.295F;
		    this.Label108.HyperLink = "";
		    this.Label108.Left = 2.76F;
		    this.Label108.Name = "Label108";
		    this.Label108.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.Label108.Text = "～";
		    this.Label108.Top = 5.118F;
		    this.Label108.Width = 0.15F;
		    this.Label109.Height = 0.295F;
		    this.Label109.HyperLink = "";
		    this.Label109.Left = 2.76F;
		    this.Label109.Name = "Label109";
		    this.Label109.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.Label109.Text = "～";
		    this.Label109.Top = 5.413F;
		    this.Label109.Width = 0.15F;
		    this.Label110.Height = 0.296F;
		    this.Label110.HyperLink = "";
		    this.Label110.Left = 2.751F;
		    this.Label110.Name = "Label110";
		    this.Label110.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; vert" +
		        "ical-align: middle";
		    this.Label110.Text = "～";
		    this.Label110.Top = 6.296669F;
		    this.Label110.Width = 0.2F;
		    this.Label111.Height = 0.2951389F;
		    this.Label111.HyperLink = "";
		    this.Label111.Left = 1.476F;
		    this.Label111.Name = "Label111";
		    this.Label111.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; vert" +
		        "ical-align: middle";
		    this.Label111.Text = "収縮期";
		    this.Label111.Top = 5.709F;
		    this.Label111.Width = 0.4923611F;
		    this.Label112.Height = 0.2951389F;
		    this.Label112.HyperLink = "";
		    this.Label112.Left = 1.476F;
		    this.Label112.Name = "Label112";
		    this.Label112.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; vert" +
		        "ical-align: middle";
		    this.Label112.Text = "拡張期";
		    this.Label112.Top = 6.004138F;
		    this.Label112.Width = 0.4923611F;
		    this.Label113.Height = 0.295F;
		    this.Label113.HyperLink = "";
		    this.Label113.Left = 2.759611F;
		    this.Label113.Name = "Label113";
		    this.Label113.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.Label113.Text = "～";
		    this.Label113.Top = 5.708833F;
		    this.Label113.Width = 0.15F;
		    this.Label114.Height = 0.295F;
		    this.Label114.HyperLink = "";
		    this.Label114.Left = 2.759611F;
		    this.Label114.Name = "Label114";
		    this.Label114.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.Label114.Text = "～";
		    this.Label114.Top = 6.003833F;
		    this.Label114.Width = 0.15F;
		    this.Label115.Height = 0.15F;
		    this.Label115.HyperLink = "";
		    this.Label115.Left = 2.769889F;
		    this.Label115.Name = "Label115";
		    this.Label115.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.Label115.Text = "～";
		    this.Label115.Top = 10.13556F;
		    this.Label115.Width = 0.15F;
		    this.Label116.Height = 0.2951389F;
		    this.Label116.HyperLink = "";
		    this.Label116.Left = 2.076556F;
		    this.Label116.Name = "Label116";
		    this.Label116.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label116.Text = "男 女";
		    this.Label116.Top = 10.43114F;
		    this.Label116.Width = 0.1972222F;
		    this.kijyun_尿糖.Height = 0.295F;
		    this.kijyun_尿糖.HyperLink = "";
		    this.kijyun_尿糖.Left = 2.419168F;
		    this.kijyun_尿糖.Name = "kijyun_尿糖";
		    this.kijyun_尿糖.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.kijyun_尿糖.Text = "（－）";
		    this.kijyun_尿糖.Top = 7.18514F;
		    this.kijyun_尿糖.Width = 0.625F;
		    this.Label121.Height = 0.3125F;
		    this.Label121.HyperLink = "";
		    this.Label121.Left = 2.066968F;
		    this.Label121.Name = "Label121";
		    this.Label121.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: center; ver" +
		        "tical-align: middle";
		    this.Label121.Text = "H";
		    this.Label121.Top = 9.825001F;
		    this.Label121.Visible = false;
		    this.Label121.Width = 0.125F;
		    this.Label122.Height = 0.2958333F;
		    this.Label122.HyperLink = "";
		    this.Label122.Left = 2.315F;
		    this.Label122.Name = "Label122";
		    this.Label122.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label122.Text = "所見なし";
		    this.Label122.Top = 9.541536F;
		    this.Label122.Width = 0.7868056F;
		    this.Label123.Height = 0.2951389F;
		    this.Label123.HyperLink = "";
		    this.Label123.Left = 2.035168F;
		    this.Label123.Name = "Label123";
		    this.Label123.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label123.Text = "男 女";
		    this.Label123.Top = 8.075667F;
		    this.Label123.Width = 0.1972222F;
		    this.kijyun_尿蛋白.Height = 0.25F;
		    this.kijyun_尿蛋白.HyperLink = "";
		    this.kijyun_尿蛋白.Left = 2.4375F;
		    this.kijyun_尿蛋白.Name = "kijyun_尿蛋白";
		    this.kijyun_尿蛋白.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.kijyun_尿蛋白.Text = "（－）";
		    this.kijyun_尿蛋白.Top = 8.722139F;
		    this.kijyun_尿蛋白.Width = 0.625F;
		    this.Label127.Height = 0.295F;
		    this.Label127.HyperLink = "";
		    this.Label127.Left = 2.76F;
		    this.Label127.Name = "Label127";
		    this.Label127.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label127.Text = "～";
		    this.Label127.Top = 7.508224F;
		    this.Label127.Width = 0.15F;
		    this.Label129.Height = 0.313F;
		    this.Label129.HyperLink = "";
		    this.Label129.Left = 2.76F;
		    this.Label129.Name = "Label129";
		    this.Label129.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label129.Text = "～";
		    this.Label129.Top = 7.755139F;
		    this.Label129.Width = 0.15F;
		    this.Label131.Height = 0.2951389F;
		    this.Label131.HyperLink = "";
		    this.Label131.Left = 2.066667F;
		    this.Label131.Name = "Label131";
		    this.Label131.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label131.Text = "男 女";
		    this.Label131.Top = 3.936805F;
		    this.Label131.Width = 0.1972222F;
		    this.Label133.Height = 0.8861111F;
		    this.Label133.HyperLink = "";
		    this.Label133.Left = 0.4920833F;
		    this.Label133.Name = "Label133";
		    this.Label133.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; vert" +
		        "ical-align: middle";
		    this.Label133.Text = "抵抗性";
		    this.Label133.Top = 6.591F;
		    this.Label133.Width = 0.1965278F;
		    this.Label134.Height = 0.2958333F;
		    this.Label134.HyperLink = "";
		    this.Label134.Left = 0.4924002F;
		    this.Label134.Name = "Label134";
		    this.Label134.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; ve" +
		        "rtical-align: middle";
		    this.Label134.Text = "心臓";
		    this.Label134.Top = 9.541094F;
		    this.Label134.Width = 0.2951389F;
		    this.Label135.Height = 0.2951389F;
		    this.Label135.HyperLink = "";
		    this.Label135.Left = 0.4924002F;
		    this.Label135.Name = "Label135";
		    this.Label135.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; ve" +
		        "rtical-align: middle";
		    this.Label135.Text = "脳";
		    this.Label135.Top = 9.836927F;
		    this.Label135.Width = 0.2951389F;
		    this.Label137.Height = 0.90625F;
		    this.Label137.HyperLink = "";
		    this.Label137.Left = 0.5420001F;
		    this.Label137.Name = "Label137";
		    this.Label137.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; ve" +
		        "rtical-align: middle";
		    this.Label137.Text = "腎臓";
		    this.Label137.Top = 8.344001F;
		    this.Label137.Width = 0.1972222F;
		    this.Label138.Height = 1.742014F;
		    this.Label138.HyperLink = "";
		    this.Label138.Left = 0.264F;
		    this.Label138.Name = "Label138";
		    this.Label138.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; ve" +
		        "rtical-align: middle";
		    this.Label138.Text = "血管変化";
		    this.Label138.Top = 8.219001F;
		    this.Label138.Width = 0.1972222F;
		    this.Label139.Height = 0.2951389F;
		    this.Label139.HyperLink = "";
		    this.Label139.Left = 3.211499F;
		    this.Label139.Name = "Label139";
		    this.Label139.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label139.Text = "cm";
		    this.Label139.Top = 3.051389F;
		    this.Label139.Width = 0.4923611F;
		    this.Label140.Height = 0.2951389F;
		    this.Label140.HyperLink = "";
		    this.Label140.Left = 3.211499F;
		    this.Label140.Name = "Label140";
		    this.Label140.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label140.Text = "kg";
		    this.Label140.Top = 3.346528F;
		    this.Label140.Width = 0.4923611F;
		    this.Line102.Height = 0F;
		    this.Line102.Left = 0.79F;
		    this.Line102.LineWeight = 1F;
		    this.Line102.Name = "Line102";
		    this.Line102.Top = 10.72847F;
		    this.Line102.Width = 6.9F;
		    this.Line102.X1 = 0.79F;
		    this.Line102.X2 = 7.69F;
		    this.Line102.Y1 = 10.72847F;
		    this.Line102.Y2 = 10.72847F;
		    this.Label141.Angle = 900;
		    this.Label141.Height = 0.1965278F;
		    this.Label141.HyperLink = "";
		    this.Label141.Left = 0.25F;
		    this.Label141.Name = "Label141";
		    this.Label141.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 11.5pt; text-align: center";
		    this.Label141.Text = "（";
		    this.Label141.Top = 7.25F;
		    this.Label141.Width = 0.1972222F;
		    this.Label142.Angle = 900;
		    this.Label142.Height = 0.1972222F;
		    this.Label142.HyperLink = "";
		    this.Label142.Left = 0.2638889F;
		    this.Label142.Name = "Label142";
		    this.Label142.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 11.5pt; text-align: center";
		    this.Label142.Text = "）";
		    this.Label142.Top = 5.708333F;
		    this.Label142.Width = 0.1972222F;
		    this.Line103.Height = 0.5909996F;
		    this.Line103.Left = 1.476389F;
		    this.Line103.LineWeight = 1F;
		    this.Line103.Name = "Line103";
		    this.Line103.Top = 5.708F;
		    this.Line103.Width = 0F;
		    this.Line103.X1 = 1.476389F;
		    this.Line103.X2 = 1.476389F;
		    this.Line103.Y1 = 5.708F;
		    this.Line103.Y2 = 6.299F;
		    this.Line104.Height = 8.957003F;
		    this.Line104.Left = 1.96875F;
		    this.Line104.LineWeight = 1F;
		    this.Line104.Name = "Line104";
		    this.Line104.Top = 2.066667F;
		    this.Line104.Width = 0F;
		    this.Line104.X1 = 1.96875F;
		    this.Line104.X2 = 1.96875F;
		    this.Line104.Y1 = 2.066667F;
		    this.Line104.Y2 = 11.02367F;
		    this.Label143.Height = 0.2951389F;
		    this.Label143.HyperLink = "";
		    this.Label143.Left = 1.96875F;
		    this.Label143.Name = "Label143";
		    this.Label143.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; ver" +
		        "tical-align: middle";
		    this.Label143.Text = "基準値";
		    this.Label143.Top = 2.75625F;
		    this.Label143.Width = 1.771528F;
		    this.Label144.Height = 0.2958333F;
		    this.Label144.HyperLink = "";
		    this.Label144.Left = 2.025168F;
		    this.Label144.Name = "Label144";
		    this.Label144.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label144.Text = "空腹\r\n食直後";
		    this.Label144.Top = 6.600972F;
		    this.Label144.Width = 0.421832F;
		    this.Label145.Height = 0.15F;
		    this.Label145.HyperLink = "";
		    this.Label145.Left = 2.718501F;
		    this.Label145.Name = "Label145";
		    this.Label145.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; verti" +
		        "cal-align: middle";
		    this.Label145.Text = "～";
		    this.Label145.Top = 6.60125F;
		    this.Label145.Width = 0.15F;
		    this.kijyun_腹囲_女性.Height = 0.125F;
		    this.kijyun_腹囲_女性.HyperLink = "";
		    this.kijyun_腹囲_女性.Left = 2.954222F;
		    this.kijyun_腹囲_女性.Name = "kijyun_腹囲_女性";
		    this.kijyun_腹囲_女性.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; vert" +
		        "ical-align: middle";
		    this.kijyun_腹囲_女性.Text = "99";
		    this.kijyun_腹囲_女性.Top = 4.104F;
		    this.kijyun_腹囲_女性.Width = 0.1979167F;
		    this.kijyun_HDL.Height = 0.2916667F;
		    this.kijyun_HDL.HyperLink = "";
		    this.kijyun_HDL.Left = 2.458583F;
		    this.kijyun_HDL.Name = "kijyun_HDL";
		    this.kijyun_HDL.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.kijyun_HDL.Text = "99.9";
		    this.kijyun_HDL.Top = 4.528F;
		    this.kijyun_HDL.Width = 0.2604167F;
		    this.kijyun_GOT.Height = 0.2916667F;
		    this.kijyun_GOT.HyperLink = "";
		    this.kijyun_GOT.Left = 2.891722F;
		    this.kijyun_GOT.Name = "kijyun_GOT";
		    this.kijyun_GOT.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.kijyun_GOT.Text = "99.9";
		    this.kijyun_GOT.Top = 4.824667F;
		    this.kijyun_GOT.Width = 0.2604167F;
		    this.kijyun_GPT.Height = 0.2916667F;
		    this.kijyun_GPT.HyperLink = "";
		    this.kijyun_GPT.Left = 2.891722F;
		    this.kijyun_GPT.Name = "kijyun_GPT";
		    this.kijyun_GPT.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.kijyun_GPT.Text = "99.9";
		    this.kijyun_GPT.Top = 5.119667F;
		    this.kijyun_GPT.Width = 0.2604167F;
		    this.kijyun_GTP.Height = 0.2916667F;
		    this.kijyun_GTP.HyperLink = "";
		    this.kijyun_GTP.Left = 2.891722F;
		    this.kijyun_GTP.Name = "kijyun_GTP";
		    this.kijyun_GTP.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.kijyun_GTP.Text = "99.9";
		    this.kijyun_GTP.Top = 5.414667F;
		    this.kijyun_GTP.Width = 0.2604167F;
		    this.kijyun_尿酸.Height = 0.2916667F;
		    this.kijyun_尿酸.HyperLink = "";
		    this.kijyun_尿酸.Left = 2.882722F;
		    this.kijyun_尿酸.Name = "kijyun_尿酸";
		    this.kijyun_尿酸.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.kijyun_尿酸.Text = "99.9";
		    this.kijyun_尿酸.Top = 6.298836F;
		    this.kijyun_尿酸.Width = 0.2604167F;
		    this.kijyun_最高血圧.Height = 0.2951389F;
		    this.kijyun_最高血圧.HyperLink = "";
		    this.kijyun_最高血圧.Left = 2.856611F;
		    this.kijyun_最高血圧.Name = "kijyun_最高血圧";
		    this.kijyun_最高血圧.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; ver" +
		        "tical-align: middle; ddo-char-set: 1";
		    this.kijyun_最高血圧.Text = "999";
		    this.kijyun_最高血圧.Top = 5.708764F;
		    this.kijyun_最高血圧.Width = 0.2951389F;
		    this.kijyun_最低血圧.Height = 0.2951389F;
		    this.kijyun_最低血圧.HyperLink = "";
		    this.kijyun_最低血圧.Left = 2.856611F;
		    this.kijyun_最低血圧.Name = "kijyun_最低血圧";
		    this.kijyun_最低血圧.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; ver" +
		        "tical-align: middle; ddo-char-set: 1";
		    this.kijyun_最低血圧.Text = "999";
		    this.kijyun_最低血圧.Top = 6.003763F;
		    this.kijyun_最低血圧.Width = 0.2951389F;
		    this.kijyun_血糖_空腹時.Height = 0.1354167F;
		    this.kijyun_血糖_空腹時.HyperLink = "";
		    this.kijyun_血糖_空腹時.Left = 2.850223F;
		    this.kijyun_血糖_空腹時.Name = "kijyun_血糖_空腹時";
		    this.kijyun_血糖_空腹時.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; ver" +
		        "tical-align: top";
		    this.kijyun_血糖_空腹時.Text = "999";
		    this.kijyun_血糖_空腹時.Top = 6.608541F;
		    this.kijyun_血糖_空腹時.Width = 0.2604167F;
		    this.kijyun_HbA1c.Height = 0.295F;
		    this.kijyun_HbA1c.HyperLink = "";
		    this.kijyun_HbA1c.Left = 2.85064F;
		    this.kijyun_HbA1c.Name = "kijyun_HbA1c";
		    this.kijyun_HbA1c.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; vert" +
		        "ical-align: middle; ddo-char-set: 1";
		    this.kijyun_HbA1c.Text = "9.9 9.9";
		    this.kijyun_HbA1c.Top = 6.89F;
		    this.kijyun_HbA1c.Width = 0.26F;
		    this.kijyun_総.Height = 0.292F;
		    this.kijyun_総.HyperLink = "";
		    this.kijyun_総.Left = 2.892139F;
		    this.kijyun_総.Name = "kijyun_総";
		    this.kijyun_総.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.kijyun_総.Text = "999";
		    this.kijyun_総.Top = 7.776139F;
		    this.kijyun_総.Width = 0.26F;
		    this.kijyun_LDL.Height = 0.2916667F;
		    this.kijyun_LDL.HyperLink = "";
		    this.kijyun_LDL.Left = 2.891722F;
		    this.kijyun_LDL.Name = "kijyun_LDL";
		    this.kijyun_LDL.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; verti" +
		        "cal-align: middle; ddo-char-set: 1";
		    this.kijyun_LDL.Text = "999";
		    this.kijyun_LDL.Top = 7.511556F;
		    this.kijyun_LDL.Width = 0.2604167F;
		    this.kijyun_血糖_随時.Height = 0.1354167F;
		    this.kijyun_血糖_随時.HyperLink = "";
		    this.kijyun_血糖_随時.Left = 2.850223F;
		    this.kijyun_血糖_随時.Name = "kijyun_血糖_随時";
		    this.kijyun_血糖_随時.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; ver" +
		        "tical-align: top";
		    this.kijyun_血糖_随時.Text = "999";
		    this.kijyun_血糖_随時.Top = 6.758541F;
		    this.kijyun_血糖_随時.Width = 0.2604167F;
		    this.label1.Height = 0.1875F;
		    this.label1.HyperLink = null;
		    this.label1.Left = 6.5F;
		    this.label1.Name = "label1";
		    this.label1.Style = "";
		    this.label1.Text = "危険度";
		    this.label1.Top = 1.635417F;
		    this.label1.Width = 0.5F;
		    this.Field_CU_Name.CanGrow = false;
		    this.Field_CU_Name.Height = 0.313F;
		    this.Field_CU_Name.Left = 0.689F;
		    this.Field_CU_Name.MultiLine = false;
		    this.Field_CU_Name.Name = "Field_CU_Name";
		    this.Field_CU_Name.Style = "font-family: \\00FF2D\\00FF33\\000020\\00FF30\\00660E\\00671D; font-size: 14.5pt; vertical-align: middle";
		    this.Field_CU_Name.Text = "CU_Name";
		    this.Field_CU_Name.Top = 1.313F;
		    this.Field_CU_Name.Width = 2.658F;
		    this.label2.Height = 2.4375F;
		    this.label2.HyperLink = "";
		    this.label2.Left = 0.264F;
		    this.label2.Name = "label2";
		    this.label2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; ver" +
		        "tical-align: middle";
		    this.label2.Text = "　動脈硬化の危険因子";
		    this.label2.Top = 5.25F;
		    this.label2.Width = 0.1875F;
		    this.Line73.Height = 0F;
		    this.Line73.Left = 3.740278F;
		    this.Line73.LineWeight = 1F;
		    this.Line73.Name = "Line73";
		    this.Line73.Top = 2.75625F;
		    this.Line73.Width = 3.949722F;
		    this.Line73.X1 = 3.740278F;
		    this.Line73.X2 = 7.69F;
		    this.Line73.Y1 = 2.75625F;
		    this.Line73.Y2 = 2.75625F;
		    this.Line45.Height = 0F;
		    this.Line45.Left = 0.7875F;
		    this.Line45.LineWeight = 1F;
		    this.Line45.Name = "Line45";
		    this.Line45.Top = 3.346528F;
		    this.Line45.Width = 6.9025F;
		    this.Line45.X1 = 0.7875F;
		    this.Line45.X2 = 7.69F;
		    this.Line45.Y1 = 3.346528F;
		    this.Line45.Y2 = 3.346528F;
		    this.Line46.Height = 0F;
		    this.Line46.Left = 0.7875F;
		    this.Line46.LineWeight = 1F;
		    this.Line46.Name = "Line46";
		    this.Line46.Top = 3.641667F;
		    this.Line46.Width = 6.9025F;
		    this.Line46.X1 = 0.7875F;
		    this.Line46.X2 = 7.69F;
		    this.Line46.Y1 = 3.641667F;
		    this.Line46.Y2 = 3.641667F;
		    this.Line95.Height = 0F;
		    this.Line95.Left = 0.1965278F;
		    this.Line95.LineWeight = 1F;
		    this.Line95.Name = "Line95";
		    this.Line95.Top = 3.051389F;
		    this.Line95.Width = 7.493472F;
		    this.Line95.X1 = 0.1965278F;
		    this.Line95.X2 = 7.69F;
		    this.Line95.Y1 = 3.051389F;
		    this.Line95.Y2 = 3.051389F;
		    this.Line96.Height = 0F;
		    this.Line96.Left = 0.788F;
		    this.Line96.LineWeight = 1F;
		    this.Line96.Name = "Line96";
		    this.Line96.Top = 6.299305F;
		    this.Line96.Width = 6.902F;
		    this.Line96.X1 = 0.788F;
		    this.Line96.X2 = 7.69F;
		    this.Line96.Y1 = 6.299305F;
		    this.Line96.Y2 = 6.299305F;
		    this.Line76.Height = 0F;
		    this.Line76.Left = 0.7875F;
		    this.Line76.LineWeight = 1F;
		    this.Line76.Name = "Line76";
		    this.Line76.Top = 4.822917F;
		    this.Line76.Width = 6.9025F;
		    this.Line76.X1 = 0.7875F;
		    this.Line76.X2 = 7.69F;
		    this.Line76.Y1 = 4.822917F;
		    this.Line76.Y2 = 4.822917F;
		    this.Line77.Height = 0F;
		    this.Line77.Left = 0.7875F;
		    this.Line77.LineWeight = 1F;
		    this.Line77.Name = "Line77";
		    this.Line77.Top = 5.118055F;
		    this.Line77.Width = 6.9025F;
		    this.Line77.X1 = 0.7875F;
		    this.Line77.X2 = 7.69F;
		    this.Line77.Y1 = 5.118055F;
		    this.Line77.Y2 = 5.118055F;
		    this.Line78.Height = 0F;
		    this.Line78.Left = 0.7875001F;
		    this.Line78.LineWeight = 1F;
		    this.Line78.Name = "Line78";
		    this.Line78.Top = 5.413195F;
		    this.Line78.Width = 6.9025F;
		    this.Line78.X1 = 0.7875001F;
		    this.Line78.X2 = 7.69F;
		    this.Line78.Y1 = 5.413195F;
		    this.Line78.Y2 = 5.413195F;
		    this.Line79.Height = 0F;
		    this.Line79.Left = 0.4923611F;
		    this.Line79.LineWeight = 1F;
		    this.Line79.Name = "Line79";
		    this.Line79.Top = 5.708333F;
		    this.Line79.Width = 7.197639F;
		    this.Line79.X1 = 0.4923611F;
		    this.Line79.X2 = 7.69F;
		    this.Line79.Y1 = 5.708333F;
		    this.Line79.Y2 = 5.708333F;
		    this.Line80.Height = 0F;
		    this.Line80.Left = 1.476F;
		    this.Line80.LineWeight = 1F;
		    this.Line80.Name = "Line80";
		    this.Line80.Top = 6.004167F;
		    this.Line80.Width = 6.214F;
		    this.Line80.X1 = 1.476F;
		    this.Line80.X2 = 7.69F;
		    this.Line80.Y1 = 6.004167F;
		    this.Line80.Y2 = 6.004167F;
		    this.Line81.Height = 0F;
		    this.Line81.Left = 0.4923611F;
		    this.Line81.LineWeight = 1F;
		    this.Line81.Name = "Line81";
		    this.Line81.Top = 6.594444F;
		    this.Line81.Width = 7.197639F;
		}

		#endregion
	}
}
