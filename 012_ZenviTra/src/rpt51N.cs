using System;
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ZenviTra
{
    /// <summary>
    /// rpt51N の概要の説明です。
    /// </summary>
    public partial class rpt51N : GrapeCity.ActiveReports.SectionReport
    {
        #region プロパティ
        public string ホスト
        {
            set
            {
                host = value;
                SqlHelper.ホスト = value;
            }
        }
        public string ページ
        {
            set
            {
                mページ = int.Parse(value);
            }
        }

        public string 用紙サイズ
        {
            get
            {
                return m用紙サイズ;
            }
        }

        public string 印刷方向
        {
            get
            {
                return m印刷方向;
            }
        }

        public string 帳票名称
        {
            get
            {
                return 帳票名;
            }
        }
        private cls一覧設定HDR 設定情報;
        private string m_検索対象;
        public string 検索対象
        {
            set
            {
                m_検索対象 = value;
            }
        }
        private string m_検索条件;
        public string 検索条件
        {
            get
            {
                return m_検索条件;
            }
            set
            {
                m_検索条件 = value;
            }
        }
        private string m_検索結果並び順;
        public string 検索結果並び順
        {
            get
            {
                return m_検索結果並び順;
            }
            set
            {
                m_検索結果並び順 = value;
            }
        }
        private string m_出力開始行;
        public string 出力開始行
        {
            get
            {
                return m_出力開始行;
            }
            set
            {
                m_出力開始行 = value;
            }
        }
        private string m_出力終了行;
        public string 出力終了行
        {
            get
            {
                return m_出力終了行;
            }
            set
            {
                m_出力終了行 = value;
            }
        }
        private string m_印刷対象;
        public string 印刷対象
        {
            get
            {
                return m_印刷対象;
            }
            set
            {
                m_印刷対象 = value;
            }
        }
        public string 団体ID
        {
            get
            {
                return gID;
            }
            set
            {
                gID = value;
            }
        }

        public bool 項目変更{
            get {
                return m_項目変更;
            } 
        }
        public bool 有償サポート {
            get {
                return m_有償サポート;
            }
        }
        #endregion
        private  SqlDataReader ds = null;
        string xSex="";
        string gID = "";
        string sqlView = "";
        private int m_int年齢表示設定 = 0;
        private readonly int c_int年度末年齢 = 1;
        private readonly int c_int検診日年齢 = 2;
        private string 帳票名 = "糖尿病予防のための構造図";
        cls設定情報登録 設定情報登録 = new cls設定情報登録();
        string m用紙サイズ = "9";
        string m印刷方向 = "1";
        string host = "";
        int mページ = 0;
        bool m_項目変更 = true;
        bool m_有償サポート = false;
        private readonly string p_strTable = "dbo.[mm40_帳票共通設定]";
        GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private Shape Shape4;
        private Shape Shape1;
        private Shape Shape6;
        private Shape shape2;
        private Label Label196;
        private Label label85;
        private Label label86;
        private Label label92;
        private Label label93;
        private Line line135;
        private Shape shape3;
        private Shape shape5;
        private Line line2;
        private Label label3;
        private Label label6;
        private Label label16;
        private Label label17;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label15;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label28;
        private Label label29;
        private Label label32;
        private Label label33;
        private Label label36;
        private Label label37;
        private Shape shape7;
        private Label label4;
        private Label label72;
        private Label label73;
        private Label label74;
        private Shape shape12;
        private Label label76;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private Line line4;
        private Line line5;
        private Line line6;
        private Line line7;
        private Line line8;
        private Shape shape11;
        private Label label90;
        private Label label94;
        private Shape shape13;
        private Line line9;
        private Label label99;
        private Label label100;
        private Label label106;
        private Label label107;
        private Shape shape14;
        private Label label108;
        private Label label109;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label label113;
        private Label label114;
        private Label label115;
        private Label label116;
        private Line line10;
        private Line line11;
        private Line line12;
        private Line line13;
        private Line line14;
        private TextBox textBox3;
        private Line line15;
        private Label label141;
        private Label label142;
        private Label label137;
        private Label label138;
        private Label label139;
        private Shape shape19;
        private Shape shape20;
        private Shape shape21;
        private Shape shape17;
        private Label labelHbA1c_60b;
        private Label labelHbA1c_59b;
        private Label label164;
        private Label labelHbA1c_80b;
        private Label labelHbA1c_70b;
        private Label label167;
        private Line line24;
        private Line line26;
        private Line line29;
        private Line line30;
        private Line line31;
        private Shape shape16;
        private Shape shape24;
        private Shape shape8;
        private Label label27;
        private TextBox Field_CU_PersonalId;
        private TextBox Fld_No;
        private TextBox Fld_住所;
        private TextBox Fld_個人_年齢;
        private TextBox Fld_作成年月日;
        private TextBox Fld_健診日;
        private TextBox Fld_生年月日;
        private TextBox txt_脳血管_病名;
        private TextBox txt_心臓_病名;
        private TextBox txt_腎_病名;
        private TextBox txt_神経_病名;
        private Line line16;
        private Line line1;
        private Line line3;
        private Line line17;
        private Line line18;
        private Label label2;
        private Shape shape26;
        private Shape shape31;
        private Shape shape28;
        private Label label1;
        private Label label14;
        private Label label18;
        private Label label23;
        private Label label25;
        private Label label26;
        private TextBox textBox38;
        private Shape shape23;
        private Label label30;
        private Label label34;
        private TextBox txt_狭窄率_右;
        private TextBox txt_狭窄率_左;
        private TextBox txt_IMT_左;
        private TextBox txt_IMT_右;
        private TextBox txt_左_プラーク部位;
        private TextBox txt_右_プラーク部位;
        private TextBox textBox40;
        private TextBox textBox41;
        private TextBox textBox48;
        private TextBox textBox49;
        private Label label60;
        private TextBox txt_糖尿病の遺伝_誰;
        private Line line19;
        private Line line20;
        private Line line21;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label83;
        private TextBox textBox62;
        private Label label88;
        private Label label148;
        private Label label149;
        private Shape shape34;
        private Label label156;
        private TextBox txt_心電図所見;
        private Shape shape35;
        private TextBox txt_眼底検査_その他;
        private Shape shape36;
        private Shape shape37;
        private TextBox txt_神経症状;
        private TextBox txt_ABI_右;
        private TextBox txt_ABI_左;
        private TextBox txt_PWV_左;
        private TextBox txt_PWV_右;
        private TextBox txt_空腹時血中ぺプチド;
        private TextBox txt_24時間尿中Cペプチド排泄量;
        private Shape shp_メタボ_判定_あり;
        private Shape shp_メタボ_判定_なし;
        private TextBox txt_インスリン抵抗性HOMAR;
        private TextBox txt_インスリン初期分泌低下ＩＩ;
        private TextBox txt_血清クレアチニン;
        private Shape shape41;
        private TextBox txt_尿中アルブミン;
        private Shape shape30;
        private TextBox txt_腎機能_eGFR;
        private Shape shape25;
        private TextBox txt_尿蛋白;
        private Shape shp_心電図_無;
        private Shape shp_心電図_有;
        private Shape shp_メタボリック_あり;
        private Shape shp_メタボリック_なし;
        private Shape shape45;
        private Shape shape47;
        private Shape shape48;
        private Shape shape49;
        private Shape shape50;
        private Shape shape51;
        private Shape shape52;
        private Shape shape53;
        private Shape shape54;
        private Shape shape55;
        private Shape shape57;
        private Shape shape58;
        private Shape shape59;
        private Shape shape60;
        private Shape shape61;
        private Shape shape62;
        private Shape shape63;
        private Shape shape64;
        private Shape shape65;
        private Shape shape66;
        private Shape shape67;
        private Shape shape68;
        private Shape shape69;
        private Shape shape70;
        private Label label96;
        private Label label105;
        private Line line22;
        private Shape shp_血糖_空腹;
        private Shape shp_血糖_随時;
        private Shape shp_胃十二指腸の手術_有;
        private Shape shp_胃十二指腸の手術_無;
        private Shape shp_妊娠時の尿糖陽性_無;
        private Shape shp_妊娠時の尿糖陽性_有;
        private Shape shp_糖尿病の遺伝_無;
        private Shape shp_糖尿病の遺伝_有;
        private Picture picture3;
        private Picture picture2;
        private Shape shape27;
        private Picture picture5;
        private Shape shape9;
        private Shape shape56;
        private Shape shape32;
        private Label label157;
        private Shape shape33;
        private Picture picture4;
        private Picture picture6;
        private Picture picture1;
        private Label label158;
        private Label lblColor4;
        private Label lblColor5;
        private Label lblColor6;
        private Label lblColor7;
        private Label lblColor8;
        private Label lblColor9;
        private Shape shp_プラーク_有;
        private Shape shp_プラーク_無;
        private TextBox txt_AST;
        private TextBox txt_ALT;
        private TextBox txt_γGT;
        private TextBox txt_中性脂肪;
        private TextBox txt_LDLコレステロール;
        private TextBox txt_HDLコレステロール;
        private TextBox txt_収縮期血圧;
        private TextBox txt_拡張期血圧;
        private TextBox txt_血清尿酸;
        private TextBox txt_腹囲;
        private TextBox txt_BMI;
        private TextBox txt_HbA1c;
        private TextBox txt_血糖;
        private TextBox txt_20歳代の体重;
        private Shape shp_HbA1c_治療なし;
        private Shape shp_HbA1c_治療中;
        private TextBox txt_過去体重;
        private TextBox txt_眼底検査_H;
        private TextBox txt_眼底検査シェイエ分類H;
        private TextBox txt_眼底検査_S;
        private TextBox txt_眼底検査シェイエ分類S;
        private TextBox txt_眼底検査_キースワグナー;
        private TextBox txt_眼底検査_キースワグナー分類;
        private TextBox txt_眼底検査_SCOTT;
        private TextBox txt_眼底検査_SCOTT分類;
        private Label label24;
        private Label label31;
        private TextBox txt_メタボ_判定_あり_判定結果;
        private TextBox txt_メタボ_判定_なし_判定結果;
        private TextBox Fld_性別;
        private TextBox Field_CU_Kana;
        private Label lbl_脳血管_治療中;
        private Shape shape39;
        private Label lbl_心臓_治療中;
        private Label lbl_腎_治療中;
        private Label lbl_網膜_治療中;
        private Label lbl_神経_治療中;
        private Label lbl_中性脂肪_治;
        private Label lbl_LDLコレステロール_治;
        private Label lbl_HDLコレステロール_治;
        private Label lbl_肝機能_治;
        private Label lbl_血圧_治;
        private Label lbl_尿酸_治;
        private Line line23;
        private TextBox txt_網膜_病名;
        private TextBox textBox7;
        private Label label5;
        private TextBox textBox5;
        private TextBox textBox4;
        private Label label39;
        private Label label40;
        private Label label43;
        private Label label44;
        private Label label38;
        private TextBox Field_CU_Name;
        private TextBox textBox6;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox textBox15;
        private TextBox textBox16;
        private TextBox textBox17;
        private TextBox textBox18;
        private TextBox textBox19;
        private TextBox textBox20;
        private TextBox textBox21;
        private TextBox textBox22;
        private TextBox textBox24;
        private Label label42;
        private Shape shape38;
        private Shape shape15;
        private Picture picture8;
        private Line line25;
        private Line line32;
        private Line line33;
        private TextBox textHbA1c種別;
        private Line line34;
        private Line line35;
        private Label labelHbA1c_80;
        private Line line28;
        private Label label45;
        private Label label46;
        private Line line36;
        private Shape shape10;
        private Label label47;
        private Picture picture7;
        private Label label35;
        private Label label41;
        private Label label50;
        private Label label49;
        private Label label48;
        private Line line27;
        private Line line37;
        private Line line38;
        #region 出力

        public rpt51N()
        {
            InitializeComponent();
        }
        #endregion
        #region イベント

        private void rpt51N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                設定情報登録.makeSettingTable(gID);
                //'Ver.1.1
                this.Document.Printer.PrinterName = "";
                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
                PageSettings.Orientation = PageOrientation.Landscape;
                get年齢設定(); 
                int print_type = int.Parse(m_印刷対象);

                sqlView = "SELECT * FROM ";
                sqlView += " (SELECT ROW_NUMBER() OVER ";
                if (String.IsNullOrEmpty(m_検索結果並び順))
                {
                    sqlView += " (ORDER BY [健診_健診データ番号]) AS 連番, * ";
                }
                else {
                    sqlView += " (" + m_検索結果並び順 + " )  AS  連番, * ";
                }
                sqlView += " FROM " + m_検索対象;

                if (String.IsNullOrEmpty(m_検索条件))
                {
                }
                else {
                    sqlView += " " + m_検索条件 + " ";
                   
                }
                sqlView += ") AS X ";

                if (print_type == 1)
                {
                    sqlView += " WHERE X.連番 = " + int.Parse(m_出力開始行) + "";
                }
                else if (print_type == 2)
                {
                    sqlView += " WHERE X.連番 BETWEEN " + int.Parse(m_出力開始行) + " AND " + int.Parse(m_出力終了行) + "";
                }
                else {
                    sqlView += " WHERE X.連番 >= 1 ";
                }

                ds = SqlHelper.ExecuteReader(sqlView);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void rpt51N_DataInitialize(object sender, System.EventArgs e)
        {
            try
            {
                doReportInit();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

    }
}
