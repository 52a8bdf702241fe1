/*
 * Builds the layout of the report's one detail section (shapes, lines, labels, text boxes and a
 * chart) and hooks its Format event.
 */
using mmDatetime;
using mm50ReportBase;
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using System.Windows.Forms;
using System.Drawing.Printing;
using mm50simple;

namespace ZenviTra
{
    /// <summary>
    /// rpt52N の概要の説明です。
    /// </summary>
    public partial class rpt52N : GrapeCity.ActiveReports.SectionReport
    {
		/// <summary>
		/// Creates the controls, calls BeginInit on them, adds them to detail, then leaves the rest
		/// of the property setup to the Part2–Part4 initializers.
		/// </summary>
		private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rpt52N));
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape外枠 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shape14 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lbl_随時_8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_随時_7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_随時_6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_随時_5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_随時_4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_随時_3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_随時_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_随時_1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_空腹_8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_空腹_7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_空腹_6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_空腹_5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_空腹_4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_空腹_3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_空腹_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_空腹_1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_HbA1c_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_HbA1c_8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_HbA1c_7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_HbA1c_4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_HbA1c_5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_HbA1c_6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_HbA1c_3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_HbA1c_1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape20 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line40 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line44 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line45 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line46 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line47 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line48 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line51 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line52 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label55 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label56 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label60 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label67 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label74 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label78 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label79 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label97 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label99 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label100 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label101 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label42 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_個人番号 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_No = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_住所 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_氏名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_性別 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_年齢 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_作成日 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label54 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_生年月日 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line55 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line56 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line57 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line58 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line59 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label105 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label106 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shape13 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lbl_実施日_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_実施日_3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_実施日_4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_実施日_5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_実施日_6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_実施日_7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_実施日_8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_食後時間_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_食後時間_7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_食後時間_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_食後時間_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_食後時間_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_食後時間_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_食後時間_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_食後時間_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox92 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label132 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line50 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line53 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label50 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblColor9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_HbA1c_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_空腹_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_空腹_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_空腹_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_空腹_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_空腹_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_空腹_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_空腹_7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_空腹_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_随時_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_随時_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_随時_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_随時_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_随時_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_随時_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_随時_7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_随時_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lbl_検査機関_1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_検査機関_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_検査機関_3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_検査機関_4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_検査機関_5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_検査機関_6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_検査機関_7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_検査機関_8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl_実施日_1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label43 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line62 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label45 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label52 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label65 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt_HbA1c_JDS_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_JDS_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_JDS_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_JDS_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_JDS_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_JDS_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_JDS_7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_HbA1c_JDS_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line54 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line64 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line65 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line60 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line61 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line63 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line66 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label47 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label53 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.cc = new GrapeCity.ActiveReports.SectionReportModel.ChartControl();
			this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			((System.ComponentModel.ISupportInitialize)(this.lbl_随時_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_随時_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_随時_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_随時_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_随時_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_随時_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_随時_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_随時_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_空腹_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_空腹_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_空腹_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_空腹_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_空腹_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_空腹_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_空腹_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_空腹_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_HbA1c_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_HbA1c_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_HbA1c_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_HbA1c_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_HbA1c_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_HbA1c_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_HbA1c_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_HbA1c_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_個人番号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_No)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_住所)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_氏名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_性別)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_年齢)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_作成日)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_生年月日)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label105)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label106)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_実施日_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_実施日_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_実施日_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_実施日_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_実施日_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_実施日_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_実施日_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_食後時間_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_食後時間_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_食後時間_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_食後時間_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_食後時間_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_食後時間_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_食後時間_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_食後時間_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label132)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColor9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_空腹_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_空腹_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_空腹_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_空腹_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_空腹_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_空腹_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_空腹_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_空腹_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_随時_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_随時_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_随時_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_随時_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_随時_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_随時_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_随時_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_随時_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_検査機関_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_検査機関_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_検査機関_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_検査機関_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_検査機関_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_検査機関_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_検査機関_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_検査機関_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_実施日_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label65)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_JDS_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_JDS_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_JDS_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_JDS_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_JDS_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_JDS_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_JDS_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HbA1c_JDS_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
								this.shape5,
								this.shape11,
								this.shape3,
								this.shape外枠,
								this.shape12,
								this.line39,
								this.shape14,
								this.shape7,
								this.lbl_随時_8,
								this.lbl_随時_7,
								this.lbl_随時_6,
								this.lbl_随時_5,
								this.lbl_随時_4,
								this.lbl_随時_3,
								this.lbl_随時_2,
								this.lbl_随時_1,
								this.lbl_空腹_8,
								this.lbl_空腹_7,
								this.lbl_空腹_6,
								this.lbl_空腹_5,
								this.lbl_空腹_4,
								this.lbl_空腹_3,
								this.lbl_空腹_2,
								this.lbl_空腹_1,
								this.lbl_HbA1c_2,
								this.lbl_HbA1c_8,
								this.lbl_HbA1c_7,
								this.lbl_HbA1c_4,
								this.lbl_HbA1c_5,
								this.lbl_HbA1c_6,
								this.lbl_HbA1c_3,
								this.lbl_HbA1c_1,
								this.Shape1,
								this.Shape20,
								this.line1,
								this.line2,
								this.line3,
								this.line4,
								this.line5,
								this.line6,
								this.line7,
								this.line10,
								this.line14,
								this.line15,
								this.line16,
								this.line17,
								this.line18,
								this.line19,
								this.line20,
								this.line21,
								this.line22,
								this.line11,
								this.line23,
								this.line24,
								this.line25,
								this.line26,
								this.line27,
								this.line28,
								this.line29,
								this.line30,
								this.line32,
								this.line33,
								this.line34,
								this.line35,
								this.line36,
								this.line37,
								this.line38,
								this.line40,
								this.line41,
								this.line42,
								this.line43,
								this.line44,
								this.line45,
								this.line46,
								this.line47,
								this.line48,
								this.line49,
								this.line51,
								this.line52,
								this.label11,
								this.label21,
								this.label26,
								this.label34,
								this.label55,
								this.label56,
								this.label60,
								this.label67,
								this.label74,
								this.label78,
								this.label79,
								this.label97,
								this.label99,
								this.label100,
								this.label101,
								this.shape2,
								this.label42,
							    this.txt_個人番号,
							    this.txt_No,
								this.txt_住所,
								this.txt_氏名,
								this.txt_性別,
							    this.txt_年齢,
							    this.txt_作成日,
								this.label54,
							    this.txt_生年月日,
							    this.label4,
							    this.line55,
								this.line56,
								this.line57,
								this.line58,
							    this.line59,
							    this.shape6,
							    this.label105,
								this.label106,
								this.textBox32,
								this.line8,
								this.shape13,
								this.lbl_実施日_2,
								this.lbl_実施日_3,
								this.lbl_実施日_4,
								this.lbl_実施日_5,
								this.lbl_実施日_6,
								this.lbl_実施日_7,
								this.lbl_実施日_8,
								this.txt_食後時間_8,
								this.txt_食後時間_7,
								this.txt_食後時間_6,
								this.txt_食後時間_5,
								this.txt_食後時間_4,
								this.txt_食後時間_3,
								this.txt_食後時間_2,
								this.txt_食後時間_1,
								this.textBox92,
								this.label132,
								this.line50,
								this.line53,
								this.label50,
						        this.lblColor4,
					            this.lblColor5,
					            this.lblColor6,
								this.lblColor7,
						        this.lblColor8,
					            this.lblColor9,
					            this.txt_HbA1c_1,
								this.txt_HbA1c_2,
								this.txt_HbA1c_3,
								this.txt_HbA1c_4,
								this.txt_HbA1c_5,
								this.txt_HbA1c_6,
								this.txt_HbA1c_7,
								this.txt_HbA1c_8,
								this.txt_空腹_1,
								this.txt_空腹_2,
								this.txt_空腹_3,
								this.txt_空腹_4,
								this.txt_空腹_5,
								this.txt_空腹_6,
								this.txt_空腹_7,
								this.txt_空腹_8,
								this.txt_随時_1,
								this.txt_随時_2,
								this.txt_随時_3,
								this.txt_随時_4,
								this.txt_随時_5,
								this.txt_随時_6,
								this.txt_随時_7,
								this.txt_随時_8,
								this.lbl_検査機関_1,
								this.lbl_検査機関_2,
								this.lbl_検査機関_3,
								this.lbl_検査機関_4,
								this.lbl_検査機関_5,
								this.lbl_検査機関_6,
								this.lbl_検査機関_7,
								this.lbl_検査機関_8,
								this.lbl_実施日_1,
								this.label43,
								this.line62,
								this.label45,
								this.label52,
								this.label65,
								this.txt_HbA1c_JDS_1,
								this.txt_HbA1c_JDS_2,
								this.txt_HbA1c_JDS_3,
								this.txt_HbA1c_JDS_4,
								this.txt_HbA1c_JDS_5,
								this.txt_HbA1c_JDS_6,
								this.txt_HbA1c_JDS_7,
								this.txt_HbA1c_JDS_8,
								this.label5,
								this.label14,
								this.label15,
								this.label16,
								this.line31,
								this.line54,
								this.line64,
								this.line65,
								this.line9,
								this.textBox1,
								this.line12,
								this.line13,
								this.label18,
						        this.textBox2,
						        this.textBox3,
								this.label24,
						        this.label25,
						        this.line60,
								this.line61,
								this.line63,
								this.line66,
								this.shape9,
								this.label29,
								this.label1,
								this.label7,
								this.label8,
								this.label9,
								this.label10,
								this.label12,
								this.label13,
								this.label2,
								this.label17,
								this.label19,
								this.label22,
								this.label23,
								this.label3,
								this.label28,
								this.label30,
								this.label32,
								this.label20,
								this.label6,
								this.label47,
								this.label53,
								this.label31,
								this.cc,
								this.label27,
								this.shape8,
								this.Shape4});
			this.detail.Height = 7.875F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// shape5
			// 
			this.shape5.BackColor = System.Drawing.Color.Silver;
			this.shape5.Height = 2.3745F;
			this.shape5.Left = 0.4375F;
			this.shape5.LineColor = System.Drawing.Color.Transparent;
			this.shape5.Name = "shape5";
			this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.shape5.Top = 1.4375F;
			this.shape5.Width = 10.5625F;
			// 
			// shape11
			// 
			this.shape11.BackColor = System.Drawing.Color.Gold;
			this.shape11.Height = 1.25F;
			this.shape11.Left = 0.4375F;
			this.shape11.LineColor = System.Drawing.Color.Transparent;
			this.shape11.Name = "shape11";
			this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.shape11.Top = 3.812F;
			this.shape11.Width = 10.5625F;
			// 
			// shape3
			// 
			this.shape3.BackColor = System.Drawing.Color.PaleGoldenrod;
			this.shape3.Height = 1.25F;
			this.shape3.Left = 0.437F;
			this.shape3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.shape3.Name = "shape3";
			this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.shape3.Top = 5.062F;
			this.shape3.Width = 10.5625F;
			// 
			// shape外枠
			// 
			this.shape外枠.Height = 6.75F;
			this.shape外枠.Left = 0.062F;
			this.shape外枠.LineWeight = 3F;
			this.shape外枠.Name = "shape外枠";
			this.shape外枠.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.shape外枠.Top = 1.062F;
			this.shape外枠.Width = 10.9375F;
			// 
			// shape12
			// 
			this.shape12.BackColor = System.Drawing.Color.White;
			this.shape12.Height = 5.5625F;
			this.shape12.Left = 1.875F;
			this.shape12.LineColor = System.Drawing.Color.Transparent;
			this.shape12.Name = "shape12";
			this.shape12.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.shape12.Top = 1.375F;
			this.shape12.Width = 1F;
			// 
			// line39
			// 
			this.line39.Height = 0F;
			this.line39.Left = 1.875F;
			this.line39.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line39.LineWeight = 1F;
			this.line39.Name = "line39";
			this.line39.Top = 5.6875F;
			this.line39.Width = 7F;
			this.line39.X1 = 1.875F;
			this.line39.X2 = 8.875F;
			this.line39.Y1 = 5.6875F;
			this.line39.Y2 = 5.6875F;
			// 
			// shape14
			// 
			this.shape14.Height = 0.375F;
			this.shape14.Left = 8.937F;
			this.shape14.LineColor = System.Drawing.Color.Red;
			this.shape14.LineWeight = 3F;
			this.shape14.Name = "shape14";
			this.shape14.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.shape14.Top = 3.875F;
			this.shape14.Width = 2F;
			// 
			// shape7
			// 
			this.shape7.Height = 1F;
			this.shape7.Left = 0.0625F;
			this.shape7.Name = "shape7";
			this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.shape7.Top = 0F;
			this.shape7.Width = 10.9375F;
			// 
			// lbl_随時_8
			// 
			this.lbl_随時_8.Height = 0.1875F;
			this.lbl_随時_8.HyperLink = null;
			this.lbl_随時_8.Left = 8.8125F;
			this.lbl_随時_8.MultiLine = false;
			this.lbl_随時_8.Name = "lbl_随時_8";
			this.lbl_随時_8.Style = "background-color: LightGreen";
			this.lbl_随時_8.Text = "";
			this.lbl_随時_8.Top = 7.4375F;
			this.lbl_随時_8.Width = 0.0625F;
			// 
			// lbl_随時_7
			// 
			this.lbl_随時_7.Height = 0.1875F;
			this.lbl_随時_7.HyperLink = null;
			this.lbl_随時_7.Left = 8.0625F;
			this.lbl_随時_7.MultiLine = false;
			this.lbl_随時_7.Name = "lbl_随時_7";
			this.lbl_随時_7.Style = "background-color: LightGreen";
			this.lbl_随時_7.Text = "";
			this.lbl_随時_7.Top = 7.4375F;
			this.lbl_随時_7.Width = 0.0625F;
			// 
			// lbl_随時_6
			// 
			this.lbl_随時_6.Height = 0.1875F;
			this.lbl_随時_6.HyperLink = null;
			this.lbl_随時_6.Left = 7.3125F;
			this.lbl_随時_6.MultiLine = false;
			this.lbl_随時_6.Name = "lbl_随時_6";
			this.lbl_随時_6.Style = "background-color: LightGreen";
			this.lbl_随時_6.Text = "";
			this.lbl_随時_6.Top = 7.4375F;
			this.lbl_随時_6.Width = 0.0625F;
			// 
			// lbl_随時_5
			// 
			this.lbl_随時_5.Height = 0.1875F;
			this.lbl_随時_5.HyperLink = null;
			this.lbl_随時_5.Left = 6.5625F;
			this.lbl_随時_5.MultiLine = false;
			this.lbl_随時_5.Name = "lbl_随時_5";
			this.lbl_随時_5.Style = "background-color: LightGreen";
			this.lbl_随時_5.Text = "";
			this.lbl_随時_5.Top = 7.4375F;
			this.lbl_随時_5.Width = 0.0625F;
			// 
			// lbl_随時_4
			// 
			this.lbl_随時_4.Height = 0.1875F;
			this.lbl_随時_4.HyperLink = null;
			this.lbl_随時_4.Left = 5.8125F;
			this.lbl_随時_4.MultiLine = false;
			this.lbl_随時_4.Name = "lbl_随時_4";
			this.lbl_随時_4.Style = "background-color: LightGreen";
			this.lbl_随時_4.Text = "";
			this.lbl_随時_4.Top = 7.4375F;
			this.lbl_随時_4.Width = 0.0625F;
			// 
			// lbl_随時_3
			// 
			this.lbl_随時_3.Height = 0.1875F;
			this.lbl_随時_3.HyperLink = null;
			this.lbl_随時_3.Left = 5.0625F;
			this.lbl_随時_3.MultiLine = false;
			this.lbl_随時_3.Name = "lbl_随時_3";
			this.lbl_随時_3.Style = "background-color: LightGreen";
			this.lbl_随時_3.Text = "";
			this.lbl_随時_3.Top = 7.4375F;
			this.lbl_随時_3.Width = 0.0625F;
			// 
			// lbl_随時_2
			// 
			this.lbl_随時_2.Height = 0.1875F;
			this.lbl_随時_2.HyperLink = null;
			this.lbl_随時_2.Left = 4.3125F;
			this.lbl_随時_2.MultiLine = false;
			this.lbl_随時_2.Name = "lbl_随時_2";
			this.lbl_随時_2.Style = "background-color: LightGreen";
			this.lbl_随時_2.Text = "";
			this.lbl_随時_2.Top = 7.4375F;
			this.lbl_随時_2.Width = 0.0625F;
			// 
			// lbl_随時_1
			// 
			this.lbl_随時_1.Height = 0.1875F;
			this.lbl_随時_1.HyperLink = null;
			this.lbl_随時_1.Left = 3.5625F;
			this.lbl_随時_1.MultiLine = false;
			this.lbl_随時_1.Name = "lbl_随時_1";
			this.lbl_随時_1.Style = "background-color: LightGreen";
			this.lbl_随時_1.Text = "";
			this.lbl_随時_1.Top = 7.4375F;
			this.lbl_随時_1.Width = 0.0625F;
			// 
			// lbl_空腹_8
			// 
			this.lbl_空腹_8.Height = 0.1875F;
			this.lbl_空腹_8.HyperLink = null;
			this.lbl_空腹_8.Left = 8.8125F;
			this.lbl_空腹_8.MultiLine = false;
			this.lbl_空腹_8.Name = "lbl_空腹_8";
			this.lbl_空腹_8.Style = "background-color: LightGreen";
			this.lbl_空腹_8.Text = "";
			this.lbl_空腹_8.Top = 7.25F;
			this.lbl_空腹_8.Width = 0.0625F;
			// 
			// lbl_空腹_7
			// 
			this.lbl_空腹_7.Height = 0.1875F;
			this.lbl_空腹_7.HyperLink = null;
			this.lbl_空腹_7.Left = 8.0625F;
			this.lbl_空腹_7.MultiLine = false;
			this.lbl_空腹_7.Name = "lbl_空腹_7";
			this.lbl_空腹_7.Style = "background-color: LightGreen";
			this.lbl_空腹_7.Text = "";
			this.lbl_空腹_7.Top = 7.25F;
			this.lbl_空腹_7.Width = 0.0625F;
			// 
			// lbl_空腹_6
			// 
			this.lbl_空腹_6.Height = 0.1875F;
			this.lbl_空腹_6.HyperLink = null;
			this.lbl_空腹_6.Left = 7.3125F;
			this.lbl_空腹_6.MultiLine = false;
			this.lbl_空腹_6.Name = "lbl_空腹_6";
			this.lbl_空腹_6.Style = "background-color: LightGreen";
			this.lbl_空腹_6.Text = "";
			this.lbl_空腹_6.Top = 7.25F;
			this.lbl_空腹_6.Width = 0.0625F;
			// 
			// lbl_空腹_5
			// 
			this.lbl_空腹_5.Height = 0.1875F;
			this.lbl_空腹_5.HyperLink = null;
			this.lbl_空腹_5.Left = 6.5625F;
			this.lbl_空腹_5.MultiLine = false;
			this.lbl_空腹_5.Name = "lbl_空腹_5";
			this.lbl_空腹_5.Style = "background-color: LightGreen";
			this.lbl_空腹_5.Text = "";
			this.lbl_空腹_5.Top = 7.25F;
			this.lbl_空腹_5.Width = 0.0625F;
			// 
			// lbl_空腹_4
			// 
			this.lbl_空腹_4.Height = 0.1875F;
			this.lbl_空腹_4.HyperLink = null;
			this.lbl_空腹_4.Left = 5.8125F;
			this.lbl_空腹_4.MultiLine = false;
			this.lbl_空腹_4.Name = "lbl_空腹_4";
			this.lbl_空腹_4.Style = "background-color: LightGreen";
			this.lbl_空腹_4.Text = "";
			this.lbl_空腹_4.Top = 7.25F;
			this.lbl_空腹_4.Width = 0.0625F;
			// 
			// lbl_空腹_3
			// 
			this.lbl_空腹_3.Height = 0.1875F;
			this.lbl_空腹_3.HyperLink = null;
			this.lbl_空腹_3.Left = 5.0625F;
			this.lbl_空腹_3.MultiLine = false;
			this.lbl_空腹_3.Name = "lbl_空腹_3";
			this.lbl_空腹_3.Style = "background-color: LightGreen";
			this.lbl_空腹_3.Text = "";
			this.lbl_空腹_3.Top = 7.25F;
			this.lbl_空腹_3.Width = 0.0625F;
			// 
			// lbl_空腹_2
			// 
			this.lbl_空腹_2.Height = 0.1875F;
			this.lbl_空腹_2.HyperLink = null;
			this.lbl_空腹_2.Left = 4.3125F;
			this.lbl_空腹_2.MultiLine = false;
			this.lbl_空腹_2.Name = "lbl_空腹_2";
			this.lbl_空腹_2.Style = "background-color: LightGreen";
			this.lbl_空腹_2.Text = "";
			this.lbl_空腹_2.Top = 7.25F;
			this.lbl_空腹_2.Width = 0.0625F;
			// 
			// lbl_空腹_1
			// 
			this.lbl_空腹_1.Height = 0.1875F;
			this.lbl_空腹_1.HyperLink = null;
			this.lbl_空腹_1.Left = 3.5625F;
			this.lbl_空腹_1.MultiLine = false;
			this.lbl_空腹_1.Name = "lbl_空腹_1";
			this.lbl_空腹_1.Style = "background-color: LightGreen";
			this.lbl_空腹_1.Text = "";
			this.lbl_空腹_1.Top = 7.25F;
			this.lbl_空腹_1.Width = 0.0625F;
			// 
			// lbl_HbA1c_2
			// 
			this.lbl_HbA1c_2.Height = 0.1875F;
			this.lbl_HbA1c_2.HyperLink = null;
			this.lbl_HbA1c_2.Left = 4.3125F;
			this.lbl_HbA1c_2.MultiLine = false;
			this.lbl_HbA1c_2.Name = "lbl_HbA1c_2";
			this.lbl_HbA1c_2.Style = "background-color: LightGreen";
			this.lbl_HbA1c_2.Text = "";
			this.lbl_HbA1c_2.Top = 7.0625F;
			this.lbl_HbA1c_2.Width = 0.0625F;
			// 
			// lbl_HbA1c_8
			// 
			this.lbl_HbA1c_8.Height = 0.1875F;
			this.lbl_HbA1c_8.HyperLink = null;
			this.lbl_HbA1c_8.Left = 8.8125F;
			this.lbl_HbA1c_8.MultiLine = false;
			this.lbl_HbA1c_8.Name = "lbl_HbA1c_8";
			this.lbl_HbA1c_8.Style = "background-color: LightGreen";
			this.lbl_HbA1c_8.Text = "";
			this.lbl_HbA1c_8.Top = 7.0625F;
			this.lbl_HbA1c_8.Width = 0.0625F;
			// 
			// lbl_HbA1c_7
			// 
			this.lbl_HbA1c_7.Height = 0.1875F;
			this.lbl_HbA1c_7.HyperLink = null;
			this.lbl_HbA1c_7.Left = 8.0625F;
			this.lbl_HbA1c_7.MultiLine = false;
			this.lbl_HbA1c_7.Name = "lbl_HbA1c_7";
			this.lbl_HbA1c_7.Style = "background-color: LightGreen";
			this.lbl_HbA1c_7.Text = "";
			this.lbl_HbA1c_7.Top = 7.0625F;
			this.lbl_HbA1c_7.Width = 0.0625F;
			// 
			// lbl_HbA1c_4
			// 
			this.lbl_HbA1c_4.Height = 0.1875F;
			this.lbl_HbA1c_4.HyperLink = null;
			this.lbl_HbA1c_4.Left = 5.8125F;
			this.lbl_HbA1c_4.MultiLine = false;
			this.lbl_HbA1c_4.Name = "lbl_HbA1c_4";
			this.lbl_HbA1c_4.Style = "background-color: LightGreen";
			this.lbl_HbA1c_4.Text = "";
			this.lbl_HbA1c_4.Top = 7.0625F;
			this.lbl_HbA1c_4.Width = 0.0625F;
			// 
			// lbl_HbA1c_5
			// 
			this.lbl_HbA1c_5.Height = 0.1875F;
			this.lbl_HbA1c_5.HyperLink = null;
			this.lbl_HbA1c_5.Left = 6.5625F;
			this.lbl_HbA1c_5.MultiLine = false;
			this.lbl_HbA1c_5.Name = "lbl_HbA1c_5";
			this.lbl_HbA1c_5.Style = "background-color: LightGreen";
			this.lbl_HbA1c_5.Text = "";
			this.lbl_HbA1c_5.Top = 7.0625F;
			this.lbl_HbA1c_5.Width = 0.0625F;
			// 
			// lbl_HbA1c_6
			// 
			this.lbl_HbA1c_6.Height = 0.1875F;
			this.lbl_HbA1c_6.HyperLink = null;
			this.lbl_HbA1c_6.Left = 7.3125F;
			this.lbl_HbA1c_6.MultiLine = false;
			this.lbl_HbA1c_6.Name = "lbl_HbA1c_6";
			this.lbl_HbA1c_6.Style = "background-color: LightGreen";
			this.lbl_HbA1c_6.Text = "";
			this.lbl_HbA1c_6.Top = 7.0625F;
			this.lbl_HbA1c_6.Width = 0.0625F;
			// 
			// lbl_HbA1c_3
			// 
			this.lbl_HbA1c_3.Height = 0.1875F;
			this.lbl_HbA1c_3.HyperLink = null;
			this.lbl_HbA1c_3.Left = 5.0625F;
			this.lbl_HbA1c_3.MultiLine = false;
			this.lbl_HbA1c_3.Name = "lbl_HbA1c_3";
			this.lbl_HbA1c_3.Style = "background-color: LightGreen";
			this.lbl_HbA1c_3.Text = "";
			this.lbl_HbA1c_3.Top = 7.0625F;
			this.lbl_HbA1c_3.Width = 0.0625F;
			// 
			// lbl_HbA1c_1
			// 
			this.lbl_HbA1c_1.Height = 0.1875F;
			this.lbl_HbA1c_1.HyperLink = null;
			this.lbl_HbA1c_1.Left = 3.5625F;
			this.lbl_HbA1c_1.MultiLine = false;
			this.lbl_HbA1c_1.Name = "lbl_HbA1c_1";
			this.lbl_HbA1c_1.Style = "background-color: LightGreen";
			this.lbl_HbA1c_1.Text = "";
			this.lbl_HbA1c_1.Top = 7.0625F;
			this.lbl_HbA1c_1.Width = 0.0625F;
			// 
			// Shape1
			// 
			this.Shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Shape1.Height = 0.39375F;
			this.Shape1.Left = 0F;
			this.Shape1.Name = "Shape1";
			this.Shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.Shape1.Top = 0F;
			this.Shape1.Visible = false;
			this.Shape1.Width = 0.39375F;
			// 
			// Shape20
			// 
			this.Shape20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.Shape20.Height = 0.39375F;
			this.Shape20.Left = 0F;
			this.Shape20.Name = "Shape20";
			this.Shape20.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.Shape20.Top = 7.4375F;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
        }
	}
}
