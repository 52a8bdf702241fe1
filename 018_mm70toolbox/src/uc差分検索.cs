/*
 * Builds a mm50検索条件_差分_昨年度 from a chosen column, a difference value, a percent check box and an
 * operator picked from a list. doInit must run before doShow, because doShow selects the operator
 * by value in the list that doInit binds. mmGet検索条件 reads the same controls back.
 */
using System;
using mm50simple;

namespace mm70toolbox検索条件
{
    /// <summary>
    /// データ項目の昨年度からの増減で検索する。
    /// </summary>
    public partial class uc差分検索 : uc検索部品Base
    {
        public uc差分検索()
        {
            InitializeComponent();
        }

        public override void doInit()
        {
            combo差分.DisplayMember = "Value";
            combo差分.ValueMember = "Key";
            combo差分.DataSource = mm50検索条件_差分_昨年度.lstOps;
        }

        public override void doShow(mm団体 dn, DateTime 健診年度, mm50検索条件Base scn)
        {
            base.doShow(dn, 健診年度, scn);
            var cn = scn as mm50検索条件_差分_昨年度;
            // The column picker is refreshed even when scn is not this condition type, with an
            // empty name, but the other inputs then keep their previous values.
            uc選択列名1.doShow(dn, cn?.列名 ?? "");
            if (cn == null) return;
            text差分値.Text = Convert.ToString(cn.差分値);
            ck割合.Checked = cn.is割合;
            combo差分.SelectedValue = cn.Op;
        }

        public override mm50検索条件Base mmGet検索条件()
        {
            var ci = uc選択列名1.mmSelectedColumn;
            if (ci == null) throw new ApplicationException("データ項目を選んでください。");
            if (!decimal.TryParse(text差分値.Text.Trim(), out var v)) throw new ApplicationException("差分は数値を入力してください。");
            return new mm50検索条件_差分_昨年度(ci.列名, (mm50検索条件_差分_昨年度.mmOp_e)combo差分.SelectedValue, v, ck割合.Checked);
        }
    }
}
