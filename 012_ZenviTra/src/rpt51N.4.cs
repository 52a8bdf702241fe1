/*
 * Lays out the single detail section of an ActiveReports section report as a fixed, absolutely
 * positioned form. InitializeComponent builds every control held in the fields below. It calls
 * BeginInit on the report and on the controls that support it, registers all controls in the
 * detail section's control list, and hooks that section's Format event to detail_Format. It then
 * sets position, size and style for the first controls and continues in InitializeComponentPart2
 * through InitializeComponentPart6. The fields are therefore shared state, and every one must
 * exist before AddRange runs. The CS0108 warning about members hiding inherited ones is switched
 * off for this file and restored at its end.
 */
#pragma warning disable CS0108 // hides inherited member (new キーワードがありません)
namespace ZenviTra
{
	/// <summary>
	/// rpt51N の概要の説明です。
	/// </summary>
	public partial class rpt51N : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Works in a fixed order: construct every control, BeginInit, AddRange, set per-control
		/// properties, then call the continuation parts. Moving a property assignment above its
		/// control's constructor would dereference a null field. The ComponentResourceManager is
		/// keyed by typeof(rpt51N), so each picture's ImageData stream is read from this class's
		/// resources under a key such as "picture1.ImageData", and that key must match the resource
		/// entry. Geometry is in inches: the row at Top 5.437 is tiled by label48 (0.503 + 2.937 =
		/// 3.44), label50 (3.44 + 1.439 = 4.879) and label49 (4.875 + 2.937 = 7.812).
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rpt51N));
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.shape21 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label50 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label92 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label93 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label49 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label48 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.label94 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label90 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.picture6 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.picture7 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.shape68 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape69 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape27 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.picture8 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.shape13 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape14 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label112 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_AST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape58 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape33 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape32 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape54 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape53 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape57 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape52 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.labelHbA1c_59b = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label100 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label99 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label105 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_インスリン初期分泌低下ＩＩ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_インスリン抵抗性HOMAR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape70 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape15 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label42 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_糖尿病の遺伝_誰 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label60 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_拡張期血圧 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底検査_その他 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_腹囲 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label139 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape66 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_尿蛋白 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_尿中アルブミン = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_血清尿酸 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_LDLコレステロール = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_中性脂肪 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HDLコレステロール = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_γGT = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_ALT = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape25 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape41 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txt_BMI = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_血清クレアチニン = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_腎機能_eGFR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape59 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape61 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape63 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape65 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label157 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_収縮期血圧 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label149 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_眼底検査_H = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底検査_SCOTT分類 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底検査_S = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底検査シェイエ分類S = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底検査シェイエ分類H = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底検査_SCOTT = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape31 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label74 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape36 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.picture3 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.shape34 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label138 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picture4 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.label113 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape45 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape49 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txt_心臓_病名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_網膜_病名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_腎_病名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_神経_病名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label137 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Field_CU_Name = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lbl_肝機能_治 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label111 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label110 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label108 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_尿酸_治 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label109 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_血圧_治 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_LDLコレステロール_治 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_HDLコレステロール_治 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_中性脂肪_治 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_24時間尿中Cペプチド排泄量 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_空腹時血中ぺプチド = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底検査_キースワグナー分類 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_眼底検査_キースワグナー = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lbl_神経_治療中 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_網膜_治療中 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape51 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape55 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape50 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape35 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape16 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Label196 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label85 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label86 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line135 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label72 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label73 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label76 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label78 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label79 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label81 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label82 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label106 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label107 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label114 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label115 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label116 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label141 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label142 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape19 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape20 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape17 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shape23 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape24 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Field_CU_PersonalId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_No = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_住所 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_性別 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_個人_年齢 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_作成年月日 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_健診日 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Fld_生年月日 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_脳血管_病名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox38 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_狭窄率_右 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_狭窄率_左 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_IMT_左 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_IMT_右 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_左_プラーク部位 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_右_プラーク部位 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox40 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox48 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label67 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label68 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label69 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label83 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox62 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label88 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label148 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label156 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_心電図所見 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape37 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txt_神経症状 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_ABI_右 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_ABI_左 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_PWV_左 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_PWV_右 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shp_メタボ_判定_あり = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_メタボ_判定_なし = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_心電図_無 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_心電図_有 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape47 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape48 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label96 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shp_血糖_空腹 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_血糖_随時 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_胃十二指腸の手術_有 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_胃十二指腸の手術_無 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_妊娠時の尿糖陽性_無 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_妊娠時の尿糖陽性_有 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_糖尿病の遺伝_無 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_糖尿病の遺伝_有 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.picture5 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label158 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shp_プラーク_有 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_プラーク_無 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txt_HbA1c = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_20歳代の体重 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shp_HbA1c_治療なし = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_HbA1c_治療中 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txt_過去体重 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_メタボ_判定_あり_判定結果 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_メタボ_判定_なし_判定結果 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field_CU_Kana = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lbl_脳血管_治療中 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape39 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lbl_心臓_治療中 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label80 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_腎_治療中 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shape56 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label39 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label43 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label44 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape60 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape62 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape67 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape26 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape30 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_血糖 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape64 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textHbA1c種別 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelHbA1c_60b = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHbA1c_70b = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHbA1c_80b = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape38 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.labelHbA1c_80 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label45 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label46 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label164 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label167 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label47 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shp_メタボリック_あり = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shp_メタボリック_なし = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shape28 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label90)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label112)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_AST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHbA1c_59b)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label105)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_インスリン初期分泌低下ＩＩ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_インスリン抵抗性HOMAR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_糖尿病の遺伝_誰)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_拡張期血圧)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_眼底検査_その他)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_腹囲)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label139)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_尿蛋白)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_尿中アルブミン)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_血清尿酸)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_LDLコレステロール)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_中性脂肪)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HDLコレステロール)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_γGT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ALT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BMI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_血清クレアチニン)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_腎機能_eGFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label157)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_収縮期血圧)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label149)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_眼底検査_H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_眼底検査_SCOTT分類)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_眼底検査_S)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_眼底検査シェイエ分類S)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_眼底検査シェイエ分類H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_眼底検査_SCOTT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label138)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label113)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_心臓_病名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_網膜_病名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_腎_病名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_神経_病名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label137)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field_CU_Name)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_肝機能_治)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label111)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label110)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label108)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_尿酸_治)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label109)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_血圧_治)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_LDLコレステロール_治)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_HDLコレステロール_治)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_中性脂肪_治)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_24時間尿中Cペプチド排泄量)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_空腹時血中ぺプチド)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_眼底検査_キースワグナー分類)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_眼底検査_キースワグナー)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_神経_治療中)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_網膜_治療中)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label196)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label106)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label107)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label114)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label115)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label116)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label141)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label142)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field_CU_PersonalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_No)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_住所)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_性別)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_個人_年齢)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_作成年月日)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_健診日)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fld_生年月日)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_脳血管_病名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_狭窄率_右)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_狭窄率_左)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_IMT_左)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_IMT_右)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_左_プラーク部位)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_右_プラーク部位)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label148)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label156)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_心電図所見)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_神経症状)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ABI_右)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ABI_左)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_PWV_左)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_PWV_右)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label158)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_20歳代の体重)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_過去体重)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_メタボ_判定_あり_判定結果)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_メタボ_判定_なし_判定結果)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field_CU_Kana)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_脳血管_治療中)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_心臓_治療中)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_腎_治療中)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_血糖)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textHbA1c種別)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHbA1c_60b)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHbA1c_70b)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHbA1c_80b)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHbA1c_80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label164)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label167)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape21,
            this.label41,
            this.label35,
            this.label50,
            this.label92,
            this.label93,
            this.shape3,
            this.label49,
            this.label48,
            this.picture1,
            this.label94,
            this.label90,
            this.shape11,
            this.picture6,
            this.picture7,
            this.picture2,
            this.shape68,
            this.shape69,
            this.shape27,
            this.picture8,
            this.shape13,
            this.shape14,
            this.label112,
            this.textBox6,
            this.txt_AST,
            this.shape58,
            this.shape33,
            this.shape32,
            this.shape54,
            this.shape53,
            this.shape57,
            this.shape52,
            this.labelHbA1c_59b,
            this.line35,
            this.line34,
            this.label100,
            this.label99,
            this.label105,
            this.label9,
            this.label10,
            this.textBox16,
            this.txt_インスリン初期分泌低下ＩＩ,
            this.textBox17,
            this.txt_インスリン抵抗性HOMAR,
            this.shape70,
            this.shape15,
            this.label42,
            this.txt_糖尿病の遺伝_誰,
            this.label60,
            this.txt_拡張期血圧,
            this.txt_眼底検査_その他,
            this.shape7,
            this.Shape4,
            this.label27,
            this.txt_腹囲,
            this.textBox22,
            this.label139,
            this.shape66,
            this.textBox21,
            this.textBox8,
            this.textBox10,
            this.textBox12,
            this.textBox14,
            this.textBox20,
            this.txt_尿蛋白,
            this.txt_尿中アルブミン,
            this.txt_血清尿酸,
            this.txt_LDLコレステロール,
            this.txt_中性脂肪,
            this.txt_HDLコレステロール,
            this.txt_γGT,
            this.txt_ALT,
            this.shape25,
            this.shape41,
            this.shape5,
            this.txt_BMI,
            this.txt_血清クレアチニン,
            this.txt_腎機能_eGFR,
            this.shape59,
            this.shape61,
            this.shape63,
            this.shape65,
            this.label157,
            this.txt_収縮期血圧,
            this.label149,
            this.txt_眼底検査_H,
            this.txt_眼底検査_SCOTT分類,
            this.txt_眼底検査_S,
            this.txt_眼底検査シェイエ分類S,
            this.txt_眼底検査シェイエ分類H,
            this.txt_眼底検査_SCOTT,
            this.shape31,
            this.Shape1,
            this.label74,
            this.shape36,
            this.picture3,
            this.shape34,
            this.label138,
            this.picture4,
            this.label113,
            this.line9,
            this.shape2,
            this.Shape6,
            this.shape12,
            this.shape45,
            this.shape49,
            this.txt_心臓_病名,
            this.txt_網膜_病名,
            this.txt_腎_病名,
            this.txt_神経_病名,
            this.label137,
            this.Field_CU_Name,
            this.lbl_肝機能_治,
            this.label111,
            this.label110,
            this.label108,
            this.lbl_尿酸_治,
            this.label109,
            this.lbl_血圧_治,
            this.lbl_LDLコレステロール_治,
            this.lbl_HDLコレステロール_治,
            this.lbl_中性脂肪_治,
            this.txt_24時間尿中Cペプチド排泄量,
            this.txt_空腹時血中ぺプチド,
            this.txt_眼底検査_キースワグナー分類,
            this.txt_眼底検査_キースワグナー,
            this.lbl_神経_治療中,
            this.lbl_網膜_治療中,
            this.shape51,
            this.shape55,
            this.shape50,
            this.shape35,
            this.shape16,
            this.Label196,
            this.label85,
            this.label86,
            this.line135,
            this.line2,
            this.label3,
            this.label6,
            this.label16,
            this.label17,
            this.label7,
            this.label8,
            this.label11,
            this.label12,
            this.label13,
            this.label15,
            this.label19,
            this.label20,
            this.label21,
            this.label22,
            this.label28,
            this.label29,
            this.label32,
            this.label33,
            this.label36,
            this.label37,
            this.label4,
            this.label72,
            this.label73,
            this.label76,
            this.label78,
            this.label79,
            this.label81,
            this.label82,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.label106,
            this.label107,
            this.label114,
            this.label115,
            this.label116,
            this.line10,
            this.line11,
            this.line12,
            this.line13,
            this.line14,
            this.line15,
            this.label141,
            this.label142,
            this.shape19,
            this.shape20,
            this.shape17,
            this.line26,
            this.line29,
            this.line30,
            this.line31,
            this.shape23,
            this.shape24,
            this.shape8,
            this.Field_CU_PersonalId,
            this.Fld_No,
            this.Fld_住所,
            this.Fld_性別,
            this.Fld_個人_年齢,
            this.Fld_作成年月日,
            this.Fld_健診日,
            this.Fld_生年月日,
            this.txt_脳血管_病名,
            this.line16,
            this.line1,
            this.line17,
            this.line18,
            this.label2,
            this.label1,
            this.label14,
            this.label18,
            this.label23,
            this.label25,
            this.label26,
            this.textBox38,
            this.label30,
            this.label34,
            this.txt_狭窄率_右,
            this.txt_狭窄率_左,
            this.txt_IMT_左,
            this.txt_IMT_右,
            this.txt_左_プラーク部位,
            this.txt_右_プラーク部位,
            this.textBox40,
            this.textBox41,
            this.textBox48,
            this.textBox49,
            this.line19,
            this.line20,
            this.line21,
            this.label67,
            this.label68,
            this.label69,
            this.label83,
            this.textBox62,
            this.label88,
            this.label148,
            this.label156,
            this.txt_心電図所見,
            this.shape37,
            this.txt_神経症状,
            this.txt_ABI_右,
            this.txt_ABI_左,
            this.txt_PWV_左,
            this.txt_PWV_右,
            this.shp_メタボ_判定_あり,
            this.shp_メタボ_判定_なし,
            this.shp_心電図_無,
            this.shp_心電図_有,
            this.shape47,
            this.shape48,
            this.label96,
            this.line22,
            this.shp_血糖_空腹,
            this.shp_血糖_随時,
            this.shp_胃十二指腸の手術_有,
            this.shp_胃十二指腸の手術_無,
            this.shp_妊娠時の尿糖陽性_無,
            this.shp_妊娠時の尿糖陽性_有,
            this.shp_糖尿病の遺伝_無,
            this.shp_糖尿病の遺伝_有,
            this.picture5,
            this.shape9,
            this.label158,
            this.lblColor4,
            this.lblColor5,
            this.lblColor6,
            this.lblColor7,
            this.lblColor8,
            this.lblColor9,
            this.shp_プラーク_有,
            this.shp_プラーク_無,
            this.txt_HbA1c,
            this.txt_20歳代の体重,
            this.shp_HbA1c_治療なし,
            this.shp_HbA1c_治療中,
            this.txt_過去体重,
            this.label24,
            this.label31,
            this.txt_メタボ_判定_あり_判定結果,
            this.txt_メタボ_判定_なし_判定結果,
            this.Field_CU_Kana,
            this.line23,
            this.lbl_脳血管_治療中,
            this.shape39,
            this.lbl_心臓_治療中,
            this.label80,
            this.lbl_腎_治療中,
            this.textBox7,
            this.line24,
            this.shape56,
            this.label5,
            this.textBox5,
            this.textBox4,
            this.label39,
            this.label40,
            this.label43,
            this.label44,
            this.label38,
            this.textBox9,
            this.textBox11,
            this.textBox13,
            this.textBox15,
            this.textBox18,
            this.textBox19,
            this.shape60,
            this.shape62,
            this.shape67,
            this.shape26,
            this.shape30,
            this.textBox24,
            this.txt_血糖,
            this.textBox3,
            this.shape64,
            this.line3,
            this.line25,
            this.line32,
            this.line33,
            this.textHbA1c種別,
            this.labelHbA1c_60b,
            this.labelHbA1c_70b,
            this.labelHbA1c_80b,
            this.shape38,
            this.labelHbA1c_80,
            this.line28,
            this.label45,
            this.label46,
            this.line36,
            this.label164,
            this.label167,
            this.shape10,
            this.label47,
            this.shp_メタボリック_あり,
            this.shp_メタボリック_なし,
            this.line27,
            this.line37,
            this.line38,
            this.shape28});
			this.detail.Height = 11.28528F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// shape21
			// 
			this.shape21.BackColor = System.Drawing.Color.Tomato;
			this.shape21.Height = 0.9239998F;
			this.shape21.Left = 6.593F;
			this.shape21.LineColor = System.Drawing.Color.Transparent;
			this.shape21.Name = "shape21";
			this.shape21.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape21.Top = 5.864F;
			this.shape21.Width = 1.218F;
			// 
			// label41
			// 
			this.label41.Height = 0.271F;
			this.label41.HyperLink = null;
			this.label41.Left = 0.503F;
			this.label41.Name = "label41";
			this.label41.Style = "background-color: Honeydew";
			this.label41.Text = null;
			this.label41.Top = 5.437F;
			this.label41.Width = 3.652F;
			// 
			// label35
			// 
			this.label35.Height = 0.271F;
			this.label35.HyperLink = null;
			this.label35.Left = 4.155F;
			this.label35.Name = "label35";
			this.label35.Style = "background-color: LightBlue";
			this.label35.Text = null;
			this.label35.Top = 5.437F;
			this.label35.Width = 3.661F;
			// 
			// label50
			// 
			this.label50.Height = 0.271F;
			this.label50.HyperLink = null;
			this.label50.Left = 3.44F;
			this.label50.Name = "label50";
			this.label50.Style = "font-size: 11pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.label50.Text = "←　中間型　→";
			this.label50.Top = 5.437F;
			this.label50.Width = 1.439F;
			// 
			// label92
			// 
			this.label92.Height = 0.1875F;
			this.label92.HyperLink = null;
			this.label92.Left = 0.813F;
			this.label92.Name = "label92";
			this.label92.Style = "background-color: LightBlue; color: Black; font-size: 11pt; text-align: center; " +
    "vertical-align: middle; ddo-char-set: 1";
			this.label92.Text = "大血管障害";
			this.label92.Top = 2.501F;
			this.label92.Width = 2.499F;
			// 
			// label93
			// 
			this.label93.Height = 0.1875F;
			this.label93.HyperLink = null;
			this.label93.Left = 3.312F;
			this.label93.Name = "label93";
			this.label93.Style = "background-color: LightYellow; color: Black; font-size: 11pt; text-align: center" +
    "; vertical-align: middle; ddo-char-set: 1";
			this.label93.Text = "細小血管障害";
			this.label93.Top = 2.501F;
			this.label93.Width = 4.5005F;
			// 
			// shape3
			// 
			this.shape3.Height = 0.8135002F;
			this.shape3.Left = 0.5F;
			this.shape3.Name = "shape3";
			this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape3.Top = 1.6875F;
			this.shape3.Width = 7.3125F;
			// 
			// label49
			// 
			this.label49.Height = 0.271F;
			this.label49.HyperLink = null;
			this.label49.Left = 4.875F;
			this.label49.Name = "label49";
			this.label49.Style = "font-size: 11pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.label49.Text = "インスリンが出方が少ない　タイプ";
			this.label49.Top = 5.437F;
			this.label49.Width = 2.937F;
			// 
			// label48
			// 
			this.label48.Height = 0.271F;
			this.label48.HyperLink = null;
			this.label48.Left = 0.503F;
			this.label48.Name = "label48";
			this.label48.Style = "font-size: 11pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.label48.Text = "インスリンがたくさん出る　タイプ";
			this.label48.Top = 5.437F;
			this.label48.Width = 2.937F;
			// 
			// picture1
			// 
			this.picture1.Height = 0.1875F;
			this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
			this.picture1.Left = 1.875F;
			this.picture1.Name = "picture1";
			this.picture1.Top = 7.249001F;
			this.picture1.Width = 4.75F;
			// 
			// label94
			// 
			this.label94.Height = 0.1875F;
			this.label94.HyperLink = null;
			this.label94.Left = 0.562F;
			this.label94.Name = "label94";
			this.label94.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 128";
			this.label94.Text = "○24時間尿中Cペプチド排泄量";
			this.label94.Top = 6.369F;
			this.label94.Width = 1.8125F;
			// 
			// label90
			// 
			this.label90.Height = 0.1875F;
			this.label90.HyperLink = null;
			this.label90.Left = 0.562F;
			this.label90.Name = "label90";
			this.label90.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 128";
			this.label90.Text = "○空腹時血中Cペプチド";
			this.label90.Top = 5.907F;
			this.label90.Width = 1.4375F;
			// 
			// shape11
			// 
			this.shape11.Height = 1.3855F;
			this.shape11.Left = 0.5F;
			this.shape11.Name = "shape11";
			this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape11.Top = 5.864F;
			this.shape11.Width = 7.3125F;
			// 
			// picture6
			// 
			this.picture6.Height = 0.3125F;
			this.picture6.ImageData = ((System.IO.Stream)(resources.GetObject("picture6.ImageData")));
			this.picture6.Left = 6.25F;
			this.picture6.Name = "picture6";
			this.picture6.Top = 5.625F;
			this.picture6.Width = 0.75F;
			// 
			// picture7
			// 
			this.picture7.Height = 0.3125F;
			this.picture7.HyperLink = null;
			this.picture7.ImageData = ((System.IO.Stream)(resources.GetObject("picture7.ImageData")));
			this.picture7.Left = 1.563F;
			this.picture7.Name = "picture7";
			this.picture7.Top = 5.625F;
			this.picture7.Width = 0.75F;
			// 
			// picture2
			// 
			this.picture2.Height = 0.302F;
			this.picture2.ImageData = ((System.IO.Stream)(resources.GetObject("picture2.ImageData")));
			this.picture2.Left = 0.125F;
			this.picture2.Name = "picture2";
			this.picture2.Top = 5.437F;
			this.picture2.Width = 0.3125F;
			// 
			// shape68
			// 
			this.shape68.Height = 0.1875F;
			this.shape68.Left = 0.7500001F;
			this.shape68.LineColor = System.Drawing.Color.Red;
			this.shape68.LineWeight = 2F;
			this.shape68.Name = "shape68";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}

		#region ActiveReport Designer generated code

		/// <summary>
		/// The only section this method fills. It is 11.28528 inches tall and holds every control
		/// in the AddRange list, and because its Format event is wired to detail_Format, that
		/// handler runs each time the section is formatted.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;

		/// <summary>
		/// Tomato-filled box with a transparent outline and a rounding radius of about 10. It spans
		/// 6.593 to 7.811 across and shares its Top of 5.864 with shape11, ending at 6.788 (5.864 +
		/// 0.924), well inside that frame's bottom of 7.2495.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape21;
		/// <summary>
		/// Honeydew background with no text, spanning 0.503 to 4.155 on the row at 5.437. Together
		/// with label35, which starts exactly at 4.155, it splits the row into two coloured halves.
		/// Both come earlier in the control list than label48, label50 and label49, which lie over
		/// them.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label41;
		/// <summary>
		/// LightBlue half of the same row, from 4.155 to 7.816, which is 0.004 past the 7.812 right
		/// edge of label49.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label35;
		/// <summary>
		/// Centred caption bridging the two halves. Its 1.439 width makes it end at 4.879, so it
		/// overlaps label49, which starts at 4.875, by 0.004.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label50;
		/// <summary>
		/// Header running from 0.813 to 3.312 (0.813 + 2.499), ending exactly where label93 begins.
		/// Its Top of 2.501 equals the bottom of shape3 (1.6875 + 0.8135), so the header row sits
		/// directly under that frame.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label92;
		/// <summary>
		/// Second header, ending at 3.312 + 4.5005 = 7.8125, the same right edge as shape3 and
		/// shape11.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label93;
		/// <summary>
		/// Rounded frame spanning 0.5 to 7.8125 across and 1.6875 to 2.501 down. Unlike shape21, it
		/// gets no fill or line colour in this method.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label49;
		/// <summary>
		/// Left caption of the 5.437 row, running from 0.503 to 3.44 and ending exactly where
		/// label50 starts. label49 uses the same 2.937 width on the right side.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label48;
		/// <summary>
		/// Image strip 4.75 wide starting at 1.875. Its Top of 7.249 is where shape11 ends (5.864 +
		/// 1.3855 = 7.2495), so it sits right under that frame.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
		/// <summary>
		/// Bold 9.75pt caption at Left 0.562 inside shape11, placed 0.462 below label90 (6.369 −
		/// 5.907). Its ddo-char-set of 128 selects the Shift-JIS character set, whereas the row
		/// captions such as label50 use 1.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label94;
		private GrapeCity.ActiveReports.SectionReportModel.Label label90;
		/// <summary>
		/// Rounded frame spanning 0.5 to 7.8125 across and 5.864 to 7.2495 down. shape21, label90
		/// and label94 all fall inside it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape11;
		/// <summary>
		/// picture6 (Left 6.25) and picture7 (Left 1.563) are both 0.75 by 0.3125 at Top 5.625, one
		/// under each coloured half. Each reaches 5.9375, so it crosses the row's bottom at 5.708
		/// and the top of shape11 at 5.864.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture6;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture7;
		/// <summary>
		/// A 0.3125-wide image at Left 0.125, ending at 0.4375 in the margin left of the 0.5
		/// frames. Its Top matches the 5.437 row.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
		/// <summary>
		/// Red outline with a line weight of 2. InitializeComponent assigns only its Height, Left,
		/// LineColor, LineWeight and Name before the InitializeComponentPart2 call; its Top and
		/// Width are not set in this method.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape68;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape69;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape27;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture8;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape13;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label112;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		/// <summary>
		/// Like most text boxes in this class, txt_AST gets BeginInit and a place in detail, but
		/// InitializeComponent sets none of its text, position or style.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_AST;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape58;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape33;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape32;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape54;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape53;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape57;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape52;
		/// <summary>
		/// Shares a naming pattern with labelHbA1c_60b, _70b, _80b and _80 near the end of the
		/// fields. All five are Labels that receive BeginInit and join detail, with no property set
		/// in InitializeComponent.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHbA1c_59b;
		/// <summary>
		/// Lines and shapes are constructed and added to detail like the other controls, but none
		/// of them appears in the BeginInit block. Only labels, text boxes, pictures and the report
		/// itself are in that block.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line line35;
		private GrapeCity.ActiveReports.SectionReportModel.Line line34;
		private GrapeCity.ActiveReports.SectionReportModel.Label label100;
		private GrapeCity.ActiveReports.SectionReportModel.Label label99;
		private GrapeCity.ActiveReports.SectionReportModel.Label label105;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_インスリン初期分泌低下ＩＩ;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_インスリン抵抗性HOMAR;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape70;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape15;
		private GrapeCity.ActiveReports.SectionReportModel.Label label42;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_糖尿病の遺伝_誰;
		private GrapeCity.ActiveReports.SectionReportModel.Label label60;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_拡張期血圧;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底検査_その他;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		/// <summary>
		/// Field names are case-sensitive, and Shape4, Shape1, Shape6 and Label196 start with a
		/// capital letter, unlike the other controls; code referring to them must match that
		/// spelling.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label27;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_腹囲;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label139;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape66;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_尿蛋白;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_尿中アルブミン;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_血清尿酸;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_LDLコレステロール;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_中性脂肪;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_HDLコレステロール;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_γGT;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ALT;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape25;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape41;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_BMI;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_血清クレアチニン;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_腎機能_eGFR;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape59;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape61;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape63;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape65;
		private GrapeCity.ActiveReports.SectionReportModel.Label label157;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_収縮期血圧;
		private GrapeCity.ActiveReports.SectionReportModel.Label label149;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底検査_H;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底検査_SCOTT分類;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底検査_S;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底検査シェイエ分類S;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底検査シェイエ分類H;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底検査_SCOTT;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape31;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label74;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape36;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture3;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape34;
		private GrapeCity.ActiveReports.SectionReportModel.Label label138;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label113;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape12;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape45;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape49;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_心臓_病名;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_網膜_病名;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_腎_病名;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_神経_病名;
		private GrapeCity.ActiveReports.SectionReportModel.Label label137;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_Name;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_肝機能_治;
		private GrapeCity.ActiveReports.SectionReportModel.Label label111;
		private GrapeCity.ActiveReports.SectionReportModel.Label label110;
		private GrapeCity.ActiveReports.SectionReportModel.Label label108;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_尿酸_治;
		private GrapeCity.ActiveReports.SectionReportModel.Label label109;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_血圧_治;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_LDLコレステロール_治;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_HDLコレステロール_治;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_中性脂肪_治;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_24時間尿中Cペプチド排泄量;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_空腹時血中ぺプチド;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底検査_キースワグナー分類;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_眼底検査_キースワグナー;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_神経_治療中;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_網膜_治療中;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape51;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape55;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape50;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape35;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape16;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label196;
		private GrapeCity.ActiveReports.SectionReportModel.Label label85;
		private GrapeCity.ActiveReports.SectionReportModel.Label label86;
		private GrapeCity.ActiveReports.SectionReportModel.Line line135;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label label17;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.Label label20;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label28;
		private GrapeCity.ActiveReports.SectionReportModel.Label label29;
		private GrapeCity.ActiveReports.SectionReportModel.Label label32;
		private GrapeCity.ActiveReports.SectionReportModel.Label label33;
		private GrapeCity.ActiveReports.SectionReportModel.Label label36;
		private GrapeCity.ActiveReports.SectionReportModel.Label label37;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label72;
		private GrapeCity.ActiveReports.SectionReportModel.Label label73;
		private GrapeCity.ActiveReports.SectionReportModel.Label label76;
		private GrapeCity.ActiveReports.SectionReportModel.Label label78;
		private GrapeCity.ActiveReports.SectionReportModel.Label label79;
		private GrapeCity.ActiveReports.SectionReportModel.Label label81;
		private GrapeCity.ActiveReports.SectionReportModel.Label label82;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label106;
		private GrapeCity.ActiveReports.SectionReportModel.Label label107;
		private GrapeCity.ActiveReports.SectionReportModel.Label label114;
		private GrapeCity.ActiveReports.SectionReportModel.Label label115;
		private GrapeCity.ActiveReports.SectionReportModel.Label label116;
		private GrapeCity.ActiveReports.SectionReportModel.Line line10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11;
		private GrapeCity.ActiveReports.SectionReportModel.Line line12;
		private GrapeCity.ActiveReports.SectionReportModel.Line line13;
		private GrapeCity.ActiveReports.SectionReportModel.Line line14;
		private GrapeCity.ActiveReports.SectionReportModel.Line line15;
		private GrapeCity.ActiveReports.SectionReportModel.Label label141;
		private GrapeCity.ActiveReports.SectionReportModel.Label label142;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape19;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape20;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape17;
		private GrapeCity.ActiveReports.SectionReportModel.Line line26;
		private GrapeCity.ActiveReports.SectionReportModel.Line line29;
		private GrapeCity.ActiveReports.SectionReportModel.Line line30;
		private GrapeCity.ActiveReports.SectionReportModel.Line line31;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape23;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape24;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_PersonalId;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_No;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_住所;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_性別;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_個人_年齢;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_作成年月日;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_健診日;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Fld_生年月日;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_脳血管_病名;
		private GrapeCity.ActiveReports.SectionReportModel.Line line16;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line17;
		private GrapeCity.ActiveReports.SectionReportModel.Line line18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		private GrapeCity.ActiveReports.SectionReportModel.Label label25;
		private GrapeCity.ActiveReports.SectionReportModel.Label label26;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox38;
		private GrapeCity.ActiveReports.SectionReportModel.Label label30;
		private GrapeCity.ActiveReports.SectionReportModel.Label label34;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_狭窄率_右;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_狭窄率_左;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_IMT_左;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_IMT_右;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_左_プラーク部位;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_右_プラーク部位;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox40;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox41;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox48;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox49;
		private GrapeCity.ActiveReports.SectionReportModel.Line line19;
		private GrapeCity.ActiveReports.SectionReportModel.Line line20;
		private GrapeCity.ActiveReports.SectionReportModel.Line line21;
		private GrapeCity.ActiveReports.SectionReportModel.Label label67;
		private GrapeCity.ActiveReports.SectionReportModel.Label label68;
		private GrapeCity.ActiveReports.SectionReportModel.Label label69;
		private GrapeCity.ActiveReports.SectionReportModel.Label label83;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox62;
		private GrapeCity.ActiveReports.SectionReportModel.Label label88;
		private GrapeCity.ActiveReports.SectionReportModel.Label label148;
		private GrapeCity.ActiveReports.SectionReportModel.Label label156;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_心電図所見;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape37;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_神経症状;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ABI_右;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ABI_左;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_PWV_左;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_PWV_右;
		/// <summary>
		/// Several shapes come in あり/なし or 有/無 pairs, such as メタボ_判定, 心電図, 胃十二指腸の手術, 妊娠時の尿糖陽性,
		/// 糖尿病の遺伝 and プラーク. Both members of each pair are constructed and added to detail, and
		/// InitializeComponent sets no Visible value on either.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_メタボ_判定_あり;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_メタボ_判定_なし;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_心電図_無;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_心電図_有;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape47;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape48;
		private GrapeCity.ActiveReports.SectionReportModel.Label label96;
		private GrapeCity.ActiveReports.SectionReportModel.Line line22;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_血糖_空腹;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_血糖_随時;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_胃十二指腸の手術_有;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_胃十二指腸の手術_無;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_妊娠時の尿糖陽性_無;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_妊娠時の尿糖陽性_有;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_糖尿病の遺伝_無;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_糖尿病の遺伝_有;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture5;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label158;
		/// <summary>
		/// lblColor4 through lblColor9 are a numbered run of six Labels. Each gets BeginInit and a
		/// place in detail, with no style or text set in InitializeComponent.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor4;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor5;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor6;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor7;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor8;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblColor9;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_プラーク_有;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_プラーク_無;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_HbA1c;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_20歳代の体重;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_HbA1c_治療なし;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_HbA1c_治療中;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_過去体重;
		private GrapeCity.ActiveReports.SectionReportModel.Label label24;
		private GrapeCity.ActiveReports.SectionReportModel.Label label31;
		/// <summary>
		/// These two text boxes carry the same 判定 あり/なし suffixes as the shp_メタボ_判定 shapes. Unlike
		/// those shapes, both are in the BeginInit block.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_メタボ_判定_あり_判定結果;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_メタボ_判定_なし_判定結果;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field_CU_Kana;
		private GrapeCity.ActiveReports.SectionReportModel.Line line23;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_脳血管_治療中;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape39;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_心臓_治療中;
		private GrapeCity.ActiveReports.SectionReportModel.Label label80;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl_腎_治療中;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line24;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape56;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label39;
		private GrapeCity.ActiveReports.SectionReportModel.Label label40;
		private GrapeCity.ActiveReports.SectionReportModel.Label label43;
		private GrapeCity.ActiveReports.SectionReportModel.Label label44;
		private GrapeCity.ActiveReports.SectionReportModel.Label label38;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape60;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape62;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape67;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape26;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape30;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_血糖;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape64;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line25;
		private GrapeCity.ActiveReports.SectionReportModel.Line line32;
		private GrapeCity.ActiveReports.SectionReportModel.Line line33;
		/// <summary>
		/// Uses the prefix "text" rather than "txt_", so searches for the txt_ prefix will miss it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textHbA1c種別;

		private GrapeCity.ActiveReports.SectionReportModel.Label labelHbA1c_60b;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHbA1c_70b;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHbA1c_80b;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape38;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHbA1c_80;
		private GrapeCity.ActiveReports.SectionReportModel.Line line28;
		private GrapeCity.ActiveReports.SectionReportModel.Label label45;
		private GrapeCity.ActiveReports.SectionReportModel.Label label46;
		private GrapeCity.ActiveReports.SectionReportModel.Line line36;
		private GrapeCity.ActiveReports.SectionReportModel.Label label164;
		private GrapeCity.ActiveReports.SectionReportModel.Label label167;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
		private GrapeCity.ActiveReports.SectionReportModel.Label label47;
		/// <summary>
		/// A second あり/なし shape pair, distinct from shp_メタボ_判定_あり and shp_メタボ_判定_なし declared
		/// earlier.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_メタボリック_あり;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shp_メタボリック_なし;
		private GrapeCity.ActiveReports.SectionReportModel.Line line27;
		private GrapeCity.ActiveReports.SectionReportModel.Line line37;
		private GrapeCity.ActiveReports.SectionReportModel.Line line38;
		/// <summary>
		/// Last constructed control, last AddRange entry and last field. Construction, the AddRange
		/// list and these declarations follow the same sequence, so a new control needs an entry in
		/// each of them, plus a BeginInit call if it is a Label, TextBox or Picture.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape28;
		#endregion
	}
}
#pragma warning restore CS0108
