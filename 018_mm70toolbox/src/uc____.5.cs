/*
 * A search-condition control where the user picks a data column and then either a value condition,
 * edited in the nested sex-specific control, or an empty/non-empty test chosen in combo有無. doInit
 * binds both combos, doShow loads an existing condition into the controls, and mmGet検索条件 turns the
 * current control state back into a condition object. The two radio buttons switch which controls
 * are enabled. A column change passes the column to the nested control and shows the sampling-time
 * panel only for the listed columns. doInit should run before doShow, because doShow selects combo
 * items by their bound values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Norrevo.Multimarker;
using mm70toolbox項目条件;
using mm50toolbox;
using mm50simple;

namespace mm70toolbox検索条件
{
    /// <summary>
    /// 検索条件のユーザーコントロール
    /// </summary>
    public partial class uc項目検索 : uc検索部品Base
    {
        public delegate void onClear条件Handler(object sender, EventArgs e);
        public event onClear条件Handler onClear条件;

        public delegate void onSet条件Handler(object sender, EventArgs e);
        public event onSet条件Handler onSet条件;

        /// <summary>
        /// Columns that take a sampling-time restriction; a name matches only by exact string
        /// equality.
        /// </summary>
        List<string> lst列名_採血時間条件 = new List<string>() { "空腹時血糖", "随時血糖" };
        public uc項目検索()
        {
            InitializeComponent();
        }

        private void uc項目検索_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binding replaces the designer's items in combo有無, so SelectedValue then holds an mmOp_e
        /// rather than display text.
        /// </summary>
        public override void doInit()
        {
            Dictionary<string, mm50項目条件.mmOp_e> data有無
                = new Dictionary<string, mm50項目条件.mmOp_e>()
                {
                        { "空白（未登録）", mm50項目条件.mmOp_e.Is空 },
                        { "空白でない", mm50項目条件.mmOp_e.Isnot空 }
                };
            combo有無.DataSource = data有無.ToList();
            combo有無.DisplayMember = "key";
            combo有無.ValueMember = "value";
            combo有無.SelectedIndex = 0; 

            //--------------------------------------------------
            // 採決時間
            var data採決時間
                = new Dictionary<string, int>()
                {
                        { "（すべて）", 0 },
                        { "（空白）", -1 },
                        { "食後10", 1 },
                        { "空腹",   2 },
                        { "食後3.5", 3 },
                        { "食直後",  4 } 
                };
            combo採決時間.DataSource = data採決時間.ToList();
            combo採決時間.DisplayMember = "key";
            combo採決時間.ValueMember = "value";
            combo採決時間.SelectedIndex = 0; 
            
        }


        /// <summary>
        /// 初期表示
        /// </summary>
        public override void doShow(mm団体 dn, DateTime mm健診年度, mm50検索条件Base scn)
        {
            this.mmActive団体 = dn;
            this.mm健診年度 = mm健診年度;

            // A null scn passes this check and is replaced by the default below.
            if (scn != null && !(scn is mm50検索条件_項目))
                throw new Exception("データ項目条件でない条件が指定されました。");

            mm50検索条件_項目 条件 = (mm50検索条件_項目)scn;
            if (条件 == null)
            {
                // The default is a numeric "Over" condition on the systolic blood pressure column,
                // with no bound value set.
                mm50項目条件_数値 cond = new mm50項目条件_数値
                {
                    ColumnName = "収縮期血圧",
                    Op = mm50項目条件.mmOp_e.Over,
                };
                条件 = new mm50検索条件_項目(cond);
            }

            var cn = 条件.条件 ?? (条件 as mm50検索条件_項目_男女別)?.条件2;

            //--------------------------------------------------
            uc選択列名1.doShow(mmActive団体, cn.ColumnName);

            //--------------------------------------------------
            if (scn is mm50検索条件_項目_採血時間付き)
            {
                // Other condition types leave the combo at its previous selection.
                combo採決時間.SelectedValue = ((mm50検索条件_項目_採血時間付き)scn).採血時間;
            }

            switch (cn.Op)
            {
                case mm50項目条件.mmOp_e.Is空:
                case mm50項目条件.mmOp_e.Isnot空:
                    // Setting Checked raises ra値_CheckedChanged, which enables the matching set of
                    // controls.
                    radioButton1.Checked = true;
                    combo有無.SelectedValue = cn.Op;
                    break;
                default:
                    ra値.Checked = true;
                    uc項目検索_データ項目_男女別あり1.doShow(mmActive団体, 条件);
                    break;
            }
        }

        public override mm50検索条件Base mmGet検索条件()
        {
            mm50項目条件 条件;
            
            mm50検索条件_項目 ret;

            //--------------------------------------------------
            if (ra値.Checked)
            {
                ret = uc項目検索_データ項目_男女別あり1.get検索条件();

                //--------------------------------------------------
                // 採決時間条件（CTRLに使用可能表示設定あり）
                if (panel採決時間.Enabled && lst列名_採血時間条件.Exists((s) => s == uc選択列名1.mmSelectedColumn.列名))
                {
                    // SelectedValue is a boxed int, so this compares against 0. For example,
                    // choosing 空腹 gives 2 and wraps the condition with sampling time 2.
                    if (combo採決時間.SelectedValue.Equals(0))
                    { }
                    else
                    {
                        ret = new mm50検索条件_項目_採血時間付き(ret.条件, (int)combo採決時間.SelectedValue);
                    }
                }
                return ret;
            }
            else
            {
                // In empty/non-empty mode the condition carries only the column and the operator,
                // built as the date, text or numeric class to match the column's type.
                Norrevo.Multimarker.mm50Colums.mm50列情報 col = uc選択列名1.mmSelectedColumn;
                mm50項目条件.mmOp_e op = (mm50項目条件.mmOp_e)combo有無.SelectedValue;

                if (col.isDate())
                {
                    条件 = new mm50項目条件_日付();
                    条件.ColumnName = col.列名;
                    条件.Op = op;
                }
                else if (col.isText())
                {
                    条件 = new mm50項目条件_文字列(col.列名, op, "");
                }
                else
                {
                    条件 = new mm50項目条件_数値(col.列名, op, null, null);
                }

                ret = new mm50検索条件_項目(条件); 
                return ret;
            }

            
        }
        private void ra値_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler; b is true only when the sender is ra値,
            // whatever its Checked state.
            bool b = sender.Equals(ra値);

            uc項目検索_データ項目_男女別あり1.Enabled = b;
            combo有無.Enabled = !b;
            panel採決時間.Enabled = b;
        }

        private void uc選択列名1_onChange(object sender, uc選択列名.mmEventArgsColumn e)
        {
            // The nested control takes the column metadata it needs for its value inputs.
            uc項目検索_データ項目_男女別あり1.mm列情報 = e.列情報;
            
            //--------------------------------------------------
            // 採決時間条件（CTRLに使用可能表示設定あり）
            panel採決時間.Visible = lst列名_採血時間条件.Exists((s) => s == e.列情報.列名);
        }
    }
}
