/*
 * Sets position, size, font style and placeholder text for report fields laid out in columns.
 */
namespace ZenviTra
{
	public partial class rpt50N : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Each column changes only Left; matching Top values keep rows aligned across columns.
        /// </summary>
        private void InitializeComponentPart3()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rpt50N));
			this.Fld_CU_Weight_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Weight_1.Text = "CU_Weight";
			this.Fld_CU_Weight_1.Top = 3.346528F;
			this.Fld_CU_Weight_1.Width = 0.787F;
			this.Fld_CU_Height_1.Height = 0.295F;
			this.Fld_CU_Height_1.Left = 6.11F;
			this.Fld_CU_Height_1.Name = "Fld_CU_Height_1";
			this.Fld_CU_Height_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Height_1.Text = "CU_Weight";
			this.Fld_CU_Height_1.Top = 3.051F;
			this.Fld_CU_Height_1.Width = 0.787F;
			this.Fld_CU_Bmi_1.Height = 0.2951389F;
			this.Fld_CU_Bmi_1.Left = 6.11F;
			this.Fld_CU_Bmi_1.Name = "Fld_CU_Bmi_1";
			this.Fld_CU_Bmi_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Bmi_1.Text = "CU_Weight";
			this.Fld_CU_Bmi_1.Top = 3.641667F;
			this.Fld_CU_Bmi_1.Width = 0.787F;
			this.Fld_CU_BldPressH1_1.Height = 0.2951389F;
			this.Fld_CU_BldPressH1_1.Left = 6.11F;
			this.Fld_CU_BldPressH1_1.Name = "Fld_CU_BldPressH1_1";
			this.Fld_CU_BldPressH1_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPressH1_1.Text = "CU_Weight";
			this.Fld_CU_BldPressH1_1.Top = 5.708F;
			this.Fld_CU_BldPressH1_1.Width = 0.787F;
			this.Fld_CU_BldPressL1_1.Height = 0.2951389F;
			this.Fld_CU_BldPressL1_1.Left = 6.11F;
			this.Fld_CU_BldPressL1_1.Name = "Fld_CU_BldPressL1_1";
			this.Fld_CU_BldPressL1_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPressL1_1.Text = "CU_Weight";
			this.Fld_CU_BldPressL1_1.Top = 6.004138F;
			this.Fld_CU_BldPressL1_1.Width = 0.787F;
			this.Fld_CU_Got_1.Height = 0.2951389F;
			this.Fld_CU_Got_1.Left = 6.11F;
			this.Fld_CU_Got_1.Name = "Fld_CU_Got_1";
			this.Fld_CU_Got_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Got_1.Text = "CU_Weight";
			this.Fld_CU_Got_1.Top = 4.822917F;
			this.Fld_CU_Got_1.Width = 0.787F;
			this.Fld_CU_Gpt_1.Height = 0.2951389F;
			this.Fld_CU_Gpt_1.Left = 6.11F;
			this.Fld_CU_Gpt_1.Name = "Fld_CU_Gpt_1";
			this.Fld_CU_Gpt_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Gpt_1.Text = "CU_Weight";
			this.Fld_CU_Gpt_1.Top = 5.118055F;
			this.Fld_CU_Gpt_1.Width = 0.787F;
			this.Fld_CU_R_Gtp_1.Height = 0.2951389F;
			this.Fld_CU_R_Gtp_1.Left = 6.11F;
			this.Fld_CU_R_Gtp_1.Name = "Fld_CU_R_Gtp_1";
			this.Fld_CU_R_Gtp_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_R_Gtp_1.Text = "CU_Weight";
			this.Fld_CU_R_Gtp_1.Top = 5.413195F;
			this.Fld_CU_R_Gtp_1.Width = 0.787F;
			this.Fld_CU_SynthCholes_1.Height = 0.2951389F;
			this.Fld_CU_SynthCholes_1.Left = 6.11F;
			this.Fld_CU_SynthCholes_1.Name = "Fld_CU_SynthCholes_1";
			this.Fld_CU_SynthCholes_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_SynthCholes_1.Text = "CU_Weight";
			this.Fld_CU_SynthCholes_1.Top = 7.776F;
			this.Fld_CU_SynthCholes_1.Width = 0.787F;
			this.Fld_CU_NeutFat_1.Height = 0.2958333F;
			this.Fld_CU_NeutFat_1.Left = 6.11F;
			this.Fld_CU_NeutFat_1.Name = "Fld_CU_NeutFat_1";
			this.Fld_CU_NeutFat_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_NeutFat_1.Text = "CU_Weight";
			this.Fld_CU_NeutFat_1.Top = 4.231945F;
			this.Fld_CU_NeutFat_1.Width = 0.787F;
			this.Fld_CU_HdlCholes_1.Height = 0.2951389F;
			this.Fld_CU_HdlCholes_1.Left = 6.11F;
			this.Fld_CU_HdlCholes_1.Name = "Fld_CU_HdlCholes_1";
			this.Fld_CU_HdlCholes_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_HdlCholes_1.Text = "CU_Weight";
			this.Fld_CU_HdlCholes_1.Top = 4.527778F;
			this.Fld_CU_HdlCholes_1.Width = 0.787F;
			this.Fld_CU_LdlCholes_1.Height = 0.2951389F;
			this.Fld_CU_LdlCholes_1.Left = 6.11F;
			this.Fld_CU_LdlCholes_1.Name = "Fld_CU_LdlCholes_1";
			this.Fld_CU_LdlCholes_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_LdlCholes_1.Text = "CU_Weight";
			this.Fld_CU_LdlCholes_1.Top = 7.481F;
			this.Fld_CU_LdlCholes_1.Width = 0.787F;
			this.Fld_CU_BldSugar_1.Height = 0.2958333F;
			this.Fld_CU_BldSugar_1.Left = 6.11F;
			this.Fld_CU_BldSugar_1.Name = "Fld_CU_BldSugar_1";
			this.Fld_CU_BldSugar_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldSugar_1.Text = "CU_Weight";
			this.Fld_CU_BldSugar_1.Top = 6.594F;
			this.Fld_CU_BldSugar_1.Width = 0.787F;
			this.Fld_CU_HbA1c_1.Height = 0.2951389F;
			this.Fld_CU_HbA1c_1.Left = 6.11F;
			this.Fld_CU_HbA1c_1.Name = "Fld_CU_HbA1c_1";
			this.Fld_CU_HbA1c_1.OutputFormat = resources.GetString("Fld_CU_HbA1c_1.OutputFormat");
			this.Fld_CU_HbA1c_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_HbA1c_1.Text = "CU_Weight";
			this.Fld_CU_HbA1c_1.Top = 6.89F;
			this.Fld_CU_HbA1c_1.Width = 0.787F;
			this.Fld_CU_Belly_1.Height = 0.2951389F;
			this.Fld_CU_Belly_1.Left = 6.11F;
			this.Fld_CU_Belly_1.Name = "Fld_CU_Belly_1";
			this.Fld_CU_Belly_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Belly_1.Text = "CU_Weight";
			this.Fld_CU_Belly_1.Top = 3.936805F;
			this.Fld_CU_Belly_1.Width = 0.787F;
			this.Fld_CU_Hemacrit_1.Height = 0.2951389F;
			this.Fld_CU_Hemacrit_1.Left = 6.11F;
			this.Fld_CU_Hemacrit_1.Name = "Fld_CU_Hemacrit_1";
			this.Fld_CU_Hemacrit_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Hemacrit_1.Text = "CU_Weight";
			this.Fld_CU_Hemacrit_1.Top = 10.138F;
			this.Fld_CU_Hemacrit_1.Width = 0.787F;
			this.Fld_CU_BldPigment_1.Height = 0.2951389F;
			this.Fld_CU_BldPigment_1.Left = 6.11F;
			this.Fld_CU_BldPigment_1.Name = "Fld_CU_BldPigment_1";
			this.Fld_CU_BldPigment_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPigment_1.Text = "CU_Weight";
			this.Fld_CU_BldPigment_1.Top = 10.433F;
			this.Fld_CU_BldPigment_1.Width = 0.787F;
			this.Fld_CU_UrinSugar_1.Height = 0.2951389F;
			this.Fld_CU_UrinSugar_1.Left = 6.11F;
			this.Fld_CU_UrinSugar_1.Name = "Fld_CU_UrinSugar_1";
			this.Fld_CU_UrinSugar_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_UrinSugar_1.Text = "CU_Weight";
			this.Fld_CU_UrinSugar_1.Top = 7.185F;
			this.Fld_CU_UrinSugar_1.Width = 0.787F;
			this.Fld_CU_CardioJudge_1.CanGrow = false;
			this.Fld_CU_CardioJudge_1.Height = 0.2958333F;
			this.Fld_CU_CardioJudge_1.Left = 6.11F;
			this.Fld_CU_CardioJudge_1.Name = "Fld_CU_CardioJudge_1";
			this.Fld_CU_CardioJudge_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_CardioJudge_1.Text = "CU_Weight";
			this.Fld_CU_CardioJudge_1.Top = 9.547F;
			this.Fld_CU_CardioJudge_1.Width = 0.787F;
			this.Fld_CU_EyeJudge_1.CanGrow = false;
			this.Fld_CU_EyeJudge_1.Height = 0.2951389F;
			this.Fld_CU_EyeJudge_1.Left = 6.11F;
			this.Fld_CU_EyeJudge_1.Name = "Fld_CU_EyeJudge_1";
			this.Fld_CU_EyeJudge_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_EyeJudge_1.Text = "CU_Weight";
			this.Fld_CU_EyeJudge_1.Top = 9.842F;
			this.Fld_CU_EyeJudge_1.Width = 0.787F;
			this.Fld_CU_Crenia_1.Height = 0.2951389F;
			this.Fld_CU_Crenia_1.Left = 6.11F;
			this.Fld_CU_Crenia_1.Name = "Fld_CU_Crenia_1";
			this.Fld_CU_Crenia_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Crenia_1.Text = "CU_Weight";
			this.Fld_CU_Crenia_1.Top = 8.071F;
			this.Fld_CU_Crenia_1.Width = 0.787F;
			this.Fld_CU_UrinProt_1.Height = 0.2951389F;
			this.Fld_CU_UrinProt_1.Left = 6.11F;
			this.Fld_CU_UrinProt_1.Name = "Fld_CU_UrinProt_1";
			this.Fld_CU_UrinProt_1.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_UrinProt_1.Text = "CU_Weight";
			this.Fld_CU_UrinProt_1.Top = 8.661F;
			this.Fld_CU_UrinProt_1.Width = 0.787F;
			this.Fld_CU_UrinAcid_2.Height = 0.2958333F;
			this.Fld_CU_UrinAcid_2.Left = 5.315F;
			this.Fld_CU_UrinAcid_2.Name = "Fld_CU_UrinAcid_2";
			this.Fld_CU_UrinAcid_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_UrinAcid_2.Text = "CU_Weight";
			this.Fld_CU_UrinAcid_2.Top = 6.299F;
			this.Fld_CU_UrinAcid_2.Width = 0.7868056F;
			this.Fld_CU_Weight_2.Height = 0.2951389F;
			this.Fld_CU_Weight_2.Left = 5.315F;
			this.Fld_CU_Weight_2.Name = "Fld_CU_Weight_2";
			this.Fld_CU_Weight_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Weight_2.Text = "CU_Weight";
			this.Fld_CU_Weight_2.Top = 3.346528F;
			this.Fld_CU_Weight_2.Width = 0.7868056F;
			this.Fld_CU_Height_2.Height = 0.2951389F;
			this.Fld_CU_Height_2.Left = 5.315F;
			this.Fld_CU_Height_2.Name = "Fld_CU_Height_2";
			this.Fld_CU_Height_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Height_2.Text = "CU_Weight";
			this.Fld_CU_Height_2.Top = 3.051F;
			this.Fld_CU_Height_2.Width = 0.7868056F;
			this.Fld_CU_Bmi_2.Height = 0.2951389F;
			this.Fld_CU_Bmi_2.Left = 5.315F;
			this.Fld_CU_Bmi_2.Name = "Fld_CU_Bmi_2";
			this.Fld_CU_Bmi_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Bmi_2.Text = "CU_Weight";
			this.Fld_CU_Bmi_2.Top = 3.641667F;
			this.Fld_CU_Bmi_2.Width = 0.7868056F;
			this.Fld_CU_BldPressH1_2.Height = 0.2951389F;
			this.Fld_CU_BldPressH1_2.Left = 5.315F;
			this.Fld_CU_BldPressH1_2.Name = "Fld_CU_BldPressH1_2";
			this.Fld_CU_BldPressH1_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPressH1_2.Text = "CU_Weight";
			this.Fld_CU_BldPressH1_2.Top = 5.708F;
			this.Fld_CU_BldPressH1_2.Width = 0.7868056F;
			this.Fld_CU_BldPressL1_2.Height = 0.2951389F;
			this.Fld_CU_BldPressL1_2.Left = 5.315F;
			this.Fld_CU_BldPressL1_2.Name = "Fld_CU_BldPressL1_2";
			this.Fld_CU_BldPressL1_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPressL1_2.Text = "CU_Weight";
			this.Fld_CU_BldPressL1_2.Top = 6.004138F;
			this.Fld_CU_BldPressL1_2.Width = 0.7868056F;
			this.Fld_CU_Got_2.Height = 0.2951389F;
			this.Fld_CU_Got_2.Left = 5.315F;
			this.Fld_CU_Got_2.Name = "Fld_CU_Got_2";
			this.Fld_CU_Got_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Got_2.Text = "CU_Weight";
			this.Fld_CU_Got_2.Top = 4.822917F;
			this.Fld_CU_Got_2.Width = 0.7868056F;
			this.Fld_CU_Gpt_2.Height = 0.2951389F;
			this.Fld_CU_Gpt_2.Left = 5.315F;
			this.Fld_CU_Gpt_2.Name = "Fld_CU_Gpt_2";
			this.Fld_CU_Gpt_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Gpt_2.Text = "CU_Weight";
			this.Fld_CU_Gpt_2.Top = 5.118055F;
			this.Fld_CU_Gpt_2.Width = 0.7868056F;
			this.Fld_CU_R_Gtp_2.Height = 0.2951389F;
			this.Fld_CU_R_Gtp_2.Left = 5.315F;
			this.Fld_CU_R_Gtp_2.Name = "Fld_CU_R_Gtp_2";
			this.Fld_CU_R_Gtp_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_R_Gtp_2.Text = "CU_Weight";
			this.Fld_CU_R_Gtp_2.Top = 5.413195F;
			this.Fld_CU_R_Gtp_2.Width = 0.7868056F;
			this.Fld_CU_SynthCholes_2.Height = 0.2951389F;
			this.Fld_CU_SynthCholes_2.Left = 5.315F;
			this.Fld_CU_SynthCholes_2.Name = "Fld_CU_SynthCholes_2";
			this.Fld_CU_SynthCholes_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_SynthCholes_2.Text = "CU_Weight";
			this.Fld_CU_SynthCholes_2.Top = 7.776F;
			this.Fld_CU_SynthCholes_2.Width = 0.7868056F;
			this.Fld_CU_NeutFat_2.Height = 0.2958333F;
			this.Fld_CU_NeutFat_2.Left = 5.315F;
			this.Fld_CU_NeutFat_2.Name = "Fld_CU_NeutFat_2";
			this.Fld_CU_NeutFat_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_NeutFat_2.Text = "CU_Weight";
			this.Fld_CU_NeutFat_2.Top = 4.231945F;
			this.Fld_CU_NeutFat_2.Width = 0.7868056F;
			this.Fld_CU_HdlCholes_2.Height = 0.2951389F;
			this.Fld_CU_HdlCholes_2.Left = 5.315F;
			this.Fld_CU_HdlCholes_2.Name = "Fld_CU_HdlCholes_2";
			this.Fld_CU_HdlCholes_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_HdlCholes_2.Text = "CU_Weight";
			this.Fld_CU_HdlCholes_2.Top = 4.527778F;
			this.Fld_CU_HdlCholes_2.Width = 0.7868056F;
			this.Fld_CU_LdlCholes_2.Height = 0.2951389F;
			this.Fld_CU_LdlCholes_2.Left = 5.315F;
			this.Fld_CU_LdlCholes_2.Name = "Fld_CU_LdlCholes_2";
			this.Fld_CU_LdlCholes_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_LdlCholes_2.Text = "CU_Weight";
			this.Fld_CU_LdlCholes_2.Top = 7.481F;
			this.Fld_CU_LdlCholes_2.Width = 0.7868056F;
			this.Fld_CU_BldSugar_2.Height = 0.2958333F;
			this.Fld_CU_BldSugar_2.Left = 5.315F;
			this.Fld_CU_BldSugar_2.Name = "Fld_CU_BldSugar_2";
			this.Fld_CU_BldSugar_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldSugar_2.Text = "CU_Weight";
			this.Fld_CU_BldSugar_2.Top = 6.594F;
			this.Fld_CU_BldSugar_2.Width = 0.7868056F;
			this.Fld_CU_HbA1c_2.Height = 0.2951389F;
			this.Fld_CU_HbA1c_2.Left = 5.315F;
			this.Fld_CU_HbA1c_2.Name = "Fld_CU_HbA1c_2";
			this.Fld_CU_HbA1c_2.OutputFormat = resources.GetString("Fld_CU_HbA1c_2.OutputFormat");
			this.Fld_CU_HbA1c_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_HbA1c_2.Text = "CU_Weight";
			this.Fld_CU_HbA1c_2.Top = 6.89F;
			this.Fld_CU_HbA1c_2.Width = 0.7868056F;
			this.Fld_CU_Belly_2.Height = 0.2951389F;
			this.Fld_CU_Belly_2.Left = 5.315F;
			this.Fld_CU_Belly_2.Name = "Fld_CU_Belly_2";
			this.Fld_CU_Belly_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Belly_2.Text = "CU_Weight";
			this.Fld_CU_Belly_2.Top = 3.936805F;
			this.Fld_CU_Belly_2.Width = 0.7868056F;
			this.Fld_CU_Hemacrit_2.Height = 0.2951389F;
			this.Fld_CU_Hemacrit_2.Left = 5.315F;
			this.Fld_CU_Hemacrit_2.Name = "Fld_CU_Hemacrit_2";
			this.Fld_CU_Hemacrit_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Hemacrit_2.Text = "CU_Weight";
			this.Fld_CU_Hemacrit_2.Top = 10.138F;
			this.Fld_CU_Hemacrit_2.Width = 0.7868056F;
			this.Fld_CU_BldPigment_2.Height = 0.2951389F;
			this.Fld_CU_BldPigment_2.Left = 5.315F;
			this.Fld_CU_BldPigment_2.Name = "Fld_CU_BldPigment_2";
			this.Fld_CU_BldPigment_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPigment_2.Text = "CU_Weight";
			this.Fld_CU_BldPigment_2.Top = 10.433F;
			this.Fld_CU_BldPigment_2.Width = 0.7868056F;
			this.Fld_CU_UrinSugar_2.Height = 0.2951389F;
			this.Fld_CU_UrinSugar_2.Left = 5.315F;
			this.Fld_CU_UrinSugar_2.Name = "Fld_CU_UrinSugar_2";
			this.Fld_CU_UrinSugar_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_UrinSugar_2.Text = "CU_Weight";
			this.Fld_CU_UrinSugar_2.Top = 7.185F;
			this.Fld_CU_UrinSugar_2.Width = 0.7868056F;
			this.Fld_CU_CardioJudge_2.CanGrow = false;
			this.Fld_CU_CardioJudge_2.Height = 0.2958333F;
			this.Fld_CU_CardioJudge_2.Left = 5.315F;
			this.Fld_CU_CardioJudge_2.Name = "Fld_CU_CardioJudge_2";
			this.Fld_CU_CardioJudge_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_CardioJudge_2.Text = "CU_Weight";
			this.Fld_CU_CardioJudge_2.Top = 9.547F;
			this.Fld_CU_CardioJudge_2.Width = 0.7868056F;
			this.Fld_CU_EyeJudge_2.CanGrow = false;
			this.Fld_CU_EyeJudge_2.Height = 0.2951389F;
			this.Fld_CU_EyeJudge_2.Left = 5.315F;
			this.Fld_CU_EyeJudge_2.Name = "Fld_CU_EyeJudge_2";
			this.Fld_CU_EyeJudge_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_EyeJudge_2.Text = "CU_Weight";
			this.Fld_CU_EyeJudge_2.Top = 9.842F;
			this.Fld_CU_EyeJudge_2.Width = 0.7868056F;
			this.Fld_CU_Crenia_2.Height = 0.2951389F;
			this.Fld_CU_Crenia_2.Left = 5.315F;
			this.Fld_CU_Crenia_2.Name = "Fld_CU_Crenia_2";
			this.Fld_CU_Crenia_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Crenia_2.Text = "CU_Weight";
			this.Fld_CU_Crenia_2.Top = 8.071F;
			this.Fld_CU_Crenia_2.Width = 0.7868056F;
			this.Fld_CU_UrinProt_2.Height = 0.2951389F;
			this.Fld_CU_UrinProt_2.Left = 5.315F;
			this.Fld_CU_UrinProt_2.Name = "Fld_CU_UrinProt_2";
			this.Fld_CU_UrinProt_2.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_UrinProt_2.Text = "CU_Weight";
			this.Fld_CU_UrinProt_2.Top = 8.661F;
			this.Fld_CU_UrinProt_2.Width = 0.7868056F;
			this.Fld_CU_UrinAcid_3.Height = 0.2958333F;
			this.Fld_CU_UrinAcid_3.Left = 4.528F;
			this.Fld_CU_UrinAcid_3.Name = "Fld_CU_UrinAcid_3";
			this.Fld_CU_UrinAcid_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_UrinAcid_3.Text = "CU_Weight";
			this.Fld_CU_UrinAcid_3.Top = 6.299F;
			this.Fld_CU_UrinAcid_3.Width = 0.787F;
			this.Fld_CU_Weight_3.Height = 0.2951389F;
			this.Fld_CU_Weight_3.Left = 4.528F;
			this.Fld_CU_Weight_3.Name = "Fld_CU_Weight_3";
			this.Fld_CU_Weight_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Weight_3.Text = "CU_Weight";
			this.Fld_CU_Weight_3.Top = 3.346528F;
			this.Fld_CU_Weight_3.Width = 0.787F;
			this.Fld_CU_Height_3.Height = 0.295F;
			this.Fld_CU_Height_3.Left = 4.528F;
			this.Fld_CU_Height_3.Name = "Fld_CU_Height_3";
			this.Fld_CU_Height_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Height_3.Text = "CU_Weight";
			this.Fld_CU_Height_3.Top = 3.051F;
			this.Fld_CU_Height_3.Width = 0.787F;
			this.Fld_CU_Bmi_3.Height = 0.2951389F;
			this.Fld_CU_Bmi_3.Left = 4.528F;
			this.Fld_CU_Bmi_3.Name = "Fld_CU_Bmi_3";
			this.Fld_CU_Bmi_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Bmi_3.Text = "CU_Weight";
			this.Fld_CU_Bmi_3.Top = 3.641667F;
			this.Fld_CU_Bmi_3.Width = 0.787F;
			this.Fld_CU_BldPressH1_3.Height = 0.2951389F;
			this.Fld_CU_BldPressH1_3.Left = 4.528F;
			this.Fld_CU_BldPressH1_3.Name = "Fld_CU_BldPressH1_3";
			this.Fld_CU_BldPressH1_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPressH1_3.Text = "CU_Weight";
			this.Fld_CU_BldPressH1_3.Top = 5.708F;
			this.Fld_CU_BldPressH1_3.Width = 0.787F;
			this.Fld_CU_BldPressL1_3.Height = 0.2951389F;
			this.Fld_CU_BldPressL1_3.Left = 4.528F;
			this.Fld_CU_BldPressL1_3.Name = "Fld_CU_BldPressL1_3";
			this.Fld_CU_BldPressL1_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPressL1_3.Text = "CU_Weight";
			this.Fld_CU_BldPressL1_3.Top = 6.004138F;
			this.Fld_CU_BldPressL1_3.Width = 0.787F;
			this.Fld_CU_Got_3.Height = 0.2951389F;
			this.Fld_CU_Got_3.Left = 4.528F;
			this.Fld_CU_Got_3.Name = "Fld_CU_Got_3";
			this.Fld_CU_Got_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Got_3.Text = "CU_Weight";
			this.Fld_CU_Got_3.Top = 4.822917F;
			this.Fld_CU_Got_3.Width = 0.787F;
			this.Fld_CU_Gpt_3.Height = 0.2951389F;
			this.Fld_CU_Gpt_3.Left = 4.528F;
			this.Fld_CU_Gpt_3.Name = "Fld_CU_Gpt_3";
			this.Fld_CU_Gpt_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Gpt_3.Text = "CU_Weight";
			this.Fld_CU_Gpt_3.Top = 5.118055F;
			this.Fld_CU_Gpt_3.Width = 0.787F;
			this.Fld_CU_R_Gtp_3.Height = 0.2951389F;
			this.Fld_CU_R_Gtp_3.Left = 4.528F;
			this.Fld_CU_R_Gtp_3.Name = "Fld_CU_R_Gtp_3";
			this.Fld_CU_R_Gtp_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_R_Gtp_3.Text = "CU_Weight";
			this.Fld_CU_R_Gtp_3.Top = 5.413195F;
			this.Fld_CU_R_Gtp_3.Width = 0.787F;
			this.Fld_CU_SynthCholes_3.Height = 0.2951389F;
			this.Fld_CU_SynthCholes_3.Left = 4.528F;
			this.Fld_CU_SynthCholes_3.Name = "Fld_CU_SynthCholes_3";
			this.Fld_CU_SynthCholes_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_SynthCholes_3.Text = "CU_Weight";
			this.Fld_CU_SynthCholes_3.Top = 7.776F;
			this.Fld_CU_SynthCholes_3.Width = 0.787F;
			this.Fld_CU_NeutFat_3.Height = 0.2958333F;
			this.Fld_CU_NeutFat_3.Left = 4.528F;
			this.Fld_CU_NeutFat_3.Name = "Fld_CU_NeutFat_3";
			this.Fld_CU_NeutFat_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_NeutFat_3.Text = "CU_Weight";
			this.Fld_CU_NeutFat_3.Top = 4.231945F;
			this.Fld_CU_NeutFat_3.Width = 0.787F;
			this.Fld_CU_HdlCholes_3.Height = 0.2951389F;
			this.Fld_CU_HdlCholes_3.Left = 4.528F;
			this.Fld_CU_HdlCholes_3.Name = "Fld_CU_HdlCholes_3";
			this.Fld_CU_HdlCholes_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_HdlCholes_3.Text = "CU_Weight";
			this.Fld_CU_HdlCholes_3.Top = 4.527778F;
			this.Fld_CU_HdlCholes_3.Width = 0.787F;
			this.Fld_CU_LdlCholes_3.Height = 0.2951389F;
			this.Fld_CU_LdlCholes_3.Left = 4.528F;
			this.Fld_CU_LdlCholes_3.Name = "Fld_CU_LdlCholes_3";
			this.Fld_CU_LdlCholes_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_LdlCholes_3.Text = "CU_Weight";
			this.Fld_CU_LdlCholes_3.Top = 7.481F;
			this.Fld_CU_LdlCholes_3.Width = 0.787F;
			this.Fld_CU_BldSugar_3.Height = 0.2958333F;
			this.Fld_CU_BldSugar_3.Left = 4.528F;
			this.Fld_CU_BldSugar_3.Name = "Fld_CU_BldSugar_3";
			this.Fld_CU_BldSugar_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldSugar_3.Text = "CU_Weight";
			this.Fld_CU_BldSugar_3.Top = 6.594F;
			this.Fld_CU_BldSugar_3.Width = 0.787F;
			this.Fld_CU_HbA1c_3.Height = 0.2951389F;
			this.Fld_CU_HbA1c_3.Left = 4.528F;
			this.Fld_CU_HbA1c_3.Name = "Fld_CU_HbA1c_3";
			this.Fld_CU_HbA1c_3.OutputFormat = resources.GetString("Fld_CU_HbA1c_3.OutputFormat");
			this.Fld_CU_HbA1c_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_HbA1c_3.Text = "CU_Weight";
			this.Fld_CU_HbA1c_3.Top = 6.89F;
			this.Fld_CU_HbA1c_3.Width = 0.787F;
			this.Fld_CU_Belly_3.Height = 0.2951389F;
			this.Fld_CU_Belly_3.Left = 4.528F;
			this.Fld_CU_Belly_3.Name = "Fld_CU_Belly_3";
			this.Fld_CU_Belly_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Belly_3.Text = "CU_Weight";
			this.Fld_CU_Belly_3.Top = 3.936805F;
			this.Fld_CU_Belly_3.Width = 0.787F;
			this.Fld_CU_Hemacrit_3.Height = 0.2951389F;
			this.Fld_CU_Hemacrit_3.Left = 4.528F;
			this.Fld_CU_Hemacrit_3.Name = "Fld_CU_Hemacrit_3";
			this.Fld_CU_Hemacrit_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Hemacrit_3.Text = "CU_Weight";
			this.Fld_CU_Hemacrit_3.Top = 10.138F;
			this.Fld_CU_Hemacrit_3.Width = 0.787F;
			this.Fld_CU_BldPigment_3.Height = 0.2951389F;
			this.Fld_CU_BldPigment_3.Left = 4.528F;
			this.Fld_CU_BldPigment_3.Name = "Fld_CU_BldPigment_3";
			this.Fld_CU_BldPigment_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPigment_3.Text = "CU_Weight";
			this.Fld_CU_BldPigment_3.Top = 10.433F;
			this.Fld_CU_BldPigment_3.Width = 0.787F;
			this.Fld_CU_UrinSugar_3.Height = 0.2951389F;
			this.Fld_CU_UrinSugar_3.Left = 4.528F;
			this.Fld_CU_UrinSugar_3.Name = "Fld_CU_UrinSugar_3";
			this.Fld_CU_UrinSugar_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_UrinSugar_3.Text = "CU_Weight";
			this.Fld_CU_UrinSugar_3.Top = 7.185F;
			this.Fld_CU_UrinSugar_3.Width = 0.787F;
			this.Fld_CU_CardioJudge_3.CanGrow = false;
			this.Fld_CU_CardioJudge_3.Height = 0.2958333F;
			this.Fld_CU_CardioJudge_3.Left = 4.528F;
			this.Fld_CU_CardioJudge_3.Name = "Fld_CU_CardioJudge_3";
			this.Fld_CU_CardioJudge_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_CardioJudge_3.Text = "CU_Weight";
			this.Fld_CU_CardioJudge_3.Top = 9.547F;
			this.Fld_CU_CardioJudge_3.Width = 0.787F;
			this.Fld_CU_EyeJudge_3.CanGrow = false;
			this.Fld_CU_EyeJudge_3.Height = 0.2951389F;
			this.Fld_CU_EyeJudge_3.Left = 4.528F;
			this.Fld_CU_EyeJudge_3.Name = "Fld_CU_EyeJudge_3";
			this.Fld_CU_EyeJudge_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_EyeJudge_3.Text = "CU_Weight";
			this.Fld_CU_EyeJudge_3.Top = 9.842F;
			this.Fld_CU_EyeJudge_3.Width = 0.787F;
			this.Fld_CU_Crenia_3.Height = 0.2951389F;
			this.Fld_CU_Crenia_3.Left = 4.528F;
			this.Fld_CU_Crenia_3.Name = "Fld_CU_Crenia_3";
			this.Fld_CU_Crenia_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Crenia_3.Text = "CU_Weight";
			this.Fld_CU_Crenia_3.Top = 8.071F;
			this.Fld_CU_Crenia_3.Width = 0.787F;
			this.Fld_CU_UrinProt_3.Height = 0.2951389F;
			this.Fld_CU_UrinProt_3.Left = 4.528F;
			this.Fld_CU_UrinProt_3.Name = "Fld_CU_UrinProt_3";
			this.Fld_CU_UrinProt_3.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_UrinProt_3.Text = "CU_Weight";
			this.Fld_CU_UrinProt_3.Top = 8.661F;
			this.Fld_CU_UrinProt_3.Width = 0.787F;
			this.Fld_CU_UrinAcid_4.Height = 0.2958333F;
			this.Fld_CU_UrinAcid_4.Left = 3.74F;
			this.Fld_CU_UrinAcid_4.Name = "Fld_CU_UrinAcid_4";
			this.Fld_CU_UrinAcid_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_UrinAcid_4.Text = "CU_Weight";
			this.Fld_CU_UrinAcid_4.Top = 6.299F;
			this.Fld_CU_UrinAcid_4.Width = 0.787F;
			this.Fld_CU_Weight_4.Height = 0.2951389F;
			this.Fld_CU_Weight_4.Left = 3.74F;
			this.Fld_CU_Weight_4.Name = "Fld_CU_Weight_4";
			this.Fld_CU_Weight_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Weight_4.Text = "CU_Weight";
			this.Fld_CU_Weight_4.Top = 3.346528F;
			this.Fld_CU_Weight_4.Width = 0.787F;
			this.Fld_CU_Bmi_4.Height = 0.2951389F;
			this.Fld_CU_Bmi_4.Left = 3.74F;
			this.Fld_CU_Bmi_4.Name = "Fld_CU_Bmi_4";
			this.Fld_CU_Bmi_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Bmi_4.Text = "CU_Weight";
			this.Fld_CU_Bmi_4.Top = 3.641667F;
			this.Fld_CU_Bmi_4.Width = 0.787F;
			this.Fld_CU_BldPressH1_4.Height = 0.2951389F;
			this.Fld_CU_BldPressH1_4.Left = 3.74F;
			this.Fld_CU_BldPressH1_4.Name = "Fld_CU_BldPressH1_4";
			this.Fld_CU_BldPressH1_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPressH1_4.Text = "CU_Weight";
			this.Fld_CU_BldPressH1_4.Top = 5.708F;
			this.Fld_CU_BldPressH1_4.Width = 0.787F;
			this.Fld_CU_BldPressL1_4.Height = 0.2951389F;
			this.Fld_CU_BldPressL1_4.Left = 3.74F;
			this.Fld_CU_BldPressL1_4.Name = "Fld_CU_BldPressL1_4";
			this.Fld_CU_BldPressL1_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_BldPressL1_4.Text = "CU_Weight";
			this.Fld_CU_BldPressL1_4.Top = 6.004138F;
			this.Fld_CU_BldPressL1_4.Width = 0.787F;
			this.Fld_CU_Got_4.Height = 0.2951389F;
			this.Fld_CU_Got_4.Left = 3.74F;
			this.Fld_CU_Got_4.Name = "Fld_CU_Got_4";
			this.Fld_CU_Got_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Got_4.Text = "CU_Weight";
			this.Fld_CU_Got_4.Top = 4.822917F;
			this.Fld_CU_Got_4.Width = 0.787F;
			this.Fld_CU_Gpt_4.Height = 0.2951389F;
			this.Fld_CU_Gpt_4.Left = 3.74F;
			this.Fld_CU_Gpt_4.Name = "Fld_CU_Gpt_4";
			this.Fld_CU_Gpt_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_Gpt_4.Text = "CU_Weight";
			this.Fld_CU_Gpt_4.Top = 5.118055F;
			this.Fld_CU_Gpt_4.Width = 0.787F;
			this.Fld_CU_R_Gtp_4.Height = 0.2951389F;
			this.Fld_CU_R_Gtp_4.Left = 3.74F;
			this.Fld_CU_R_Gtp_4.Name = "Fld_CU_R_Gtp_4";
			this.Fld_CU_R_Gtp_4.Style = "font-family: MS\\000020UI\\000020Gothic; font-size: 12pt; text-align: right; vertical-align: middle; ddo-char-s" +
    "et: 1";
			this.Fld_CU_R_Gtp_4.Text = "CU_Weight";
			this.Fld_CU_R_Gtp_4.Top = 5.413195F;
			this.Fld_CU_R_Gtp_4.Width = 0.787F;
			this.Fld_CU_SynthCholes_4.Height = 0.2951389F;
			this.Fld_CU_SynthCholes_4.Left = 3.74F;
			this.Fld_CU_SynthCholes_4.Name = "Fld_CU_SynthCholes_4";
		}
	}
}
