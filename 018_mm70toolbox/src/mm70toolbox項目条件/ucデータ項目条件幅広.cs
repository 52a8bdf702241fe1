/*
 * Edits a range condition for the column in mm列情報 through a lower and an upper text box. doShow
 * fills the boxes from an existing condition. get項目条件 turns the text back into a condition: its
 * subclass follows the column type (date, text, otherwise numeric), and its operator depends on
 * which boxes are filled.
 */
using System;
using System.Windows.Forms;
using Norrevo.Multimarker.mm50Colums;

namespace mm70toolbox項目条件
{
    /// <summary>
    /// データ項目の値の範囲（下限以上、上限以下）を入力する。片方だけでもよい。
    /// </summary>
    public partial class ucデータ項目条件幅広 : UserControl
    {
        public ucデータ項目条件幅広()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before get項目条件, which reads it both directly and through x値.
        /// </summary>
        public mm50列情報 mm列情報 { get; set; }

        public void doShow(mm50simple.mm団体 dn, mm50項目条件 cn)
        {
            // 条件がないとき（男女別の片方など）は空欄
            text下限.Text = x表示(cn?.v1);
            text上限.Text = x表示(cn?.v2);
        }

        public mm50項目条件 get項目条件()
        {
            if (mm列情報 == null) throw new ApplicationException("データ項目を選んでください。");
            string s1 = text下限.Text.Trim(), s2 = text上限.Text.Trim();
            if (s1 == "" && s2 == "") throw new ApplicationException("値を入力してください。");

            mm50項目条件 cn = mm列情報.isDate() ? new mm50項目条件_日付()
                : mm列情報.isText() ? new mm50項目条件_文字列() : (mm50項目条件)new mm50項目条件_数値();
            cn.ColumnName = mm列情報.列名;
            cn.v1 = x値(s1);
            cn.v2 = x値(s2);
            // Only a lower value gives Over, only an upper value gives Under, and both give 範囲.
            // For example, "20" and "" give Over with v1 20 and v2 null.
            cn.Op = s2 == "" ? mm50項目条件.mmOp_e.Over : s1 == "" ? mm50項目条件.mmOp_e.Under : mm50項目条件.mmOp_e.範囲;
            return cn;
        }

        object x値(string s)
        {
            // An empty box becomes null, so the side that was not entered stays null in the
            // condition.
            if (s == "") return null;
            if (mm列情報.isText()) return s;
            if (mm列情報.isDate())
            {
                if (!DateTime.TryParse(s, out var d)) throw new ApplicationException(mm列情報.列名 + "は日付を入力してください。");
                return d;
            }
            if (!decimal.TryParse(s, out var v)) throw new ApplicationException(mm列情報.列名 + "は数値を入力してください。");
            return v;
        }

        static string x表示(object v)
        {
            // Dates are shown without time, so the text shown here can be parsed back by x値.
            return v is DateTime d ? d.ToString("yyyy/MM/dd") : Convert.ToString(v);
        }
    }
}
