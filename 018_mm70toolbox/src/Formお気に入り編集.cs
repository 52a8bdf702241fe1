/*
 * Shows the favourite conditions in a reorderable list keyed by title and, when OK is pressed,
 * reads them back into mm条件一覧, which the caller reads after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace mm70toolbox検索条件
{
    /// <summary>
    /// お気に入りの並べ替えと削除。OKで mm条件一覧 が並べ替えた一覧になる。
    /// </summary>
    public partial class Formお気に入り編集 : Form
    {
        public Formお気に入り編集()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form is shown, because the Load handler reads it. OK replaces the
        /// list rather than changing it.
        /// </summary>
        internal List<mm50検索条件Base> mm条件一覧 { get; set; }

        private void Formお気に入り編集_Load(object sender, EventArgs e)
        {
            // ToDictionary throws if two conditions return the same title, so titles must be
            // unique here.
            uc並べ替えリスト1.mmShow(mm条件一覧.ToDictionary(scn => scn.getタイトル(), scn => (object)scn));
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // The cast works because the list holds the same objects that were loaded here.
            mm条件一覧 = uc並べ替えリスト1.mmGetItems().Values.Cast<mm50検索条件Base>().ToList();
            DialogResult = DialogResult.OK;
        }
    }
}
