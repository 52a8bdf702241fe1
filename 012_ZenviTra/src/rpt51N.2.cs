/*
 * Fills one detail section of an ActiveReports section report for each row of the data reader ds.
 * rpt51N_FetchData moves the reader forward one row at a time and turns the sex code into a
 * display word. detail_Format then reads the current row to fill the controls. It first copies the
 * verdict colours from the shared colour settings onto the legend labels lblColor4 to lblColor9,
 * and 判定値色設定 later copies those labels' colours onto value boxes, so doReportInit must run before
 * any layer that colours a result. The layers fill the header (dates, sex, age, configured ID,
 * address and name), the treatment and medication flags for each organ group, the vascular, kidney
 * and fundus findings, and insulin indices computed from load-test values.
 */
namespace ZenviTra
{
    using System;
    using System.Drawing;
    using System.Collections;
    using System.Collections.Generic;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;

    public partial class rpt51N : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Copies the verdict colours for levels 4 to 9 from the shared colour settings onto the
        /// legend labels. 判定値色設定 reads these labels back instead of the settings, so this must run
        /// before any result box is coloured. Levels 8 and 9 also get white text. Levels 4 to 7
        /// keep whatever foreground colour the labels already have.
        /// </summary>
        private void doReportInit()
        {
            //色付きの判定値
            //判定４色設定
            lblColor4.BackColor = mm50simple.実行環境.色設定.mm40判定値色(4);
            //判定５色設定
            lblColor5.BackColor = mm50simple.実行環境.色設定.mm40判定値色(5);
            //判定６色設定
            lblColor6.BackColor = mm50simple.実行環境.色設定.mm40判定値色(6);
            //判定７色設定
            lblColor7.BackColor = mm50simple.実行環境.色設定.mm40判定値色(7);
            //要医療色設定
            lblColor8.BackColor = mm50simple.実行環境.色設定.mm40判定値色(8);
            //治療中色設定
            lblColor9.BackColor = mm50simple.実行環境.色設定.mm40判定値色(9);
            //要医療色文字色設定
            lblColor8.ForeColor = Color.FromArgb(255, 255, 255);
            //治療中色文字色設定
            lblColor9.ForeColor = Color.FromArgb(255, 255, 255);

        }
        /// <summary>
        /// Supplies one record to the report on each call. A successful ds.Read() leaves the reader
        /// on the row that the detail_Format layers then read, and EOF false asks the report for
        /// another record. When Read returns false, the reader is closed and EOF true ends the
        /// report.
        /// </summary>
        private void rpt51N_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // A reader with no rows at all is treated as an error, not an empty report. EOF is set
            // to true and an exception is thrown. The catch below rethrows every failure as a new
            // Exception that carries only the original message.
            try
            {
                //データベースから読み込むデータが有る場合の処理
                if (ds.HasRows)
                {
                    //DataReaderのデータ有り無しフラグの取得
                    if (ds.Read())
                    {
                        //性別の取得(true:データ正常時)
                        xSex = clsFunc.sqlCstr(ds["個人_性別"]);
                        // Only codes "1" and "2" are replaced by display words. Any other value,
                        // including the empty string, reaches Fld_性別 unchanged.
                        if (xSex == "1")
                        {
                            xSex = "男";
                        }
                        if (xSex == "2")
                        {
                            xSex = "女";
                        }
                        //データが残っています
                        eArgs.EOF = false;
                    }
                    //DataReaderのデータ有り無しフラグの取得(true:データ無し時)
                    else
                    {
                        //データリーダーを閉じる
                        ds.Close();
                        //データが残っていません
                        eArgs.EOF = true;
                    }
                }
                //読み込むデータが無い場合の処理
                else
                {
                    //データが残っていません
                    eArgs.EOF = true;
                    //例外エラーを通知
                    throw new Exception("データがありませんでした。");
                }
            }
            catch (Exception ex)
            {
                //データが残っていません
                eArgs.EOF = true;
                //呼出し元へ通知
                throw new Exception(ex.Message);
            }
        }
        //判定値の色設定
        private void 判定値色設定(TextBox lbl, string pvalue)
        {
            // Starts from a white background and black text, so an empty or non-numeric verdict
            // leaves the box uncoloured. The reset also matters because the same control is
            // formatted again for every record.
            lbl.BackColor = Color.FromArgb(255, 255, 255);
            lbl.ForeColor = Color.Black;
            // An empty verdict skips the lookup. A value is coloured only when clsFunc.IsNumeric
            // accepts it.
            if (pvalue != "")
            {
                if (clsFunc.IsNumeric(pvalue))
                {
                    // The switch compares strings, not numbers. A value such as "04" or "4.0" may
                    // pass the numeric test but still falls to the default white case.
                    switch (pvalue)
                    {
                        case "0":
                            //背景　白　文字黒
                            lbl.BackColor = Color.FromArgb(255, 255, 255);
                            lbl.ForeColor = Color.Black;
                            break;
                        case "1":
                            //背景　白　文字黒
                            lbl.BackColor = Color.FromArgb(255, 255, 255);
                            lbl.ForeColor = Color.Black;
                            break;
                        case "2":
                            //背景　白　文字黒
                            lbl.BackColor = Color.FromArgb(255, 255, 255);
                            lbl.ForeColor = Color.Black;
                            break;
                        case "3":
                            //背景　白　文字黒
                            lbl.BackColor = Color.FromArgb(255, 255, 255);
                            lbl.ForeColor = Color.Black;
                            break;
                        // Verdicts 4 to 9 copy both colours from the matching legend label, which
                        // doReportInit has already set. Changing a legend colour therefore changes
                        // every box with that verdict.
                        case "4":
                            lbl.BackColor = lblColor4.BackColor;
                            lbl.ForeColor = lblColor4.ForeColor;
                            break;
                        case "5":
                            lbl.BackColor = lblColor5.BackColor;
                            lbl.ForeColor = lblColor5.ForeColor;
                            break;
                        case "6":
                            lbl.BackColor = lblColor6.BackColor;
                            lbl.ForeColor = lblColor6.ForeColor;
                            break;
                        case "7":
                            lbl.BackColor = lblColor7.BackColor;
                            lbl.ForeColor = lblColor7.ForeColor;
                            break;
                        case "8":
                            lbl.ForeColor = lblColor8.ForeColor;
                            lbl.BackColor = lblColor8.BackColor;
                            break;
                        case "9":
                            lbl.ForeColor = lblColor9.ForeColor;
                            lbl.BackColor = lblColor9.BackColor;
                            break;
                        // Verdict "10" reuses the level-9 legend colours. Anything above 10 falls
                        // to the default white.
                        case "10":
                            lbl.ForeColor = lblColor9.ForeColor;
                            lbl.BackColor = lblColor9.BackColor;
                            break;
                        default:
                            //背景　白　文字黒
                            lbl.BackColor = Color.FromArgb(255, 255, 255);
                            lbl.ForeColor = Color.Black;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Shows the label when any entry in pFields is exactly "1", and stops at the first match.
        /// An empty list, or a list holding only other values such as "" or "2", leaves the label
        /// hidden.
        /// </summary>
        private void 治療中判定共通処理(Label plabel, ArrayList pFields)
        {
            plabel.Visible = false;
            for (int i = 0; i < pFields.Count; i++)
            {
                if (pFields[i].ToString() == "1")
                {
                    plabel.Visible = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Tri-state check over the flags. Any "1" shows plabel1 at once. Otherwise plabel2 is
        /// shown only if at least one entry is "2". With no flags, or flags that are all neither
        /// "1" nor "2", both shapes stay hidden.
        /// </summary>
        private void HbA1c治療中判定処理(Shape plabel1, Shape plabel2, ArrayList pFields)
        {
            plabel1.Visible = false;
            plabel2.Visible = false;
            int ninzu = 0;
            for (int i = 0; i < pFields.Count; i++)
            {
                if (pFields[i].ToString() == "1")
                {
                    plabel1.Visible = true;
                    return;
                }
                else if (pFields[i].ToString() == "2")
                {
                    continue;
                }
                else
                {
                    ninzu++;
                }
            }
            // ninzu counts the entries that are neither "1" nor "2". Because a "1" returned
            // earlier, ninzu < Count means at least one "2" was seen. For example, {"2", "", ""}
            // gives ninzu 2 < 3, so plabel2 is shown.
            if (ninzu < pFields.Count)
            {
                plabel2.Visible = true;
            }
        }
        /// <summary>
        /// Builds a disease-name caption from flags keyed as "prefix_name", taking the text after
        /// the first underscore as the name. Keys are visited in the dictionary's enumeration
        /// order. At most two distinct names are shown, joined with "、". When no flag is "1", the
        /// box is left hidden with empty text.
        /// </summary>
        private void 病名表示処理(TextBox blabel1, Dictionary<string, string> diction)
        {
            string str病名 = "";
            blabel1.Visible = false;
            int iIndx;
            foreach (string key in diction.Keys)
            {
                if (diction[key] == "1")
                {
                    // The first flagged key sets the name and makes the box visible. Later keys
                    // take the else branch.
                    if (str病名 == "")
                    {
                        blabel1.Visible = true;
                        iIndx = key.IndexOf("_", 0);
                        str病名 = key.Substring(iIndx + 1);
                    }
                    else
                    {
                        iIndx = key.IndexOf("_", 0);
                        // The treatment and medication keys for the same disease share a name. A
                        // second hit with the same name is skipped rather than listed twice. For
                        // example, 治療中_脳梗塞 and 服薬中_脳梗塞 both flagged still give just 脳梗塞.
                        if (str病名 == key.Substring(iIndx + 1))
                        {
                            continue;
                        }
                        // The second distinct name ends the search. For example, flags on 脳梗塞 and
                        // then 脳出血 give "脳梗塞、脳出血", and any further flagged names are not shown.
                        str病名 = str病名 + "、" + key.Substring(iIndx + 1);
                        blabel1.Text = str病名;
                        return;
                    }
                }
            }
            blabel1.Text = str病名;
        }
        /// <summary>
        /// Runs for each detail record after rpt51N_FetchData has positioned ds on its row. Every
        /// layer reads ds directly, so they only make sense while the reader is on that row.
        /// </summary>
        private void detail_Format(object sender, EventArgs eArgs)
        {
            try
            {
                // doReportInit comes first because the later layers call 判定値色設定, which copies
                // colours from the legend labels it sets.
                doReportInit();
                doSetFirstlayer();
                doSetSecondlayer();
                doSetThirdlayer();
                doSetFourthlayer();
                doSetFifthlayer();
                doSetSixthlayer();
                doSetSeventhlayer();
                doSet糖尿病追加健診項目();
            }
            catch (Exception ex)
            {
                //呼出し元へ通知
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// レイアウト上の１行目の左下項目を制御する時の設定です。
        /// </summary>
        private void doSetFirstlayer()
        {
            //制御用に各ラベルをダミー登録します。　不可視化にしておきます。
            Fld_作成年月日.Visible = false;
            Fld_健診日.Visible = false;
            Fld_性別.Visible = false;
            Fld_個人_年齢.Visible = false;
            Fld_生年月日.Visible = false;
            // 作成年月日
            Fld_作成年月日.Text = mm50ReportBase.mmReportLib.chg和暦(System.DateTime.Now.ToString());
            // The creation date comes from the current clock when the section is formatted,
            // converted by chg和暦. It is not read from the data.
            Fld_作成年月日.Visible = true;
            //健診日
            Fld_健診日.Text = mm50ReportBase.mmReportLib.chg和暦(clsFunc.sqlCstr(ds["実施年月日"]));
            Fld_健診日.Visible = true;
            //性別
            Fld_性別.Text = xSex;
            Fld_性別.Visible = true;
            // The age column depends on the display setting. The fiscal-year-end age is used for
            // c_int年度末年齢, and the age on the check-up date for c_int検診日年齢.
            if (m_int年齢表示設定 == c_int年度末年齢)
            {
                //年齢
                Fld_個人_年齢.Text = clsFunc.sqlCstr(ds["個人_年度末年齢"]);
            }
            else if (m_int年齢表示設定 == c_int検診日年齢)
            {
                Fld_個人_年齢.Text = clsFunc.sqlCstr(ds["個人_健診日年齢"]);
            }
            else
            {
                // Any other setting value falls back to the fiscal-year-end age.
                Fld_個人_年齢.Text = clsFunc.sqlCstr(ds["個人_年度末年齢"]);
            }
            Fld_個人_年齢.Visible = true;
            //生年月日
            Fld_生年月日.Text = mm50ReportBase.mmReportLib.chg和暦(clsFunc.sqlCstr(ds["個人_生年月日"]));
            Fld_生年月日.Visible = true;
            //追加項目
            追加項目設定();
        }
        /// <summary>
        /// Fills the configurable header items. Additional items 1 to 5 supply the ID, two address
        /// parts, the municipality and the street number, and item 10 chooses the address layout.
        /// The name display setting then picks which name fields are shown. Settings are read again
        /// through cls一覧設定HDR and cls追加表示項目 for gID on every record.
        /// </summary>
        private void 追加項目設定()
        {
            cls追加表示項目 cls一覧追加項目 = null;
            string fieldName = "";
            string cls追加情報 = "";
            string str住所1 = string.Empty;
            string str住所2 = string.Empty;
            string str市町村 = string.Empty;
            string str番地 = string.Empty;
            bool b1行目 = false;
            int int_最終改行なしカウント = 0;
            Fld_住所.Text = "";
            Fld_住所.Visible = false;
            Field_CU_PersonalId.Text = "";
            //個人番号出力の判定
            //個人番号出力判定処理
            設定情報 = new cls一覧設定HDR(gID);
            // The prefix symbol before the ID is chosen by setting 1, 2 or 3. Any other value
            // falls back to "No.".
            switch (設定情報.個人番号記号)
            {
                case 1:
                    Fld_No.Text = "No.";
                    break;
                case 2:
                    Fld_No.Text = "〒";
                    break;
                case 3:
                    Fld_No.Text = "℡";
                    break;
                default:
                    Fld_No.Text = "No.";
                    break;
            }
            try
            {
                // Item 10 is not printed. Its text only chooses the address layout: an empty text
                // or "改行する" selects two lines, and any other text selects a single line.
                cls追加表示項目 cls1行目2行目判定クラス = new cls追加表示項目(gID, 10);
                if (string.IsNullOrEmpty(cls1行目2行目判定クラス.テキスト) || cls1行目2行目判定クラス.テキスト.Equals("改行する"))
                {
                    b1行目 = true;
                }
                // Items are numbered from 1 up to p_AddItemCount. The address is assembled only
                // when item 5 is reached, so with fewer than five items Fld_住所 stays empty and
                // hidden.
                for (int i = 1; i <= cls追加表示項目.p_AddItemCount; i++)
                {
                    cls一覧追加項目 = new cls追加表示項目(gID, i);

                    // Data type 1 gives a blank value, type 2 the fixed text in the setting, and
                    // type 3 the value of the named column in the current row.
                    switch (cls一覧追加項目.データ種別)
                    {
                        case 1:
                            cls追加情報 = "";
                            break;
                        case 2:
                            cls追加情報 = cls一覧追加項目.テキスト;
                            break;
                        case 3:
                            fieldName = cls一覧追加項目.データ項目;
                            // Date columns are formatted as yyyy年MM月dd日, and a NULL date prints
                            // nothing. Other column types go through clsFunc.sqlCstr.
                            if (ds.GetFieldType(ds.GetOrdinal(fieldName)).ToString() == "System.DateTime")
                            {
                                if (ds.IsDBNull(ds.GetOrdinal(fieldName)))
                                {
                                    //NULL値の時出力しない
                                    cls追加情報 = "";
                                }
                                else
                                {
                                    cls追加情報 = ds.GetDateTime(ds.GetOrdinal(fieldName)).ToString("yyyy年MM月dd日");
                                }
                            }
                            else
                            {
                                cls追加情報 = clsFunc.sqlCstr(ds[fieldName]);
                            }
                            break;
                        default:
                            break;
                    }
                    switch (i)
                    {
                        case 1:
                            //個人番号出力判定処理
                            Field_CU_PersonalId.Text = cls追加情報;
                            //桁数オーバーのバグが出ているのでその対応として講じておきます。
                            if (Field_CU_PersonalId.Text.Length > 20)
                            {
                                // The ID is cut to its first 20 characters to fit the field.
                                Field_CU_PersonalId.Text = Field_CU_PersonalId.Text.Substring(0, 20);
                            }
                            break;
                        case 2:
                            if (string.IsNullOrEmpty(cls追加情報))
                            {
                                str住所1 = string.Empty;
                            }
                            else
                            {
                                str住所1 = cls追加情報;
                            }
                            break;
                        case 3:
                            if (string.IsNullOrEmpty(cls追加情報))
                            {
                                str住所2 = string.Empty;
                            }
                            else
                            {
                                str住所2 = cls追加情報;
                            }
                            break;
                        case 4:
                            if (string.IsNullOrEmpty(cls追加情報))
                            {
                                str市町村 = string.Empty;
                            }
                            else
                            {
                                str市町村 = cls追加情報;
                            }
                            break;
                        case 5:
                            if (string.IsNullOrEmpty(cls追加情報))
                            {
                                str番地 = string.Empty;
                            }
                            else
                            {
                                str番地 = cls追加情報;
                            }
                            // By this point items 2 to 4 have already been stored, so all four
                            // address parts are available to build the address.
                            if (i == 5)
                            {
                                //2行表示
                                if (b1行目)
                                {
                                    //１行,２行
                                    if (str住所1.Length > 30)
                                    {
                                        // Two-line layout, first line. When address 1 alone is
                                        // longer than 30 characters it is cut to 30 and address 2
                                        // is dropped. Otherwise address 2 is appended after a
                                        // space.
                                        str住所1 = str住所1.Substring(0, 30);
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(str住所2))
                                        {
                                            str住所1 = str住所1 + " " + str住所2;
                                            if (str住所1.Length > 30)
                                            {
                                                // The joined line is kept to at most 31 characters.
                                                // For example, 20 characters plus a space plus 15
                                                // characters makes 36, which is cut to 31.
                                                str住所1 = str住所1.Substring(0, 31);
                                            }
                                        }
                                    }
                                    if (str市町村.Length > 30)
                                    {
                                        // The second line follows the same rule with the
                                        // municipality and street number. The municipality alone
                                        // is cut to 30, and the joined text is capped at 31.
                                        str市町村 = str市町村.Substring(0, 30);
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(str番地))
                                        {
                                            str市町村 = str市町村 + " " + str番地;
                                            if (str市町村.Length > 31)
                                            {
                                                str市町村 = str市町村.Substring(0, 31);
                                            }
                                        }
                                    }
                                    Fld_住所.Visible = true;
                                    // The two lines are joined with Environment.NewLine inside the
                                    // single address field.
                                    Fld_住所.Text = str住所1 + Environment.NewLine + str市町村;
                                }
                                else
                                {
                                    //1行のみ
                                    int_最終改行なしカウント = 0;
                                    // One-line layout. Each part is appended only while the text
                                    // so far is within 60 characters plus the number of joining
                                    // spaces already added. Trace: address 1 of 20 and address 2
                                    // of 15 give 36 with count 1. The municipality of 30 gives 67
                                    // with count 2. The street is skipped because 67 > 62.
                                    if (str住所1.Length <= (60 + int_最終改行なしカウント))
                                    {
                                        if (!string.IsNullOrEmpty(str住所2))
                                        {
                                            str住所1 = str住所1 + " " + str住所2;
                                            int_最終改行なしカウント = int_最終改行なしカウント + 1;
                                        }
                                    }

                                    if (str住所1.Length <= (60 + int_最終改行なしカウント))
                                    {
                                        if (!string.IsNullOrEmpty(str市町村))
                                        {
                                            str住所1 = str住所1 + " " + str市町村;
                                            int_最終改行なしカウント = int_最終改行なしカウント + 1;
                                        }
                                    }

                                    if (str住所1.Length <= (60 + int_最終改行なしカウント))
                                    {
                                        if (!string.IsNullOrEmpty(str番地))
                                        {
                                            str住所1 = str住所1 + " " + str番地;
                                            int_最終改行なしカウント = int_最終改行なしカウント + 1;
                                        }
                                    }

                                    // Anything beyond 60 plus the space count is cut off. In the
                                    // trace above, the 67-character text is shortened to 62.
                                    if (str住所1.Length > (60 + int_最終改行なしカウント))
                                    {
                                        Fld_住所.Visible = true;
                                        Fld_住所.Text = str住所1.Substring(0, 60 + int_最終改行なしカウント);
                                    }
                                    else
                                    {
                                        Fld_住所.Visible = true;
                                        Fld_住所.Text = str住所1;
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                //氏名を表示
                Field_CU_Kana.Text = "";
                Field_CU_Name.Text = "";
                //氏名の表示設定
                switch (設定情報.氏名表示設定)
                {
                    // Setting 1 shows the kanji name in the name field, and setting 2 shows the
                    // kana name there instead. Each is cut to 20 characters.
                    case 1:
                        Field_CU_Name.Text = clsFunc.sqlCstr(ds["個人_名前漢字"].ToString());
                        //桁数オーバーのバグが出ているのでその対応として講じておきます。
                        if (Field_CU_Name.Text.Length > 20)
                        {
                            Field_CU_Name.Text = Field_CU_Name.Text.Substring(0, 20);
                        }
                        break;
                    case 2:
                        Field_CU_Name.Text = clsFunc.sqlCstr(ds["個人_名前カナ"].ToString());
                        //桁数オーバーのバグが出ているのでその対応として講じておきます。
                        if (Field_CU_Name.Text.Length > 20)
                        {
                            Field_CU_Name.Text = Field_CU_Name.Text.Substring(0, 20);
                        }
                        break;
                    case 3:
                        // Setting 3 shows the kana name in the separate kana field and the kanji
                        // name in the name field, each cut to 20 characters.
                        Field_CU_Kana.Visible = true;
                        Field_CU_Kana.Text = clsFunc.sqlCstr(ds["個人_名前カナ"].ToString());
                        //桁数オーバーのバグが出ているのでその対応として講じておきます。
                        if (Field_CU_Kana.Text.Length > 20)
                        {
                            Field_CU_Kana.Text = Field_CU_Kana.Text.Substring(0, 20);
                        }
                        Field_CU_Name.Text = clsFunc.sqlCstr(ds["個人_名前漢字"].ToString());
                        //桁数オーバーのバグが出ているのでその対応として講じておきます。
                        if (Field_CU_Name.Text.Length > 20)
                        {
                            Field_CU_Name.Text = Field_CU_Name.Text.Substring(0, 20);
                        }
                        break;
                    default:
                        // Any other setting leaves both name fields empty.
                        Field_CU_Name.Text = "";
                        break;
                }
            }
            catch (Exception e)
            {
                //呼出し元へ通知
                throw new Exception(e.ToString());
            }
        }
        /// <summary>
        /// Handles each organ group (cerebrovascular, heart, kidney, neurological) in the same way.
        /// The list of treatment and medication flags drives the "under treatment" label through
        /// 治療中判定共通処理. The same flags, keyed by column name, let 病名表示処理 build the disease names.
        /// </summary>
        private void doSetSecondlayer()
        {
            // 治療中・服薬中の項目
            ArrayList lst治療中判定 = new ArrayList();
            Dictionary<string, string> dic治療中表示 = new Dictionary<string, string>();
            //脳血管判定
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_脳卒中"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_脳梗塞"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_脳出血"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_無症候性脳血管疾患"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_一過性脳虚血発作"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_脳卒中"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_脳梗塞"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_脳出血"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_無症候性脳血管疾患"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_一過性脳虚血発作"]));
            // The label is shown when any treatment or medication flag in the group is "1".
            治療中判定共通処理(lbl_脳血管_治療中, lst治療中判定);
            dic治療中表示.Add("治療中_脳卒中", clsFunc.sqlCstr(ds["治療中_脳卒中"]));
            dic治療中表示.Add("治療中_脳梗塞", clsFunc.sqlCstr(ds["治療中_脳梗塞"]));
            dic治療中表示.Add("治療中_脳出血", clsFunc.sqlCstr(ds["治療中_脳出血"]));
            dic治療中表示.Add("治療中_無症候性脳血管疾患", clsFunc.sqlCstr(ds["治療中_無症候性脳血管疾患"]));
            dic治療中表示.Add("治療中_一過性脳虚血発作", clsFunc.sqlCstr(ds["治療中_一過性脳虚血発作"]));
            dic治療中表示.Add("服薬中_脳卒中", clsFunc.sqlCstr(ds["服薬中_脳卒中"]));
            dic治療中表示.Add("服薬中_脳梗塞", clsFunc.sqlCstr(ds["服薬中_脳梗塞"]));
            dic治療中表示.Add("服薬中_脳出血", clsFunc.sqlCstr(ds["服薬中_脳出血"]));
            dic治療中表示.Add("服薬中_無症候性脳血管疾患", clsFunc.sqlCstr(ds["服薬中_無症候性脳血管疾患"]));
            dic治療中表示.Add("服薬中_一過性脳虚血発作", clsFunc.sqlCstr(ds["服薬中_一過性脳虚血発作"]));
            txt_脳血管_病名.Text = "";
            病名表示処理(txt_脳血管_病名, dic治療中表示);
            // Both collections are emptied before the next group. This keeps one group's flags
            // from affecting the next group's label and names.
            lst治療中判定.Clear();
            dic治療中表示.Clear();
            //心臓判定
            lst治療中判定.Clear();
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_心臓病"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_心筋梗塞・狭心症"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_心不全"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_大動脈解離"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_心臓病"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_心筋梗塞・狭心症"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_心不全"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_大動脈解離"]));
            治療中判定共通処理(lbl_心臓_治療中, lst治療中判定);
            dic治療中表示.Add("治療中_心臓病", clsFunc.sqlCstr(ds["治療中_心臓病"]));
            dic治療中表示.Add("治療中_心筋梗塞・狭心症", clsFunc.sqlCstr(ds["治療中_心筋梗塞・狭心症"]));
            dic治療中表示.Add("治療中_心不全", clsFunc.sqlCstr(ds["治療中_心不全"]));
            dic治療中表示.Add("治療中_大動脈解離", clsFunc.sqlCstr(ds["治療中_大動脈解離"]));
            dic治療中表示.Add("服薬中_心臓病", clsFunc.sqlCstr(ds["服薬中_心臓病"]));
            dic治療中表示.Add("服薬中_心筋梗塞・狭心症", clsFunc.sqlCstr(ds["服薬中_心筋梗塞・狭心症"]));
            dic治療中表示.Add("服薬中_心不全", clsFunc.sqlCstr(ds["服薬中_心不全"]));
            dic治療中表示.Add("服薬中_大動脈解離", clsFunc.sqlCstr(ds["服薬中_大動脈解離"]));
            txt_心臓_病名.Text = "";
            病名表示処理(txt_心臓_病名, dic治療中表示);
            lst治療中判定.Clear();
            dic治療中表示.Clear();
            //腎機能判定
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_腎臓病"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_急性腎不全"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_腎・尿路結石"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_人工透析"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_腎臓病"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_急性腎不全"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_腎・尿路結石"]));
            // The kidney list and dictionary hold seven flags. Dialysis appears only as a
            // treatment flag.
            治療中判定共通処理(lbl_腎_治療中, lst治療中判定);
            dic治療中表示.Add("治療中_腎臓病", clsFunc.sqlCstr(ds["治療中_腎臓病"]));
            dic治療中表示.Add("治療中_急性腎不全", clsFunc.sqlCstr(ds["治療中_急性腎不全"]));
            dic治療中表示.Add("治療中_腎・尿路結石", clsFunc.sqlCstr(ds["治療中_腎・尿路結石"]));
            dic治療中表示.Add("治療中_人工透析", clsFunc.sqlCstr(ds["治療中_人工透析"]));
            dic治療中表示.Add("服薬中_腎臓病", clsFunc.sqlCstr(ds["服薬中_腎臓病"]));
            dic治療中表示.Add("服薬中_急性腎不全", clsFunc.sqlCstr(ds["服薬中_急性腎不全"]));
            dic治療中表示.Add("服薬中_腎・尿路結石", clsFunc.sqlCstr(ds["服薬中_腎・尿路結石"]));
            txt_腎_病名.Text = "";
            病名表示処理(txt_腎_病名, dic治療中表示);
            lst治療中判定.Clear();
            dic治療中表示.Clear();
            //神経判定
            lst治療中判定.Clear();
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_認知機能障害"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["治療中_精神疾患"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_認知機能障害"]));
            lst治療中判定.Add(clsFunc.sqlCstr(ds["服薬中_精神疾患"]));
            治療中判定共通処理(lbl_神経_治療中, lst治療中判定);
            dic治療中表示.Add("治療中_認知機能障害", clsFunc.sqlCstr(ds["治療中_認知機能障害"]));
            dic治療中表示.Add("治療中_精神疾患", clsFunc.sqlCstr(ds["治療中_精神疾患"]));
            dic治療中表示.Add("服薬中_認知機能障害", clsFunc.sqlCstr(ds["服薬中_認知機能障害"]));
            dic治療中表示.Add("服薬中_精神疾患", clsFunc.sqlCstr(ds["服薬中_精神疾患"]));
            txt_神経_病名.Text = "";
            病名表示処理(txt_神経_病名, dic治療中表示);
            lst治療中判定.Clear();
        }
        /// <summary>
        /// Fills the vascular, kidney and fundus results. Plaque and ECG findings use paired
        /// shapes. Measured values are copied as text, and the risk-factor verdicts are coloured
        /// through 判定値色設定.
        /// </summary>
        private void doSetThirdlayer()
        {
            ArrayList lstArterioscl = new ArrayList();
            string sValue = "";
            string str所見有無 = "";
            //IMT
            txt_IMT_左.Text = clsFunc.sqlCstr(ds["ＩＭＴ左"]);
            txt_IMT_右.Text = clsFunc.sqlCstr(ds["ＩＭＴ右"]);
            //プラーク有無
            shp_プラーク_有.Visible = false;
            shp_プラーク_無.Visible = false;
            str所見有無 = clsFunc.sqlCstr(ds["頚部プラーク有無"]);
            // Code 1 marks the "present" shape and code 2 the "absent" shape. Any other value
            // leaves both hidden.
            if (str所見有無 == "1")
            {
                shp_プラーク_有.Visible = true;
            }
            else if (str所見有無 == "2")
            {
                shp_プラーク_無.Visible = true;
            }
            //右プラーク部位・径
            txt_右_プラーク部位.Text = "";
            // There are three plaque slots, each with a site and a diameter. The first slot whose
            // site is "右" gives the right diameter, and later slots with the same site are
            // ignored. The left side below works the same way with "左".
            if (clsFunc.sqlCstr(ds["プラーク部位１"]) == "右")
            {
                txt_右_プラーク部位.Text = clsFunc.sqlCstr(ds["プラーク径１"]);
            }
            else if (clsFunc.sqlCstr(ds["プラーク部位２"]) == "右")
            {
                txt_右_プラーク部位.Text = clsFunc.sqlCstr(ds["プラーク径２"]);
            }
            else if (clsFunc.sqlCstr(ds["プラーク部位３"]) == "右")
            {
                txt_右_プラーク部位.Text = clsFunc.sqlCstr(ds["プラーク径３"]);
            }
            //左プラーク部位・径
            txt_左_プラーク部位.Text = "";
            if (clsFunc.sqlCstr(ds["プラーク部位１"]) == "左")
            {
                txt_左_プラーク部位.Text = clsFunc.sqlCstr(ds["プラーク径１"]);
            }
            else if (clsFunc.sqlCstr(ds["プラーク部位２"]) == "左")
            {
                txt_左_プラーク部位.Text = clsFunc.sqlCstr(ds["プラーク径２"]);
            }
            else if (clsFunc.sqlCstr(ds["プラーク部位３"]) == "左")
            {
                txt_左_プラーク部位.Text = clsFunc.sqlCstr(ds["プラーク径３"]);
            }
            //心電図所見有無
            shp_心電図_有.Visible = false;
            shp_心電図_無.Visible = false;
            str所見有無 = clsFunc.sqlCstr(ds["心電図所見の有無"]);
            if (str所見有無 == "1")
            {
                shp_心電図_有.Visible = true;
            }
            else if (str所見有無 == "2")
            {
                shp_心電図_無.Visible = true;
            }
            //心電図所見
            if (clsFunc.sqlCstr(ds["心電図所見１"]).Length < 30)
            {
                // Only the first ECG finding is shown, cut to its first 30 characters.
                txt_心電図所見.Text = clsFunc.sqlCstr(ds["心電図所見１"]);
            }
            else
            {
                txt_心電図所見.Text = clsFunc.sqlCstr(ds["心電図所見１"]).Substring(0, 30);
            }
            //ABI
            txt_ABI_右.Text = clsFunc.sqlCstr(ds["右ＡＢＩ"]);
            txt_ABI_左.Text = clsFunc.sqlCstr(ds["左ＡＢＩ"]);
            //PWV
            txt_PWV_右.Text = clsFunc.sqlCstr(ds["右ＰＷＶ"]);
            txt_PWV_左.Text = clsFunc.sqlCstr(ds["左ＰＷＶ"]);
            //血清クレアチニン判定/CREA
            txt_血清クレアチニン.Text = clsFunc.sqlCstr(ds["血清クレアチニン"]);
            sValue = clsFunc.sqlCstr(ds["危険因子_クレアチニン判定"]);
            // The creatinine box is coloured by its risk-factor verdict, not by the measured
            // value.
            判定値色設定(txt_血清クレアチニン, sValue);
            // textBox18 takes the same background as the value box next to it. textBox19 and
            // textBox20 do the same for eGFR and urine albumin below, and the urine protein box
            // has no such partner.
            textBox18.BackColor = txt_血清クレアチニン.BackColor;
            //e-GFR判定
            txt_腎機能_eGFR.Text = clsFunc.sqlCstr(ds["腎機能_eGFR"]);
            sValue = clsFunc.sqlCstr(ds["危険因子_ｅＧＦＲ判定"]);
            判定値色設定(txt_腎機能_eGFR, sValue);
            textBox19.BackColor = txt_腎機能_eGFR.BackColor;
            //尿蛋白判定/尿蛋白
            txt_尿蛋白.Text = clsFunc.sqlCstr(ds["尿蛋白_テキスト"]);
            sValue = clsFunc.sqlCstr(ds["危険因子_尿蛋白判定"]);
            判定値色設定(txt_尿蛋白, sValue);
            //尿アルブミン判定/アルブミン
            txt_尿中アルブミン.Text = clsFunc.sqlCstr(ds["尿中アルブミンＣｒ補正値"]);
            sValue = clsFunc.sqlCstr(ds["危険因子_微量アルブミン尿判定"]);
            判定値色設定(txt_尿中アルブミン, sValue);
            textBox20.BackColor = txt_尿中アルブミン.BackColor;
            //眼底H
            txt_眼底検査シェイエ分類H.Text = "";
            txt_眼底検査_H.Visible = false;
            // The colours are reset before the conditional block. 判定値色設定 only runs when a fundus
            // code is present, so without the reset an earlier record's colour would stay on the
            // box.
            txt_眼底検査シェイエ分類H.BackColor = Color.FromArgb(255, 255, 255);
            txt_眼底検査シェイエ分類H.ForeColor = Color.Black;
            // The presence check uses the code column, but the displayed text comes from the
            // matching _テキスト column. The caption beside the box is shown only when a code exists.
            if (!string.IsNullOrEmpty(clsFunc.sqlCstr(ds["眼底検査_シェイエ分類Ｈ"])))
            {
                txt_眼底検査シェイエ分類H.Text = clsFunc.sqlCstr(ds["眼底検査_シェイエ分類Ｈ_テキスト"]);
                txt_眼底検査_H.Visible = true;
                sValue = clsFunc.sqlCstr(ds["危険因子_眼底Ｈ判定"]);
                判定値色設定(txt_眼底検査シェイエ分類H, sValue);
            }
            //眼底S
            txt_眼底検査シェイエ分類S.Text = "";
            txt_眼底検査_S.Visible = false;
            txt_眼底検査シェイエ分類S.BackColor = Color.FromArgb(255, 255, 255);
            txt_眼底検査シェイエ分類S.ForeColor = Color.Black;
            if (!string.IsNullOrEmpty(clsFunc.sqlCstr(ds["眼底検査_シェイエ分類Ｓ"])))
            {
                txt_眼底検査シェイエ分類S.Text = clsFunc.sqlCstr(ds["眼底検査_シェイエ分類Ｓ_テキスト"]);
                txt_眼底検査_S.Visible = true;
                sValue = clsFunc.sqlCstr(ds["危険因子_眼底Ｓ判定"]);
                判定値色設定(txt_眼底検査シェイエ分類S, sValue);
            }
            
            //キースワグナー分類
            txt_眼底検査_キースワグナー分類.Text = "";
            txt_眼底検査_キースワグナー.Visible = false;
            txt_眼底検査_キースワグナー分類.BackColor = Color.FromArgb(255, 255, 255);
            txt_眼底検査_キースワグナー分類.ForeColor = Color.Black;
            if (!string.IsNullOrEmpty(clsFunc.sqlCstr(ds["眼底検査_キースワグナー分類"])))
            {
                txt_眼底検査_キースワグナー分類.Text = clsFunc.sqlCstr(ds["眼底検査_キースワグナー分類_テキスト"]);
                txt_眼底検査_キースワグナー.Visible = true;
                sValue = clsFunc.sqlCstr(ds["危険因子_眼底ＫＷ分類判定"]);
                判定値色設定(txt_眼底検査_キースワグナー分類, sValue);
            }

            //SCOTT分類
            txt_眼底検査_SCOTT分類.Text = "";
            txt_眼底検査_SCOTT.Visible = false;
            // The SCOTT classification is shown as text only, with no verdict colouring.
            if (!string.IsNullOrEmpty(clsFunc.sqlCstr(ds["眼底検査_ＳＣＯＴＴ分類"])))
            {
                txt_眼底検査_SCOTT分類.Text = clsFunc.sqlCstr(ds["眼底検査_ＳＣＯＴＴ分類_テキスト"]);
                txt_眼底検査_SCOTT.Visible = true;
            }

            //眼底検査_その他
            if (clsFunc.sqlCstr(ds["眼底検査_その他"]).Length < 60)
            {
                // The free-text fundus remark is cut to its first 60 characters.
                txt_眼底検査_その他.Text = clsFunc.sqlCstr(ds["眼底検査_その他"]);
            }
            else
            {
                txt_眼底検査_その他.Text = clsFunc.sqlCstr(ds["眼底検査_その他"]).Substring(0, 60);
            }
        }

        private void doSetFourthlayer()
        {
            //計算系項目は初期化
            textBox16.Visible = false;
            textBox17.Visible = false;
            //インスリン抵抗性/HOMAR
            txt_インスリン抵抗性HOMAR.Text = "";
            // Computes insulin indices from the load-test columns. Each index box is blanked
            // whenever an input it needs is NULL. The computed decimal is assigned to Value, so
            // how it is displayed depends on the control's own format.
            decimal dIRI = 0;
            decimal dGLU = 0;
            decimal dRet = 0;
            decimal dRet1 = 0;
            decimal dRet2 = 0;
            object detdata = ds["インスリン_負荷前"];
            object gludata = ds["血糖_負荷前"];
            // HOMA-R needs both fasting insulin and fasting glucose. A NULL in either one blanks
            // the box.
            if (detdata == System.DBNull.Value || gludata == System.DBNull.Value)
            {
                dIRI = 0;
                dGLU = 0;
                dRet = 0;
                txt_インスリン抵抗性HOMAR.Text = "";
            }
            else
            {
                dIRI = clsFunc.sqlDeci(detdata);
                dGLU = clsFunc.sqlDeci(gludata);
                // HOMA-R is fasting insulin times fasting glucose divided by 405. For example,
                // insulin 10 and glucose 100 give 1000 / 405 ≈ 2.47.
                dRet = dIRI * dGLU / 405;
                txt_インスリン抵抗性HOMAR.Value = dRet;
            }
            //インスリン初期分泌指数/II
            txt_インスリン初期分泌低下ＩＩ.Text = "";
            // The variables are reused for the early-secretion index. dIRI becomes 30-minute
            // insulin and dGLU fasting insulin, while detdata and gludata become 30-minute and
            // fasting glucose.
            detdata = ds["インスリン_負荷３０分"];
            dIRI = clsFunc.sqlDeci(detdata);
            gludata = ds["インスリン_負荷前"];
            dGLU = clsFunc.sqlDeci(gludata);
            detdata = ds["血糖_負荷３０分"];
            gludata = ds["血糖_負荷前"];
            // Index = (30-min insulin − fasting insulin) / (30-min glucose − fasting glucose).
            // Example: (40 − 10) / (150 − 100) = 0.6. A NULL in any of the four values blanks the
            // box; the NULL tests sit before the glucose subtraction. A zero glucose rise blanks the
            // box instead of dividing by zero, and a zero insulin rise also blanks it.
            if (dIRI - dGLU == 0 || detdata == System.DBNull.Value || gludata == System.DBNull.Value
                || ds["インスリン_負荷３０分"] == System.DBNull.Value || ds["インスリン_負荷前"] == System.DBNull.Value
                || clsFunc.sqlDeci(detdata) - clsFunc.sqlDeci(gludata) == 0)
            {
                dIRI = 0;
                dGLU = 0;
                dRet = 0;
                dRet1 = 0;
                txt_インスリン初期分泌低下ＩＩ.Text = "";
            }
            else
            {
                // The glucose values are converted again here because the condition above tested
                // them but did not keep them.
                dRet = clsFunc.sqlDeci(detdata);
                dRet1 = clsFunc.sqlDeci(gludata);
                dRet2 = (dIRI - dGLU) / (dRet - dRet1);
                txt_インスリン初期分泌低下ＩＩ.Value = dRet2;
            }
        }
    }
}
