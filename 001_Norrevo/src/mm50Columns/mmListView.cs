/*
 * Turns a ListView into a single-column, header-less details list that tracks the control's width,
 * paints selected rows itself and leaves unselected rows to default drawing. doInit has to run
 * once before use, since it sets the view options and attaches the draw and resize handlers. The
 * helpers then select the first item, return the selected item or throw an error naming
 * mmItemTitle, and remove an item while moving the selection to a neighbour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using mm50simple;

namespace mm50Columns
{
    class mmListView : ListView
    {
        internal string mmItemTitle { get; set; }

        /// <summary>
        /// ListViewの初期化
        /// </summary>
        internal void doInit()
        {
            HideSelection = false;
            MultiSelect = false;
            FullRowSelect = true;

            Scrollable = true;
            Sorting = SortOrder.None;

            HeaderStyle = ColumnHeaderStyle.None;
            View = View.Details;

            // 列記載情報を取得する（列を追加する前に取得しないと、ちらつく）
            Columns.Clear();
            Columns.Add("項目");
            // The only column is made 25 pixels narrower than the control; the Resize handler
            // repeats this so the width keeps following the control.
            Columns[0].Width = this.Width - 25; // 列記載情報の取得で？軽くちらつくので、もったいないが描画後に幅変更

            // DrawItem and DrawSubItem are raised only while OwnerDraw is true.
            OwnerDraw = true;
            DrawItem += mmListView_DrawItem;
            DrawSubItem += mmListView_DrawSubItem;

            Resize += mmListView_Resize;

            mmItemTitle = "項目";
        }

        private void mmListView_Resize(object sender, EventArgs e)
        {
            Columns[0].Width = this.Width - 25;
        }

        /// <summary>
        /// Listviewのアイテム描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mmListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // デフォルト描画にする。アイテムは、UpdateDisplay()で全アイテム取得。
            if (!e.Item.Selected)
            {
                // Subitems of selected rows are left undrawn here, so only the custom painting in
                // DrawItem appears for them.
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// Listviewのアイテム描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mmListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if (!e.Item.Selected)
            {
                e.DrawDefault = true;
            }
            else
            {
                // 背景を分かりやすくする
                Color c = Color.FromArgb(197, 222, 252);
                Brush b = new SolidBrush(c);
                try
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.FillRectangle(b, e.Bounds);

                    // アイコン（イメージの取得方法は、いくつかあった模様）
                    Image img = null;
                    // An unset ImageIndex is -1, so the lookup falls back to ImageKey; any
                    // exception during this painting is shown in a message box instead of
                    // propagating.
                    if (e.Item.ImageIndex >= 0)
                    {
                        img = e.Item.ImageList.Images[e.Item.ImageIndex];
                    }
                    else if (e.Item.ImageKey != null)
                    {
                        img = e.Item.ImageList.Images[e.Item.ImageKey];
                    }
                    if (img != null)
                    {
                        e.Graphics.DrawImage(img, e.Bounds.Left + 4, e.Bounds.Top + 2);
                    }

                    // Text starts 20 pixels in, to the right of the icon drawn at a 4-pixel
                    // offset, and 2 pixels below the row top.
                    e.Graphics.DrawString(e.Item.Text, e.Item.Font, Brushes.Black, e.Bounds.Left + 20, e.Bounds.Top + 2);
                    e.DrawFocusRectangle();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 先頭の項目を選択する
        /// </summary>
        internal void doSelectFirstItem()
        {
            if (Items.Count > 0)
            {
                Items[0].Selected = true;
            }
        }

        /// <summary>
        /// 選択項目（先頭）を返す。
        /// </summary>
        internal ListViewItem mmSelectedItem
        {
            get
            {
                if (SelectedItems.Count == 0)
                {
                    // With the default title the message reads "項目を選択してください。"; callers get an
                    // exception rather than a null item.
                    throw new ApplicationException(string.Format("{0}を選択してください。", mmItemTitle));
                }
                return SelectedItems[0];
            }
        }

        /// <summary>
        /// xを削除し、前後の項目が選択されるようにする。
        //  （普通はxが選択状態）
        /// </summary>
        /// <param name="x"></param>
        internal void mmDeleteItem(ListViewItem x)
        {
            // The index is read before Remove, because a removed item no longer holds its position
            // in the list.
            int ix = x.Index;
            x.Remove();

            ListViewItem itbk = null;

            // With 5 items, removing index 4 leaves 4, so ix clamps to 3 and the new last item is
            // selected; removing index 1 selects the item that moved up into index 1; removing the
            // only item gives -1 and nothing is selected.
            if (ix >= this.Items.Count)
            {
                ix = this.Items.Count - 1;
            }
            if (ix >= 0)
            {
                itbk = this.Items[ix];
            }
            if (itbk != null)
            {
                itbk.Selected = true;
            }
        }
    }
}
