namespace mm70Plg個人詳細
{
    using mm50simple;

    public class uc心血管リスク層別化 : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        mm詳細色設定 mm詳細色 = new mm詳細色設定();
        System.Windows.Forms.Label[] label脳血管リスク_血圧Array = new System.Windows.Forms.Label[7];
        System.Windows.Forms.Label[] label脳血管リスク_層別Array = new System.Windows.Forms.Label[4];
        System.Windows.Forms.Label[] label脳血管リスク_表Array = new System.Windows.Forms.Label[19];

        public uc心血管リスク層別化()
        {
            InitializeComponent();
            XSetlabel脳血管リスク_血圧Array();
            XSetlabel脳血管リスク_層別Array();
            XSetlabel脳血管リスク_表Array();
        }

        void Form_Init()
        {
            BackColor          = mm詳細色.advBackGroundColorLeft;
            this.label1                              .Text = "心血管リスク層別化";
            this.label1                            .ForeColor = mm詳細色.lbl判定結果ForeColor;
            this.label1                            .BackColor = mm詳細色.lbl判定結果BackColor;


            label脳血管リスク危険因子1                    .BackColor = mm詳細色.bgNull;
            label脳血管リスク危険因子2                    .BackColor = mm詳細色.bgNull;
            label脳血管リスク危険因子3                    .BackColor = mm詳細色.bgNull;
            label脳血管リスク危険因子4                    .BackColor = mm詳細色.bgNull;
            label脳血管リスク危険因子5                    .BackColor = mm詳細色.bgNull;
            
            label脳血管リスク危険因子7                    .BackColor = mm詳細色.bgNull;
            label脳血管リスク危険因子8                    .BackColor = mm詳細色.bgNull;

            label脳血管リスク臓器障害1                    .BackColor = mm詳細色.bgNull;
            label脳血管リスク臓器障害2                    .BackColor = mm詳細色.bgNull;
            label脳血管リスク臓器障害3                    .BackColor = mm詳細色.bgNull;
            label脳血管リスク臓器障害4                    .BackColor = mm詳細色.bgNull;
            label脳血管リスク臓器障害5                    .BackColor = mm詳細色.bgNull;

            label血圧降圧目標値1                         .Text = "";
            label血圧降圧目標値2                         .Text = "";
            label血圧降圧目標値3                         .Text = "";
            label血圧降圧目標値3                        .BackColor = mm詳細色.bgNull;
            label層別化                                  .Text = "";
            
            for (int i = 1; i <= 6; i++)
            {
                label脳血管リスク_血圧Array[i].BackColor = mm詳細色.bgNull;
            }
            for (int i = 1; i <= 3; i++)
            {
                label脳血管リスク_層別Array[i].BackColor = mm詳細色.bgNull;
            }
            for (int i = 1; i <= 18; i++)
            {
                label脳血管リスク_表Array[i].Font = new System.Drawing.Font("MS UI Gothic", 11, System.Drawing.FontStyle.Regular);
                switch ( label脳血管リスク_表Array[i].Text.ToString())
                {
                    case "低":
                        label脳血管リスク_表Array[i].BackColor = mm詳細色.lbl脳血管リスク_表l;
                        break;
                    case "中":
                        label脳血管リスク_表Array[i].BackColor = mm詳細色.lbl脳血管リスク_表m;
                        break;
                    case "高":
                        label脳血管リスク_表Array[i].BackColor = mm詳細色.lbl脳血管リスク_表h;
                        break;
                    default:
                        label脳血管リスク_表Array[i].BackColor = mm詳細色.bgNull;
                        break;
                }

            }
        }

