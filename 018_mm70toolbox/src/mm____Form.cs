/*
 * Tabbed dialog for choosing a search condition, with one search panel on each tab. On load every
 * panel is initialized and shown empty, and then the panel matching the type of mm検索条件 receives
 * that condition on its selected tab. OK reads the condition from the panel on the current tab,
 * records it in the history, and closes the dialog with OK. Errors appear in a message box and
 * keep the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mm70toolbox検索条件
{
    public partial class Form条件設定 : Form
    {
        private mm50検索条件Base x検索条件;
        public Form条件設定()
        {
            InitializeComponent();
        }
		internal mm50simple.mm団体 mmActive団体 { private get; set; }
		internal DateTime mm健診年度 { get; set; }

        /// <summary>
        /// DialogResult is set only after retrieval and recording succeed, so any exception leaves
        /// the form open. The flag passed to mmAdd条件 is true when the condition was re-picked from
        /// the history tab.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                var uc = get検索条件部品();
                if (uc == null)
                    throw new ApplicationException("検索条件が指定されていません");
                x検索条件 = uc.mmGet検索条件();
                uc検索履歴1.mmAdd条件(x検索条件,uc is uc検索履歴);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        internal mm50検索条件Base mm検索条件 { get { return x検索条件; }set { x検索条件 = value; } }
        /// <summary>
        /// Returns the first uc検索部品Base control on the selected tab, or null if there is none.
        /// </summary>
        private uc検索部品Base get検索条件部品()
        {
            var ctl = tabControl1.SelectedTab.Controls.Cast<Control>().Where(x => x is uc検索部品Base).FirstOrDefault();
            return ctl as uc検索部品Base;
        }

        /// <summary>
        /// mmActive団体 and mm健診年度 must be set before the form loads, because all six panels receive
        /// them here. Each panel gets null first, so only the one chosen in doShow shows the given
        /// condition.
        /// </summary>
        private void Form条件設定_Load(object sender, EventArgs e)
        {
            Icon = mm50simple.実行環境.AppIcon;
            BackColor = mm50simple.実行環境.色設定.rz20テーマ色(1);
            var ucs = new List<uc検索部品Base> { uc標準条件1,uc項目検索1, uc範囲検索1, uc差分検索1, ucマイ条件1,uc検索履歴1 };
            ucs.ForEach(uc =>
               {
                   uc.doInit();
                   uc.doShow(mmActive団体, this.mm健診年度 ,null);
               });
            doShow(mmActive団体,mm健診年度,this.mm検索条件);
        }
        /// <summary>
        /// The type checks run in order, and the first match wins. A null condition selects tab
        /// index 0, the first tab added, which is 標準条件. Any other type goes to the history tab,
        /// whose doShow throws when the title is not in the history. That exception is discarded,
        /// so the form still opens on the history tab.
        /// </summary>
        private void doShow(mm50simple.mm団体 dn, DateTime yy, mm50検索条件Base scn)
        {
            if (scn is mm50検索条件_差分_昨年度)
            {
                tabControl1.SelectTab("差分");
                uc差分検索1.doShow(dn,yy, scn);
            }
            else
            if (scn is mm50検索条件_範囲)
            {
                tabControl1.SelectTab("範囲");
                uc範囲検索1.doShow(dn, yy, scn);
            }
            else            
            if (scn is mm50検索条件_マイ条件参照 ||scn is mm50検索条件_旧条件)
            {
                tabControl1.SelectTab("マイ条件");
                ucマイ条件1.doShow(dn, yy, scn);
            }

            else
            if (scn is mm50検索条件_項目)
            {
                tabControl1.SelectTab("データ項目");
                uc項目検索1.doShow(dn, yy, scn);
            }
            else
            if (scn is mm70toolbox検索条件.mm50検索条件_標準条件参照 || scn == null)
            {
                tabControl1.SelectTab(0);
                uc標準条件1.doShow(dn, yy, scn);
            }
            else
            {
                try
                {
                    tabControl1.SelectTab("履歴");
                    uc検索履歴1.doShow(dn, yy, scn);
                }catch(Exception)
                {

                }

            }

        }
    }
}
