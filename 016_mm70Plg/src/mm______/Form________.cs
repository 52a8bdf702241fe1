/*
 * Shows the colouring rules held by mm管理 in a tile ListView, split into 標準 and マイ項目 groups, and
 * carries out the edit panel's add, edit, copy, delete and rename buttons on them. Each list item
 * keeps its rule object in Tag, and doShowItem rewrites the item's text, sub-item and group from
 * that object after loading or after a dialog returns OK. Add, edit and copy open Form色付けルール
 * modally and pass it the same 団体 and manager. Delete and rename call the manager directly. Every
 * handler catches its exceptions and shows the message in a stop-icon box.
 */
using mm50simple;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Norrevo.Multimarker;

using Norrevo.Multimarker.mmWinFormsUtils;

namespace mm70Plg判定.mm色付けルール
{
    partial class Form色付けルール管理 : Form
    {
        /// <summary>
        /// Passed unchanged to each rule dialog opened from this form; nothing else here reads it.
        /// </summary>
        internal mm団体 mmActive団体;
        /// <summary>
        /// Must be set before the form is shown, because Load enumerates its 一覧 and a null manager
        /// throws there.
        /// </summary>
        internal mmマイ色付けルール管理 mm管理 { get; set; }

        public Form色付けルール管理()
        {
            InitializeComponent();
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            // Opens the shared standard rule non-modally, without a 団体 or manager, unlike the
            // edit-panel handlers.
            var f = new Form色付けルール();
            f.mmActive項目 = mmEng色付けルール.mm色付けルール_標準;
            f.Show();
        }