        public void doShow(System.Data.DataTable rs)
        {
            Form_Init();

            set("脳心血管_年齢", label脳血管リスク危険因子1, label予後＿年齢, 1);
            set("脳心血管_男性", label脳血管リスク危険因子8, label予後＿男性, 1);
            set("脳心血管_喫煙", label脳血管リスク危険因子2, label予後＿喫煙, 1);
            set("脳心血管_脂質異常症", label脳血管リスク危険因子3, label予後＿脂質, 1);
            set("脳心血管_糖尿病", label脳血管リスク危険因子7, label予後＿糖尿病, 1);
            set("脳心血管_肥満", label脳血管リスク危険因子4, null, 0);
            set("脳心血管_若年心血管病家族歴", label脳血管リスク危険因子5, null, 0);

            set("脳心血管_臓器障害_脳", label脳血管リスク臓器障害1, label予後＿脳, 2);
            set("脳心血管_臓器障害_心臓", label脳血管リスク臓器障害2, label予後＿心臓, 2);
            set("脳心血管_臓器障害_腎臓", label脳血管リスク臓器障害3, label予後＿腎臓, 2);
            set("脳心血管_臓器障害_血管", label脳血管リスク臓器障害4, null, 0);
            set("脳心血管_臓器障害_眼底", label脳血管リスク臓器障害5, null, 0);
            
            label血圧降圧目標値1.Text = mm40Database.sqlCString(rs.Rows[0]["脳心血管_降圧目標"]).Replace("mmHg未満", "");
            label血圧降圧目標値2.Text = mm40Database.sqlCString(rs.Rows[0]["収縮期血圧"]) + "/" + mm40Database.sqlCString(rs.Rows[0]["拡張期血圧"]);
            string str血圧降圧目標 = "達成";
            if (mm40Database.sqlCInt(rs.Rows[0]["脳心血管_降圧目標値オーバー"]) == 1)
            {
                label血圧降圧目標値3.BackColor = mm詳細色.bgMark;
                str血圧降圧目標 = "オーバー";
            }

            label血圧降圧目標値3.Text = "降圧目標値" + str血圧降圧目標;
            int int血圧層 = 0;
            int int脳心血管層 = 0;
            {
                int血圧層 = mm40Database.sqlCInt(rs.Rows[0]["脳心血管_リスク層コード"]);
                int脳心血管層 = mm40Database.sqlCInt(rs.Rows[0]["血圧_分類コード"]);
            }
            for (int i = 1; i <= 6; i++)
            {
                if (int脳心血管層 == i)
                {
                    label脳血管リスク_血圧Array[i].BackColor = mm詳細色.bgMark;
                }
            }

            for (int i = 1; i <= 3; i++)
            {
                if (int血圧層 == i)
                {
                    label脳血管リスク_層別Array[i].BackColor = mm詳細色.bgMark;
                }
            }
            for (int i = 1; i <= 3; i++)
            {
                for (int ii = 1; ii <= 6; ii++)
                {
                    if (ii == int脳心血管層 && i == int血圧層)
                    {
                        label脳血管リスク_表Array[i + (ii - 1) * 3].Font = new System.Drawing.Font( label脳血管リスク_表Array[i + (ii - 1) * 3].Font, System.Drawing.FontStyle.Bold);
                    }
                }
            }
            label層別化.Text = mm40Database.sqlCString(rs.Rows[0]["脳心血管_リスク判定"]);


            return;
            void set(string colName, System.Windows.Forms.Label lable危険因子,  System.Windows.Forms.Label label予後因子, int v) {
                int i = mm40Database.sqlCInt(rs.Rows[0][colName]);
                lable危険因子.BackColor = i == 0 ? mm詳細色.bgNull : mm詳細色.bgMark;
                if (label予後因子 != null)
                {
                    label予後因子.Visible = i >= v;
                }
            }
        }


        void XSetlabel脳血管リスク_血圧Array()
        {
            this.label脳血管リスク_血圧Array[1] = this.label脳血管リスク_血圧1;
            this.label脳血管リスク_血圧Array[2] = this.label脳血管リスク_血圧2;
            this.label脳血管リスク_血圧Array[3] = this.label脳血管リスク_血圧3;
            this.label脳血管リスク_血圧Array[4] = this.label脳血管リスク_血圧4;
            this.label脳血管リスク_血圧Array[5] = this.label脳血管リスク_血圧5;
            this.label脳血管リスク_血圧Array[6] = this.label脳血管リスク_血圧6;
        }
        void XSetlabel脳血管リスク_層別Array()
        {
            this.label脳血管リスク_層別Array[1] = this.label脳血管リスク_層別1;
            this.label脳血管リスク_層別Array[2] = this.label脳血管リスク_層別2;
            this.label脳血管リスク_層別Array[3] = this.label脳血管リスク_層別3;
        }

