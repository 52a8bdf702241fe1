/*
 * A settings dialog for the judgment plugin. The caller assigns mmActive団体 and mm設定 before showing
 * it. Form設定_Load copies those settings into the controls. btOk_Click writes the control values
 * back into mm設定, saves them and closes the dialog with OK. The 管理 button opens a colour-rule
 * management dialog on the same mm設定.mm色付けルール管理 instance, then rebuilds the rule combo from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mm50toolbox;
using mm50simple;
using static mm70Plg判定.mm判定設定;

namespace mm70Plg判定
{
    public partial class Form設定 : Form
    {
        /// <summary>
        /// Must be set before the form loads; Load, OK and the rule dialog all read it.
        /// </summary>
        internal mm団体 mmActive団体;
        /// <summary>
        /// Must be set before the form loads, because Load dereferences it immediately. OK edits
        /// this same object in place and then saves it.
        /// </summary>
        internal mm判定設定 mm設定;

        mm団体設定 mm団体設定;


        public Form設定()
        {
            InitializeComponent();
        }

		private void button1_Click(object sender, EventArgs e)
		{
            mmPluginBase plg;
            mmPluginParameter par;

            plg = new mm70Plg判定.mmPlugin();
            par = new mmPluginParameter() { 団体 = 団体一覧.get団体(170) };

            plg.doInit();
            plg.doShow(par);

            return;


        }

		/// <summary>
		/// Remembers the current rule name first, so that after the management dialog closes the
		/// same rule can be reselected if it still exists.
		/// </summary>
		private void bt危険因子判定_Click(object sender, EventArgs e)
        {
            //色付けルール名
            var key = combo色付けルール.SelectedValue?.ToString();

            //色付けルール名の管理（アイテムの編集）
            var frm = new mm70Plg判定.mm色付けルール.Form色付けルール管理();

            frm.mmActive団体 = this.mmActive団体;
            frm.mm管理 = this.mm設定.mm色付けルール管理;

			frm.ShowDialog();

            // Rebinds the combo because rules may have been added, renamed or deleted in the
            // dialog. If the remembered name is gone, doShow色付けコンボ falls back to the first rule.
            doShow色付けコンボ(key);

            return;
		}

		private void Form設定_Load(object sender, EventArgs e)
        {

            this.Icon = 実行環境.AppIcon;
            this.BackColor = 実行環境.色設定.rz20テーマ色(1);
            panelLeft.BackColor = 実行環境.色設定.rz20テーマ色(2);
     
            //ll情報
            ucVersion1.doShow();

            // Loaded here and held in a field; nothing else in this form reads it.
            mm団体設定 = mm50simple.mm団体設定.mmGet団体設定(this.mmActive団体);

            var dic腎機能計算年齢 = new Dictionary<string, int>()
            {
                { "年度末年齢", (int)mm腎機能_計算方法_e.mm年度末年齢 },
                { "健診日年齢", (int)mm腎機能_計算方法_e.mm健診日年齢 },
                { "年度末年齢（上書き）", (int)mm腎機能_計算方法_e.mm年度末年齢_上書き },
                { "健診日年齢（上書き）", (int)mm腎機能_計算方法_e.mm健診日年齢_上書き },
            };
            // Starts disabled. Setting ck自動計算eGFR.Checked below raises CheckedChanged only when
            // the value becomes true, and that handler enables this combo, so it stays disabled
            // when eGFR auto-calculation is off.
            combo計算年齢.Enabled = false;
            combo計算年齢.DisplayMember = "Key";
            combo計算年齢.ValueMember = "Value";
            // Bound to a list of KeyValuePair<string,int>, so SelectedValue is the enum's int
            // value; btOk_Click casts it back to mm腎機能_計算方法_e.
            combo計算年齢.DataSource = dic腎機能計算年齢.ToList();
            combo計算年齢.SelectedValue = (int)mm設定.腎機能_計算方法;


            ck自動計算LDL.Checked = mm設定.do自動計算_ＬＤＬコレステロール;
            ck自動計算nonHDL.Checked = mm設定.do自動計算_ｎｏｎＨＤＬコレステロール;
            ck自動計算eGFR.Checked = mm設定.do自動計算_ｅＧＦＲ;

            // 色
            var dic判定色 = new Dictionary<string, 実行環境.色設定.mm判定色_e>() { 
            { "マルチマーカー６と同じ", 実行環境.色設定.mm判定色_e.既定 },
                 { "判定値４が黄色", 実行環境.色設定.mm判定色_e.年齢条件 },
            };
            combo判定色.Enabled = false;
            combo判定色.DisplayMember = "Key";
            combo判定色.ValueMember = "Value";
            // Binding raises SelectedIndexChanged, which pushes the selected colour mode into the
            // uc判定色一覧1 preview.
            combo判定色.DataSource = dic判定色.ToList();

            combo判定色.Enabled = true;
            combo判定色.SelectedValue = mm設定.判定色;

            //危険因子
            ckList危険因子.Items.Clear();
            for (var ko = 0; ko < mm判定_危険因子.lst危険因子カウント対象.Count; ko++)
            {
                var str = mm判定_危険因子.lst危険因子カウント対象[ko];
                ckList危険因子.Items.Add(str);

                // An item is checked whenever its name is a key in 危険因子カウント対象, whatever bool is
                // stored for it.
                ckList危険因子.SetItemChecked(ko, mm設定.危険因子カウント対象.ContainsKey(str));
            }

            doShow色付けコンボ(mm設定.色付けルール名);

        }

        /// <summary>
        /// Clearing DataSource first forces the combo to rebind even when 一覧 is the same list
        /// instance as before.
        /// </summary>
        private void doShow色付けコンボ(string str)
		{
            //色付けルール名
            combo色付けルール.DataSource = null;
            combo色付けルール.DisplayMember = "Name";
            combo色付けルール.ValueMember = "Name";
            combo色付けルール.DataSource = mm設定.mm色付けルール管理.一覧;

            if (mm設定.mm色付けルール管理.mmGet項目(str) == null)
            {
                // Any name not found, including null, is replaced by the first rule, which relies
                // on 一覧 holding at least one item.
                str = mm設定.mm色付けルール管理.一覧[0].Name;
            }
            combo色付けルール.SelectedValue = str;

        }
		private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                実行環境.色設定.doSave判定色(mmActive団体, (int)combo判定色.SelectedValue);

                //設定の保存
                mm設定.do自動計算_ＬＤＬコレステロール = ck自動計算LDL.Checked;
                mm設定.do自動計算_ｎｏｎＨＤＬコレステロール = ck自動計算nonHDL.Checked;
                mm設定.do自動計算_ｅＧＦＲ = ck自動計算eGFR.Checked;
                mm設定.腎機能_計算方法 = (mm腎機能_計算方法_e)combo計算年齢.SelectedValue;

                //並び順がずれたけどこの際そのままで。
                var tmp危険因子 = new Dictionary<string, bool>();
                // Every checked item is stored with true; unchecked items are simply absent from
                // the new dictionary.
                for (var ko = 0; ko < ckList危険因子.CheckedItems.Count; ko++) {
                    var str = ckList危険因子.CheckedItems[ko].ToString();
                    tmp危険因子[str] = true;
                }
                mm設定.危険因子カウント対象 = tmp危険因子;
                // Set on every OK, whether or not the rule selection changed.
                mm設定.is色付けルール更新必要 = true;
                mm設定.色付けルール名 = combo色付けルール.SelectedValue.ToString();
                mm設定.判定色 = (mm50simple.実行環境.色設定.mm判定色_e)combo判定色.SelectedValue;

                mm設定.doSave();

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

        }

        private void combo判定色_SelectionChangeCommitted(object sender, EventArgs e)
        {
            return;
        }

        private void combo判定色_SelectedIndexChanged(object sender, EventArgs e)
        {
            uc判定色一覧1.mm判定色 = (mm50simple.実行環境.色設定.mm判定色_e)combo判定色.SelectedValue;
        }

        private void ck自動計算eGFR_CheckedChanged(object sender, EventArgs e)
        {
            var isChecked = ck自動計算eGFR.Checked;

            // The age-calculation choice is only editable while eGFR auto-calculation is checked.
            combo計算年齢.Enabled = isChecked;

        }
    }
}
