/*
 * Builds a mm50検索条件_範囲 from two column pickers and two ucデータ項目条件幅広 editors, one pair per axis.
 * Each picker's onChange passes its column information to the editor of the same axis. doShow
 * fills both pairs from an existing range condition, or blanks them when scn is null or another
 * type.
 */
using System;
using mm50simple;
using mm70toolbox項目条件;

namespace mm70toolbox検索条件
{
    /// <summary>
    /// 縦軸と横軸の二項目の範囲で検索する。
    /// </summary>
    public partial class uc範囲検索 : uc検索部品Base
    {
        public uc範囲検索()
        {
            InitializeComponent();
        }

        public override void doShow(mm団体 dn, DateTime 健診年度, mm50検索条件Base scn)
        {
            base.doShow(dn, 健診年度, scn);
            var cn = scn as mm50検索条件_範囲;
            uc選択列名縦.doShow(dn, cn?.縦軸条件.ColumnName ?? "");
            uc選択列名横.doShow(dn, cn?.横軸条件.ColumnName ?? "");
            ucデータ項目条件縦.doShow(dn, cn?.縦軸条件);
            ucデータ項目条件横.doShow(dn, cn?.横軸条件);
        }

        public override mm50検索条件Base mmGet検索条件()
        {
            var cn縦 = ucデータ項目条件縦.get項目条件();
            var cn横 = ucデータ項目条件横.get項目条件();
            // Both editors must hold the range operator. Any other operator is refused with the
            // user message, even one that would be valid on its own.
            if (cn縦.Op != mm50項目条件.mmOp_e.範囲 || cn横.Op != mm50項目条件.mmOp_e.範囲)
                throw new ApplicationException("縦軸と横軸の下限と上限を入力してください。");
            return new mm50検索条件_範囲(cn縦, cn横);
        }

        private void uc選択列名縦_onChange(object sender, uc選択列名.mmEventArgsColumn e)
        {
            ucデータ項目条件縦.mm列情報 = e.列情報;
        }

        private void uc選択列名横_onChange(object sender, uc選択列名.mmEventArgsColumn e)
        {
            ucデータ項目条件横.mm列情報 = e.列情報;
        }
    }
}
