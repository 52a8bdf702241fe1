/*
 * A drop-down list of the group's data columns. doShow fills it from the group's column manager
 * and selects the named column. Choosing an item stores it in x列情報 and raises onChange, which is
 * how a parent learns the active column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Norrevo.Multimarker.mm50Colums;
using mm50simple;

namespace mm70toolbox項目条件
{
    /// <summary>
    /// 共通ビューのデータ項目をひとつ選ぶ。選ぶと onChange で知らせる。
    /// </summary>
    public partial class uc選択列名 : UserControl
    {
        public delegate void onChangeHandler(object sender, mmEventArgsColumn e);
        public event onChangeHandler onChange;

        public class mmEventArgsColumn : EventArgs
        {
            public mm50列情報 列情報 { get; private set; }
            public mmEventArgsColumn(mm50列情報 ci) { 列情報 = ci; }
        }

        /// <summary>
        /// Changed only by the SelectedIndexChanged handler, so it always matches what the combo
        /// shows.
        /// </summary>
        mm50列情報 x列情報;

        public uc選択列名()
        {
            InitializeComponent();
        }

        public mm50列情報 mmSelectedColumn
        {
            get { return x列情報; }
            set
            {
                // A column missing from the list is added first so that SelectedItem can select
                // it. A null value clears the selection.
                if (value != null && !comboColumn.Items.Contains(value)) comboColumn.Items.Add(value);
                comboColumn.SelectedItem = value;
            }
        }

        public void doShow(mm団体 dn, string colName)
        {
            // 選択中の項目と同じなら一覧を読み直さない
            if (x列情報?.列名 == colName) return;
            comboColumn.Items.Clear();
            comboColumn.Items.AddRange(dn.mmGet列情報管理().di列情報.Values.ToArray());
            mmSelectedColumn = dn.mmTryGet列情報(colName);
        }

        private void comboColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            x列情報 = comboColumn.SelectedItem as mm50列情報;
            // A cleared selection sets x列情報 to null but does not raise onChange.
            if (x列情報 != null) onChange?.Invoke(this, new mmEventArgsColumn(x列情報));
        }
    }
}
