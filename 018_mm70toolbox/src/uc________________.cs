/*
 * Edits one item condition with either a single editor or a male/female pair, chosen by the
 * column. Setting mm列情報 picks the layout: a column named in lst列名_男女別条件 shows panel男女別 and passes
 * the column to both of its editors, while any other column shows panel2 with the single editor.
 * doShow fills the editors from a stored condition, and get検索条件 builds the result from whichever
 * panel is visible.
 */
namespace mm70toolbox検索条件 {
    using System;
    using System.Windows.Forms;
    using Norrevo.Multimarker.mm50Colums;

    public partial class uc項目検索_データ項目_男女別あり : UserControl {
        public uc項目検索_データ項目_男女別あり() {
            this.InitializeComponent();
        }
        public Norrevo.Multimarker.mm50Colums.mm50列情報 mm列情報 {
            get {
                return this.xActive列情報;
            }
            set {
               this.xActive列情報 = value;
                this.xShowPanel(xActive列情報);
            }
        }

        public void doShow(mm50simple.mm団体 dn,mm50検索条件_項目 cond ) {
            // A sex-specific condition fills the male editor from 条件 and the female editor from
            // 条件2. Any other condition puts the same 条件 into all three editors.
            if (cond is mm50検索条件_項目_男女別) {
                mm50検索条件_項目_男女別 md = (mm50検索条件_項目_男女別)cond;
                this.ucデータ項目条件幅広1.doShow( dn, md.条件);
                this.ucデータ項目条件幅広2.doShow( dn, md.条件2);
                ucデータ項目条件2.doShow(dn,cond.条件);
            }
            else {
                ucデータ項目条件2.doShow( dn, cond.条件 );
                ucデータ項目条件幅広1.doShow( dn ,cond.条件 );
                ucデータ項目条件幅広2.doShow( dn, cond.条件 );

            }
        }

        void xShowPanel(Norrevo.Multimarker.mm50Colums.mm50列情報 ci) {
            // A null column gives a null name, which matches nothing, so the single-editor panel
            // is shown.
            var b1 = lst列名_男女別条件.Exists(s => s == ci?.列名);
            this.panel男女別.Visible = b1;
            this.panel2.Visible = !b1;
            if (b1) {
                ucデータ項目条件幅広1.mm列情報 = ci;
                ucデータ項目条件幅広2.mm列情報 = ci;

            }
            else {
                ucデータ項目条件2.mm列情報 = ci;
            }

       }

        private void uc項目検索_データ項目_条件付き_Load(object sender, EventArgs e) {
            // Moves the pair panel to the top, onto the same place as panel2; xShowPanel keeps
            // only one of them visible.
            this.panel男女別.Top = 0;
        }

        public mm50検索条件_項目 get検索条件() {
            Norrevo.Multimarker.mm50Colums.mm50列情報 ci = this.mm列情報;
            if (this.panel男女別.Visible) {
                mm70toolbox項目条件.mm50項目条件 x = null;
                mm70toolbox項目条件.mm50項目条件 y = null;
                string s1 = "";
                try{
                    x = this.ucデータ項目条件幅広1.get項目条件();
                } catch (Exception ex) {
                    s1 = ex.Message;
                }
                try {
                    y = this.ucデータ項目条件幅広2.get項目条件();
                } catch (Exception ex) {
                    s1 =ex.Message;
                }
                // One side failing is tolerated and its condition passed as null. Only when both
                // fail does it throw, carrying the female editor's message.
                if(x == null && y == null) {
                    throw new Exception(s1);
                }
                return new mm50検索条件_項目_男女別(x, y);
            }
            else if(panel2.Visible) {
                // Exceptions from the single editor propagate to the caller.
                mm70toolbox項目条件.mm50項目条件 x =this.ucデータ項目条件2.get項目条件();
                return new mm50検索条件_項目(x);
            }
            // Reached only when neither panel is visible.
            return null;
        }



    }
}
