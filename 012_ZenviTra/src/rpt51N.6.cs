/*
 * Lays out the section report's shapes, labels, text boxes and lines by setting their coordinates,
 * sizes and styles.
 */
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

namespace ZenviTra
{
    /// <summary>
    /// rpt51N の概要の説明です。
    /// </summary>
    public partial class rpt51N : GrapeCity.ActiveReports.SectionReport
    {
    /// <summary>
    /// Every control it touches must already be constructed, or the property assignments throw.
    /// </summary>
    private void InitializeComponentPart3()
    {
            this.shape12.Left = 0.8125F;
            this.shape12.Name = "shape12";
            this.shape12.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape12.Top = 1.6875F;
            this.shape12.Width = 7F;
            // 
            // shape45
            // 
            this.shape45.BackColor = System.Drawing.Color.White;
            this.shape45.Height = 0.1869999F;
            this.shape45.Left = 0.8750001F;
            this.shape45.LineWeight = 2F;
            this.shape45.Name = "shape45";
            this.shape45.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape45.Top = 1.75F;
            this.shape45.Width = 0.3124999F;
            // 
            // shape49
            // 
            this.shape49.BackColor = System.Drawing.Color.White;
            this.shape49.Height = 0.187F;
            this.shape49.Left = 6.5F;
            this.shape49.LineWeight = 2F;
            this.shape49.Name = "shape49";
            this.shape49.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape49.Top = 1.75F;
            this.shape49.Width = 0.3125F;
            // 
            // txt_心臓_病名
            // 
            this.txt_心臓_病名.Height = 0.3960001F;
            this.txt_心臓_病名.Left = 2.3125F;
            this.txt_心臓_病名.Name = "txt_心臓_病名";
            this.txt_心臓_病名.Style = "font-size: 9pt; vertical-align: top; ddo-char-set: 1";
            this.txt_心臓_病名.Text = "ＸＸＸＸＸＸＸＸＸＸ";
            this.txt_心臓_病名.Top = 2.052F;
            this.txt_心臓_病名.Width = 1.1875F;
            // 
            // txt_網膜_病名
            // 
            this.txt_網膜_病名.Height = 0.3960001F;
            this.txt_網膜_病名.Left = 5.125F;
            this.txt_網膜_病名.Name = "txt_網膜_病名";
            this.txt_網膜_病名.Style = "font-size: 9pt; vertical-align: top; ddo-char-set: 1";
            this.txt_網膜_病名.Text = null;
            this.txt_網膜_病名.Top = 2.052F;
            this.txt_網膜_病名.Width = 1.25F;
            // 
            // txt_腎_病名
            // 
            this.txt_腎_病名.Height = 0.3960001F;
            this.txt_腎_病名.Left = 3.625F;
            this.txt_腎_病名.Name = "txt_腎_病名";
            this.txt_腎_病名.Style = "font-size: 9pt; vertical-align: top; ddo-char-set: 1";
            this.txt_腎_病名.Text = "ＸＸＸＸＸＸＸＸＸＸ";
            this.txt_腎_病名.Top = 2.052F;
            this.txt_腎_病名.Width = 1.375F;
            // 
            // txt_神経_病名
            // 
            this.txt_神経_病名.Height = 0.3960001F;
            this.txt_神経_病名.Left = 6.5F;
            this.txt_神経_病名.Name = "txt_神経_病名";
            this.txt_神経_病名.Style = "font-size: 9pt; vertical-align: top; ddo-char-set: 1";
            this.txt_神経_病名.Text = "ＸＸＸＸＸＸＸＸＸＸ";
            this.txt_神経_病名.Top = 2.052F;
            this.txt_神経_病名.Width = 1.25F;
            // 
            // label137
            // 
            this.label137.Height = 0.25F;
            this.label137.HyperLink = null;
            this.label137.Left = 5.062F;
            this.label137.Name = "label137";
            this.label137.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle; ddo-char-set: 128";
            this.label137.Text = "○BMI";
            this.label137.Top = 10.062F;
            this.label137.Width = 0.4375F;
            // 
            // Field_CU_Name
            // 
            this.Field_CU_Name.Height = 0.1875F;
            this.Field_CU_Name.Left = 0.4375F;
            this.Field_CU_Name.Name = "Field_CU_Name";
            this.Field_CU_Name.Style = "font-family: \\00FF2D\\00FF33\\000020\\00FF30\\00660E\\00671D; font-size: 11.25pt; f" +
    "ont-weight: normal; ddo-char-set: 128";
            this.Field_CU_Name.Text = "ＸＸ氏名漢字ＸＸＸＸＸＸＸＸＸＸＸＸＸＸ";
            this.Field_CU_Name.Top = 1.375F;
            this.Field_CU_Name.Width = 3.5625F;
            // 
            // lbl_肝機能_治
            // 
            this.lbl_肝機能_治.Height = 0.1875F;
            this.lbl_肝機能_治.HyperLink = null;
            this.lbl_肝機能_治.Left = 0.562F;
            this.lbl_肝機能_治.Name = "lbl_肝機能_治";
            this.lbl_肝機能_治.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl_肝機能_治.Text = "治";
            this.lbl_肝機能_治.Top = 7.999001F;
            this.lbl_肝機能_治.Width = 0.1875F;
            // 
            // label111
            // 
            this.label111.Height = 0.1875F;
            this.label111.HyperLink = null;
            this.label111.Left = 2.562F;
            this.label111.Name = "label111";
            this.label111.Style = "font-size: 10pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.label111.Text = "中性脂肪";
            this.label111.Top = 8F;
            this.label111.Width = 0.625F;
            // 
            // label110
            // 
            this.label110.Height = 0.1875F;
            this.label110.HyperLink = null;
            this.label110.Left = 3.812F;
            this.label110.Name = "label110";
            this.label110.Style = "font-size: 10pt; vertical-align: middle; ddo-char-set: 1";
            this.label110.Text = "LDLコレステロール";
            this.label110.Top = 8F;
            this.label110.Width = 1.0625F;
            // 
            // label108
            // 
            this.label108.Height = 0.1875F;
            this.label108.HyperLink = null;
            this.label108.Left = 6.687F;
            this.label108.Name = "label108";
            this.label108.Style = "font-size: 10pt; vertical-align: middle; ddo-char-set: 1";
            this.label108.Text = "尿酸（痛風）";
            this.label108.Top = 8F;
            this.label108.Width = 0.75F;
            // 
            // lbl_尿酸_治
            // 
            this.lbl_尿酸_治.Height = 0.1875F;
            this.lbl_尿酸_治.HyperLink = null;
            this.lbl_尿酸_治.Left = 6.437F;
            this.lbl_尿酸_治.Name = "lbl_尿酸_治";
            this.lbl_尿酸_治.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl_尿酸_治.Text = "治";
            this.lbl_尿酸_治.Top = 8F;
            this.lbl_尿酸_治.Width = 0.1875F;
            // 
            // label109
            // 
            this.label109.Height = 0.1875F;
            this.label109.HyperLink = null;
            this.label109.Left = 5.312F;
            this.label109.Name = "label109";
            this.label109.Style = "font-size: 10pt; vertical-align: middle; ddo-char-set: 1";
            this.label109.Text = "血圧";
            this.label109.Top = 8F;
            this.label109.Width = 0.375F;
            // 
            // lbl_血圧_治
            // 
            this.lbl_血圧_治.Height = 0.1875F;
            this.lbl_血圧_治.HyperLink = null;
            this.lbl_血圧_治.Left = 5.062F;
            this.lbl_血圧_治.Name = "lbl_血圧_治";
            this.lbl_血圧_治.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl_血圧_治.Text = "薬";
            this.lbl_血圧_治.Top = 7.999001F;
            this.lbl_血圧_治.Width = 0.1875F;
            // 
            // lbl_LDLコレステロール_治
            // 
            this.lbl_LDLコレステロール_治.Height = 0.1875F;
            this.lbl_LDLコレステロール_治.HyperLink = null;
            this.lbl_LDLコレステロール_治.Left = 3.562F;
            this.lbl_LDLコレステロール_治.Name = "lbl_LDLコレステロール_治";
            this.lbl_LDLコレステロール_治.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl_LDLコレステロール_治.Text = "薬";
            this.lbl_LDLコレステロール_治.Top = 8F;
            this.lbl_LDLコレステロール_治.Width = 0.1875F;
            // 
            // lbl_HDLコレステロール_治
            // 
            this.lbl_HDLコレステロール_治.Height = 0.1875F;
            this.lbl_HDLコレステロール_治.HyperLink = null;
            this.lbl_HDLコレステロール_治.Left = 2.25F;
            this.lbl_HDLコレステロール_治.Name = "lbl_HDLコレステロール_治";
            this.lbl_HDLコレステロール_治.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl_HDLコレステロール_治.Text = "薬";
            this.lbl_HDLコレステロール_治.Top = 8.624001F;
            this.lbl_HDLコレステロール_治.Width = 0.1875F;
            // 
            // lbl_中性脂肪_治
            // 
            this.lbl_中性脂肪_治.Height = 0.1875F;
            this.lbl_中性脂肪_治.HyperLink = null;
            this.lbl_中性脂肪_治.Left = 2.25F;
            this.lbl_中性脂肪_治.Name = "lbl_中性脂肪_治";
            this.lbl_中性脂肪_治.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl_中性脂肪_治.Text = "薬";
            this.lbl_中性脂肪_治.Top = 8F;
            this.lbl_中性脂肪_治.Width = 0.1875F;
            // 
            // txt_24時間尿中Cペプチド排泄量
            // 
            this.txt_24時間尿中Cペプチド排泄量.Height = 0.1875F;
            this.txt_24時間尿中Cペプチド排泄量.Left = 0.812F;
            this.txt_24時間尿中Cペプチド排泄量.Name = "txt_24時間尿中Cペプチド排泄量";
            this.txt_24時間尿中Cペプチド排泄量.Style = "font-size: 10pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.txt_24時間尿中Cペプチド排泄量.Text = "1234567";
            this.txt_24時間尿中Cペプチド排泄量.Top = 6.557F;
            this.txt_24時間尿中Cペプチド排泄量.Width = 0.5625F;
            // 
            // txt_空腹時血中ぺプチド
            // 
            this.txt_空腹時血中ぺプチド.Height = 0.1875F;
            this.txt_空腹時血中ぺプチド.Left = 0.813F;
            this.txt_空腹時血中ぺプチド.Name = "txt_空腹時血中ぺプチド";
            this.txt_空腹時血中ぺプチド.Style = "font-size: 10pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.txt_空腹時血中ぺプチド.Text = "123456";
            this.txt_空腹時血中ぺプチド.Top = 6.095F;
            this.txt_空腹時血中ぺプチド.Width = 0.5625F;
            // 
            // txt_眼底検査_キースワグナー分類
            // 
            this.txt_眼底検査_キースワグナー分類.Height = 0.1875F;
            this.txt_眼底検査_キースワグナー分類.Left = 6F;
            this.txt_眼底検査_キースワグナー分類.Name = "txt_眼底検査_キースワグナー分類";
            this.txt_眼底検査_キースワグナー分類.Style = "text-align: right; vertical-align: middle";
            this.txt_眼底検査_キースワグナー分類.Text = "xxxx";
            this.txt_眼底検査_キースワグナー分類.Top = 3.5625F;
            this.txt_眼底検査_キースワグナー分類.Width = 0.375F;
            // 
            // txt_眼底検査_キースワグナー
            // 
            this.txt_眼底検査_キースワグナー.Height = 0.1875F;
            this.txt_眼底検査_キースワグナー.Left = 5.25F;
            this.txt_眼底検査_キースワグナー.Name = "txt_眼底検査_キースワグナー";
            this.txt_眼底検査_キースワグナー.Style = "vertical-align: middle";
            this.txt_眼底検査_キースワグナー.Text = "KW";
            this.txt_眼底検査_キースワグナー.Top = 3.5625F;
            this.txt_眼底検査_キースワグナー.Width = 0.25F;
            // 
            // lbl_神経_治療中
            // 
            this.lbl_神経_治療中.Height = 0.187F;
            this.lbl_神経_治療中.HyperLink = null;
            this.lbl_神経_治療中.Left = 6.5625F;
            this.lbl_神経_治療中.Name = "lbl_神経_治療中";
            this.lbl_神経_治療中.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl_神経_治療中.Text = "治";
            this.lbl_神経_治療中.Top = 1.75F;
            this.lbl_神経_治療中.Width = 0.1875F;
            // 
            // lbl_網膜_治療中
            // 
            this.lbl_網膜_治療中.Height = 0.1869999F;
            this.lbl_網膜_治療中.HyperLink = null;
            this.lbl_網膜_治療中.Left = 5.1875F;
            this.lbl_網膜_治療中.Name = "lbl_網膜_治療中";
            this.lbl_網膜_治療中.Style = "font-size: 9pt";
            this.lbl_網膜_治療中.Text = "治";
            this.lbl_網膜_治療中.Top = 1.75F;
            this.lbl_網膜_治療中.Width = 0.1875F;
            // 
            // shape51
            // 
            this.shape51.Height = 0.1875F;
            this.shape51.Left = 0.562F;
            this.shape51.LineWeight = 2F;
            this.shape51.Name = "shape51";
            this.shape51.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape51.Top = 7.999001F;
            this.shape51.Width = 0.1875F;
            // 
            // shape55
            // 
            this.shape55.Height = 0.1875F;
            this.shape55.Left = 6.437F;
            this.shape55.LineWeight = 2F;
            this.shape55.Name = "shape55";
            this.shape55.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape55.Top = 8F;
            this.shape55.Width = 0.1875F;
            // 
            // shape50
            // 
            this.shape50.Height = 0.8125F;
            this.shape50.Left = 2.1875F;
            this.shape50.LineColor = System.Drawing.Color.Red;
            this.shape50.LineWeight = 2F;
            this.shape50.Name = "shape50";
            this.shape50.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape50.Top = 4.375F;
            this.shape50.Width = 1.5625F;
            // 
            // shape35
            // 
            this.shape35.Height = 0.8125F;
            this.shape35.Left = 2.1875F;
            this.shape35.LineColor = System.Drawing.Color.Red;
            this.shape35.LineWeight = 2F;
            this.shape35.Name = "shape35";
            this.shape35.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape35.Top = 3.3125F;
            this.shape35.Width = 1.5625F;
            // 
            // shape16
            // 
            this.shape16.BackColor = System.Drawing.Color.LightSeaGreen;
            this.shape16.Height = 0.4375F;
            this.shape16.Left = 1F;
            this.shape16.Name = "shape16";
            this.shape16.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape16.Top = 9.125F;
            this.shape16.Width = 6.8125F;
            // 
            // Label196
            // 
            this.Label196.Height = 0.3965001F;
            this.Label196.HyperLink = "";
            this.Label196.Left = 0.562F;
            this.Label196.Name = "Label196";
            this.Label196.Style = "font-size: 10pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label196.Text = "病名";
            this.Label196.Top = 2.052F;
            this.Label196.Width = 0.1875F;
            // 
            // label85
            // 
            this.label85.Height = 0.75F;
            this.label85.HyperLink = null;
            this.label85.Left = 0.125F;
            this.label85.Name = "label85";
            this.label85.Style = "font-size: 11pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label85.Text = "健康障害";
            this.label85.Top = 1.8125F;
            this.label85.Width = 0.3125F;
            // 
            // label86
            // 
            this.label86.Height = 1.6875F;
            this.label86.HyperLink = null;
            this.label86.Left = 0.125F;
            this.label86.Name = "label86";
            this.label86.Style = "font-size: 12pt; text-align: center; vertical-align: middle";
            this.label86.Text = "血管変化を見る";
            this.label86.Top = 3.1875F;
            this.label86.Width = 0.3125F;
            // 
            // line135
            // 
            this.line135.Height = 0F;
            this.line135.Left = 0.5F;
            this.line135.LineWeight = 1F;
            this.line135.Name = "line135";
            this.line135.Top = 2F;
            this.line135.Width = 7.3125F;
            this.line135.X1 = 0.5F;
            this.line135.X2 = 7.8125F;
            this.line135.Y1 = 2F;
            this.line135.Y2 = 2F;
            // 
            // line2
            // 
            this.line2.Height = 0.375F;
            this.line2.Left = 3.8125F;
            this.line2.LineColor = System.Drawing.Color.White;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 2.8125F;
            this.line2.Width = 0F;
            this.line2.X1 = 3.8125F;
            this.line2.X2 = 3.8125F;
            this.line2.Y1 = 2.8125F;
            this.line2.Y2 = 3.1875F;
            // 
            // label3
            // 
            this.label3.Height = 2.02F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.1875F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 12pt; text-align: center; vertical-align: middle";
            this.label3.Text = "健診デ｜タ";
            this.label3.Top = 7.479001F;
            this.label3.Width = 0.1875F;
            // 
            // label6
            // 
            this.label6.Height = 0.1875F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.5625F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 128";
            this.label6.Text = "○頚動脈超音波検査";
            this.label6.Top = 3.125F;
            this.label6.Width = 1.3125F;
            // 
            // label16
            // 
            this.label16.Height = 0.1875F;
            this.label16.HyperLink = null;
            this.label16.Left = 2.1875F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 9.75pt; font-weight: bold";
            this.label16.Text = "○心電図所見";
            this.label16.Top = 3.125F;
            this.label16.Width = 0.875F;
            // 
            // label17
            // 
            this.label17.Height = 0.1875F;
            this.label17.HyperLink = null;
            this.label17.Left = 2.1875F;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: bottom";
            this.label17.Text = "○足の変化";
            this.label17.Top = 4.1875F;
            this.label17.Width = 0.875F;
            // 
            // label7
            // 
            this.label7.Height = 0.1875F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.625F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9.75pt; font-weight: bold";
            this.label7.Text = "○神経症状";
            this.label7.Top = 3.125F;
            this.label7.Width = 0.875F;
            // 
            // label8
            // 
            this.label8.Height = 0.1875F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.125F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9.75pt; font-weight: bold";
            this.label8.Text = "○眼底検査";
            this.label8.Top = 3.125F;
            this.label8.Width = 0.875F;
            // 
            // label11
            // 
            this.label11.Height = 0.1875F;
            this.label11.HyperLink = null;
            this.label11.Left = 3.875F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 9.75pt; font-weight: bold";
            this.label11.Text = "○eGFR";
            this.label11.Top = 3.625F;
            this.label11.Width = 0.875F;
            // 
            // label12
            // 
            this.label12.Height = 0.1875F;
            this.label12.HyperLink = null;
            this.label12.Left = 3.875F;
            this.label12.Name = "label12";
            this.label12.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 128";
            this.label12.Text = "○血清クレアチニン";
            this.label12.Top = 3.125F;
            this.label12.Width = 1.125F;
            // 
            // label13
            // 
            this.label13.Height = 0.1875F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.75F;
            this.label13.Name = "label13";
            this.label13.Style = "vertical-align: middle";
            this.label13.Text = "左";
            this.label13.Top = 3.75F;
            this.label13.Width = 0.25F;
            // 
            // label15
            // 
            this.label15.Height = 0.1875F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.6875F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label15.Text = "プラーク （  有   ・  無   ）";
            this.label15.Top = 4.625F;
            this.label15.Width = 1.3125F;
            // 
            // label19
            // 
            this.label19.Height = 0.1875F;
            this.label19.HyperLink = null;
            this.label19.Left = 1.5625F;
            this.label19.Name = "label19";
            this.label19.Style = "vertical-align: middle";
            this.label19.Text = "％";
            this.label19.Top = 3.75F;
            this.label19.Width = 0.25F;
            // 
            // label20
            // 
            this.label20.Height = 0.1875F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.75F;
            this.label20.Name = "label20";
            this.label20.Style = "vertical-align: middle";
            this.label20.Text = "右";
            this.label20.Top = 3.5625F;
            this.label20.Width = 0.25F;
            // 
            // label21
            // 
            this.label21.Height = 0.1875F;
            this.label21.HyperLink = null;
            this.label21.Left = 1.5625F;
            this.label21.Name = "label21";
            this.label21.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.label21.Text = "％";
            this.label21.Top = 3.5625F;
            this.label21.Width = 0.25F;
            // 
            // label22
            // 
            this.label22.Height = 0.1875F;
            this.label22.HyperLink = null;
            this.label22.Left = 0.6875F;
            this.label22.Name = "label22";
            this.label22.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label22.Text = "内中膜複合肥厚度";
            this.label22.Top = 4F;
            this.label22.Width = 1.0625F;
            // 
            // label28
            // 
            this.label28.Height = 0.1875F;
            this.label28.HyperLink = null;
            this.label28.Left = 0.75F;
            this.label28.Name = "label28";
            this.label28.Style = "vertical-align: middle";
            this.label28.Text = "右";
            this.label28.Top = 4.1875F;
            this.label28.Width = 0.25F;
            // 
            // label29
            // 
            this.label29.Height = 0.1875F;
            this.label29.HyperLink = null;
            this.label29.Left = 0.75F;
            this.label29.Name = "label29";
            this.label29.Style = "vertical-align: middle";
            this.label29.Text = "左";
            this.label29.Top = 4.375F;
            this.label29.Width = 0.25F;
            // 
            // label32
            // 
            this.label32.Height = 0.1875F;
            this.label32.HyperLink = null;
            this.label32.Left = 0.75F;
            this.label32.Name = "label32";
            this.label32.Style = "vertical-align: middle";
            this.label32.Text = "右";
            this.label32.Top = 4.8125F;
            this.label32.Width = 0.25F;
            // 
            // label33
            // 
            this.label33.Height = 0.1875F;
            this.label33.HyperLink = null;
            this.label33.Left = 0.75F;
            this.label33.Name = "label33";
            this.label33.Style = "vertical-align: middle";
            this.label33.Text = "左";
            this.label33.Top = 5F;
            this.label33.Width = 0.25F;
            // 
            // label36
            // 
            this.label36.Height = 0.1875F;
            this.label36.HyperLink = null;
            this.label36.Left = 1.5625F;
            this.label36.Name = "label36";
            this.label36.Style = "vertical-align: middle";
            this.label36.Text = "mm";
            this.label36.Top = 4.375F;
            this.label36.Width = 0.25F;
            // 
            // label37
            // 
            this.label37.Height = 0.1875F;
            this.label37.HyperLink = null;
            this.label37.Left = 1.5625F;
            this.label37.Name = "label37";
            this.label37.Style = "vertical-align: middle";
            this.label37.Text = "mm";
            this.label37.Top = 4.1875F;
            this.label37.Width = 0.25F;
            // 
            // label4
            // 
            this.label4.Height = 0.3125F;
            this.label4.HyperLink = null;
            this.label4.Left = 1F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: \\00FF2D\\00FF33\\000020\\00FF30\\00660E\\00671D; font-size: 18pt; font" +
    "-weight: bold; vertical-align: middle; ddo-char-set: 128";
            this.label4.Text = "糖尿病予防のための構造図 ～私はどの段階でしょう～";
            this.label4.Top = 0.1875F;
            this.label4.Width = 5.8125F;
            // 
            // label72
            // 
            this.label72.Height = 0.25F;
            this.label72.HyperLink = null;
            this.label72.Left = 2.25F;
            this.label72.Name = "label72";
            this.label72.Style = "font-size: 8pt; ddo-char-set: 1";
            this.label72.Text = "足関節血圧/上腕血圧(ABI)";
            this.label72.Top = 4.4375F;
            this.label72.Width = 1.125F;
            // 
            // label73
            // 
            this.label73.Height = 0.1875F;
            this.label73.HyperLink = null;
            this.label73.Left = 2.3125F;
            this.label73.Name = "label73";
            this.label73.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label73.Text = "無  ・  有";
            this.label73.Top = 3.375F;
            this.label73.Width = 0.625F;
            // 
            // label76
            // 
            this.label76.Height = 0.125F;
            this.label76.HyperLink = null;
            this.label76.Left = 2.25F;
            this.label76.Name = "label76";
            this.label76.Style = "font-size: 8pt; ddo-char-set: 1";
            this.label76.Text = "脈波伝播速度(PWV)";
            this.label76.Top = 4.875F;
            this.label76.Width = 1.0625F;
            // 
            // label78
            // 
            this.label78.Height = 0.187F;
            this.label78.HyperLink = null;
            this.label78.Left = 1.25F;
            this.label78.Name = "label78";
            this.label78.Style = "font-size: 11.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 128" +
    "";
            this.label78.Text = "脳血管";
            this.label78.Top = 1.75F;
            this.label78.Width = 0.5625F;
            // 
            // label79
            // 
            this.label79.Height = 0.187F;
            this.label79.HyperLink = null;
            this.label79.Left = 2.75F;
            this.label79.Name = "label79";
            this.label79.Style = "font-size: 11.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 128" +
    "";
            this.label79.Text = "心臓";
            this.label79.Top = 1.75F;
            this.label79.Width = 0.375F;
            // 
            // label81
            // 
            this.label81.Height = 0.187F;
            this.label81.HyperLink = null;
            this.label81.Left = 5.5625F;
            this.label81.Name = "label81";
            this.label81.Style = "font-size: 11.25pt; font-weight: bold; text-align: center; vertical-align: middl" +
    "e; ddo-char-set: 128";
            this.label81.Text = "網膜";
            this.label81.Top = 1.75F;
            this.label81.Width = 0.4375F;
            // 
            // label82
            // 
            this.label82.Height = 0.187F;
            this.label82.HyperLink = null;
            this.label82.Left = 7F;
            this.label82.Name = "label82";
            this.label82.Style = "font-size: 11.25pt; font-weight: bold; vertical-align: middle";
            this.label82.Text = "神経";
            this.label82.Top = 1.75F;
            this.label82.Width = 0.4375F;
            // 
            // line4
            // 
            this.line4.Height = 2.1875F;
            this.line4.Left = 2.125F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 3.0625F;
            this.line4.Width = 0F;
            this.line4.X1 = 2.125F;
            this.line4.X2 = 2.125F;
            this.line4.Y1 = 5.25F;
            this.line4.Y2 = 3.0625F;
            // 
            // line5
            // 
            this.line5.Height = 2.1875F;
            this.line5.Left = 3.8125F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 3.0625F;
            this.line5.Width = 0F;
            this.line5.X1 = 3.8125F;
            this.line5.X2 = 3.8125F;
            this.line5.Y1 = 5.25F;
            this.line5.Y2 = 3.0625F;
            // 
            // line6
            // 
            this.line6.Height = 2.1875F;
            this.line6.Left = 5.0625F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 3.0625F;
            this.line6.Width = 0F;
            this.line6.X1 = 5.0625F;
            this.line6.X2 = 5.0625F;
            this.line6.Y1 = 5.25F;
            this.line6.Y2 = 3.0625F;
            // 
            // line7
            // 
            this.line7.Height = 2.1875F;
            this.line7.Left = 6.5625F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 3.0625F;
            this.line7.Width = 0F;
            this.line7.X1 = 6.5625F;
            this.line7.X2 = 6.5625F;
            this.line7.Y1 = 5.25F;
            this.line7.Y2 = 3.0625F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 2.125F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 4.1875F;
            this.line8.Width = 1.6875F;
            this.line8.X1 = 2.125F;
            this.line8.X2 = 3.8125F;
            this.line8.Y1 = 4.1875F;
            this.line8.Y2 = 4.1875F;
            // 
            // label106
            // 
            this.label106.Height = 0.1875F;
            this.label106.HyperLink = null;
            this.label106.Left = 1F;
            this.label106.Name = "label106";
            this.label106.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 128";
            this.label106.Text = "メタボリック\u3000\u3000\u3000\u3000あり";
            this.label106.Top = 7.5F;
            this.label106.Width = 1.4375F;
            // 
            // label107
            // 
            this.label107.Height = 0.1875F;
            this.label107.HyperLink = null;
            this.label107.Left = 4.312F;
            this.label107.Name = "label107";
            this.label107.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 128";
            this.label107.Text = "メタボリック\u3000\u3000\u3000\u3000なし";
            this.label107.Top = 7.5F;
            this.label107.Width = 1.4375F;
            // 
            // label114
            // 
            this.label114.Height = 0.1875F;
            this.label114.HyperLink = null;
            this.label114.Left = 0.562F;
            this.label114.Name = "label114";
            this.label114.Style = "font-size: 9pt; ddo-char-set: 128";
            this.label114.Text = "γ-GT";
            this.label114.Top = 8.812F;
            this.label114.Width = 0.5F;
            // 
            // label115
            // 
            this.label115.Height = 0.3125F;
            this.label115.HyperLink = null;
            this.label115.Left = 0.562F;
            this.label115.Name = "label115";
            this.label115.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label115.Text = "ALT(GPT)";
            this.label115.Top = 8.499001F;
            this.label115.Width = 0.375F;
            // 
            // label116
            // 
            this.label116.Height = 0.3125F;
            this.label116.HyperLink = null;
            this.label116.Left = 0.562F;
            this.label116.Name = "label116";
            this.label116.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label116.Text = "AST(GOT)";
            this.label116.Top = 8.187F;
            this.label116.Width = 0.375F;
            // 
            // line10
            // 
            this.line10.Height = 1.1875F;
            this.line10.Left = 2.187F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 7.937F;
            this.line10.Width = 0F;
            this.line10.X1 = 2.187F;
            this.line10.X2 = 2.187F;
            this.line10.Y1 = 7.937F;
            this.line10.Y2 = 9.1245F;
            // 
            // line11
            // 
            this.line11.Height = 1.1875F;
            this.line11.Left = 5F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 7.937F;
            this.line11.Width = 0F;
            this.line11.X1 = 5F;
            this.line11.X2 = 5F;
            this.line11.Y1 = 7.937F;
            this.line11.Y2 = 9.1245F;
            // 
            // line12
            // 
            this.line12.Height = 1.1875F;
            this.line12.Left = 6.375F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 7.937F;
            this.line12.Width = 0F;
            this.line12.X1 = 6.375F;
            this.line12.X2 = 6.375F;
            this.line12.Y1 = 7.937F;
            this.line12.Y2 = 9.1245F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 2.187F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 8.562F;
            this.line13.Width = 2.8125F;
            this.line13.X1 = 2.187F;
            this.line13.X2 = 4.9995F;
            this.line13.Y1 = 8.562F;
            this.line13.Y2 = 8.562F;
            // 
            // line14
            // 
            this.line14.Height = 0.6250005F;
            this.line14.Left = 3.5F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 7.937F;
            this.line14.Width = 0F;
            this.line14.X1 = 3.5F;
            this.line14.X2 = 3.5F;
            this.line14.Y1 = 7.937F;
            this.line14.Y2 = 8.562F;
            // 
            // line15
            // 
            this.line15.Height = 0F;
            this.line15.Left = 0.503F;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 9.997001F;
            this.line15.Width = 7.3125F;
            this.line15.X1 = 0.503F;
            this.line15.X2 = 7.8155F;
            this.line15.Y1 = 9.997001F;
            this.line15.Y2 = 9.997001F;
            // 
            // label141
            // 
            this.label141.Height = 0.1875F;
            this.label141.HyperLink = null;
            this.label141.Left = 4.937F;
            this.label141.Name = "label141";
            this.label141.Style = "font-size: 9.75pt; font-weight: bold";
            this.label141.Text = "内臓肥満\u3000\u3000\u3000なし";
            this.label141.Top = 9.717F;
            this.label141.Width = 1.3125F;
            // 
            // label142
            // 
            this.label142.Height = 0.1875F;
            this.label142.HyperLink = null;
            this.label142.Left = 1.625F;
            this.label142.Name = "label142";
            this.label142.Style = "font-size: 9.75pt; font-weight: bold";
            this.label142.Text = "内臓肥満\u3000\u3000\u3000あり";
            this.label142.Top = 9.717F;
            this.label142.Width = 1.5F;
            // 
            // shape19
            // 
            this.shape19.BackColor = System.Drawing.Color.Orange;
            this.shape19.Height = 0.4619999F;
            this.shape19.Left = 5.375F;
            this.shape19.LineColor = System.Drawing.Color.Transparent;
            this.shape19.Name = "shape19";
            this.shape19.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape19.Top = 6.326F;
            this.shape19.Width = 1.218F;
            // 
            // shape20
            // 
            this.shape20.BackColor = System.Drawing.Color.Khaki;
            this.shape20.Height = 0.462F;
            this.shape20.Left = 4.155F;
            this.shape20.LineColor = System.Drawing.Color.Transparent;
            this.shape20.Name = "shape20";
            this.shape20.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape20.Top = 6.326F;
            this.shape20.Width = 1.219F;
            // 
            // shape17
            // 
            this.shape17.Height = 0.625F;
            this.shape17.Left = 0.5F;
            this.shape17.Name = "shape17";
            this.shape17.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape17.Top = 10.375F;
            this.shape17.Width = 7.3125F;
            // 
            // line26
            // 
            this.line26.Height = 0.4620023F;
            this.line26.Left = 2.937F;
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 5.864F;
            this.line26.Width = 0F;
            this.line26.X1 = 2.937F;
            this.line26.X2 = 2.937F;
            this.line26.Y1 = 5.864F;
            this.line26.Y2 = 6.326002F;
            // 
            // line29
            // 
            this.line29.Height = 0.4619999F;
            this.line29.Left = 6.593F;
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 6.326F;
            this.line29.Width = 0F;
            this.line29.X1 = 6.593F;
            this.line29.X2 = 6.593F;
            this.line29.Y1 = 6.326F;
            this.line29.Y2 = 6.788F;
            // 
            // line30
            // 
            this.line30.Height = 0.4619999F;
            this.line30.Left = 5.375F;
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 6.326F;
            this.line30.Width = 0F;
            this.line30.X1 = 5.375F;
            this.line30.X2 = 5.375F;
            this.line30.Y1 = 6.326F;
            this.line30.Y2 = 6.788F;
            // 
            // line31
            // 
            this.line31.Height = 0.4619999F;
            this.line31.Left = 4.155F;
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 6.326F;
            this.line31.Width = 0F;
            this.line31.X1 = 4.155F;
            this.line31.X2 = 4.155F;
            this.line31.Y1 = 6.326F;
            this.line31.Y2 = 6.788F;
            // 
            // shape23
            // 
            this.shape23.BackColor = System.Drawing.Color.White;
            this.shape23.Height = 0.3125F;
            this.shape23.Left = 1.25F;
            this.shape23.LineColor = System.Drawing.Color.Red;
            this.shape23.LineWeight = 2F;
            this.shape23.Name = "shape23";
            this.shape23.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape23.Top = 9.188F;
            this.shape23.Width = 3.5F;
            // 
            // shape24
            // 
            this.shape24.BackColor = System.Drawing.Color.White;
            this.shape24.Height = 0.3125F;
            this.shape24.Left = 5F;
            this.shape24.LineColor = System.Drawing.Color.Red;
            this.shape24.LineWeight = 2F;
            this.shape24.Name = "shape24";
            this.shape24.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape24.Top = 9.188001F;
            this.shape24.Width = 2.6875F;
            // 
            // shape8
            // 
            this.shape8.Height = 0.3125F;
            this.shape8.Left = 7.1875F;
            this.shape8.Name = "shape8";
    }
    }
}
