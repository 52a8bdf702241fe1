/*
 * Declares the rpt50N detail section and all its controls as designer fields.
 * InitializeComponentPart2 begins their setup: it calls BeginInit on each Label and TextBox from
 * Fld_健診日 through Fld_枝番, in AddRange order, and then on the report itself. It also adds every
 * control to detail in one AddRange call, sets detail's height and name, and names the early run
 * of controls, placing a few of them. Lines and Shapes never get BeginInit here, and neither does
 * any control listed before Fld_健診日. The placed boxes show five columns, with suffix _4 leftmost
 * at Left 3.74 and _0 rightmost at 6.9.
 */
namespace ZenviTra
{
	public partial class rpt50N : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// BeginInit of the report and of the controls that InitializeComponent leaves out, the detail
		/// section with all its controls, and the controls that Part3 to Part9 do not set (their place
		/// taken from the same row and column where the layout gives it).
		/// </summary>
		private void InitializeComponentPart2()
		{
			((System.ComponentModel.ISupportInitialize)(this.Fld_健診日)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_SynthCholes_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_年齢)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_性別)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label87)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label89)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label90)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label95)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label102)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label103)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label107)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label108)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label109)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label110)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label111)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label112)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label113)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label114)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label115)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label116)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_尿糖)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label121)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label122)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label123)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_尿蛋白)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label127)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label129)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label131)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label133)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label134)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label135)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label137)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label138)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label139)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label140)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label141)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label142)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label143)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label144)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label145)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_腹囲_女性)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_HDL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_GOT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_GPT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_GTP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_尿酸)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_最高血圧)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_最低血圧)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_血糖_空腹時)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_HbA1c)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_総)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_LDL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_血糖_随時)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field_CU_Name)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_尿潜血)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_尿潜血_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_尿潜血_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_尿潜血_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_尿潜血_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_尿潜血_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_HDL1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_ヘマトクリット_男性)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_血色素_男性)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_血色素_女性1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_血色素_女性)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHbA1cパーセント)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_クレアチニン_男性)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_クレアチニン_女性)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_BMI1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_腹囲_男性1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_腹囲_女性1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_中性脂肪1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_GOT1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_GPT1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_GTP1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_尿酸1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_最高血圧1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_最低血圧1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_ヘマトクリット_男性1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_血糖_空腹時1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_血糖_随時1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_HbA1c1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_総1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_LDL1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_クレアチニン_男性1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_クレアチニン_女性1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_眼底H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_眼底S)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_ヘマトクリット_女性1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_ヘマトクリット_女性)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_特定健康診査受診券番号)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_被保険者証等番号)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_赤血球数_男性1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_赤血球数_女性1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_赤血球数_男性)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_赤血球数_女性)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_RBC_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_RBC_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_RBC_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_RBC_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_RBC_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_No)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_電話番号)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_eGFR_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_eGFR_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_eGFR_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_eGFR_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_eGFR_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label004)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_既往歴)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_自覚症状)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_他覚症状)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Cardio_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Cardio_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Cardio_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Cardio_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Eye_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Eye_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Eye_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Eye_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Eye_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_メタボ_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_メタボ_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_メタボ_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_メタボ_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_メタボ_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_医師の判断)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_医師の氏名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_特定健康診査受診券番号２)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_コメント)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt連絡欄)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_血圧_薬剤)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_血糖_薬剤)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_脂質_薬剤)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_郵便番号)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_Cardio_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血圧服薬_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血糖服薬_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_脂質服薬_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_喫煙歴_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血圧服薬_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血圧服薬_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血圧服薬_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血圧服薬_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血糖服薬_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血糖服薬_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血糖服薬_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_血糖服薬_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_脂質服薬_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_脂質服薬_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_脂質服薬_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_脂質服薬_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_喫煙歴_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_喫煙歴_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_喫煙歴_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_喫煙歴_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_アルブミン_上限)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_UrinAlbumin_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_UrinAlbumin_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_UrinAlbumin_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_UrinAlbumin_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_UrinAlbumin_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_アルブミン_下限)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kijyun_眼底検査)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_階層化_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_階層化_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_階層化_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_階層化_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_CU_階層化_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHbA1c)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label118)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHbA1cNGSP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHbA1cNGSP注記)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_採血時間_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_採血時間_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_採血時間_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_採血時間_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_採血時間_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_枝番)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.sh_個人情報1,
            this.shape14,
            this.shape12,
            this.textBox4,
            this.shape13,
            this.shape11,
            this.shape9,
            this.shape8,
            this.shape7,
            this.shape6,
            this.shape15,
            this.ShapeWaku,
            this.Label105,
            this.Label106,
            this.kijyun_BMI,
            this.kijyun_中性脂肪,
            this.Label104,
            this.kijyun_腹囲_男性,
            this.Label224,
            this.kijyun_血色素_男性1,
            this.label9,
            this.sh_個人情報0,
            this.Shape33,
            this.Shape34,
            this.Shape35,
            this.Label53,
            this.Fld_CU_Age_3,
            this.Fld_CU_Age_2,
            this.Fld_CU_Age_1,
            this.Fld_CU_Age_0,
            this.Fld_CU_Age_4,
            this.Fld_CU_Height_4,
            this.Fld_CU_UrinAcid_1,
            this.Fld_CU_Weight_1,
            this.Fld_CU_Height_1,
            this.Fld_CU_Bmi_1,
            this.Fld_CU_BldPressH1_1,
            this.Fld_CU_BldPressL1_1,
            this.Fld_CU_Got_1,
            this.Fld_CU_Gpt_1,
            this.Fld_CU_R_Gtp_1,
            this.Fld_CU_SynthCholes_1,
            this.Fld_CU_NeutFat_1,
            this.Fld_CU_HdlCholes_1,
            this.Fld_CU_LdlCholes_1,
            this.Fld_CU_BldSugar_1,
            this.Fld_CU_HbA1c_1,
            this.Fld_CU_Belly_1,
            this.Fld_CU_Hemacrit_1,
            this.Fld_CU_BldPigment_1,
            this.Fld_CU_UrinSugar_1,
            this.Fld_CU_CardioJudge_1,
            this.Fld_CU_EyeJudge_1,
            this.Fld_CU_Crenia_1,
            this.Fld_CU_UrinProt_1,
            this.Fld_CU_UrinAcid_2,
            this.Fld_CU_Weight_2,
            this.Fld_CU_Height_2,
            this.Fld_CU_Bmi_2,
            this.Fld_CU_BldPressH1_2,
            this.Fld_CU_BldPressL1_2,
            this.Fld_CU_Got_2,
            this.Fld_CU_Gpt_2,
            this.Fld_CU_R_Gtp_2,
            this.Fld_CU_SynthCholes_2,
            this.Fld_CU_NeutFat_2,
            this.Fld_CU_HdlCholes_2,
            this.Fld_CU_LdlCholes_2,
            this.Fld_CU_BldSugar_2,
            this.Fld_CU_HbA1c_2,
            this.Fld_CU_Belly_2,
            this.Fld_CU_Hemacrit_2,
            this.Fld_CU_BldPigment_2,
            this.Fld_CU_UrinSugar_2,
            this.Fld_CU_CardioJudge_2,
            this.Fld_CU_EyeJudge_2,
            this.Fld_CU_Crenia_2,
            this.Fld_CU_UrinProt_2,
            this.Fld_CU_UrinAcid_3,
            this.Fld_CU_Weight_3,
            this.Fld_CU_Height_3,
            this.Fld_CU_Bmi_3,
            this.Fld_CU_BldPressH1_3,
            this.Fld_CU_BldPressL1_3,
            this.Fld_CU_Got_3,
            this.Fld_CU_Gpt_3,
            this.Fld_CU_R_Gtp_3,
            this.Fld_CU_SynthCholes_3,
            this.Fld_CU_NeutFat_3,
            this.Fld_CU_HdlCholes_3,
            this.Fld_CU_LdlCholes_3,
            this.Fld_CU_BldSugar_3,
            this.Fld_CU_HbA1c_3,
            this.Fld_CU_Belly_3,
            this.Fld_CU_Hemacrit_3,
            this.Fld_CU_BldPigment_3,
            this.Fld_CU_UrinSugar_3,
            this.Fld_CU_CardioJudge_3,
            this.Fld_CU_EyeJudge_3,
            this.Fld_CU_Crenia_3,
            this.Fld_CU_UrinProt_3,
            this.Fld_CU_UrinAcid_4,
            this.Fld_CU_Weight_4,
            this.Fld_CU_Bmi_4,
            this.Fld_CU_BldPressH1_4,
            this.Fld_CU_BldPressL1_4,
            this.Fld_CU_Got_4,
            this.Fld_CU_Gpt_4,
            this.Fld_CU_R_Gtp_4,
            this.Fld_CU_SynthCholes_4,
            this.Fld_CU_NeutFat_4,
            this.Fld_CU_HdlCholes_4,
            this.Fld_CU_LdlCholes_4,
            this.Fld_CU_BldSugar_4,
            this.Fld_CU_HbA1c_4,
            this.Fld_CU_Belly_4,
            this.Fld_CU_Hemacrit_4,
            this.Fld_CU_BldPigment_4,
            this.Fld_CU_UrinSugar_4,
            this.Fld_CU_CardioJudge_4,
            this.Fld_CU_EyeJudge_4,
            this.Fld_CU_Crenia_4,
            this.Fld_CU_UrinProt_4,
            this.Fld_CU_UrinAcid_0,
            this.Fld_CU_Weight_0,
            this.Fld_CU_Height_0,
            this.Fld_CU_Bmi_0,
            this.Fld_CU_BldPressH1_0,
            this.Fld_CU_BldPressL1_0,
            this.Fld_CU_Got_0,
            this.Fld_CU_Gpt_0,
            this.Fld_CU_R_Gtp_0,
            this.Fld_CU_NeutFat_0,
            this.Fld_CU_HdlCholes_0,
            this.Fld_CU_LdlCholes_0,
            this.Fld_CU_BldSugar_0,
            this.Fld_CU_HbA1c_0,
            this.Fld_CU_Belly_0,
            this.Fld_CU_Hemacrit_0,
            this.Fld_CU_BldPigment_0,
            this.Fld_CU_UrinSugar_0,
            this.Fld_CU_CardioJudge_0,
            this.Fld_CU_EyeJudge_0,
            this.Fld_CU_Crenia_0,
            this.Fld_CU_UrinProt_0,
            this.Shape10,
            this.Shape4,
            this.Field_CU_Kana,
            this.Label49,
            this.Shape19,
            this.Shape20,
            this.Field_CU_PersonalId,
            this.lblColor4,
            this.lblColor5,
            this.lblColor6,
            this.lblColor7,
            this.lblColor8,
            this.lblColor9,
            this.Label24,
            this.LabelFooter,
            this.LabelTitle,
            this.Fld_CU_CheckUpDate_1,
            this.Fld_CU_CheckUpDate_0,
            this.Fld_CU_CheckUpDate_2,
            this.Fld_CU_CheckUpDate_3,
            this.Fld_CU_CheckUpDate_4,
            this.Fld_住所,
            this.Image危険度,
            this.ShapeHd5,
            this.Label44,
            this.Label45,
            this.Field_CU_BirthDate,
            this.Fld_健診日,
            this.Line68,
            this.Line72,
            this.Fld_CU_SynthCholes_0,
            this.Label70,
            this.Fld_年齢,
            this.Fld_性別,
            this.Label73,
            this.Label74,
            this.Label75,
            this.Label76,
            this.Label77,
            this.Label78,
            this.Label79,
            this.Label80,
            this.Label81,
            this.Label82,
            this.Label83,
            this.Label84,
            this.Label85,
            this.Label86,
            this.Label87,
            this.Label89,
            this.Label90,
            this.Label91,
            this.Label92,
            this.Label93,
            this.Label94,
            this.Label95,
            this.Label96,
            this.Label97,
            this.Label98,
            this.Label99,
            this.Label101,
            this.Label102,
            this.Label103,
            this.Label107,
            this.Label108,
            this.Label109,
            this.Label110,
            this.Label111,
            this.Label112,
            this.Label113,
            this.Label114,
            this.Label115,
            this.Label116,
            this.kijyun_尿糖,
            this.Label121,
            this.Label122,
            this.Label123,
            this.kijyun_尿蛋白,
            this.Label127,
            this.Label129,
            this.Label131,
            this.Label133,
            this.Label134,
            this.Label135,
            this.Label137,
            this.Label138,
            this.Label139,
            this.Label140,
            this.Line102,
            this.Label141,
            this.Label142,
            this.Line103,
            this.Line104,
            this.Label143,
            this.Label144,
            this.Label145,
            this.kijyun_腹囲_女性,
            this.kijyun_HDL,
            this.kijyun_GOT,
            this.kijyun_GPT,
            this.kijyun_GTP,
            this.kijyun_尿酸,
            this.kijyun_最高血圧,
            this.kijyun_最低血圧,
            this.kijyun_血糖_空腹時,
            this.kijyun_HbA1c,
            this.kijyun_総,
            this.kijyun_LDL,
            this.kijyun_血糖_随時,
            this.label1,
            this.Field_CU_Name,
            this.label2,
            this.Line73,
            this.Line45,
            this.Line46,
            this.Line95,
            this.Line96,
            this.Line76,
            this.Line77,
            this.Line78,
            this.Line79,
            this.Line80,
            this.Line81,
            this.Line82,
            this.Line83,
            this.Line85,
            this.Line86,
            this.Line87,
            this.Line88,
            this.Line89,
            this.Line90,
            this.Line91,
            this.Line94,
            this.label5,
            this.kijyun_尿潜血,
            this.Fld_CU_尿潜血_4,
            this.Fld_CU_尿潜血_3,
            this.Fld_CU_尿潜血_2,
            this.Fld_CU_尿潜血_1,
            this.Fld_CU_尿潜血_0,
            this.Line84,
            this.label10,
            this.label11,
            this.label12,
            this.kijyun_HDL1,
            this.label16,
            this.label17,
            this.label18,
            this.label19,
            this.label20,
            this.label21,
            this.label22,
            this.label23,
            this.kijyun_ヘマトクリット_男性,
            this.label26,
            this.label27,
            this.kijyun_血色素_男性,
            this.kijyun_血色素_女性1,
            this.label29,
            this.kijyun_血色素_女性,
            this.label31,
            this.label32,
            this.label33,
            this.labelHbA1cパーセント,
            this.label35,
            this.label36,
            this.label37,
            this.kijyun_クレアチニン_男性,
            this.label39,
            this.kijyun_クレアチニン_女性,
            this.label41,
            this.label42,
            this.label43,
            this.Line47,
            this.Line75,
            this.Line99,
            this.Line101,
            this.Line100,
            this.Line92,
            this.Line93,
            this.Line48,
            this.label4,
            this.kijyun_BMI1,
            this.kijyun_腹囲_男性1,
            this.kijyun_腹囲_女性1,
            this.kijyun_中性脂肪1,
            this.kijyun_GOT1,
            this.kijyun_GPT1,
            this.kijyun_GTP1,
            this.kijyun_尿酸1,
            this.kijyun_最高血圧1,
            this.kijyun_最低血圧1,
            this.kijyun_ヘマトクリット_男性1,
            this.kijyun_血糖_空腹時1,
            this.kijyun_血糖_随時1,
            this.kijyun_HbA1c1,
            this.kijyun_総1,
            this.kijyun_LDL1,
            this.kijyun_クレアチニン_男性1,
            this.kijyun_クレアチニン_女性1,
            this.label7,
            this.kijyun_眼底H,
            this.kijyun_眼底S,
            this.label8,
            this.kijyun_ヘマトクリット_女性1,
            this.label25,
            this.kijyun_ヘマトクリット_女性,
            this.label30,
            this.Fld_特定健康診査受診券番号,
            this.Fld_被保険者証等番号,
            this.textBox1,
            this.label6,
            this.label15,
            this.label28,
            this.kijyun_赤血球数_男性1,
            this.kijyun_赤血球数_女性1,
            this.label46,
            this.label47,
            this.kijyun_赤血球数_男性,
            this.kijyun_赤血球数_女性,
            this.label51,
            this.label52,
            this.Fld_CU_RBC_4,
            this.Fld_CU_RBC_3,
            this.Fld_CU_RBC_2,
            this.Fld_CU_RBC_1,
            this.Fld_CU_RBC_0,
            this.label38,
            this.label40,
            this.textBox2,
            this.label48,
            this.Fld_No,
            this.Line30,
            this.Line26,
            this.line1,
            this.Line25,
            this.textBox3,
            this.Line37,
            this.Fld_電話番号,
            this.line2,
            this.Fld_CU_eGFR_4,
            this.Line74,
            this.Fld_CU_eGFR_3,
            this.Fld_CU_eGFR_2,
            this.Fld_CU_eGFR_1,
            this.Fld_CU_eGFR_0,
            this.label88,
            this.label72,
            this.Label004,
            this.Line42,
            this.shape1,
            this.shape2,
            this.shape3,
            this.shape5,
            this.textBox5,
            this.Fld_既往歴,
            this.textBox7,
            this.textBox9,
            this.Fld_自覚症状,
            this.textBox11,
            this.Fld_他覚症状,
            this.label55,
            this.Fld_CU_Cardio_4,
            this.Fld_CU_Cardio_3,
            this.Fld_CU_Cardio_2,
            this.Fld_CU_Cardio_1,
            this.label58,
            this.Fld_CU_Eye_4,
            this.Fld_CU_Eye_3,
            this.Fld_CU_Eye_2,
            this.Fld_CU_Eye_1,
            this.Fld_CU_Eye_0,
            this.line4,
            this.label100,
            this.Fld_CU_メタボ_4,
            this.Fld_CU_メタボ_3,
            this.Fld_CU_メタボ_2,
            this.Fld_CU_メタボ_1,
            this.Fld_CU_メタボ_0,
            this.textBox28,
            this.Fld_医師の判断,
            this.textBox30,
            this.Fld_医師の氏名,
            this.textBox32,
            this.Fld_特定健康診査受診券番号２,
            this.Fld_コメント,
            this.line3,
            this.line15,
            this.line16,
            this.line17,
            this.line18,
            this.label57,
            this.label71,
            this.txt連絡欄,
            this.textBox6,
            this.textBox8,
            this.textBox10,
            this.line5,
            this.line7,
            this.line19,
            this.line13,
            this.line14,
            this.Fld_血圧_薬剤,
            this.Fld_血糖_薬剤,
            this.Fld_脂質_薬剤,
            this.Fld_郵便番号,
            this.Fld_CU_Cardio_0,
            this.Fld_CU_血圧服薬_4,
            this.Fld_CU_血糖服薬_4,
            this.Fld_CU_脂質服薬_4,
            this.Fld_CU_喫煙歴_4,
            this.line24,
            this.textBox12,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.Fld_CU_血圧服薬_3,
            this.Fld_CU_血圧服薬_2,
            this.Fld_CU_血圧服薬_1,
            this.Fld_CU_血圧服薬_0,
            this.Fld_CU_血糖服薬_3,
            this.Fld_CU_血糖服薬_2,
            this.Fld_CU_血糖服薬_1,
            this.Fld_CU_血糖服薬_0,
            this.Fld_CU_脂質服薬_3,
            this.Fld_CU_脂質服薬_2,
            this.Fld_CU_脂質服薬_1,
            this.Fld_CU_脂質服薬_0,
            this.Fld_CU_喫煙歴_3,
            this.Fld_CU_喫煙歴_2,
            this.Fld_CU_喫煙歴_1,
            this.Fld_CU_喫煙歴_0,
            this.line23,
            this.line21,
            this.line20,
            this.line12,
            this.line22,
            this.line9,
            this.line6,
            this.label50,
            this.label54,
            this.kijyun_アルブミン_上限,
            this.label59,
            this.Fld_CU_UrinAlbumin_4,
            this.Fld_CU_UrinAlbumin_3,
            this.Fld_CU_UrinAlbumin_2,
            this.Fld_CU_UrinAlbumin_1,
            this.Fld_CU_UrinAlbumin_0,
            this.Line41,
            this.Line43,
            this.Line44,
            this.kijyun_アルブミン_下限,
            this.kijyun_眼底検査,
            this.line27,
            this.label56,
            this.Fld_CU_階層化_4,
            this.Fld_CU_階層化_3,
            this.Fld_CU_階層化_2,
            this.Fld_CU_階層化_1,
            this.Fld_CU_階層化_0,
            this.line11,
            this.line10,
            this.line8,
            this.labelHbA1c,
            this.label118,
            this.labelHbA1cNGSP,
            this.labelHbA1cNGSP注記,
            this.lbl_採血時間_4,
            this.lbl_採血時間_3,
            this.lbl_採血時間_2,
            this.lbl_採血時間_1,
            this.lbl_採血時間_0,
            this.label3,
            this.Fld_枝番});
			this.detail.Height = 22.775F;
			this.detail.Name = "detail";
			// 
			// sh_個人情報1
			// 
			this.sh_個人情報1.Name = "sh_個人情報1";
			// 
			// shape14
			// 
			this.shape14.Name = "shape14";
			// 
			// shape12
			// 
			this.shape12.Name = "shape12";
			// 
			// textBox4
			// 
			this.textBox4.Name = "textBox4";
			// 
			// shape13
			// 
			this.shape13.Name = "shape13";
			// 
			// shape11
			// 
			this.shape11.Name = "shape11";
			// 
			// shape9
			// 
			this.shape9.Name = "shape9";
			// 
			// shape8
			// 
			this.shape8.Name = "shape8";
			// 
			// shape7
			// 
			this.shape7.Name = "shape7";
			// 
			// shape6
			// 
			this.shape6.Name = "shape6";
			// 
			// shape15
			// 
			this.shape15.Name = "shape15";
			// 
			// ShapeWaku
			// 
			this.ShapeWaku.Name = "ShapeWaku";
			// 
			// Label105
			// 
			this.Label105.Name = "Label105";
			// 
			// Label106
			// 
			this.Label106.Name = "Label106";
			// 
			// kijyun_BMI
			// 
			this.kijyun_BMI.Name = "kijyun_BMI";
			// 
			// kijyun_中性脂肪
			// 
			this.kijyun_中性脂肪.Name = "kijyun_中性脂肪";
			// 
			// Label104
			// 
			this.Label104.Name = "Label104";
			// 
			// kijyun_腹囲_男性
			// 
			this.kijyun_腹囲_男性.Name = "kijyun_腹囲_男性";
			// 
			// Label224
			// 
			this.Label224.Name = "Label224";
			// 
			// kijyun_血色素_男性1
			// 
			this.kijyun_血色素_男性1.Name = "kijyun_血色素_男性1";
			// 
			// label9
			// 
			this.label9.Name = "label9";
			// 
			// sh_個人情報0
			// 
			this.sh_個人情報0.Name = "sh_個人情報0";
			// 
			// Shape33
			// 
			this.Shape33.Name = "Shape33";
			// 
			// Shape34
			// 
			this.Shape34.Name = "Shape34";
			// 
			// Shape35
			// 
			this.Shape35.Name = "Shape35";
			// 
			// Label53
			// 
			this.Label53.Name = "Label53";
			// 
			// Fld_CU_Age_3
			// 
			this.Fld_CU_Age_3.Height = 0.39375F;
			this.Fld_CU_Age_3.Left = 4.528F;
			this.Fld_CU_Age_3.Name = "Fld_CU_Age_3";
			this.Fld_CU_Age_3.Top = 2.066667F;
			this.Fld_CU_Age_3.Width = 0.787F;
			// 
			// Fld_CU_Age_2
			// 
			this.Fld_CU_Age_2.Height = 0.39375F;
			this.Fld_CU_Age_2.Left = 5.315F;
			this.Fld_CU_Age_2.Name = "Fld_CU_Age_2";
			this.Fld_CU_Age_2.Top = 2.066667F;
			this.Fld_CU_Age_2.Width = 0.787F;
			// 
			// Fld_CU_Age_1
			// 
			this.Fld_CU_Age_1.Height = 0.39375F;
			this.Fld_CU_Age_1.Left = 6.11F;
			this.Fld_CU_Age_1.Name = "Fld_CU_Age_1";
			this.Fld_CU_Age_1.Top = 2.066667F;
			this.Fld_CU_Age_1.Width = 0.787F;
			// 
			// Fld_CU_Age_0
			// 
			this.Fld_CU_Age_0.Height = 0.39375F;
			this.Fld_CU_Age_0.Left = 6.9F;
			this.Fld_CU_Age_0.Name = "Fld_CU_Age_0";
			this.Fld_CU_Age_0.Top = 2.066667F;
			this.Fld_CU_Age_0.Width = 0.787F;
			// 
			// Fld_CU_Age_4
			// 
			this.Fld_CU_Age_4.Height = 0.39375F;
			this.Fld_CU_Age_4.Left = 3.74F;
			this.Fld_CU_Age_4.Name = "Fld_CU_Age_4";
			this.Fld_CU_Age_4.Top = 2.066667F;
			this.Fld_CU_Age_4.Width = 0.787F;
			// 
			// Fld_CU_Height_4
			// 
			this.Fld_CU_Height_4.Height = 0.295F;
			this.Fld_CU_Height_4.Left = 3.74F;
			this.Fld_CU_Height_4.Name = "Fld_CU_Height_4";
			this.Fld_CU_Height_4.Top = 3.051F;
			this.Fld_CU_Height_4.Width = 0.787F;
			// 
			// Fld_CU_UrinAcid_1
			// 
			this.Fld_CU_UrinAcid_1.Height = 0.2958333F;
			this.Fld_CU_UrinAcid_1.Left = 6.11F;
			this.Fld_CU_UrinAcid_1.Name = "Fld_CU_UrinAcid_1";
			this.Fld_CU_UrinAcid_1.Top = 6.299F;
			this.Fld_CU_UrinAcid_1.Width = 0.787F;
			// 
			// Fld_CU_Weight_1
			// 
			this.Fld_CU_Weight_1.Height = 0.2951389F;
			this.Fld_CU_Weight_1.Left = 6.11F;
			this.Fld_CU_Weight_1.Name = "Fld_CU_Weight_1";
		}

		#region ActiveReport Designer generated code

		/// <summary>
		/// The single detail section. Part2 fills its Controls with every field below in one
		/// AddRange call, names it detail and sets its Height to 22.775F, so every control's Top
		/// and Height are measured inside that band.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		/// <summary>
		/// First entry of the AddRange array. Part2 sets only its Name, and as a Shape it gets no
		/// BeginInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape sh_個人情報1;
		/// <summary>
		/// shape14 through shape15 follow sh_個人情報1 in AddRange in this declaration order, with
		/// textBox4 between shape12 and shape13; Part2 gives each only a Name.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape14;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape12;
		/// <summary>
		/// textBox4 gets no BeginInit call in Part2, unlike textBox1, textBox2, textBox3 and the
		/// later textBox fields; only its Name is set.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape13;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape11;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape15;
		/// <summary>
		/// Added right after shape15 and given only its Name in Part2.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape ShapeWaku;
		/// <summary>
		/// Label105, Label106 and Label104 below are left out of the BeginInit sequence, which
		/// jumps from Label103 to Label107; Part2 sets only their Names.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Label105;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label106;
		/// <summary>
		/// kijyun_BMI, kijyun_中性脂肪 and kijyun_腹囲_男性 each have a suffix-1 companion declared later,
		/// such as kijyun_BMI1. The companions get BeginInit in Part2; these three get only a Name.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_BMI;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_中性脂肪;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label104;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_腹囲_男性;
		/// <summary>
		/// Named in Part2 and added before the suffix-1 label kijyun_血色素_男性1, without BeginInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Label224;
		/// <summary>
		/// This suffix-1 label is declared among the early controls and gets no BeginInit, while
		/// kijyun_血色素_男性, declared later, does.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_血色素_男性1;
		/// <summary>
		/// label9 is outside the BeginInit sequence, unlike label10 and the later lowercase labels.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		/// <summary>
		/// Like sh_個人情報1 at the top of this run, this Shape is given only a Name.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape sh_個人情報0;
		/// <summary>
		/// Shape33, Shape34 and Shape35 are only named. C# names are case-sensitive, so these
		/// capitalised Shape fields are separate from the lowercase shape fields.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape33;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape34;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape35;
		/// <summary>
		/// Added just before the Age row and named without other settings.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Label53;
		/// <summary>
		/// The Age boxes form one row at Top 2.066667F, each with Height 0.39375F and Width 0.787F.
		/// Suffixes count from the right: _4 at Left 3.74, _3 at 4.528, _2 at 5.315, _1 at 6.11 and
		/// _0 at 6.9. So _4 spans 3.74 to 4.527 and meets _3 at 4.528. Height_4, UrinAcid_1 and
		/// Weight_1 reuse these Left values for their suffixes.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Age_3;
		/// <summary>
		/// Left 5.315F, which is 0.787 to the right of Age_3 at 4.528F.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Age_2;
		/// <summary>
		/// Left 6.11F. The step from Age_2 is 0.795 rather than the 0.787 width, so 5.315 + 0.787 =
		/// 6.102 leaves a 0.008 gap.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Age_1;
		/// <summary>
		/// Rightmost Age box at Left 6.9F, ending at 6.9 + 0.787 = 7.687.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Age_0;
		/// <summary>
		/// Declared and added last in the row though it is placed leftmost at Left 3.74F; AddRange
		/// order does not follow left-to-right order.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Age_4;
		/// <summary>
		/// Shares Left 3.74F and Width 0.787F with Fld_CU_Age_4 but sits lower, at Top 3.051F with
		/// Height 0.295F. It is declared here, apart from the other _4 result boxes.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Height_4;
		/// <summary>
		/// Takes the _1 column at Left 6.11F, like Age_1, at Top 6.299F, which is 3.248 below
		/// Height_4's Top. Its Height 0.2958333F differs slightly from Height_4's 0.295F.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAcid_1;
		/// <summary>
		/// Part2 sets Height 0.2951389F, Left 6.11F and Name for this box and then ends, so its Top
		/// and Width are not set in that method.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Weight_1;
		/// <summary>
		/// The rest of the _1 boxes, Height_1 through UrinProt_1, are only added to detail in
		/// Part2, with no name, position or BeginInit. Their suffix matches Age_1, whose Left is
		/// 6.11F.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Height_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Bmi_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressH1_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressL1_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Got_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Gpt_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_R_Gtp_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_SynthCholes_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_NeutFat_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HdlCholes_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_LdlCholes_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldSugar_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HbA1c_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Belly_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Hemacrit_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPigment_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinSugar_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CardioJudge_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_EyeJudge_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Crenia_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinProt_1;
		/// <summary>
		/// The _2 boxes repeat the _1 list item for item, UrinAcid_2 through UrinProt_2, and their
		/// suffix matches Age_2 at Left 5.315F. Like the _1 boxes, they are only added to detail in
		/// Part2.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAcid_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Weight_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Height_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Bmi_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressH1_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressL1_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Got_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Gpt_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_R_Gtp_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_SynthCholes_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_NeutFat_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HdlCholes_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_LdlCholes_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldSugar_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HbA1c_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Belly_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Hemacrit_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPigment_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinSugar_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CardioJudge_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_EyeJudge_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Crenia_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinProt_2;
		/// <summary>
		/// The _3 boxes, UrinAcid_3 through UrinProt_3, follow the same item order; their suffix
		/// matches Age_3 at Left 4.528F.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAcid_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Weight_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Height_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Bmi_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressH1_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressL1_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Got_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Gpt_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_R_Gtp_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_SynthCholes_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_NeutFat_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HdlCholes_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_LdlCholes_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldSugar_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HbA1c_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Belly_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Hemacrit_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPigment_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinSugar_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CardioJudge_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_EyeJudge_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Crenia_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinProt_3;
		/// <summary>
		/// This _4 list has no Height_4, since that box is declared with the Age row above. The
		/// other items match the earlier lists, and the suffix matches Age_4 at Left 3.74F.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAcid_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Weight_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Bmi_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressH1_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressL1_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Got_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Gpt_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_R_Gtp_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_SynthCholes_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_NeutFat_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HdlCholes_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_LdlCholes_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldSugar_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HbA1c_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Belly_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Hemacrit_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPigment_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinSugar_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CardioJudge_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_EyeJudge_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Crenia_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinProt_4;
		/// <summary>
		/// This _0 list has no SynthCholes_0, which is declared after Line72 and, unlike these
		/// boxes, gets BeginInit. The suffix matches Age_0 at Left 6.9F.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAcid_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Weight_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Height_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Bmi_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressH1_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPressL1_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Got_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Gpt_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_R_Gtp_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_NeutFat_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HdlCholes_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_LdlCholes_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldSugar_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_HbA1c_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Belly_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Hemacrit_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_BldPigment_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinSugar_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CardioJudge_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_EyeJudge_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Crenia_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinProt_0;
		/// <summary>
		/// Shape10 and Shape4 follow the last result box in AddRange; Part2 does nothing else to
		/// them.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape10;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape4;
		/// <summary>
		/// Field_CU_Kana, Field_CU_PersonalId, Field_CU_BirthDate and Field_CU_Name use the Field_
		/// prefix instead of Fld_. Of these, only Field_CU_Name gets BeginInit in Part2.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_Kana;
		/// <summary>
		/// Added between Field_CU_Kana and Shape19, with no BeginInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Label49;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape19;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape20;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_PersonalId;
		/// <summary>
		/// Six labels, lblColor4 to lblColor9, are added in sequence, and none of them gets
		/// BeginInit in Part2.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor4;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor5;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor6;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor7;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor8;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor9;
		/// <summary>
		/// Label24, LabelFooter and LabelTitle follow the lblColor labels and are added without
		/// BeginInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Label24;
		private GrapeCity.ActiveReports.SectionReportModel.Label LabelFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Label LabelTitle;
		/// <summary>
		/// The CheckUpDate boxes are declared in the order _1, _0, _2, _3, _4, and AddRange keeps
		/// that order. None gets a position or BeginInit in Part2.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CheckUpDate_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CheckUpDate_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CheckUpDate_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CheckUpDate_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_CheckUpDate_4;
		/// <summary>
		/// Added before Image危険度 with no settings in Part2.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_住所;
		/// <summary>
		/// The only Picture among these fields. It is added to detail but, being listed before
		/// Fld_健診日, gets no BeginInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture Image危険度;
		/// <summary>
		/// ShapeHd5, Label44 and Label45 are added ahead of Field_CU_BirthDate.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape ShapeHd5;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label44;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label45;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_BirthDate;
		/// <summary>
		/// Opens the BeginInit sequence. From here to Fld_枝番, every Label and TextBox is begun in
		/// AddRange order, Lines and Shapes are skipped, and the report itself is begun last.
		/// ISupportInitialize.BeginInit tells a component to hold its settings until the matching
		/// EndInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_健診日;
		/// <summary>
		/// Line68 and Line72 are Lines, which Part2 adds to detail but never passes to BeginInit;
		/// the same holds for every Line field here.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line68;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line72;
		/// <summary>
		/// Declared apart from the other _0 result boxes and, unlike them, begun with BeginInit in
		/// Part2.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_SynthCholes_0;
		/// <summary>
		/// Label70, Fld_年齢 and Fld_性別 each get BeginInit and join detail in this order.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Label70;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_年齢;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_性別;
		/// <summary>
		/// Label73 to Label145 run in rising numbers with gaps. Label89 follows Label87 directly;
		/// label88, with a lowercase l, is a separate field declared much later.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Label73;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label74;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label75;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label76;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label77;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label78;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label79;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label80;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label81;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label82;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label83;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label84;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label85;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label86;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label87;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label89;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label90;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label91;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label92;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label93;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label94;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label95;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label96;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label97;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label98;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label99;
		/// <summary>
		/// Label101 follows Label99; label100, with a lowercase prefix, is declared next to the Eye
		/// boxes further down.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Label101;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label102;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label103;
		/// <summary>
		/// The series resumes after Label103. Label104 to Label106 are declared near the top and
		/// stay out of BeginInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Label107;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label108;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label109;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label110;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label111;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label112;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label113;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label114;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label115;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label116;
		/// <summary>
		/// kijyun_尿糖 and kijyun_尿蛋白 sit inside the numbered Label run and, unlike the kijyun_
		/// labels near the top, are begun with BeginInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_尿糖;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label121;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label122;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label123;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_尿蛋白;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label127;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label129;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label131;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label133;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label134;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label135;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label137;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label138;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label139;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label140;
		/// <summary>
		/// Interleaved in the Label run, between Label140 and Label141, in both the declarations
		/// and AddRange; Line103 and Line104 follow Label142.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line102;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label141;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label142;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line103;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line104;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label143;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label144;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label145;
		/// <summary>
		/// kijyun_腹囲_女性 through kijyun_血糖_随時 each have a suffix-1 field declared from kijyun_BMI1
		/// onward, and both sets get BeginInit. kijyun_腹囲_女性 is begun while kijyun_腹囲_男性 near the
		/// top is not.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_腹囲_女性;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_HDL;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_GOT;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_GPT;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_GTP;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_尿酸;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_最高血圧;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_最低血圧;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_血糖_空腹時;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_HbA1c;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_総;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_LDL;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_血糖_随時;
		/// <summary>
		/// Starts the lowercase label series, whose numbers do not follow declaration order:
		/// label1, label2, label5, label10 and so on.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		/// <summary>
		/// Sits between label1 and label2 and is the one Field_-prefixed control that gets
		/// BeginInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_Name;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		/// <summary>
		/// Twenty-one Lines, Line73 through Line94 in this order, are declared together and added
		/// to detail in the same order; Part2 sets no property on them.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line73;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line45;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line46;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line95;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line96;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line76;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line77;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line78;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line79;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line80;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line81;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line82;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line83;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line85;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line86;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line87;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line88;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line89;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line90;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line91;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line94;
		/// <summary>
		/// label5 and kijyun_尿潜血 come before the five Fld_CU_尿潜血 boxes in both lists.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_尿潜血;
		/// <summary>
		/// The 尿潜血 boxes run from _4 down to _0; Part2 begins and adds them in that descending
		/// order.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_尿潜血_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_尿潜血_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_尿潜血_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_尿潜血_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_尿潜血_0;
		/// <summary>
		/// Declared apart from the Line73 to Line94 block, after the 尿潜血 boxes.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line84;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		/// <summary>
		/// Declared well before the other suffix-1 kijyun_ labels that start at kijyun_BMI1, and
		/// begun at the point where it is added.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_HDL1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label label17;
		private GrapeCity.ActiveReports.SectionReportModel.Label label18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.Label label20;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		/// <summary>
		/// kijyun_ヘマトクリット_男性 is declared here, while kijyun_ヘマトクリット_女性 and both suffix-1 forms come
		/// later, near label7.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_ヘマトクリット_男性;
		private GrapeCity.ActiveReports.SectionReportModel.Label label26;
		private GrapeCity.ActiveReports.SectionReportModel.Label label27;
		/// <summary>
		/// kijyun_血色素_男性, kijyun_血色素_女性1 and kijyun_血色素_女性 are declared together with label29 among
		/// them. kijyun_血色素_男性1 is the one of the four declared near the top.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_血色素_男性;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_血色素_女性1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label29;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_血色素_女性;
		private GrapeCity.ActiveReports.SectionReportModel.Label label31;
		private GrapeCity.ActiveReports.SectionReportModel.Label label32;
		private GrapeCity.ActiveReports.SectionReportModel.Label label33;
		/// <summary>
		/// One of four HbA1c labels. labelHbA1c, labelHbA1cNGSP and labelHbA1cNGSP注記 are declared
		/// near the end, and all four get BeginInit.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHbA1cパーセント;
		private GrapeCity.ActiveReports.SectionReportModel.Label label35;
		private GrapeCity.ActiveReports.SectionReportModel.Label label36;
		private GrapeCity.ActiveReports.SectionReportModel.Label label37;
		/// <summary>
		/// The 男性 and 女性 クレアチニン labels are separated by label39; their suffix-1 forms follow
		/// kijyun_LDL1.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_クレアチニン_男性;
		private GrapeCity.ActiveReports.SectionReportModel.Label label39;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_クレアチニン_女性;
		private GrapeCity.ActiveReports.SectionReportModel.Label label41;
		private GrapeCity.ActiveReports.SectionReportModel.Label label42;
		private GrapeCity.ActiveReports.SectionReportModel.Label label43;
		/// <summary>
		/// Line47 through Line48 are eight Lines declared together and added in this order, with no
		/// settings in Part2.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line47;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line75;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line99;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line101;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line100;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line92;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line93;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line48;
		/// <summary>
		/// Comes just before the suffix-1 kijyun_ run, although label5 and several higher-numbered
		/// labels were declared earlier.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		/// <summary>
		/// kijyun_BMI1 through kijyun_クレアチニン_女性1 are the suffix-1 counterparts of the kijyun_
		/// labels declared above, in much the same item order. Each gets BeginInit as it is added.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_BMI1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_腹囲_男性1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_腹囲_女性1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_中性脂肪1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_GOT1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_GPT1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_GTP1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_尿酸1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_最高血圧1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_最低血圧1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_ヘマトクリット_男性1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_血糖_空腹時1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_血糖_随時1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_HbA1c1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_総1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_LDL1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_クレアチニン_男性1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_クレアチニン_女性1;
		/// <summary>
		/// Comes before kijyun_眼底H and kijyun_眼底S; kijyun_眼底検査 is a separate label declared with
		/// the アルブミン fields.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_眼底H;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_眼底S;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		/// <summary>
		/// Declared before kijyun_ヘマトクリット_女性, with label25 between them.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_ヘマトクリット_女性1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label25;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_ヘマトクリット_女性;
		private GrapeCity.ActiveReports.SectionReportModel.Label label30;
		/// <summary>
		/// Fld_特定健康診査受診券番号 and Fld_被保険者証等番号 get BeginInit here. Fld_特定健康診査受診券番号２, which ends in a
		/// full-width digit, is a different identifier declared further down.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_特定健康診査受診券番号;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_被保険者証等番号;
		/// <summary>
		/// The first of the numbered textBox fields to join the BeginInit sequence.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.Label label28;
		/// <summary>
		/// Of the four 赤血球数 labels, the suffix-1 pair is declared first, then label46 and label47,
		/// then the pair without the suffix.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_赤血球数_男性1;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_赤血球数_女性1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label46;
		private GrapeCity.ActiveReports.SectionReportModel.Label label47;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_赤血球数_男性;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_赤血球数_女性;
		private GrapeCity.ActiveReports.SectionReportModel.Label label51;
		private GrapeCity.ActiveReports.SectionReportModel.Label label52;
		/// <summary>
		/// Like the 尿潜血 boxes, the Fld_CU_RBC boxes run from _4 to _0 in both the declarations and
		/// AddRange.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_RBC_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_RBC_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_RBC_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_RBC_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_RBC_0;
		private GrapeCity.ActiveReports.SectionReportModel.Label label38;
		private GrapeCity.ActiveReports.SectionReportModel.Label label40;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label48;
		/// <summary>
		/// Declared as a Label rather than a TextBox despite the Fld_ prefix, so code that sets it
		/// must use Label members.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Fld_No;
		/// <summary>
		/// Line30, Line26, line1 and Line25 mix capitalised and lowercase names; both spellings use
		/// the same Line type.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line30;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line26;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line25;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line37;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_電話番号;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		/// <summary>
		/// The eGFR boxes run from _4 to _0, with Line74 declared and added between _4 and _3.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_eGFR_4;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line74;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_eGFR_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_eGFR_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_eGFR_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_eGFR_0;
		/// <summary>
		/// label88 and label72 are lowercase fields separate from the Label series above; Label004
		/// keeps its leading zeros as part of its name.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label88;
		private GrapeCity.ActiveReports.SectionReportModel.Label label72;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label004;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line42;
		/// <summary>
		/// shape1, shape2, shape3 and shape5 are lowercase names; Shape4 near the top is a
		/// different field.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		/// <summary>
		/// textBox5, textBox7, textBox9 and textBox11 alternate with Fld_既往歴, Fld_自覚症状 and Fld_他覚症状
		/// in both the declarations and AddRange.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_既往歴;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_自覚症状;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_他覚症状;
		/// <summary>
		/// Comes before Fld_CU_Cardio_4 to _1. Fld_CU_Cardio_0 is declared after Fld_郵便番号 and is
		/// begun and added at that later point.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label55;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Cardio_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Cardio_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Cardio_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Cardio_1;
		/// <summary>
		/// Comes before the five Fld_CU_Eye boxes, which run from _4 to _0.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label58;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Eye_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Eye_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Eye_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Eye_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Eye_0;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		/// <summary>
		/// Comes before the Fld_CU_メタボ boxes, which run from _4 to _0.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label100;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_メタボ_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_メタボ_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_メタボ_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_メタボ_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_メタボ_0;
		/// <summary>
		/// textBox28, textBox30 and textBox32 alternate with Fld_医師の判断, Fld_医師の氏名 and
		/// Fld_特定健康診査受診券番号２.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox28;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_医師の判断;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_医師の氏名;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox32;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_特定健康診査受診券番号２;
		/// <summary>
		/// Follows directly and is begun before the line3 to line18 Lines are added.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_コメント;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line15;
		private GrapeCity.ActiveReports.SectionReportModel.Line line16;
		private GrapeCity.ActiveReports.SectionReportModel.Line line17;
		private GrapeCity.ActiveReports.SectionReportModel.Line line18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label57;
		private GrapeCity.ActiveReports.SectionReportModel.Label label71;
		/// <summary>
		/// The only field with the txt prefix; it is a TextBox, like the Fld_ fields.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt連絡欄;
		/// <summary>
		/// textBox6, textBox8 and textBox10 are declared together, apart from the odd-numbered
		/// textBox fields above.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line19;
		private GrapeCity.ActiveReports.SectionReportModel.Line line13;
		private GrapeCity.ActiveReports.SectionReportModel.Line line14;
		/// <summary>
		/// The three 薬剤 boxes are declared together, followed by Fld_郵便番号.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_血圧_薬剤;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_血糖_薬剤;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_脂質_薬剤;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_郵便番号;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_Cardio_0;
		/// <summary>
		/// The _4 boxes of 血圧服薬, 血糖服薬, 脂質服薬 and 喫煙歴 are declared together, apart from their _3 to
		/// _0 boxes, which follow textBox17.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血圧服薬_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血糖服薬_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_脂質服薬_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_喫煙歴_4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line24;
		/// <summary>
		/// textBox12 and textBox14 to textBox17 are five TextBoxes declared between line24 and the
		/// _3 boxes.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
		/// <summary>
		/// For 血圧服薬, 血糖服薬, 脂質服薬 and 喫煙歴 in turn, the _3, _2, _1 and _0 boxes follow in descending
		/// order.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血圧服薬_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血圧服薬_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血圧服薬_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血圧服薬_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血糖服薬_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血糖服薬_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血糖服薬_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_血糖服薬_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_脂質服薬_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_脂質服薬_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_脂質服薬_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_脂質服薬_0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_喫煙歴_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_喫煙歴_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_喫煙歴_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_喫煙歴_0;
		/// <summary>
		/// Seven lowercase Lines, from line23 to line6, close this group in an order that does not
		/// follow their numbers.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line line23;
		private GrapeCity.ActiveReports.SectionReportModel.Line line21;
		private GrapeCity.ActiveReports.SectionReportModel.Line line20;
		private GrapeCity.ActiveReports.SectionReportModel.Line line12;
		private GrapeCity.ActiveReports.SectionReportModel.Line line22;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		/// <summary>
		/// label50, label54, kijyun_アルブミン_上限 and label59 come before the アルブミン boxes;
		/// kijyun_アルブミン_下限 comes after them and after Line41, Line43 and Line44.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label50;
		private GrapeCity.ActiveReports.SectionReportModel.Label label54;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_アルブミン_上限;
		private GrapeCity.ActiveReports.SectionReportModel.Label label59;
		/// <summary>
		/// The Fld_CU_UrinAlbumin boxes, _4 to _0, all get BeginInit in this order.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAlbumin_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAlbumin_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAlbumin_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAlbumin_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_UrinAlbumin_0;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line41;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line43;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line44;
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_アルブミン_下限;
		/// <summary>
		/// Follows kijyun_アルブミン_下限 directly in both lists.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label kijyun_眼底検査;
		private GrapeCity.ActiveReports.SectionReportModel.Line line27;
		private GrapeCity.ActiveReports.SectionReportModel.Label label56;
		/// <summary>
		/// The 階層化 boxes run from _4 to _0 after label56, followed by line11, line10 and line8.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_階層化_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_階層化_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_階層化_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_階層化_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_CU_階層化_0;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11;
		private GrapeCity.ActiveReports.SectionReportModel.Line line10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHbA1c;
		private GrapeCity.ActiveReports.SectionReportModel.Label label118;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHbA1cNGSP;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHbA1cNGSP注記;
		/// <summary>
		/// The 採血時間 controls are Labels, not TextBoxes, and use the same descending suffix order as
		/// the value boxes.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_採血時間_4;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_採血時間_3;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_採血時間_2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_採血時間_1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_採血時間_0;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		/// <summary>
		/// The last entry in AddRange and the last control given BeginInit; only the report's own
		/// BeginInit comes after it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_枝番;
		#endregion
	}
}
