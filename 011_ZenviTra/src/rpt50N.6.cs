/*
 * Lays out report fields, labels and ruled lines, loading some texts and output formats from
 * resources.
 */
namespace ZenviTra
{
	/// <summary>
	/// rpt50N のサマリの説明です。
	/// </summary>
	partial class rpt50N
	{
		private void InitializeComponentPart8()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rpt50N));
			this.Fld_特定健康診査受診券番号２.Name = "Fld_特定健康診査受診券番号２";
			this.Fld_特定健康診査受診券番号２.Style = "font-family: \\00FF2D\\00FF33\\000020\\00FF30\\00660E\\00671D; font-size: 12pt; vertical-align: bottom";
			this.Fld_特定健康診査受診券番号２.Text = "１２３４５６７８９０Ａ";
			this.Fld_特定健康診査受診券番号２.Top = 11.56512F;
			this.Fld_特定健康診査受診券番号２.Width = 1.210417F;
			// 
			// Fld_コメント
			// 
			this.Fld_コメント.CanGrow = false;
			this.Fld_コメント.Height = 1.751969F;
			this.Fld_コメント.Left = 1.807087F;
			this.Fld_コメント.Name = "Fld_コメント";
			this.Fld_コメント.Style = "font-family: \\00FF2D\\00FF33\\000020\\00660E\\00671D; font-size: 10pt; vertical-align: top; ddo-char-set: 1";
			this.Fld_コメント.Text = resources.GetString("Fld_コメント.Text");
			this.Fld_コメント.Top = 19.39764F;
			this.Fld_コメント.Width = 5.885827F;
			// 
			// line3
			// 
			this.line3.Height = 2.05118F;
			this.line3.Left = 1.78F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 14.85433F;
			this.line3.Width = 0F;
			this.line3.X1 = 1.78F;
			this.line3.X2 = 1.78F;
			this.line3.Y1 = 14.85433F;
			this.line3.Y2 = 16.90551F;
			// 
			// line15
			// 
			this.line15.Height = 0F;
			this.line15.Left = 0.2F;
			this.line15.LineWeight = 1F;
			this.line15.Name = "line15";
			this.line15.Top = 16.39764F;
			this.line15.Width = 7.49F;
			this.line15.X1 = 0.2F;
			this.line15.X2 = 7.69F;
			this.line15.Y1 = 16.39764F;
			this.line15.Y2 = 16.39764F;
			// 
			// line16
			// 
			this.line16.Height = 2.22834F;
			this.line16.Left = 1.781472F;
			this.line16.LineWeight = 1F;
			this.line16.Name = "line16";
			this.line16.Top = 17.00788F;
			this.line16.Width = 0F;
			this.line16.X1 = 1.781472F;
			this.line16.X2 = 1.781472F;
			this.line16.Y1 = 17.00788F;
			this.line16.Y2 = 19.23622F;
			// 
			// line17
			// 
			this.line17.Height = 0F;
			this.line17.Left = 0.2F;
			this.line17.LineWeight = 1F;
			this.line17.Name = "line17";
			this.line17.Top = 18.94882F;
			this.line17.Width = 7.49F;
			this.line17.X1 = 0.2F;
			this.line17.X2 = 7.69F;
			this.line17.Y1 = 18.94882F;
			this.line17.Y2 = 18.94882F;
			// 
			// line18
			// 
			this.line18.Height = 1.81102F;
			this.line18.Left = 1.781472F;
			this.line18.LineWeight = 1F;
			this.line18.Name = "line18";
			this.line18.Top = 19.36221F;
			this.line18.Width = 0F;
			this.line18.X1 = 1.781472F;
			this.line18.X2 = 1.781472F;
			this.line18.Y1 = 19.36221F;
			this.line18.Y2 = 21.17323F;
			// 
			// label57
			// 
			this.label57.Height = 0.13F;
			this.label57.HyperLink = "";
			this.label57.Left = 3.862611F;
			this.label57.Name = "label57";
			this.label57.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle";
			this.label57.Text = "1/2";
			this.label57.Top = 11.13125F;
			this.label57.Width = 0.39F;
			// 
			// label71
			// 
			this.label71.Height = 0.13F;
			this.label71.HyperLink = "";
			this.label71.Left = 3.862611F;
			this.label71.Name = "label71";
			this.label71.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle";
			this.label71.Text = "2/2";
			this.label71.Top = 22.54648F;
			this.label71.Width = 0.39F;
			// 
			// txt連絡欄
			// 
			this.txt連絡欄.CanGrow = false;
			this.txt連絡欄.Height = 1.117916F;
			this.txt連絡欄.Left = 0.2590277F;
			this.txt連絡欄.Name = "txt連絡欄";
			this.txt連絡欄.Style = "font-family: \\00FF2D\\00FF33\\000020\\00660E\\00671D; font-size: 11.25pt";
			this.txt連絡欄.Text = resources.GetString("txt連絡欄.Text");
			this.txt連絡欄.Top = 21.34398F;
			this.txt連絡欄.Width = 7.388834F;
			// 
			// textBox6
			// 
			this.textBox6.Height = 0.155F;
			this.textBox6.Left = 1.208661F;
			this.textBox6.Name = "textBox6";
			this.textBox6.Style = "background-color: #EFEFFF; text-align: center; vertical-align: middle";
			this.textBox6.Text = "血圧";
			this.textBox6.Top = 15.36614F;
			this.textBox6.Width = 0.488F;
			// 
			// textBox8
			// 
			this.textBox8.Height = 0.155F;
			this.textBox8.Left = 1.208661F;
			this.textBox8.Name = "textBox8";
			this.textBox8.Style = "background-color: #EFEFFF; text-align: center; vertical-align: middle";
			this.textBox8.Text = "血糖";
			this.textBox8.Top = 15.54725F;
			this.textBox8.Width = 0.488F;
			// 
			// textBox10
			// 
			this.textBox10.Height = 0.155F;
			this.textBox10.Left = 1.208661F;
			this.textBox10.Name = "textBox10";
			this.textBox10.Style = "background-color: #EFEFFF; text-align: center; vertical-align: middle";
			this.textBox10.Text = "脂質";
			this.textBox10.Top = 15.72441F;
			this.textBox10.Width = 0.488F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 1.11F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 15.53543F;
			this.line5.Width = 6.57F;
			this.line5.X1 = 1.11F;
			this.line5.X2 = 7.68F;
			this.line5.Y1 = 15.53543F;
			this.line5.Y2 = 15.53543F;
			// 
			// line7
			// 
			this.line7.Height = 0.585F;
			this.line7.Left = 1.113333F;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 13.555F;
			this.line7.Width = 0F;
			this.line7.X1 = 1.113333F;
			this.line7.X2 = 1.113333F;
			this.line7.Y1 = 13.555F;
			this.line7.Y2 = 14.14F;
			// 
			// line19
			// 
			this.line19.Height = 0F;
			this.line19.Left = 1.11F;
			this.line19.LineWeight = 1F;
			this.line19.Name = "line19";
			this.line19.Top = 15.71653F;
			this.line19.Width = 6.57F;
			this.line19.X1 = 1.11F;
			this.line19.X2 = 7.68F;
			this.line19.Y1 = 15.71653F;
			this.line19.Y2 = 15.71653F;
			// 
			// line13
			// 
			this.line13.Height = 0F;
			this.line13.Left = 0.2F;
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.Top = 15.35039F;
			this.line13.Width = 7.49F;
			this.line13.X1 = 0.2F;
			this.line13.X2 = 7.69F;
			this.line13.Y1 = 15.35039F;
			this.line13.Y2 = 15.35039F;
			// 
			// line14
			// 
			this.line14.Height = 0F;
			this.line14.Left = 0.2F;
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.Top = 15.90158F;
			this.line14.Width = 7.49F;
			this.line14.X1 = 0.2F;
			this.line14.X2 = 7.69F;
			this.line14.Y1 = 15.90158F;
			this.line14.Y2 = 15.90158F;
			// 
			// Fld_血圧_薬剤
			// 
			this.Fld_血圧_薬剤.CanGrow = false;
			this.Fld_血圧_薬剤.Height = 0.155F;
			this.Fld_血圧_薬剤.Left = 1.807087F;
			this.Fld_血圧_薬剤.MultiLine = false;
			this.Fld_血圧_薬剤.Name = "Fld_血圧_薬剤";
			this.Fld_血圧_薬剤.Style = "font-family: \\00FF2D\\00FF33\\000020\\00660E\\00671D; font-size: 10pt; text-align: left; vertical-align: top; ddo-char-set: 1";
			this.Fld_血圧_薬剤.Text = "服薬あり";
			this.Fld_血圧_薬剤.Top = 15.36614F;
			this.Fld_血圧_薬剤.Width = 5.885F;
			// 
			// Fld_血糖_薬剤
			// 
			this.Fld_血糖_薬剤.CanGrow = false;
			this.Fld_血糖_薬剤.Height = 0.155F;
			this.Fld_血糖_薬剤.Left = 1.807087F;
			this.Fld_血糖_薬剤.MultiLine = false;
			this.Fld_血糖_薬剤.Name = "Fld_血糖_薬剤";
			this.Fld_血糖_薬剤.Style = "font-family: \\00FF2D\\00FF33\\000020\\00660E\\00671D; font-size: 10pt; text-align: left; vertical-align: top; ddo-char-set: 1";
			this.Fld_血糖_薬剤.Text = "服薬あり";
			this.Fld_血糖_薬剤.Top = 15.54725F;
			this.Fld_血糖_薬剤.Width = 5.885F;
			// 
			// Fld_脂質_薬剤
			// 
			this.Fld_脂質_薬剤.CanGrow = false;
			this.Fld_脂質_薬剤.Height = 0.155F;
			this.Fld_脂質_薬剤.Left = 1.807087F;
			this.Fld_脂質_薬剤.MultiLine = false;
			this.Fld_脂質_薬剤.Name = "Fld_脂質_薬剤";
			this.Fld_脂質_薬剤.Style = "font-family: \\00FF2D\\00FF33\\000020\\00660E\\00671D; font-size: 10pt; text-align: left; vertical-align: top; ddo-char-set: 1";
			this.Fld_脂質_薬剤.Text = "服薬あり";
			this.Fld_脂質_薬剤.Top = 15.72441F;
			this.Fld_脂質_薬剤.Width = 5.885F;
			// 
			// Fld_郵便番号
			// 
			this.Fld_郵便番号.Height = 0.2395833F;
			this.Fld_郵便番号.Left = 0.689F;
			this.Fld_郵便番号.Name = "Fld_郵便番号";
			this.Fld_郵便番号.Style = "font-family: \\00FF2D\\00FF33\\000020\\00FF30\\00660E\\00671D; font-size: 11.25pt; vertical-align: middle; ddo-char-set: 128";
			this.Fld_郵便番号.Text = "***";
			this.Fld_郵便番号.Top = 0.3846526F;
			this.Fld_郵便番号.Width = 1.083334F;
			// 
			// Fld_CU_Cardio_0
			// 
			this.Fld_CU_Cardio_0.CanGrow = false;
			this.Fld_CU_Cardio_0.Height = 0.696F;
			this.Fld_CU_Cardio_0.Left = 6.501471F;
			this.Fld_CU_Cardio_0.Name = "Fld_CU_Cardio_0";
			this.Fld_CU_Cardio_0.Style = "font-family: \\00FF2D\\00FF33\\000020\\00660E\\00671D; font-size: 10pt; text-align: left; vertical-align: top; ddo-char-set: 1";
			this.Fld_CU_Cardio_0.Text = "CU_Weight";
			this.Fld_CU_Cardio_0.Top = 12.0646F;
			this.Fld_CU_Cardio_0.Width = 1.18F;
			// 
			// Fld_CU_血圧服薬_4
			// 
			this.Fld_CU_血圧服薬_4.Height = 0.195F;
			this.Fld_CU_血圧服薬_4.Left = 1.781472F;
			this.Fld_CU_血圧服薬_4.Name = "Fld_CU_血圧服薬_4";
			this.Fld_CU_血圧服薬_4.OutputFormat = resources.GetString("Fld_CU_血圧服薬_4.OutputFormat");
			this.Fld_CU_血圧服薬_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血圧服薬_4.Text = "服薬あり";
			this.Fld_CU_血圧服薬_4.Top = 13.555F;
			this.Fld_CU_血圧服薬_4.Width = 1.18F;
			// 
			// Fld_CU_血糖服薬_4
			// 
			this.Fld_CU_血糖服薬_4.Height = 0.195F;
			this.Fld_CU_血糖服薬_4.Left = 1.781472F;
			this.Fld_CU_血糖服薬_4.Name = "Fld_CU_血糖服薬_4";
			this.Fld_CU_血糖服薬_4.OutputFormat = resources.GetString("Fld_CU_血糖服薬_4.OutputFormat");
			this.Fld_CU_血糖服薬_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血糖服薬_4.Text = "服薬なし";
			this.Fld_CU_血糖服薬_4.Top = 13.75F;
			this.Fld_CU_血糖服薬_4.Width = 1.18F;
			// 
			// Fld_CU_脂質服薬_4
			// 
			this.Fld_CU_脂質服薬_4.Height = 0.195F;
			this.Fld_CU_脂質服薬_4.Left = 1.781472F;
			this.Fld_CU_脂質服薬_4.Name = "Fld_CU_脂質服薬_4";
			this.Fld_CU_脂質服薬_4.OutputFormat = resources.GetString("Fld_CU_脂質服薬_4.OutputFormat");
			this.Fld_CU_脂質服薬_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_脂質服薬_4.Text = "服薬あり";
			this.Fld_CU_脂質服薬_4.Top = 13.945F;
			this.Fld_CU_脂質服薬_4.Width = 1.18F;
			// 
			// Fld_CU_喫煙歴_4
			// 
			this.Fld_CU_喫煙歴_4.Height = 0.195F;
			this.Fld_CU_喫煙歴_4.Left = 1.781472F;
			this.Fld_CU_喫煙歴_4.Name = "Fld_CU_喫煙歴_4";
			this.Fld_CU_喫煙歴_4.OutputFormat = resources.GetString("Fld_CU_喫煙歴_4.OutputFormat");
			this.Fld_CU_喫煙歴_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_喫煙歴_4.Text = "喫煙あり";
			this.Fld_CU_喫煙歴_4.Top = 14.14F;
			this.Fld_CU_喫煙歴_4.Width = 1.18F;
			// 
			// line24
			// 
			this.line24.Height = 0.5511799F;
			this.line24.Left = 1.113333F;
			this.line24.LineWeight = 1F;
			this.line24.Name = "line24";
			this.line24.Top = 15.34646F;
			this.line24.Width = 0F;
			this.line24.X1 = 1.113333F;
			this.line24.X2 = 1.113333F;
			this.line24.Y1 = 15.34646F;
			this.line24.Y2 = 15.89764F;
			// 
			// textBox12
			// 
			this.textBox12.Height = 0.195F;
			this.textBox12.Left = 1.207083F;
			this.textBox12.Name = "textBox12";
			this.textBox12.Style = "text-align: center; vertical-align: middle";
			this.textBox12.Text = "血圧";
			this.textBox12.Top = 13.555F;
			this.textBox12.Width = 0.488F;
			// 
			// textBox14
			// 
			this.textBox14.Height = 0.195F;
			this.textBox14.Left = 1.207083F;
			this.textBox14.Name = "textBox14";
			this.textBox14.Style = "text-align: center; vertical-align: middle";
			this.textBox14.Text = "血糖";
			this.textBox14.Top = 13.75F;
			this.textBox14.Width = 0.488F;
			// 
			// textBox15
			// 
			this.textBox15.Height = 0.195F;
			this.textBox15.Left = 1.207083F;
			this.textBox15.Name = "textBox15";
			this.textBox15.Style = "text-align: center; vertical-align: middle";
			this.textBox15.Text = "脂質";
			this.textBox15.Top = 13.945F;
			this.textBox15.Width = 0.488F;
			// 
			// textBox16
			// 
			this.textBox16.Height = 0.195F;
			this.textBox16.Left = 0.2469861F;
			this.textBox16.Name = "textBox16";
			this.textBox16.Style = "text-align: left; vertical-align: middle";
			this.textBox16.Text = "喫煙歴";
			this.textBox16.Top = 14.14F;
			this.textBox16.Width = 0.9532778F;
			// 
			// textBox17
			// 
			this.textBox17.Height = 0.49F;
			this.textBox17.Left = 0.2520833F;
			this.textBox17.Name = "textBox17";
			this.textBox17.Style = "vertical-align: middle";
			this.textBox17.Text = "服薬歴";
			this.textBox17.Top = 13.6025F;
			this.textBox17.Width = 0.47275F;
			// 
			// Fld_CU_血圧服薬_3
			// 
			this.Fld_CU_血圧服薬_3.Height = 0.195F;
			this.Fld_CU_血圧服薬_3.Left = 2.961472F;
			this.Fld_CU_血圧服薬_3.Name = "Fld_CU_血圧服薬_3";
			this.Fld_CU_血圧服薬_3.OutputFormat = resources.GetString("Fld_CU_血圧服薬_3.OutputFormat");
			this.Fld_CU_血圧服薬_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血圧服薬_3.Text = "服薬あり";
			this.Fld_CU_血圧服薬_3.Top = 13.555F;
			this.Fld_CU_血圧服薬_3.Width = 1.18F;
			// 
			// Fld_CU_血圧服薬_2
			// 
			this.Fld_CU_血圧服薬_2.Height = 0.195F;
			this.Fld_CU_血圧服薬_2.Left = 4.141472F;
			this.Fld_CU_血圧服薬_2.Name = "Fld_CU_血圧服薬_2";
			this.Fld_CU_血圧服薬_2.OutputFormat = resources.GetString("Fld_CU_血圧服薬_2.OutputFormat");
			this.Fld_CU_血圧服薬_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血圧服薬_2.Text = "服薬あり";
			this.Fld_CU_血圧服薬_2.Top = 13.555F;
			this.Fld_CU_血圧服薬_2.Width = 1.18F;
			// 
			// Fld_CU_血圧服薬_1
			// 
			this.Fld_CU_血圧服薬_1.Height = 0.195F;
			this.Fld_CU_血圧服薬_1.Left = 5.321472F;
			this.Fld_CU_血圧服薬_1.Name = "Fld_CU_血圧服薬_1";
			this.Fld_CU_血圧服薬_1.OutputFormat = resources.GetString("Fld_CU_血圧服薬_1.OutputFormat");
			this.Fld_CU_血圧服薬_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血圧服薬_1.Text = "服薬あり";
			this.Fld_CU_血圧服薬_1.Top = 13.555F;
			this.Fld_CU_血圧服薬_1.Width = 1.18F;
			// 
			// Fld_CU_血圧服薬_0
			// 
			this.Fld_CU_血圧服薬_0.Height = 0.195F;
			this.Fld_CU_血圧服薬_0.Left = 6.501471F;
			this.Fld_CU_血圧服薬_0.Name = "Fld_CU_血圧服薬_0";
			this.Fld_CU_血圧服薬_0.OutputFormat = resources.GetString("Fld_CU_血圧服薬_0.OutputFormat");
			this.Fld_CU_血圧服薬_0.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血圧服薬_0.Text = "服薬あり";
			this.Fld_CU_血圧服薬_0.Top = 13.555F;
			this.Fld_CU_血圧服薬_0.Width = 1.18F;
			// 
			// Fld_CU_血糖服薬_3
			// 
			this.Fld_CU_血糖服薬_3.Height = 0.195F;
			this.Fld_CU_血糖服薬_3.Left = 2.961472F;
			this.Fld_CU_血糖服薬_3.Name = "Fld_CU_血糖服薬_3";
			this.Fld_CU_血糖服薬_3.OutputFormat = resources.GetString("Fld_CU_血糖服薬_3.OutputFormat");
			this.Fld_CU_血糖服薬_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血糖服薬_3.Text = "服薬なし";
			this.Fld_CU_血糖服薬_3.Top = 13.75F;
			this.Fld_CU_血糖服薬_3.Width = 1.18F;
			// 
			// Fld_CU_血糖服薬_2
			// 
			this.Fld_CU_血糖服薬_2.Height = 0.195F;
			this.Fld_CU_血糖服薬_2.Left = 4.141472F;
			this.Fld_CU_血糖服薬_2.Name = "Fld_CU_血糖服薬_2";
			this.Fld_CU_血糖服薬_2.OutputFormat = resources.GetString("Fld_CU_血糖服薬_2.OutputFormat");
			this.Fld_CU_血糖服薬_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血糖服薬_2.Text = "服薬なし";
			this.Fld_CU_血糖服薬_2.Top = 13.75F;
			this.Fld_CU_血糖服薬_2.Width = 1.18F;
			// 
			// Fld_CU_血糖服薬_1
			// 
			this.Fld_CU_血糖服薬_1.Height = 0.195F;
			this.Fld_CU_血糖服薬_1.Left = 5.321472F;
			this.Fld_CU_血糖服薬_1.Name = "Fld_CU_血糖服薬_1";
			this.Fld_CU_血糖服薬_1.OutputFormat = resources.GetString("Fld_CU_血糖服薬_1.OutputFormat");
			this.Fld_CU_血糖服薬_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血糖服薬_1.Text = "服薬なし";
			this.Fld_CU_血糖服薬_1.Top = 13.75F;
			this.Fld_CU_血糖服薬_1.Width = 1.18F;
			// 
			// Fld_CU_血糖服薬_0
			// 
			this.Fld_CU_血糖服薬_0.Height = 0.195F;
			this.Fld_CU_血糖服薬_0.Left = 6.501471F;
			this.Fld_CU_血糖服薬_0.Name = "Fld_CU_血糖服薬_0";
			this.Fld_CU_血糖服薬_0.OutputFormat = resources.GetString("Fld_CU_血糖服薬_0.OutputFormat");
			this.Fld_CU_血糖服薬_0.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_血糖服薬_0.Text = "服薬なし";
			this.Fld_CU_血糖服薬_0.Top = 13.75F;
			this.Fld_CU_血糖服薬_0.Width = 1.18F;
			// 
			// Fld_CU_脂質服薬_3
			// 
			this.Fld_CU_脂質服薬_3.Height = 0.195F;
			this.Fld_CU_脂質服薬_3.Left = 2.961472F;
			this.Fld_CU_脂質服薬_3.Name = "Fld_CU_脂質服薬_3";
			this.Fld_CU_脂質服薬_3.OutputFormat = resources.GetString("Fld_CU_脂質服薬_3.OutputFormat");
			this.Fld_CU_脂質服薬_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_脂質服薬_3.Text = "服薬あり";
			this.Fld_CU_脂質服薬_3.Top = 13.945F;
			this.Fld_CU_脂質服薬_3.Width = 1.18F;
			// 
			// Fld_CU_脂質服薬_2
			// 
			this.Fld_CU_脂質服薬_2.Height = 0.195F;
			this.Fld_CU_脂質服薬_2.Left = 4.141472F;
			this.Fld_CU_脂質服薬_2.Name = "Fld_CU_脂質服薬_2";
			this.Fld_CU_脂質服薬_2.OutputFormat = resources.GetString("Fld_CU_脂質服薬_2.OutputFormat");
			this.Fld_CU_脂質服薬_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_脂質服薬_2.Text = "服薬あり";
			this.Fld_CU_脂質服薬_2.Top = 13.945F;
			this.Fld_CU_脂質服薬_2.Width = 1.18F;
			// 
			// Fld_CU_脂質服薬_1
			// 
			this.Fld_CU_脂質服薬_1.Height = 0.195F;
			this.Fld_CU_脂質服薬_1.Left = 5.321472F;
			this.Fld_CU_脂質服薬_1.Name = "Fld_CU_脂質服薬_1";
			this.Fld_CU_脂質服薬_1.OutputFormat = resources.GetString("Fld_CU_脂質服薬_1.OutputFormat");
			this.Fld_CU_脂質服薬_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_脂質服薬_1.Text = "服薬あり";
			this.Fld_CU_脂質服薬_1.Top = 13.945F;
			this.Fld_CU_脂質服薬_1.Width = 1.18F;
			// 
			// Fld_CU_脂質服薬_0
			// 
			this.Fld_CU_脂質服薬_0.Height = 0.195F;
			this.Fld_CU_脂質服薬_0.Left = 6.501471F;
			this.Fld_CU_脂質服薬_0.Name = "Fld_CU_脂質服薬_0";
			this.Fld_CU_脂質服薬_0.OutputFormat = resources.GetString("Fld_CU_脂質服薬_0.OutputFormat");
			this.Fld_CU_脂質服薬_0.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_脂質服薬_0.Text = "服薬あり";
			this.Fld_CU_脂質服薬_0.Top = 13.945F;
			this.Fld_CU_脂質服薬_0.Width = 1.18F;
			// 
			// Fld_CU_喫煙歴_3
			// 
			this.Fld_CU_喫煙歴_3.Height = 0.195F;
			this.Fld_CU_喫煙歴_3.Left = 2.961472F;
			this.Fld_CU_喫煙歴_3.Name = "Fld_CU_喫煙歴_3";
			this.Fld_CU_喫煙歴_3.OutputFormat = resources.GetString("Fld_CU_喫煙歴_3.OutputFormat");
			this.Fld_CU_喫煙歴_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_喫煙歴_3.Text = "喫煙あり";
			this.Fld_CU_喫煙歴_3.Top = 14.14F;
			this.Fld_CU_喫煙歴_3.Width = 1.18F;
			// 
			// Fld_CU_喫煙歴_2
			// 
			this.Fld_CU_喫煙歴_2.Height = 0.195F;
			this.Fld_CU_喫煙歴_2.Left = 4.141472F;
			this.Fld_CU_喫煙歴_2.Name = "Fld_CU_喫煙歴_2";
			this.Fld_CU_喫煙歴_2.OutputFormat = resources.GetString("Fld_CU_喫煙歴_2.OutputFormat");
			this.Fld_CU_喫煙歴_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_喫煙歴_2.Text = "喫煙あり";
			this.Fld_CU_喫煙歴_2.Top = 14.14F;
			this.Fld_CU_喫煙歴_2.Width = 1.18F;
			// 
			// Fld_CU_喫煙歴_1
			// 
			this.Fld_CU_喫煙歴_1.Height = 0.195F;
			this.Fld_CU_喫煙歴_1.Left = 5.321472F;
			this.Fld_CU_喫煙歴_1.Name = "Fld_CU_喫煙歴_1";
			this.Fld_CU_喫煙歴_1.OutputFormat = resources.GetString("Fld_CU_喫煙歴_1.OutputFormat");
			this.Fld_CU_喫煙歴_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_喫煙歴_1.Text = "喫煙あり";
			this.Fld_CU_喫煙歴_1.Top = 14.14F;
			this.Fld_CU_喫煙歴_1.Width = 1.18F;
			// 
			// Fld_CU_喫煙歴_0
			// 
			this.Fld_CU_喫煙歴_0.Height = 0.195F;
			this.Fld_CU_喫煙歴_0.Left = 6.501471F;
			this.Fld_CU_喫煙歴_0.Name = "Fld_CU_喫煙歴_0";
			this.Fld_CU_喫煙歴_0.OutputFormat = resources.GetString("Fld_CU_喫煙歴_0.OutputFormat");
			this.Fld_CU_喫煙歴_0.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_喫煙歴_0.Text = "喫煙あり";
			this.Fld_CU_喫煙歴_0.Top = 14.14F;
			this.Fld_CU_喫煙歴_0.Width = 1.18F;
			// 
			// line23
			// 
			this.line23.Height = 0F;
			this.line23.Left = 0.2F;
			this.line23.LineWeight = 1F;
			this.line23.Name = "line23";
			this.line23.Top = 14.14F;
			this.line23.Width = 7.49F;
			this.line23.X1 = 0.2F;
			this.line23.X2 = 7.69F;
			this.line23.Y1 = 14.14F;
			this.line23.Y2 = 14.14F;
			// 
			// line21
			// 
			this.line21.Height = 0F;
			this.line21.Left = 1.11F;
			this.line21.LineWeight = 1F;
			this.line21.Name = "line21";
			this.line21.Top = 13.945F;
			this.line21.Width = 6.58F;
			this.line21.X1 = 1.11F;
			this.line21.X2 = 7.69F;
			this.line21.Y1 = 13.945F;
			this.line21.Y2 = 13.945F;
			// 
			// line20
			// 
			this.line20.Height = 0F;
			this.line20.Left = 1.11F;
			this.line20.LineWeight = 1F;
			this.line20.Name = "line20";
			this.line20.Top = 13.75F;
			this.line20.Width = 6.58F;
			this.line20.X1 = 1.11F;
			this.line20.X2 = 7.69F;
			this.line20.Y1 = 13.75F;
			this.line20.Y2 = 13.75F;
			// 
			// line12
			// 
			this.line12.Height = 0F;
			this.line12.Left = 0.2F;
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.Top = 13.555F;
			this.line12.Width = 7.49F;
			this.line12.X1 = 0.2F;
			this.line12.X2 = 7.69F;
			this.line12.Y1 = 13.555F;
			this.line12.Y2 = 13.555F;
			// 
			// line22
			// 
			this.line22.Height = 0F;
			this.line22.Left = 0.2F;
			this.line22.LineWeight = 1F;
			this.line22.Name = "line22";
			this.line22.Top = 14.335F;
			this.line22.Width = 7.49F;
			this.line22.X1 = 0.2F;
			this.line22.X2 = 7.69F;
			this.line22.Y1 = 14.335F;
			this.line22.Y2 = 14.335F;
			// 
			// line9
			// 
			this.line9.Height = 2.70822F;
			this.line9.Left = 4.141472F;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 12.028F;
			this.line9.Width = 0F;
			this.line9.X1 = 4.141472F;
			this.line9.X2 = 4.141472F;
			this.line9.Y1 = 12.028F;
			this.line9.Y2 = 14.73622F;
			// 
			// line6
			// 
			this.line6.Height = 2.70822F;
			this.line6.Left = 1.781472F;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 12.028F;
			this.line6.Width = 0F;
			this.line6.X1 = 1.781472F;
			this.line6.X2 = 1.781472F;
			this.line6.Y1 = 12.028F;
			this.line6.Y2 = 14.73622F;
			// 
			// label50
			// 
			this.label50.Height = 0.30375F;
			this.label50.HyperLink = "";
			this.label50.Left = 0.886F;
			this.label50.Name = "label50";
			this.label50.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; vertical-align: middle";
			this.label50.Text = "微量アルブミン尿";
			this.label50.Top = 9.27895F;
			this.label50.Width = 1.074375F;
			// 
			// label54
			// 
			this.label54.Height = 0.15F;
			this.label54.HyperLink = "";
			this.label54.Left = 2.728584F;
			this.label54.Name = "label54";
			this.label54.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; vertical-align: middle";
			this.label54.Text = "～";
			this.label54.Top = 9.35111F;
			this.label54.Width = 0.15F;
			// 
			// kijyun_アルブミン_上限
			// 
			this.kijyun_アルブミン_上限.Height = 0.1354167F;
			this.kijyun_アルブミン_上限.HyperLink = "";
			this.kijyun_アルブミン_上限.Left = 2.891722F;
			this.kijyun_アルブミン_上限.Name = "kijyun_アルブミン_上限";
			this.kijyun_アルブミン_上限.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; vertical-align: top";
			this.kijyun_アルブミン_上限.Text = "30";
			this.kijyun_アルブミン_上限.Top = 9.35111F;
			this.kijyun_アルブミン_上限.Width = 0.2604167F;
			// 
			// label59
			// 
			this.label59.Height = 0.15F;
			this.label59.HyperLink = "";
			this.label59.Left = 3.211499F;
			this.label59.Name = "label59";
			this.label59.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; vertical-align: middle";
			this.label59.Text = "mg未満";
			this.label59.Top = 9.35111F;
			this.label59.Width = 0.6F;
			// 
			// Fld_CU_UrinAlbumin_4
			// 
			this.Fld_CU_UrinAlbumin_4.Height = 0.2951389F;
			this.Fld_CU_UrinAlbumin_4.Left = 3.74F;
			this.Fld_CU_UrinAlbumin_4.Name = "Fld_CU_UrinAlbumin_4";
			this.Fld_CU_UrinAlbumin_4.OutputFormat = resources.GetString("Fld_CU_UrinAlbumin_4.OutputFormat");
			this.Fld_CU_UrinAlbumin_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_UrinAlbumin_4.Text = "CU_Weight";
			this.Fld_CU_UrinAlbumin_4.Top = 9.25F;
			this.Fld_CU_UrinAlbumin_4.Width = 0.787F;
			// 
			// Fld_CU_UrinAlbumin_3
			// 
			this.Fld_CU_UrinAlbumin_3.Height = 0.2951389F;
			this.Fld_CU_UrinAlbumin_3.Left = 4.528F;
			this.Fld_CU_UrinAlbumin_3.Name = "Fld_CU_UrinAlbumin_3";
			this.Fld_CU_UrinAlbumin_3.OutputFormat = resources.GetString("Fld_CU_UrinAlbumin_3.OutputFormat");
			this.Fld_CU_UrinAlbumin_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_UrinAlbumin_3.Text = "CU_Weight";
			this.Fld_CU_UrinAlbumin_3.Top = 9.25F;
			this.Fld_CU_UrinAlbumin_3.Width = 0.787F;
			// 
			// Fld_CU_UrinAlbumin_2
			// 
			this.Fld_CU_UrinAlbumin_2.Height = 0.2951389F;
			this.Fld_CU_UrinAlbumin_2.Left = 5.315F;
			this.Fld_CU_UrinAlbumin_2.Name = "Fld_CU_UrinAlbumin_2";
			this.Fld_CU_UrinAlbumin_2.OutputFormat = resources.GetString("Fld_CU_UrinAlbumin_2.OutputFormat");
			this.Fld_CU_UrinAlbumin_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_UrinAlbumin_2.Text = "CU_Weight";
			this.Fld_CU_UrinAlbumin_2.Top = 9.25F;
			this.Fld_CU_UrinAlbumin_2.Width = 0.787F;
			// 
			// Fld_CU_UrinAlbumin_1
			// 
			this.Fld_CU_UrinAlbumin_1.Height = 0.2951389F;
			this.Fld_CU_UrinAlbumin_1.Left = 6.11F;
			this.Fld_CU_UrinAlbumin_1.Name = "Fld_CU_UrinAlbumin_1";
			this.Fld_CU_UrinAlbumin_1.OutputFormat = resources.GetString("Fld_CU_UrinAlbumin_1.OutputFormat");
			this.Fld_CU_UrinAlbumin_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_UrinAlbumin_1.Text = "CU_Weight";
			this.Fld_CU_UrinAlbumin_1.Top = 9.25F;
			this.Fld_CU_UrinAlbumin_1.Width = 0.787F;
			// 
			// Fld_CU_UrinAlbumin_0
			// 
			this.Fld_CU_UrinAlbumin_0.Height = 0.2951389F;
			this.Fld_CU_UrinAlbumin_0.Left = 6.9F;
			this.Fld_CU_UrinAlbumin_0.Name = "Fld_CU_UrinAlbumin_0";
			this.Fld_CU_UrinAlbumin_0.OutputFormat = resources.GetString("Fld_CU_UrinAlbumin_0.OutputFormat");
			this.Fld_CU_UrinAlbumin_0.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
			this.Fld_CU_UrinAlbumin_0.Text = "CU_Weight";
			this.Fld_CU_UrinAlbumin_0.Top = 9.25F;
			this.Fld_CU_UrinAlbumin_0.Width = 0.787F;
			// 
			// Line41
			// 
			this.Line41.Height = 8.957003F;
			this.Line41.Left = 4.527778F;
			this.Line41.LineWeight = 1F;
			this.Line41.Name = "Line41";
			this.Line41.Top = 2.066667F;
			this.Line41.Width = 0F;
			this.Line41.X1 = 4.527778F;
			this.Line41.X2 = 4.527778F;
			this.Line41.Y1 = 2.066667F;
			this.Line41.Y2 = 11.02367F;
			// 
			// Line43
			// 
			this.Line43.Height = 8.957003F;
			this.Line43.Left = 6.11F;
			this.Line43.LineWeight = 1F;
			this.Line43.Name = "Line43";
			this.Line43.Top = 2.066667F;
			this.Line43.Width = 0F;
			this.Line43.X1 = 6.11F;
			this.Line43.X2 = 6.11F;
			this.Line43.Y1 = 2.066667F;
			this.Line43.Y2 = 11.02367F;
			// 
			// Line44
			// 
			this.Line44.Height = 8.957003F;
			this.Line44.Left = 6.9F;
			this.Line44.LineWeight = 1F;
			this.Line44.Name = "Line44";
			this.Line44.Top = 2.066667F;
			this.Line44.Width = 0F;
			this.Line44.X1 = 6.9F;
			this.Line44.X2 = 6.9F;
			this.Line44.Y1 = 2.066667F;
			this.Line44.Y2 = 11.02367F;
			// 
			// kijyun_アルブミン_下限
			// 
			this.kijyun_アルブミン_下限.Height = 0.1354167F;
			this.kijyun_アルブミン_下限.HyperLink = "";
			this.kijyun_アルブミン_下限.Left = 2.458166F;
			this.kijyun_アルブミン_下限.Name = "kijyun_アルブミン_下限";
			this.kijyun_アルブミン_下限.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: right; vertical-align: top";
			this.kijyun_アルブミン_下限.Text = "30";
			this.kijyun_アルブミン_下限.Top = 9.35111F;
			this.kijyun_アルブミン_下限.Width = 0.2604167F;
			// 
			// kijyun_眼底検査
			// 
			this.kijyun_眼底検査.Height = 0.2952756F;
			this.kijyun_眼底検査.HyperLink = "";
			this.kijyun_眼底検査.Left = 2.315F;
			this.kijyun_眼底検査.Name = "kijyun_眼底検査";
			this.kijyun_眼底検査.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 9pt; text-align: left; vertical-align: middle";
			this.kijyun_眼底検査.Text = "H0S0";
			this.kijyun_眼底検査.Top = 9.825001F;
			this.kijyun_眼底検査.Width = 1.377953F;
			// 
			// line27
			// 
			this.line27.Height = 0F;
			this.line27.Left = 0.2007874F;
			this.line27.LineWeight = 1F;
			this.line27.Name = "line27";
			this.line27.Top = 14.5315F;
			this.line27.Width = 7.488189F;
			this.line27.X1 = 0.2007874F;
			this.line27.X2 = 7.688977F;
			this.line27.Y1 = 14.5315F;
			this.line27.Y2 = 14.5315F;
			// 
			// label56
			// 
			this.label56.Height = 0.195F;
			this.label56.HyperLink = "";
			this.label56.Left = 0.2480315F;
			this.label56.Name = "label56";
			this.label56.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: left; vertical-align: middle";
			this.label56.Text = "階層化";
			this.label56.Top = 14.5315F;
			this.label56.Width = 1.522F;
			// 
			// Fld_CU_階層化_4
			// 
			this.Fld_CU_階層化_4.CanGrow = false;
			this.Fld_CU_階層化_4.Height = 0.195F;
			this.Fld_CU_階層化_4.Left = 1.779528F;
			this.Fld_CU_階層化_4.MultiLine = false;
			this.Fld_CU_階層化_4.Name = "Fld_CU_階層化_4";
			this.Fld_CU_階層化_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle";
			this.Fld_CU_階層化_4.Text = "階層化";
			this.Fld_CU_階層化_4.Top = 14.5315F;
			this.Fld_CU_階層化_4.Width = 1.18F;
			// 
			// Fld_CU_階層化_3
			// 
			this.Fld_CU_階層化_3.CanGrow = false;
			this.Fld_CU_階層化_3.Height = 0.195F;
			this.Fld_CU_階層化_3.Left = 2.96063F;
			this.Fld_CU_階層化_3.MultiLine = false;
			this.Fld_CU_階層化_3.Name = "Fld_CU_階層化_3";
			this.Fld_CU_階層化_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle";
			this.Fld_CU_階層化_3.Text = "階層化";
			this.Fld_CU_階層化_3.Top = 14.5315F;
			this.Fld_CU_階層化_3.Width = 1.18F;
			// 
			// Fld_CU_階層化_2
			// 
			this.Fld_CU_階層化_2.CanGrow = false;
			this.Fld_CU_階層化_2.Height = 0.195F;
			this.Fld_CU_階層化_2.Left = 4.141733F;
			this.Fld_CU_階層化_2.MultiLine = false;
			this.Fld_CU_階層化_2.Name = "Fld_CU_階層化_2";
			this.Fld_CU_階層化_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle";
			this.Fld_CU_階層化_2.Text = "階層化";
			this.Fld_CU_階層化_2.Top = 14.5315F;
			this.Fld_CU_階層化_2.Width = 1.18F;
			// 
			// Fld_CU_階層化_1
			// 
			this.Fld_CU_階層化_1.CanGrow = false;
			this.Fld_CU_階層化_1.Height = 0.195F;
			this.Fld_CU_階層化_1.Left = 5.322835F;
			this.Fld_CU_階層化_1.MultiLine = false;
			this.Fld_CU_階層化_1.Name = "Fld_CU_階層化_1";
			this.Fld_CU_階層化_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle";
			this.Fld_CU_階層化_1.Text = "階層化";
			this.Fld_CU_階層化_1.Top = 14.5315F;
			this.Fld_CU_階層化_1.Width = 1.18F;
			// 
			// Fld_CU_階層化_0
			// 
			this.Fld_CU_階層化_0.CanGrow = false;
			this.Fld_CU_階層化_0.Height = 0.195F;
			this.Fld_CU_階層化_0.Left = 6.5F;
			this.Fld_CU_階層化_0.MultiLine = false;
			this.Fld_CU_階層化_0.Name = "Fld_CU_階層化_0";
			this.Fld_CU_階層化_0.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 10pt; text-align: center; vertical-align: middle";
			this.Fld_CU_階層化_0.Text = "階層化";
			this.Fld_CU_階層化_0.Top = 14.5315F;
			this.Fld_CU_階層化_0.Width = 1.18F;
			// 
			// line11
			// 
			this.line11.Height = 2.70822F;
			this.line11.Left = 6.501472F;
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.Top = 12.028F;
			this.line11.Width = 0F;
			this.line11.X1 = 6.501472F;
			this.line11.X2 = 6.501472F;
			this.line11.Y1 = 12.028F;
			this.line11.Y2 = 14.73622F;
			// 
			// line10
			// 
			this.line10.Height = 2.70822F;
			this.line10.Left = 5.321472F;
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.Top = 12.028F;
			this.line10.Width = 0F;
			this.line10.X1 = 5.321472F;
			this.line10.X2 = 5.321472F;
			this.line10.Y1 = 12.028F;
			this.line10.Y2 = 14.73622F;
			// 
			// line8
			// 
			this.line8.Height = 2.70822F;
			this.line8.Left = 2.961472F;
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.Top = 12.028F;
			this.line8.Width = 0F;
			this.line8.X1 = 2.961472F;
			this.line8.X2 = 2.961472F;
			this.line8.Y1 = 12.028F;
			this.line8.Y2 = 14.73622F;
			// 
			// labelHbA1c
			// 
			this.labelHbA1c.Height = 0.2958333F;
			this.labelHbA1c.HyperLink = "";
			this.labelHbA1c.Left = 2.005745F;
			this.labelHbA1c.Name = "labelHbA1c";
		}
	}
}