        void XSetlabel脳血管リスク_表Array()
        {
            this.label脳血管リスク_表Array[ 1] = this.label脳血管リスク_表1;
            this.label脳血管リスク_表Array[2] = this.label脳血管リスク_表2;
            this.label脳血管リスク_表Array[3] = this.label脳血管リスク_表3;
            this.label脳血管リスク_表Array[4] = this.label脳血管リスク_表4;
            this.label脳血管リスク_表Array[5] = this.label脳血管リスク_表5;
            this.label脳血管リスク_表Array[6] = this.label脳血管リスク_表6;
            this.label脳血管リスク_表Array[7] = this.label脳血管リスク_表7;
            this.label脳血管リスク_表Array[8] = this.label脳血管リスク_表8;
            this.label脳血管リスク_表Array[9] = this.label脳血管リスク_表9;
            this.label脳血管リスク_表Array[10] = this.label脳血管リスク_表10;
            this.label脳血管リスク_表Array[11] = this.label脳血管リスク_表11;
            this.label脳血管リスク_表Array[12] = this.label脳血管リスク_表12;
            this.label脳血管リスク_表Array[13] = this.label脳血管リスク_表13;
            this.label脳血管リスク_表Array[14] = this.label脳血管リスク_表14;
            this.label脳血管リスク_表Array[15] = this.label脳血管リスク_表15;
            this.label脳血管リスク_表Array[16] = this.label脳血管リスク_表16;
            this.label脳血管リスク_表Array[17] = this.label脳血管リスク_表17;
            this.label脳血管リスク_表Array[18] = this.label脳血管リスク_表18;
        }
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label脳血管リスク_層別1 = new System.Windows.Forms.Label();
            this.label脳血管リスク_層別2 = new System.Windows.Forms.Label();
            this.label脳血管リスク_層別3 = new System.Windows.Forms.Label();
            this.label脳血管リスク_血圧1 = new System.Windows.Forms.Label();
            this.label脳血管リスク_血圧2 = new System.Windows.Forms.Label();
            this.label脳血管リスク_血圧3 = new System.Windows.Forms.Label();
            this.label脳血管リスク_血圧4 = new System.Windows.Forms.Label();
            this.label脳血管リスク_血圧5 = new System.Windows.Forms.Label();
            this.label脳血管リスク_血圧6 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表1 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表4 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表7 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表10 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表13 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表16 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表17 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表14 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表11 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表8 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表5 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表2 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表18 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表15 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表12 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表9 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表6 = new System.Windows.Forms.Label();
            this.label脳血管リスク_表3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label脳血管リスク危険因子1 = new System.Windows.Forms.Label();
            this.label脳血管リスク危険因子2 = new System.Windows.Forms.Label();
            this.label脳血管リスク危険因子3 = new System.Windows.Forms.Label();
            this.label脳血管リスク危険因子4 = new System.Windows.Forms.Label();
            this.label脳血管リスク危険因子5 = new System.Windows.Forms.Label();
            this.label脳血管リスク臓器障害5 = new System.Windows.Forms.Label();
            this.label脳血管リスク臓器障害4 = new System.Windows.Forms.Label();
            this.label脳血管リスク臓器障害3 = new System.Windows.Forms.Label();
            this.label脳血管リスク臓器障害2 = new System.Windows.Forms.Label();
            this.label脳血管リスク臓器障害1 = new System.Windows.Forms.Label();
            this.label脳血管リスク危険因子7 = new System.Windows.Forms.Label();
            this.label血圧降圧目標値3 = new System.Windows.Forms.Label();
            this.label血圧降圧目標値1 = new System.Windows.Forms.Label();
            this.label血圧降圧目標値2 = new System.Windows.Forms.Label();
            this.label層別化 = new System.Windows.Forms.Label();
            this.label脳血管リスク_Point = new System.Windows.Forms.Label();
            this.label脳血管リスク危険因子8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label予後＿年齢 = new System.Windows.Forms.Label();
            this.label予後＿糖尿病 = new System.Windows.Forms.Label();
            this.label予後＿脳 = new System.Windows.Forms.Label();
            this.label予後＿男性 = new System.Windows.Forms.Label();
            this.label予後＿喫煙 = new System.Windows.Forms.Label();
            this.label予後＿脂質 = new System.Windows.Forms.Label();
            this.label予後＿心臓 = new System.Windows.Forms.Label();
            this.label予後＿腎臓 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(5, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "血圧";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(115, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "降圧目標";
            // 
            // label脳血管リスク_層別1
            // 
            this.label脳血管リスク_層別1.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_層別1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_層別1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_層別1.Location = new System.Drawing.Point(6, 172);
            this.label脳血管リスク_層別1.Name = "label脳血管リスク_層別1";
            this.label脳血管リスク_層別1.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_層別1.TabIndex = 14;
            this.label脳血管リスク_層別1.Text = "１層";
            this.label脳血管リスク_層別1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_層別2
            // 
            this.label脳血管リスク_層別2.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_層別2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_層別2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_層別2.Location = new System.Drawing.Point(6, 187);
            this.label脳血管リスク_層別2.Name = "label脳血管リスク_層別2";
            this.label脳血管リスク_層別2.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_層別2.TabIndex = 15;
            this.label脳血管リスク_層別2.Text = "２層";
            this.label脳血管リスク_層別2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_層別3
            // 
            this.label脳血管リスク_層別3.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_層別3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_層別3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_層別3.Location = new System.Drawing.Point(6, 202);
            this.label脳血管リスク_層別3.Name = "label脳血管リスク_層別3";
            this.label脳血管リスク_層別3.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_層別3.TabIndex = 16;
            this.label脳血管リスク_層別3.Text = "３層";
            this.label脳血管リスク_層別3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_血圧1
            // 
            this.label脳血管リスク_血圧1.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_血圧1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_血圧1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_血圧1.Location = new System.Drawing.Point(40, 157);
            this.label脳血管リスク_血圧1.Name = "label脳血管リスク_血圧1";
            this.label脳血管リスク_血圧1.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_血圧1.TabIndex = 17;
            this.label脳血管リスク_血圧1.Text = "正常";
            this.label脳血管リスク_血圧1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_血圧2
            // 
            this.label脳血管リスク_血圧2.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_血圧2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_血圧2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_血圧2.Location = new System.Drawing.Point(74, 157);
            this.label脳血管リスク_血圧2.Name = "label脳血管リスク_血圧2";
            this.label脳血管リスク_血圧2.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_血圧2.TabIndex = 18;
            this.label脳血管リスク_血圧2.Text = "正高";
            this.label脳血管リスク_血圧2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_血圧3
            // 
            this.label脳血管リスク_血圧3.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_血圧3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_血圧3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_血圧3.Location = new System.Drawing.Point(108, 157);
            this.label脳血管リスク_血圧3.Name = "label脳血管リスク_血圧3";
            this.label脳血管リスク_血圧3.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_血圧3.TabIndex = 19;
            this.label脳血管リスク_血圧3.Text = "高値";
            this.label脳血管リスク_血圧3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_血圧4
            // 
            this.label脳血管リスク_血圧4.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_血圧4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_血圧4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_血圧4.Location = new System.Drawing.Point(142, 157);
            this.label脳血管リスク_血圧4.Name = "label脳血管リスク_血圧4";
            this.label脳血管リスク_血圧4.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_血圧4.TabIndex = 20;
            this.label脳血管リスク_血圧4.Text = "Ⅰ度";
            this.label脳血管リスク_血圧4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_血圧5
            // 
            this.label脳血管リスク_血圧5.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_血圧5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_血圧5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_血圧5.Location = new System.Drawing.Point(176, 157);
            this.label脳血管リスク_血圧5.Name = "label脳血管リスク_血圧5";
            this.label脳血管リスク_血圧5.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_血圧5.TabIndex = 21;
            this.label脳血管リスク_血圧5.Text = "Ⅱ度";
            this.label脳血管リスク_血圧5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_血圧6
            // 
            this.label脳血管リスク_血圧6.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_血圧6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_血圧6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_血圧6.Location = new System.Drawing.Point(210, 157);
            this.label脳血管リスク_血圧6.Name = "label脳血管リスク_血圧6";
            this.label脳血管リスク_血圧6.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_血圧6.TabIndex = 22;
            this.label脳血管リスク_血圧6.Text = "Ⅲ度";
            this.label脳血管リスク_血圧6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表1
            // 
            this.label脳血管リスク_表1.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表1.Location = new System.Drawing.Point(40, 172);
            this.label脳血管リスク_表1.Name = "label脳血管リスク_表1";
            this.label脳血管リスク_表1.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表1.TabIndex = 23;
            this.label脳血管リスク_表1.Text = "無";
            this.label脳血管リスク_表1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表4
            // 
            this.label脳血管リスク_表4.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表4.Location = new System.Drawing.Point(74, 172);
            this.label脳血管リスク_表4.Name = "label脳血管リスク_表4";
            this.label脳血管リスク_表4.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表4.TabIndex = 24;
            this.label脳血管リスク_表4.Text = "無";
            this.label脳血管リスク_表4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表7
            // 
            this.label脳血管リスク_表7.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表7.Location = new System.Drawing.Point(108, 172);
            this.label脳血管リスク_表7.Name = "label脳血管リスク_表7";
            this.label脳血管リスク_表7.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表7.TabIndex = 25;
            this.label脳血管リスク_表7.Text = "低";
            this.label脳血管リスク_表7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表10
            // 
            this.label脳血管リスク_表10.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表10.Location = new System.Drawing.Point(142, 172);
            this.label脳血管リスク_表10.Name = "label脳血管リスク_表10";
            this.label脳血管リスク_表10.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表10.TabIndex = 26;
            this.label脳血管リスク_表10.Text = "低";
            this.label脳血管リスク_表10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表13
            // 
            this.label脳血管リスク_表13.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表13.Location = new System.Drawing.Point(176, 172);
            this.label脳血管リスク_表13.Name = "label脳血管リスク_表13";
            this.label脳血管リスク_表13.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表13.TabIndex = 27;
            this.label脳血管リスク_表13.Text = "中";
            this.label脳血管リスク_表13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表16
            // 
            this.label脳血管リスク_表16.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表16.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表16.Location = new System.Drawing.Point(210, 172);
            this.label脳血管リスク_表16.Name = "label脳血管リスク_表16";
            this.label脳血管リスク_表16.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表16.TabIndex = 28;
            this.label脳血管リスク_表16.Text = "高";
            this.label脳血管リスク_表16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表17
            // 
            this.label脳血管リスク_表17.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表17.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表17.Location = new System.Drawing.Point(210, 187);
            this.label脳血管リスク_表17.Name = "label脳血管リスク_表17";
            this.label脳血管リスク_表17.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表17.TabIndex = 34;
            this.label脳血管リスク_表17.Text = "高";
            this.label脳血管リスク_表17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表14
            // 
            this.label脳血管リスク_表14.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表14.Location = new System.Drawing.Point(176, 187);
            this.label脳血管リスク_表14.Name = "label脳血管リスク_表14";
            this.label脳血管リスク_表14.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表14.TabIndex = 33;
            this.label脳血管リスク_表14.Text = "高";
            this.label脳血管リスク_表14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表11
            // 
            this.label脳血管リスク_表11.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表11.Location = new System.Drawing.Point(142, 187);
            this.label脳血管リスク_表11.Name = "label脳血管リスク_表11";
            this.label脳血管リスク_表11.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表11.TabIndex = 32;
            this.label脳血管リスク_表11.Text = "中";
            this.label脳血管リスク_表11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表8
            // 
            this.label脳血管リスク_表8.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表8.Location = new System.Drawing.Point(108, 187);
            this.label脳血管リスク_表8.Name = "label脳血管リスク_表8";
            this.label脳血管リスク_表8.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表8.TabIndex = 31;
            this.label脳血管リスク_表8.Text = "中";
            this.label脳血管リスク_表8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表5
            // 
            this.label脳血管リスク_表5.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表5.Location = new System.Drawing.Point(74, 187);
            this.label脳血管リスク_表5.Name = "label脳血管リスク_表5";
            this.label脳血管リスク_表5.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表5.TabIndex = 30;
            this.label脳血管リスク_表5.Text = "無";
            this.label脳血管リスク_表5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表2
            // 
            this.label脳血管リスク_表2.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表2.Location = new System.Drawing.Point(40, 187);
            this.label脳血管リスク_表2.Name = "label脳血管リスク_表2";
            this.label脳血管リスク_表2.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表2.TabIndex = 29;
            this.label脳血管リスク_表2.Text = "無";
            this.label脳血管リスク_表2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表18
            // 
            this.label脳血管リスク_表18.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表18.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表18.Location = new System.Drawing.Point(210, 202);
            this.label脳血管リスク_表18.Name = "label脳血管リスク_表18";
            this.label脳血管リスク_表18.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表18.TabIndex = 40;
            this.label脳血管リスク_表18.Text = "高";
            this.label脳血管リスク_表18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表15
            // 
            this.label脳血管リスク_表15.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表15.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表15.Location = new System.Drawing.Point(176, 202);
            this.label脳血管リスク_表15.Name = "label脳血管リスク_表15";
            this.label脳血管リスク_表15.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表15.TabIndex = 39;
            this.label脳血管リスク_表15.Text = "高";
            this.label脳血管リスク_表15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表12
            // 
            this.label脳血管リスク_表12.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表12.Location = new System.Drawing.Point(142, 202);
            this.label脳血管リスク_表12.Name = "label脳血管リスク_表12";
            this.label脳血管リスク_表12.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表12.TabIndex = 38;
            this.label脳血管リスク_表12.Text = "高";
            this.label脳血管リスク_表12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表9
            // 
            this.label脳血管リスク_表9.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表9.Location = new System.Drawing.Point(108, 202);
            this.label脳血管リスク_表9.Name = "label脳血管リスク_表9";
            this.label脳血管リスク_表9.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表9.TabIndex = 37;
            this.label脳血管リスク_表9.Text = "高";
            this.label脳血管リスク_表9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表6
            // 
            this.label脳血管リスク_表6.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表6.Location = new System.Drawing.Point(74, 202);
            this.label脳血管リスク_表6.Name = "label脳血管リスク_表6";
            this.label脳血管リスク_表6.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表6.TabIndex = 36;
            this.label脳血管リスク_表6.Text = "無";
            this.label脳血管リスク_表6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク_表3
            // 
            this.label脳血管リスク_表3.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク_表3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク_表3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_表3.Location = new System.Drawing.Point(40, 202);
            this.label脳血管リスク_表3.Name = "label脳血管リスク_表3";
            this.label脳血管リスク_表3.Size = new System.Drawing.Size(35, 16);
            this.label脳血管リスク_表3.TabIndex = 35;
            this.label脳血管リスク_表3.Text = "無";
            this.label脳血管リスク_表3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(8, 232);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 41;
            this.label4.Text = "危険因子";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(168, 232);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 42;
            this.label5.Text = "臓器障害";
            // 
            // label脳血管リスク危険因子1
            // 
            this.label脳血管リスク危険因子1.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク危険因子1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク危険因子1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク危険因子1.Location = new System.Drawing.Point(8, 248);
            this.label脳血管リスク危険因子1.Name = "label脳血管リスク危険因子1";
            this.label脳血管リスク危険因子1.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク危険因子1.TabIndex = 43;
            this.label脳血管リスク危険因子1.Text = "年齢";
            this.label脳血管リスク危険因子1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク危険因子2
            // 
            this.label脳血管リスク危険因子2.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク危険因子2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク危険因子2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク危険因子2.Location = new System.Drawing.Point(8, 278);
            this.label脳血管リスク危険因子2.Name = "label脳血管リスク危険因子2";
            this.label脳血管リスク危険因子2.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク危険因子2.TabIndex = 44;
            this.label脳血管リスク危険因子2.Text = "喫煙";
            this.label脳血管リスク危険因子2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク危険因子3
            // 
            this.label脳血管リスク危険因子3.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク危険因子3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク危険因子3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク危険因子3.Location = new System.Drawing.Point(8, 293);
            this.label脳血管リスク危険因子3.Name = "label脳血管リスク危険因子3";
            this.label脳血管リスク危険因子3.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク危険因子3.TabIndex = 45;
            this.label脳血管リスク危険因子3.Text = "脂質";
            this.label脳血管リスク危険因子3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク危険因子4
            // 
            this.label脳血管リスク危険因子4.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク危険因子4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク危険因子4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク危険因子4.Location = new System.Drawing.Point(8, 308);
            this.label脳血管リスク危険因子4.Name = "label脳血管リスク危険因子4";
            this.label脳血管リスク危険因子4.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク危険因子4.TabIndex = 46;
            this.label脳血管リスク危険因子4.Text = "肥満";
            this.label脳血管リスク危険因子4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク危険因子5
            // 
            this.label脳血管リスク危険因子5.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク危険因子5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク危険因子5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク危険因子5.Location = new System.Drawing.Point(88, 248);
            this.label脳血管リスク危険因子5.Name = "label脳血管リスク危険因子5";
            this.label脳血管リスク危険因子5.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク危険因子5.TabIndex = 47;
            this.label脳血管リスク危険因子5.Text = "家族歴";
            this.label脳血管リスク危険因子5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク臓器障害5
            // 
            this.label脳血管リスク臓器障害5.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク臓器障害5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク臓器障害5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク臓器障害5.Location = new System.Drawing.Point(168, 308);
            this.label脳血管リスク臓器障害5.Name = "label脳血管リスク臓器障害5";
            this.label脳血管リスク臓器障害5.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク臓器障害5.TabIndex = 53;
            this.label脳血管リスク臓器障害5.Text = "眼底";
            this.label脳血管リスク臓器障害5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク臓器障害4
            // 
            this.label脳血管リスク臓器障害4.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク臓器障害4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク臓器障害4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク臓器障害4.Location = new System.Drawing.Point(168, 293);
            this.label脳血管リスク臓器障害4.Name = "label脳血管リスク臓器障害4";
            this.label脳血管リスク臓器障害4.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク臓器障害4.TabIndex = 52;
            this.label脳血管リスク臓器障害4.Text = "血管";
            this.label脳血管リスク臓器障害4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク臓器障害3
            // 
            this.label脳血管リスク臓器障害3.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク臓器障害3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク臓器障害3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク臓器障害3.Location = new System.Drawing.Point(168, 278);
            this.label脳血管リスク臓器障害3.Name = "label脳血管リスク臓器障害3";
            this.label脳血管リスク臓器障害3.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク臓器障害3.TabIndex = 51;
            this.label脳血管リスク臓器障害3.Text = "腎臓";
            this.label脳血管リスク臓器障害3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク臓器障害2
            // 
            this.label脳血管リスク臓器障害2.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク臓器障害2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク臓器障害2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク臓器障害2.Location = new System.Drawing.Point(168, 263);
            this.label脳血管リスク臓器障害2.Name = "label脳血管リスク臓器障害2";
            this.label脳血管リスク臓器障害2.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク臓器障害2.TabIndex = 50;
            this.label脳血管リスク臓器障害2.Text = "心臓";
            this.label脳血管リスク臓器障害2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク臓器障害1
            // 
            this.label脳血管リスク臓器障害1.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク臓器障害1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク臓器障害1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク臓器障害1.Location = new System.Drawing.Point(168, 248);
            this.label脳血管リスク臓器障害1.Name = "label脳血管リスク臓器障害1";
            this.label脳血管リスク臓器障害1.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク臓器障害1.TabIndex = 49;
            this.label脳血管リスク臓器障害1.Text = "脳";
            this.label脳血管リスク臓器障害1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label脳血管リスク危険因子7
            // 
            this.label脳血管リスク危険因子7.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク危険因子7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク危険因子7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク危険因子7.Location = new System.Drawing.Point(88, 263);
            this.label脳血管リスク危険因子7.Name = "label脳血管リスク危険因子7";
            this.label脳血管リスク危険因子7.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク危険因子7.TabIndex = 54;
            this.label脳血管リスク危険因子7.Text = "糖尿病";
            this.label脳血管リスク危険因子7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label血圧降圧目標値3
            // 
            this.label血圧降圧目標値3.BackColor = System.Drawing.Color.White;
            this.label血圧降圧目標値3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label血圧降圧目標値3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label血圧降圧目標値3.Location = new System.Drawing.Point(7, 79);
            this.label血圧降圧目標値3.Name = "label血圧降圧目標値3";
            this.label血圧降圧目標値3.Size = new System.Drawing.Size(146, 18);
            this.label血圧降圧目標値3.TabIndex = 55;
            this.label血圧降圧目標値3.Text = "糖尿病";
            this.label血圧降圧目標値3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label血圧降圧目標値1
            // 
            this.label血圧降圧目標値1.AutoSize = true;
            this.label血圧降圧目標値1.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label血圧降圧目標値1.Location = new System.Drawing.Point(117, 48);
            this.label血圧降圧目標値1.Name = "label血圧降圧目標値1";
            this.label血圧降圧目標値1.Size = new System.Drawing.Size(26, 27);
            this.label血圧降圧目標値1.TabIndex = 56;
            this.label血圧降圧目標値1.Text = "0";
            // 
            // label血圧降圧目標値2
            // 
            this.label血圧降圧目標値2.AutoSize = true;
            this.label血圧降圧目標値2.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label血圧降圧目標値2.Location = new System.Drawing.Point(3, 48);
            this.label血圧降圧目標値2.Name = "label血圧降圧目標値2";
            this.label血圧降圧目標値2.Size = new System.Drawing.Size(26, 27);
            this.label血圧降圧目標値2.TabIndex = 57;
            this.label血圧降圧目標値2.Text = "0";
            // 
            // label層別化
            // 
            this.label層別化.AutoSize = true;
            this.label層別化.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label層別化.Location = new System.Drawing.Point(3, 112);
            this.label層別化.Name = "label層別化";
            this.label層別化.Size = new System.Drawing.Size(95, 27);
            this.label層別化.TabIndex = 58;
            this.label層別化.Text = "テキスト";
            // 
            // label脳血管リスク_Point
            // 
            this.label脳血管リスク_Point.AutoSize = true;
            this.label脳血管リスク_Point.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク_Point.Location = new System.Drawing.Point(145, 128);
            this.label脳血管リスク_Point.Name = "label脳血管リスク_Point";
            this.label脳血管リスク_Point.Size = new System.Drawing.Size(22, 15);
            this.label脳血管リスク_Point.TabIndex = 59;
            this.label脳血管リスク_Point.Text = "○";
            this.label脳血管リスク_Point.Visible = false;
            // 
            // label脳血管リスク危険因子8
            // 
            this.label脳血管リスク危険因子8.BackColor = System.Drawing.Color.White;
            this.label脳血管リスク危険因子8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label脳血管リスク危険因子8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label脳血管リスク危険因子8.Location = new System.Drawing.Point(8, 263);
            this.label脳血管リスク危険因子8.Name = "label脳血管リスク危険因子8";
            this.label脳血管リスク危険因子8.Size = new System.Drawing.Size(56, 16);
            this.label脳血管リスク危険因子8.TabIndex = 60;
            this.label脳血管リスク危険因子8.Text = "男性";
            this.label脳血管リスク危険因子8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(168, 248);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 15);
            this.label6.TabIndex = 61;
            this.label6.Text = "★";
            // 
            // label予後＿年齢
            // 
            this.label予後＿年齢.AutoSize = true;
            this.label予後＿年齢.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label予後＿年齢.Location = new System.Drawing.Point(64, 248);
            this.label予後＿年齢.Name = "label予後＿年齢";
            this.label予後＿年齢.Size = new System.Drawing.Size(22, 15);
            this.label予後＿年齢.TabIndex = 62;
            this.label予後＿年齢.Text = "★";
            // 
            // label予後＿糖尿病
            // 
            this.label予後＿糖尿病.AutoSize = true;
            this.label予後＿糖尿病.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label予後＿糖尿病.Location = new System.Drawing.Point(144, 264);
            this.label予後＿糖尿病.Name = "label予後＿糖尿病";
            this.label予後＿糖尿病.Size = new System.Drawing.Size(22, 15);
            this.label予後＿糖尿病.TabIndex = 63;
            this.label予後＿糖尿病.Text = "★";
            // 
            // label予後＿脳
            // 
            this.label予後＿脳.AutoSize = true;
            this.label予後＿脳.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label予後＿脳.Location = new System.Drawing.Point(224, 248);
            this.label予後＿脳.Name = "label予後＿脳";
            this.label予後＿脳.Size = new System.Drawing.Size(22, 15);
            this.label予後＿脳.TabIndex = 67;
            this.label予後＿脳.Text = "★";
            // 
            // label予後＿男性
            // 
            this.label予後＿男性.AutoSize = true;
            this.label予後＿男性.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label予後＿男性.Location = new System.Drawing.Point(64, 263);
            this.label予後＿男性.Name = "label予後＿男性";
            this.label予後＿男性.Size = new System.Drawing.Size(22, 15);
            this.label予後＿男性.TabIndex = 68;
            this.label予後＿男性.Text = "★";
            // 
            // label予後＿喫煙
            // 
            this.label予後＿喫煙.AutoSize = true;
            this.label予後＿喫煙.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label予後＿喫煙.Location = new System.Drawing.Point(64, 278);
            this.label予後＿喫煙.Name = "label予後＿喫煙";
            this.label予後＿喫煙.Size = new System.Drawing.Size(22, 15);
            this.label予後＿喫煙.TabIndex = 69;
            this.label予後＿喫煙.Text = "★";
            // 
            // label予後＿脂質
            // 
            this.label予後＿脂質.AutoSize = true;
            this.label予後＿脂質.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label予後＿脂質.Location = new System.Drawing.Point(64, 293);
            this.label予後＿脂質.Name = "label予後＿脂質";
            this.label予後＿脂質.Size = new System.Drawing.Size(22, 15);
            this.label予後＿脂質.TabIndex = 70;
            this.label予後＿脂質.Text = "★";
            // 
            // label予後＿心臓
            // 
            this.label予後＿心臓.AutoSize = true;
            this.label予後＿心臓.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label予後＿心臓.Location = new System.Drawing.Point(224, 263);
            this.label予後＿心臓.Name = "label予後＿心臓";
            this.label予後＿心臓.Size = new System.Drawing.Size(22, 15);
            this.label予後＿心臓.TabIndex = 71;
            this.label予後＿心臓.Text = "★";
            // 
            // label予後＿腎臓
            // 
            this.label予後＿腎臓.AutoSize = true;
            this.label予後＿腎臓.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label予後＿腎臓.Location = new System.Drawing.Point(224, 278);
            this.label予後＿腎臓.Name = "label予後＿腎臓";
            this.label予後＿腎臓.Size = new System.Drawing.Size(22, 15);
            this.label予後＿腎臓.TabIndex = 72;
            this.label予後＿腎臓.Text = "★";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(8, 328);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(225, 13);
            this.label17.TabIndex = 75;
            this.label17.Text = "★は予後影響因子（リスク層別化に使用）";
            // 
            // uc心血管リスク層別化
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label予後＿腎臓);
            this.Controls.Add(this.label予後＿心臓);
            this.Controls.Add(this.label予後＿脂質);
            this.Controls.Add(this.label予後＿喫煙);
            this.Controls.Add(this.label予後＿男性);
            this.Controls.Add(this.label脳血管リスク臓器障害5);
            this.Controls.Add(this.label予後＿脳);
            this.Controls.Add(this.label脳血管リスク臓器障害3);
            this.Controls.Add(this.label脳血管リスク臓器障害1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label脳血管リスク危険因子8);
            this.Controls.Add(this.label脳血管リスク_Point);
            this.Controls.Add(this.label層別化);
            this.Controls.Add(this.label血圧降圧目標値2);
            this.Controls.Add(this.label血圧降圧目標値1);
            this.Controls.Add(this.label血圧降圧目標値3);
            this.Controls.Add(this.label脳血管リスク危険因子7);
            this.Controls.Add(this.label脳血管リスク危険因子5);
            this.Controls.Add(this.label脳血管リスク危険因子4);
            this.Controls.Add(this.label脳血管リスク危険因子3);
            this.Controls.Add(this.label脳血管リスク危険因子2);
            this.Controls.Add(this.label脳血管リスク危険因子1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label脳血管リスク_表18);
            this.Controls.Add(this.label脳血管リスク_表15);
            this.Controls.Add(this.label脳血管リスク_表12);
            this.Controls.Add(this.label脳血管リスク_表9);
            this.Controls.Add(this.label脳血管リスク_表6);
            this.Controls.Add(this.label脳血管リスク_表3);
            this.Controls.Add(this.label脳血管リスク_表17);
            this.Controls.Add(this.label脳血管リスク_表14);
            this.Controls.Add(this.label脳血管リスク_表11);
            this.Controls.Add(this.label脳血管リスク_表8);
            this.Controls.Add(this.label脳血管リスク_表5);
            this.Controls.Add(this.label脳血管リスク_表2);
            this.Controls.Add(this.label脳血管リスク_表16);
            this.Controls.Add(this.label脳血管リスク_表13);
            this.Controls.Add(this.label脳血管リスク_表10);
            this.Controls.Add(this.label脳血管リスク_表7);
            this.Controls.Add(this.label脳血管リスク_表4);
            this.Controls.Add(this.label脳血管リスク_表1);
            this.Controls.Add(this.label脳血管リスク_血圧6);
            this.Controls.Add(this.label脳血管リスク_血圧5);
            this.Controls.Add(this.label脳血管リスク_血圧4);
            this.Controls.Add(this.label脳血管リスク_血圧3);
            this.Controls.Add(this.label脳血管リスク_血圧2);
            this.Controls.Add(this.label脳血管リスク_血圧1);
            this.Controls.Add(this.label脳血管リスク_層別3);
            this.Controls.Add(this.label脳血管リスク_層別2);
            this.Controls.Add(this.label脳血管リスク_層別1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label予後＿年齢);
            this.Controls.Add(this.label予後＿糖尿病);
            this.Controls.Add(this.label脳血管リスク臓器障害2);
            this.Controls.Add(this.label脳血管リスク臓器障害4);
            this.Name = "uc心血管リスク層別化";
            this.Size = new System.Drawing.Size(250, 349);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label脳血管リスク_層別1;
        private System.Windows.Forms.Label label脳血管リスク_層別2;
        private System.Windows.Forms.Label label脳血管リスク_層別3;
        private System.Windows.Forms.Label label脳血管リスク_血圧1;
        private System.Windows.Forms.Label label脳血管リスク_血圧2;
        private System.Windows.Forms.Label label脳血管リスク_血圧3;
        private System.Windows.Forms.Label label脳血管リスク_血圧4;
        private System.Windows.Forms.Label label脳血管リスク_血圧5;
        private System.Windows.Forms.Label label脳血管リスク_血圧6;
        private System.Windows.Forms.Label label脳血管リスク_表1;
        private System.Windows.Forms.Label label脳血管リスク_表4;
        private System.Windows.Forms.Label label脳血管リスク_表7;
        private System.Windows.Forms.Label label脳血管リスク_表10;
        private System.Windows.Forms.Label label脳血管リスク_表13;
        private System.Windows.Forms.Label label脳血管リスク_表16;
        private System.Windows.Forms.Label label脳血管リスク_表17;
        private System.Windows.Forms.Label label脳血管リスク_表14;
        private System.Windows.Forms.Label label脳血管リスク_表11;
        private System.Windows.Forms.Label label脳血管リスク_表8;
        private System.Windows.Forms.Label label脳血管リスク_表5;
        private System.Windows.Forms.Label label脳血管リスク_表2;
        private System.Windows.Forms.Label label脳血管リスク_表18;
        private System.Windows.Forms.Label label脳血管リスク_表15;
        private System.Windows.Forms.Label label脳血管リスク_表12;
        private System.Windows.Forms.Label label脳血管リスク_表9;
        private System.Windows.Forms.Label label脳血管リスク_表6;
        private System.Windows.Forms.Label label脳血管リスク_表3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label脳血管リスク危険因子1;
        private System.Windows.Forms.Label label脳血管リスク危険因子2;
        private System.Windows.Forms.Label label脳血管リスク危険因子3;
        private System.Windows.Forms.Label label脳血管リスク危険因子4;
        private System.Windows.Forms.Label label脳血管リスク危険因子5;
        private System.Windows.Forms.Label label脳血管リスク臓器障害5;
        private System.Windows.Forms.Label label脳血管リスク臓器障害4;
        private System.Windows.Forms.Label label脳血管リスク臓器障害3;
        private System.Windows.Forms.Label label脳血管リスク臓器障害2;
        private System.Windows.Forms.Label label脳血管リスク臓器障害1;
        private System.Windows.Forms.Label label脳血管リスク危険因子7;
        private System.Windows.Forms.Label label血圧降圧目標値3;
        private System.Windows.Forms.Label label血圧降圧目標値1;
        private System.Windows.Forms.Label label血圧降圧目標値2;
        private System.Windows.Forms.Label label層別化;
        private System.Windows.Forms.Label label脳血管リスク_Point;
        private System.Windows.Forms.Label label脳血管リスク危険因子8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label予後＿年齢;
        private System.Windows.Forms.Label label予後＿糖尿病;
        private System.Windows.Forms.Label label予後＿脳;
        private System.Windows.Forms.Label label予後＿男性;
        private System.Windows.Forms.Label label予後＿喫煙;
        private System.Windows.Forms.Label label予後＿脂質;
        private System.Windows.Forms.Label label予後＿心臓;
        private System.Windows.Forms.Label label予後＿腎臓;
        private System.Windows.Forms.Label label17;
    }
}
