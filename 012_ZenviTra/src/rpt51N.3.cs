/*
 * Fills this report's controls from the current values of `ds` and loads the age display setting
 * from the database. The layer methods follow one pattern. A coded flag picks which one of a pair
 * of shapes is shown. Treatment and medication flags are gathered into a list and handed to a
 * shared helper. Each measured value goes into a text box, `判定値色設定` applies a colour from its `判定`
 * code, and a neighbouring box then copies that colour. `doSet糖尿病追加健診項目` fills four extra slots
 * whose content type comes from `cls追加健診項目`. `get年齢設定` uses the small connection and reader
 * helpers at the end.
 */
using System;
using System.Text;
using System.Collections;
using GrapeCity.ActiveReports;
using mm50simple;

namespace ZenviTra
{
    public partial class rpt51N : GrapeCity.ActiveReports.SectionReport
    {

        /// <summary>
        /// Sets the `メタボ` shapes, the treatment labels and the coloured measurement boxes from
        /// `ds`. Each step writes only its own controls, so the blocks are independent of one
        /// another.
        /// </summary>
        private void doSetFifthlayer() {
            // Reused for every treatment group. It is cleared after each helper call so that each
            // label receives only its own group's flags.
            System.Collections.ArrayList alsTreat = new System.Collections.ArrayList();
            string strWork = "";
            string str判定値 = "";
            // Both shapes are hidden and both result texts are emptied first. A code other than
            // "1", "2" or "3" therefore leaves nothing shown, rather than keeping an earlier
            // state.
            this.shp_メタボリック_あり.Visible = false; // B19-0315-001
            this.shp_メタボリック_なし.Visible = false; // B19-0315-001
            this.txt_メタボ_判定_あり_判定結果.Text = "";                   // B19-0315-001
            this.txt_メタボ_判定_なし_判定結果.Text = "";                   // B19-0315-001
            strWork = clsFunc.sqlCstr(ds["メタボ_判定"]);
            // Code "1" shows the `あり` shape and its result. Codes "2" and "3" share the `なし`
            // shape, so for example "3" shows `なし` with the same `メタボ_判定結果` text.
            if (strWork == "1") {
                // メタボ
                this.shp_メタボリック_あり.Visible = true;
                this.txt_メタボ_判定_あり_判定結果.Text = clsFunc.sqlCstr(ds["メタボ_判定結果"]);  // B19-0315-001
            } else if (strWork == "2" || strWork == "3") {
                // 予備群を含む、予備群
                this.shp_メタボリック_なし.Visible = true;
                this.txt_メタボ_判定_なし_判定結果.Text = clsFunc.sqlCstr(ds["メタボ_判定結果"]);  // B19-0315-001
            }

            //肝機能
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_肝臓病"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_肝臓病"]));
            治療中判定共通処理(lbl_肝機能_治, alsTreat); // B19-0315-001
            alsTreat.Clear();
            //中性脂肪
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬３_脂質"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_脂質異常症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_高中性脂肪血症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_高コレステロール血症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_脂質異常症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_高中性脂肪血症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_高コレステロール血症"]));
            治療中判定共通処理(lbl_中性脂肪_治, alsTreat); // B19-0315-001
            alsTreat.Clear();
            //HDL
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬３_脂質"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_脂質異常症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_低ＨＤＬコレステロール血症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_高コレステロール血症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_脂質異常症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_低ＨＤＬコレステロール血症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_高コレステロール血症"]));
            治療中判定共通処理(lbl_HDLコレステロール_治, alsTreat); // B19-0315-001
            alsTreat.Clear();
            //LDL
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬３_脂質"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_脂質異常症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_高ＬＤＬコレステロール血症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_高コレステロール血症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_脂質異常症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_高ＬＤＬコレステロール血症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_高コレステロール血症"]));
            治療中判定共通処理(lbl_LDLコレステロール_治, alsTreat); // B19-0315-001
            alsTreat.Clear();
            //血圧
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬１_血圧"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_高血圧症"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_高血圧症"]));
            治療中判定共通処理(lbl_血圧_治, alsTreat); // B19-0315-001
            alsTreat.Clear();
            //尿酸
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_痛風"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_痛風関節炎"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_痛風"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_痛風関節炎"]));
            治療中判定共通処理(lbl_尿酸_治, alsTreat); // B19-0315-001
            //AST
            this.txt_AST.Text = clsFunc.sqlCstr(ds["ＡＳＴ"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_ＡＳＴ判定"]);
            判定値色設定(txt_AST, str判定値);
            // Copies the colour just chosen for `txt_AST`, so it must run after `判定値色設定`. The same
            // ordering holds for every box-and-neighbour pair below.
            this.textBox6.BackColor = txt_AST.BackColor;
            //ALT
            this.txt_ALT.Text = clsFunc.sqlCstr(ds["ＡＬＴ"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_ＡＬＴ判定"]);
            判定値色設定(txt_ALT, str判定値);
            this.textBox8.BackColor = txt_ALT.BackColor;
            //γGT
            this.txt_γGT.Text = clsFunc.sqlCstr(ds["γ－ＧＴ"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_γ－ＧＴ判定"]);
            判定値色設定(txt_γGT, str判定値);
            this.textBox9.BackColor = txt_γGT.BackColor;
            //中性脂肪
            this.txt_中性脂肪.Text = clsFunc.sqlCstr(ds["中性脂肪"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_中性脂肪判定"]);
            判定値色設定(txt_中性脂肪, str判定値);
            this.textBox10.BackColor = txt_中性脂肪.BackColor;
            //LDLコレステロール
            this.txt_LDLコレステロール.Text = clsFunc.sqlCstr(ds["ｌＤＬコレステロール"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_ＬＤＬコレステロール判定"]);
            判定値色設定(txt_LDLコレステロール, str判定値);
            this.textBox12.BackColor = txt_LDLコレステロール.BackColor;
            //HDLコレステロール
            this.txt_HDLコレステロール.Text = clsFunc.sqlCstr(ds["ＨＤＬコレステロール"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_ＨＤＬコレステロール判定"]);
            判定値色設定(txt_HDLコレステロール, str判定値);
            this.textBox11.BackColor = txt_HDLコレステロール.BackColor;
            //収縮期血圧
            this.txt_収縮期血圧.Text = clsFunc.sqlCstr(ds["収縮期血圧"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_収縮期血圧判定"]);
            判定値色設定(txt_収縮期血圧, str判定値);
            this.textBox21.BackColor = txt_収縮期血圧.BackColor;
            //拡張期血圧
            this.txt_拡張期血圧.Text = clsFunc.sqlCstr(ds["拡張期血圧"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_拡張期血圧判定"]);
            判定値色設定(txt_拡張期血圧, str判定値);
            this.textBox13.BackColor = txt_拡張期血圧.BackColor;
            //血清尿酸
            this.txt_血清尿酸.Text = clsFunc.sqlCstr(ds["血清尿酸"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_尿酸判定"]);
            判定値色設定(txt_血清尿酸, str判定値);
            this.textBox14.BackColor = txt_血清尿酸.BackColor;

            // Reset first so that a `メタボ_内臓脂肪` code other than "1" or "0" shows neither shape.
            // Note that "0" here means `なし`, while the earlier `メタボ_判定` block uses "2" and "3".
            this.shp_メタボ_判定_あり.Visible = false;
            this.shp_メタボ_判定_なし.Visible = false;

            strWork = clsFunc.sqlCstr(ds["メタボ_内臓脂肪"]);
            if (strWork == "1") {
                // メタボ
                this.shp_メタボ_判定_あり.Visible = true;
            } else if (strWork == "0") {
                this.shp_メタボ_判定_なし.Visible = true;
            }
            // 腹囲
            this.txt_腹囲.Text = clsFunc.sqlCstr(ds["腹囲"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_腹囲判定"]);
            判定値色設定(txt_腹囲, str判定値);
            this.textBox22.BackColor = txt_腹囲.BackColor;
            // The waist measurement colours two neighbouring controls, `textBox22` and `label139`,
            // instead of one.
            this.label139.BackColor = txt_腹囲.BackColor;

            // BMI
            this.txt_BMI.Text = clsFunc.sqlCstr(ds["ＢＭＩ"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_ＢＭＩ判定"]);
            判定値色設定(txt_BMI, str判定値);
            this.textBox15.BackColor = txt_BMI.BackColor;
        }
        /// <summary>
        /// Fills the HbA1c treatment shapes, the HbA1c value and one blood-glucose value, along
        /// with their colours.
        /// </summary>
        private void doSetSixthlayer() {
            System.Collections.ArrayList alsTreat = new System.Collections.ArrayList();
            string str判定値 = "";
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬２_血糖"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["治療中_糖尿病"]));
            alsTreat.Add(clsFunc.sqlCstr(ds["服薬中_糖尿病"]));
            // Unlike the lipid and pressure groups, the diabetes flags drive a pair of shapes
            // through `HbA1c治療中判定処理` rather than a single label.
            HbA1c治療中判定処理(shp_HbA1c_治療中, shp_HbA1c_治療なし, alsTreat); // B19-0315-001
            alsTreat.Clear();
            //HbA1c
            this.txt_HbA1c.Text = clsFunc.sqlCstr(ds["ＨｂＡ１ｃ"]);
            str判定値 = clsFunc.sqlCstr(ds["危険因子_ＨｂＡ１ｃ判定"]);
            判定値色設定(txt_HbA1c, str判定値);
            //血糖
            this.txt_血糖.Text = "";
            判定値色設定(txt_血糖, "");
            this.shp_血糖_空腹.Visible = false;
            this.shp_血糖_随時.Visible = false;
            // A fasting value takes priority. The casual value is used only when `空腹時血糖` is empty,
            // so a record holding both shows the fasting one with the `空腹` shape.
            if (!string.IsNullOrEmpty(clsFunc.sqlCstr(ds["空腹時血糖"]))) {
                // 空腹時血糖
                this.txt_血糖.Text = clsFunc.sqlCstr(ds["空腹時血糖"]);
                this.shp_血糖_空腹.Visible = true;
                str判定値 = clsFunc.sqlCstr(ds["危険因子_血糖判定"]);
                判定値色設定(txt_血糖, str判定値);
            } else if (!string.IsNullOrEmpty(clsFunc.sqlCstr(ds["随時血糖"]))) {
                // 随時血糖
                this.txt_血糖.Text = clsFunc.sqlCstr(ds["随時血糖"]);
                this.shp_血糖_随時.Visible = true;
                str判定値 = clsFunc.sqlCstr(ds["危険因子_血糖判定"]);
                判定値色設定(txt_血糖, str判定値);
            }
            // Takes txt_血糖's colour, which stays white when no glucose value is shown.
            this.textBox24.BackColor = txt_血糖.BackColor;
            // Read with `mm40Database.sqlCString` rather than `clsFunc.sqlCstr`, unlike the other
            // fields in this file.
            textHbA1c種別.Text = mm40Database.sqlCString(ds["SYS_ＨｂＡ１ｃ_種別"]);    // B19-0318-001
        }
        /// <summary>
        /// Sets three pairs of yes/no shapes and two weight texts. For each pair, "1" shows `有`,
        /// "2" shows `無`, and any other code shows neither.
        /// </summary>
        private void doSetSeventhlayer() {
            string strWork = "";
            this.shp_糖尿病の遺伝_有.Visible = false;
            this.shp_糖尿病の遺伝_無.Visible = false;
            strWork = clsFunc.sqlCstr(ds["家族歴_糖尿病"]);
            if (strWork == "1") {
                // 遺伝あり
                this.shp_糖尿病の遺伝_有.Visible = true;
            } else if (strWork == "2") {
                // 遺伝なし
                this.shp_糖尿病の遺伝_無.Visible = true;
            }
            this.shp_妊娠時の尿糖陽性_有.Visible = false;
            this.shp_妊娠時の尿糖陽性_無.Visible = false;
            strWork = clsFunc.sqlCstr(ds["妊娠時_尿糖"]);
            if (strWork == "1") {
                // 陽性あり
                this.shp_妊娠時の尿糖陽性_有.Visible = true;
            } else if (strWork == "2") {
                // 陽性なし
                this.shp_妊娠時の尿糖陽性_無.Visible = true;
            }
            //20歳代の体重
            this.txt_20歳代の体重.Text = clsFunc.sqlCstr(ds["２０歳時体重"]);
            //過去体重
            this.txt_過去体重.Text = clsFunc.sqlCstr(ds["重体重・ｋｇ"]);

            this.shp_胃十二指腸の手術_有.Visible = false;
            this.shp_胃十二指腸の手術_無.Visible = false;
            strWork = clsFunc.sqlCstr(ds["胃・十二指腸手術有無"]);
            if (strWork == "1") {
                // 手術_有
                this.shp_胃十二指腸の手術_有.Visible = true;
            } else if (strWork == "2") {
                // 手術_無
                this.shp_胃十二指腸の手術_無.Visible = true;
            }
        }
        /// <summary>
        /// 追加健診の項目を取得する
        /// </summary>
        public void doSet糖尿病追加健診項目() {
            // Fills four extra-item boxes. Each slot's content comes from `cls追加健診項目` built with
            // `gID` and the slot number 1 to 4.
            cls追加健診項目 objLocal = null;
            string strDATA項目 = "";
            string strData = "";
            this.txt_狭窄率_右.Text = "";
            this.txt_狭窄率_左.Text = "";
            this.txt_空腹時血中ぺプチド.Text = "";
            this.txt_24時間尿中Cペプチド排泄量.Text = "";
            try {
                // The slot number decides both which item settings are loaded and, in the second
                // switch, which text box receives the result.
                for (int intIndex = 1; intIndex <= 4; intIndex++) {
                    objLocal = new cls追加健診項目(this.gID, intIndex);
                    // Type 1 gives an empty string, type 2 gives fixed text from the settings, and
                    // type 3 reads the named field from `ds`. Any other type leaves `strData` as
                    // the previous slot set it, or empty for slot 1.
                    switch (objLocal.データ種別) {
                        case 1:
                            strData = "";
                            break;
                        case 2:
                            strData = objLocal.テキスト;
                            break;
                        case 3:
                            strDATA項目 = objLocal.データ項目;

                            // The field type is compared by its full name. Date fields are
                            // formatted as four-digit year, two-digit month and two-digit day with
                            // the 年/月/日 separators, and a null date becomes empty. All other types
                            // go through `clsFunc.sqlCstr`.
                            if (ds.GetFieldType(ds.GetOrdinal(strDATA項目)).ToString() == "System.DateTime") {
                                if (ds.IsDBNull(ds.GetOrdinal(strDATA項目))) {
                                    strData = "";
                                } else {
                                    strData = ds.GetDateTime(ds.GetOrdinal(strDATA項目)).ToString("yyyy年MM月dd日");
                                }
                            } else {
                                strData = clsFunc.sqlCstr(ds[strDATA項目]);
                            }
                            break;
                    }

                    switch (intIndex) {
                        case 1:
                            this.txt_狭窄率_右.Text = strData;
                            break;
                        case 2:
                            this.txt_狭窄率_左.Text = strData;
                            break;
                        case 3:
                            this.txt_空腹時血中ぺプチド.Text = strData;
                            break;
                        case 4:
                            this.txt_24時間尿中Cペプチド排泄量.Text = strData;
                            break;
                    }
                }
            } catch(Exception ex) {
                // Rethrows a new exception whose message is the full text of the original,
                // including its stack trace, so the original exception type is not kept.
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// 追加健診項目設定画面を表示
        /// </summary>
        public void 項目設定表示() {
            // Opens the item settings form modally for this `gID` and disposes it once the user
            // closes it.
            frm項目設定表示 frm = new frm項目設定表示(this.gID);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// 年齢設定を取得
        /// </summary>
        private void get年齢設定() {
            // Builds a query that reads `年齢設定` from the table named in `p_strTable` for the group
            // whose `団体番号` equals `gID`.
            StringBuilder sb = null;
            sb = new StringBuilder();
            sb.Append("    SELECT");
            sb.Append("        [年齢設定]");
            sb.Append("    FROM");
            sb.Append("        " + p_strTable);
            // `int.Parse` runs before the try block. A non-numeric `gID` therefore throws
            // `FormatException` here, before any connection is opened.
            sb.Append("    WHERE [団体番号] = " + int.Parse(this.gID));
            string strSql = sb.ToString();

            System.Data.SqlClient.SqlConnection con = null;
            System.Data.SqlClient.SqlCommand cmd = null;
            System.Data.SqlClient.SqlDataReader rec = null;
            try {
                con = getConnection();
                cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                rec = cmd.ExecuteReader();

                // If no row matches, `m_int年齢表示設定` keeps its current value. If several rows match,
                // the last row read wins.
                if (rec.HasRows == true) {
                    while (rec.Read() == true) {
                        int Kbn = getDBInt(rec, "年齢設定");
                        // Only 1 and 2 are kept. A null column gives 0 through `getDBInt`, and 0
                        // or any other value falls back to 1, so for example 3 becomes 1.
                        if (Kbn != 1 && Kbn != 2)
                            this.m_int年齢表示設定 = 1;
                        else
                            this.m_int年齢表示設定 = Kbn;
                    }
                }
            } catch (Exception ex) {
                // Only the message is kept, so the original exception's type and stack trace are
                // lost to the caller.
                throw new Exception(ex.Message);
            } finally {
                // Runs on success and on failure. When opening the connection or the reader
                // failed, `con` or `rec` is still null here.
                releaseDB(con, rec);
            }
        }
        ///// <summary>
        ///// コネクションを開いて返す
        ///// </summary>
        ///// <returns></returns>
        private System.Data.SqlClient.SqlConnection getConnection()
        {
            // Returns an already opened connection, which the caller owns and must pass to
            // `releaseDB`.
            System.Data.SqlClient.SqlConnection con = mm50simple.mm40Database.zzzSqlConnection();
            con.Open();
            return con;
        }

        ///// <summary>
        ///// レコードセットとコネクションを解放する
        ///// </summary>
        ///// <param name="con">解放する対象のコネクション</param>
        ///// <param name="rec">解放する対象のレコードセット</param>
        private void releaseDB(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlDataReader rec)
        {
            try
            {
                // If `rec` is null because `ExecuteReader` or the connection failed, the resulting
                // exception is swallowed. The connection is still closed afterwards.
                rec.Close();
            }
            catch (Exception)
            {
            }

            // The reader is closed before its connection, and the connection close is attempted
            // even when the reader close throws.
            releaseDB(con);
        }

        ///// <summary>
        ///// コネクションを解放する
        ///// </summary>
        ///// <param name="con">解放する対象のコネクション</param>
        private void releaseDB(System.Data.SqlClient.SqlConnection con)
        {
            try
            {
                // Any error, including a null `con`, is caught and ignored, so release never
                // throws.
                con.Close();
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        ///// <summary>
        ///// intの値を返します
        ///// </summary>
        ///// <param name="rec">対象のレコードセット</param>
        ///// <param name="strField">項目名</param>
        ///// <returns>intの値</returns>
        private int getDBInt(System.Data.SqlClient.SqlDataReader rec, string strField)
        {
            // Maps a database null to 0. Callers cannot tell null from a stored 0.
            if (isDBNull(rec, strField))
            {
                return 0;
            }
            else
            {
                // `GetInt32` requires the column to hold an int. Any other stored type throws,
                // which `get年齢設定` then rethrows.
                return rec.GetInt32(rec.GetOrdinal(strField));
            }
        }

        ///// <summary>
        ///// NULLかどうかを返します
        ///// </summary>
        ///// <param name="rec">対象のレコードセット</param>
        ///// <param name="strField">項目名</param>
        ///// <returns>Nullならばtrue</returns>
        private bool isDBNull(System.Data.SqlClient.SqlDataReader rec, string strField)
        {
            return rec.IsDBNull(rec.GetOrdinal(strField));
        }

        /// <summary>
        /// Adds no cleanup of its own and passes disposal straight to the base report.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) { }
            base.Dispose(disposing);
        }
    }
}