        /// <summary>
        /// Applies theme colours, prepares the ListView and fills it from the manager.
        /// </summary>
        private void Form色付けルール管理_Load(object sender, EventArgs e)
        {
            Icon = 実行環境.AppIcon;
            BackColor = 実行環境.色設定.rz20テーマ色(1);
            panelLeft.BackColor = 実行環境.色設定.rz20テーマ色(2);

            ucVersion1.doShow();

            pictureBox1.Image = global::mm70Plg判定.Properties.Resources.AzureTable_color_16x;

            // With MultiSelect off, at most one rule is selected, so every handler below acts on
            // exactly one item.
            Lvマイリスト.MultiSelect = false;
            Lvマイリスト.FullRowSelect = true;
            Lvマイリスト.HideSelection = false;
            Lvマイリスト.View = View.Tile;
            Lvマイリスト.TileSize = new Size(240, 40);
            Lvマイリスト.LargeImageList = imageList1;
            // The groups must exist before doShowItem runs, because it looks them up by these key
            // strings.
            Lvマイリスト.Groups.Add("標準", "標準");
            Lvマイリスト.Groups.Add("マイ項目", "マイ項目");
            Lvマイリスト.ShowGroups = true;

            Lvマイリスト.Items.Clear();
            foreach (var dt in this.mm管理.一覧)
            {
                var item = Lvマイリスト.Items.Add(dt.Name);
                doShowItem(item, dt);
            }
            // Selecting the first item gives the edit, copy and delete buttons a target straight
            // away.
            if (Lvマイリスト.Items.Count > 0)
            {
                Lvマイリスト.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Can be called repeatedly on the same item. A freshly added item has one sub-item, so
        /// three empty ones are appended once to make index 1 valid. Later calls only overwrite
        /// text, Tag and group.
        /// </summary>
        void doShowItem(ListViewItem item, mm70色付けルール lcn)
        {
            item.Name = lcn.Name;
            item.Tag = lcn;
            item.ImageIndex = 0;
            item.Text = lcn.Name;
            if (item.SubItems.Count== 1)
            {
                item.SubItems.AddRange(new string[] { "", "", "" });
            }
            // Any 種別 other than 標準 is shown and grouped as マイ項目.
            item.SubItems[1].Text = lcn.種別 == mm種別_e.標準 ? "標準" : "マイ項目";
            item.Group = Lvマイリスト.Groups[lcn.種別 == mm種別_e.標準 ? "標準" : "マイ項目"];
        }

        /// <summary>
        /// Only マイ項目 rules may be deleted; the thrown message reaches the user through the catch
        /// below.
        /// </summary>
        private void uc項目編集1_onClickDelete(object sender, uc項目編集.mmEventArgsEditPanel e)
        {
            try
            {
                var item = mmListViewUtils.mmGetSelectedItem(Lvマイリスト, "削除するマイ項目");

                var dt = item.Tag as mm70色付けルール;

                if (dt.種別 != mm種別_e.マイ項目)
                {
                    throw new Exception("標準ルールは削除できません。");
                }

                if (MessageBox.Show("「" + dt.Name + "」を削除します。よろしいですか？"
                    , Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The manager deletes first, so if it throws, the list item stays.
                    mm管理.doDelete(dt);
                    item.Remove();

                    MessageBox.Show(dt.Name + "を削除しました。"
                        , Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message
                    , Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// After OK, the item is redrawn from the dialog's mmActive項目, which may be a different
        /// object from dt, so Tag follows the dialog's result.
        /// </summary>
        private void uc項目編集1_onClickEdit(object sender, uc項目編集.mmEventArgsEditPanel e)
        {
            try
            {
                var item = mmListViewUtils.mmGetSelectedItem(Lvマイリスト, "変更するマイ項目");

                var dt = item.Tag as mm70色付けルール;
                var f = new Form色付けルール();
                f.mmActive団体 = mmActive団体;
                f.mmActive項目 = dt;
                f.mm管理 = mm管理;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    doShowItem(item, f.mmActive項目);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message
                    , Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Any selected rule can be copied, including the standard one. The copy is named
        /// "&lt;name&gt;のコピー", and the dialog is opened with isNew set.
        /// </summary>
        private void uc項目編集1_onClickCopy(object sender, uc項目編集.mmEventArgsEditPanel e)
        {
            try
            {
                var item = mmListViewUtils.mmGetSelectedItem(Lvマイリスト, "コピーするマイ項目");

                var dt = item.Tag as mm70色付けルール;
                var dt新 = new mm70色付けルール(dt.Name + "のコピー", dt);

                var f = new Form色付けルール();
                f.mmActive団体 = mmActive団体;
                f.mmActive項目 = dt新;
                f.mm管理 = mm管理;
                f.isNew = true;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The starting text is dt新.Name, but doShowItem then replaces it with the name
                    // of the rule the dialog returned.
                    item = this.Lvマイリスト.Items.Add(dt新.Name);
                    doShowItem(item, f.mmActive項目);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message
                    , Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// InputBox returns an empty string on cancel. After trimming, an empty or unchanged name
        /// does nothing. For example, "A " for a rule named "A" is ignored.
        /// </summary>
        private void uc項目編集1_onClickReName(object sender, uc項目編集.mmEventArgsEditPanel e)
        {
            try
            {
                var item = mmListViewUtils.mmGetSelectedItem(Lvマイリスト, "マイ項目");

                var dt = item.Tag as mm70色付けルール;
                var cn前 = dt.Name;

                var s新 = Microsoft.VisualBasic.Interaction.InputBox("新しい名前を入力してください。", "名前変更", dt.Name);
                s新 = s新.Trim();

                if (s新 != "" && cn前 != s新)
                {
                    mm管理.doReName(dt, cn前, s新);
                    // Only the visible text changes here; the item's Name and Tag are left as they
                    // were.
                    item.Text = s新;

                    MessageBox.Show(string.Format("名前を「" + cn前 + "」から「" + s新 + "」に変更しました。", cn前, s新)
                        , Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message
                    , Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Starts from the manager's template, a copy of the standard rule with an empty name, and
        /// lists the rule only if the dialog returns OK.
        /// </summary>
        private void uc項目編集1_onClickAdd(object sender, uc項目編集.mmEventArgsEditPanel e)
        {
            try
            {
                var dt = mm管理.mmGet新規項目テンプレート();
                var f = new Form色付けルール();
                f.mmActive団体 = mmActive団体;
                f.mmActive項目 = dt;
                f.mm管理 = mm管理;
                f.isNew = true;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dt = f.mmActive項目;
                    var item = this.Lvマイリスト.Items.Add(dt.Name);
                    doShowItem(item, dt);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message
                    , Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = global::mm70Plg判定.Properties.Resources.AzureTable_color_16x;
        }
    }
}
