/*
 * Shows one person's coronary lipid risk result, read from the first row of a DataTable, on a
 * fixed panel of labels. The constructor copies the designer labels into indexed arrays. doShow
 * then calls Form_Init to clear every color, text and grid font, and after that marks the risk
 * factors and writes the lipid values and the target verdict. It next fills the 18-cell grid of
 * age band by factor count with category numerals picked by sex, highlights the person's age band
 * and factor count, and bolds the matching cell. All marked and unmarked colors come from the one
 * mm詳細色設定 instance.
 */
using System; // DateTime関数で使用
using System.Data; // DataTable.
using System.Collections.Generic;

using System.Drawing;

using mm50simple; // 共通クラス
using mm70Plg判定; // mms変データテーブルライブラリ

using System.Windows.Forms;
using static mm50simple.mm40Database;

namespace mm70Plg個人詳細 {
	public partial class uc冠動脈 : UserControl {
		private mm詳細色設定 mm詳細色 = new mm詳細色設定();

		#region "制御対象オブジェクト"
		// 制御対象オブジェクト
		#region "判定結果１"
		// 判定結果１
		private Label[] label冠動脈リスク_表Array = new Label[19];
		#endregion
		#region "判定結果２"
		// 判定結果２
		private Label[] label冠動脈リスク_年代Array = new Label[4];
		/// <summary>
		/// Slots 0..5 map straight to the factor count. The 年代 array leaves slot 0 empty so that
		/// slots 1..3 match age bands, and the 表 array leaves slot 0 empty so that slots 1..18
		/// match grid cell numbers.
		/// </summary>
		private Label[] label冠動脈リスク_層別Array = new Label[6];
		#endregion
		#endregion

		/**++
		 * 機能　　:保存されているデータを呼びだして表示する
		 * 引数　　: DataTable rs
		 * 戻り値　:
		--*/
		public void doShow(DataTable rs) {
			// The code below only sets marks and never clears them, so this reset must come first;
			// without it, the previous person's highlights and bold cell would stay. Every read
			// uses rs.Rows[0], so rs must hold at least one row.
			Form_Init();
			#region "ＬＤＬコレステロール目標値"
			// 血圧　入力
			if (mm40Database.sqlCInt(rs.Rows[0]["冠動脈_因子_高血圧"]) == 1) {
				// A factor counts only when it converts to exactly 1. Any other value keeps the
				// bgNull color set by Form_Init.
				this.label冠動脈1.BackColor = this.mm詳細色.bgMark;
			}
			// 喫煙　入力
			if (mm40Database.sqlCInt(rs.Rows[0]["冠動脈_因子_喫煙"]) == 1) {
				this.label冠動脈2.BackColor = this.mm詳細色.bgMark;
			}
			// ＨＤＬ　入力
			if (mm40Database.sqlCInt(rs.Rows[0]["冠動脈_因子_低ＨＤＬ"]) == 1) {
				this.label冠動脈3.BackColor = this.mm詳細色.bgMark;
			}
			// 家族歴　入力
			if (mm40Database.sqlCInt(rs.Rows[0]["冠動脈_因子_家族歴"]) == 1) {
				this.label冠動脈4.BackColor = this.mm詳細色.bgMark;
			}
			// 耐糖能異常　入力
			if (mm40Database.sqlCInt(rs.Rows[0]["冠動脈_因子_耐糖能異常"]) == 1) {
				this.label冠動脈5.BackColor = this.mm詳細色.bgMark;
			}
			if (mm40Database.sqlCInt(rs.Rows[0]["冠動脈_既往"]) == 1) {
				this.label冠動脈6.BackColor = this.mm詳細色.bgMark;
			}
			if (mm40Database.sqlCInt(rs.Rows[0]["冠動脈_病態"]) == 1) {
				this.label冠動脈7.BackColor = this.mm詳細色.bgMark;
			}

			// non-HDLコレステロール
			label冠動脈リスク_NONHDL.Text = mm40Database.sqlCString(rs.Rows[0]["ｎｏｎ－ＨＤＬ"]);
			label冠動脈リスク_LH.Text = mm40Database.sqlCString(rs.Rows[0]["ＬＨ比"]);
			label冠動脈リスク1.Text = mm40Database.sqlCString(rs.Rows[0]["冠動脈_目標値_ＬＤＬ"]);
			label冠動脈リスク2.Text = mm40Database.sqlCString(rs.Rows[0]["ＬＤＬコレステロール"]);

			// ＬＤＬコレステロール値
			string kekka = "達成";
			// The verdict starts as achieved; only a flag of 1 changes it to over and marks the
			// label.
			if (mm40Database.sqlCInt(rs.Rows[0]["冠動脈_目標値_ＬＤＬ_超過"]) == 1) {
				label冠動脈リスク3.BackColor = this.mm詳細色.bgMark;
				kekka = "オーバー";
			}
			this.label冠動脈リスク3.Text = "目標値" + kekka;
			#endregion
			#region "リスク層"

			// リスク層
			this.label冠動脈リスク4.Text = mm40Database.sqlCString(rs.Rows[0]["冠動脈_カテゴリー"]);

			#region ""
			// Each 19-entry table gives the category (1..3) for each grid cell, and entry 0 is a
			// filler. A cell number is age band + 3 × factor count, so cell 7 is band 1 with 2
			// factors. Table 55 is used for sex code 1 and table 56 for sex code 2.
			System.Collections.Generic.List<int> list_メロディア血清脂質層別_冠動脈_df4カテゴリー55 = new System.Collections.Generic.List<int>();
			System.Collections.Generic.List<int> list_メロディア血清脂質層別_冠動脈_df4カテゴリー56 = new System.Collections.Generic.List<int>();
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー55.Add(0);
			for (int i = 1; 18 >= i; i++) {
				// Every cell starts at 3. Cell 1 is then set to 1, and cells 2, 3, 4, 5 and 7 are
				// set to 2. For example, band 1 with 2 factors shows Ⅱ, while band 2 with 2
				// factors (cell 8) stays Ⅲ.
				list_メロディア血清脂質層別_冠動脈_df4カテゴリー55.Add(3);
			}
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー55[1] = 1;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー55[2] = 2;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー55[3] = 2;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー55[4] = 2;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー55[5] = 2;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー55[7] = 2;

			list_メロディア血清脂質層別_冠動脈_df4カテゴリー56.Add(0);
			for (int i = 1; 18 >= i; i++) {
				// Every cell starts at 2. Cells 1, 2, 4 and 5 (bands 1–2 with 0–1 factors) become
				// 1, and cells 9, 12, 15 and 18 (band 3 with 2–5 factors) become 3.
				list_メロディア血清脂質層別_冠動脈_df4カテゴリー56.Add(2);
			}
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー56[1] = 1;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー56[4] = 1;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー56[2] = 1;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー56[5] = 1;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー56[9] = 3;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー56[12] = 3;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー56[15] = 3;
			list_メロディア血清脂質層別_冠動脈_df4カテゴリー56[18] = 3;

			// 表に表示

			int リスク層_年代 = 0;
			// The age band stays 0 for ages outside every range and for other sex codes, so no age
			// label or grid cell gets highlighted.
			int age = 0;
			List<int> list_冠動脈リスク_カテゴリー2 = new List<int>();

			// 性別
			switch (sqlCInt(rs.Rows[0]["個人_性別"])) {
				case 1:
					for (int i = 0; 18 >= i; i++) {
						list_冠動脈リスク_カテゴリー2.Add(list_メロディア血清脂質層別_冠動脈_df4カテゴリー55[i]);
					}
					age = sqlCInt(rs.Rows[0]["個人_年度末年齢"]);
					// Band 1 starts at 30 for sex code 1 but at 40 for code 2. Ages above 74 fall
					// into no band.
					if (30 <= age && age <= 49) {
						リスク層_年代 = 1;
					} else if (50 <= age && age <= 59) {
						リスク層_年代 = 2;
					} else if (60 <= age && age <= 74) {
						リスク層_年代 = 3;
					}
					break;
				case 2:
					for (int i = 0; 18 >= i; i++) {
						list_冠動脈リスク_カテゴリー2.Add(list_メロディア血清脂質層別_冠動脈_df4カテゴリー56[i]);
					}
					age = sqlCInt(rs.Rows[0]["個人_年度末年齢"]);
					if (40 <= age && age <= 49) {
						リスク層_年代 = 1;
					} else if (50 <= age && age <= 59) {
						リスク層_年代 = 2;
					} else if (60 <= age && age <= 74) {
						リスク層_年代 = 3;
					}
					break;
				// The zeros match no case in the painting loop below, so the grid stays blank.
				default:
					for (int i = 0; 18 >= i; i++) {
						list_冠動脈リスク_カテゴリー2.Add(0); // 初期化
					}
					break;
			}
			// The loop starts at 1 because slot 0 of the label array holds no label.
			for (int i = 1; 18 >= i; i++) {
				switch (list_冠動脈リスク_カテゴリー2[i]) {
					case 1:
						label冠動脈リスク_表Array[i].Text = "Ⅰ";
						label冠動脈リスク_表Array[i].BackColor = mm詳細色.kdmrisk1;
						break;
					case 2:
						label冠動脈リスク_表Array[i].Text = "Ⅱ";
						label冠動脈リスク_表Array[i].BackColor = mm詳細色.kdmrisk2;
						break;
					case 3:
						label冠動脈リスク_表Array[i].Text = "Ⅲ";
						label冠動脈リスク_表Array[i].BackColor = mm詳細色.kdmrisk3;
						break;
				}
			}

			// 因子数
			int リスク層_因子数 = sqlCInt(rs.Rows[0]["冠動脈_因子数"]);

			// リスク層　年齢
			for (int i = 1; 3 >= i; i++) {
				if ((i == リスク層_年代)) {
					label冠動脈リスク_年代Array[i].BackColor = this.mm詳細色.bgMark;
				}
			}
			// リスク層　因子数
			for (int i = 0; 5 >= i; i++) {
				// A factor count outside 0..5 matches no slot, so nothing is highlighted and no
				// cell is bolded.
				if ((i == リスク層_因子数)) {
					label冠動脈リスク_層別Array[i].BackColor = this.mm詳細色.bgMark;
				}
			}
			// カテゴリー
			for (int i = 1; 3 >= i; i++) {
				// Cell i + 3j sits in column j (factor count) and row i (age band), which matches
				// the designer layout. For example, age 55 (band 2) with 3 factors bolds cell 2 +
				// 9 = 11. When the band is 0, no cell matches.
				for (int j = 0; 5 >= j; j++) {
					if (j == リスク層_因子数 && i == リスク層_年代) {
						// The new bold Font stays until Form_Init swaps in a regular font on the
						// next call.
						label冠動脈リスク_表Array[i + (3 * j)].Font = new Font(label冠動脈リスク_表Array[i + (3 * j)].Font, System.Drawing.FontStyle.Bold);
					}
				}
			}
			#endregion
			#endregion
		}

		public uc冠動脈() {

			// InitializeComponent must run before the array setup. Until then the label fields are
			// null, the arrays would store nulls, and Form_Init would throw.
			InitializeComponent();

			XSetlabel冠動脈リスク_表Array();
			XSetlabel冠動脈リスク_年代Array();
			XSetlabel冠動脈リスク_層別Array();
		}

		/**++
		 * 機能　　:表示を初期化する
		 * 引数　　:
		 * 戻り値　:
		--*/
		private void Form_Init() {
			this.BackColor = mm詳細色.advBackGroundColorLeft;
			this.label1.Text = "冠動脈";
			this.label1.ForeColor = this.mm詳細色.lbl判定結果ForeColor;
			this.label1.BackColor = this.mm詳細色.lbl判定結果BackColor;

			#region "ＬＤＬコレステロール"
			this.label冠動脈1.BackColor = this.mm詳細色.bgNull;
			this.label冠動脈2.BackColor = this.mm詳細色.bgNull;
			this.label冠動脈3.BackColor = this.mm詳細色.bgNull;
			this.label冠動脈4.BackColor = this.mm詳細色.bgNull;
			this.label冠動脈5.BackColor = this.mm詳細色.bgNull;
			this.label冠動脈6.BackColor = this.mm詳細色.bgNull;
			this.label冠動脈7.BackColor = this.mm詳細色.bgNull;
			this.label冠動脈リスク_NONHDL.Text = "";
			this.label冠動脈リスク_LH.Text = "";
			this.label冠動脈リスク1.Text = "";
			this.label冠動脈リスク2.Text = "";
			this.label冠動脈リスク3.Text = "";
			this.label冠動脈リスク4.Text = "";

			#endregion

			#region "リスク層"

			this.label冠動脈リスク3.BackColor = this.mm詳細色.bgNull;

			// 表
			for (int i = 1; 18 >= i; i++) {
				// The 11-point regular font replaces any bold left by an earlier doShow call.
				// Clearing the text also removes old numerals for a sex code that paints nothing.
				label冠動脈リスク_表Array[i].Font = new Font("MS UI Gothic", 11f, System.Drawing.FontStyle.Regular);
				label冠動脈リスク_表Array[i].BackColor = this.mm詳細色.bgNull;
				label冠動脈リスク_表Array[i].Text = "";
			}
			// 年代
			for (int i = 1; 3 >= i; i++) {
				label冠動脈リスク_年代Array[i].BackColor = this.mm詳細色.bgNull;
			}
			// 因子数
			for (int i = 0; 5 >= i; i++) {
				label冠動脈リスク_層別Array[i].BackColor = this.mm詳細色.bgNull;
			}
			#endregion
		}

		/**++
		 * 機能　　:Label配列に代入
		 * 引数　　:
		 * 戻り値　:
		--*/
		private void XSetlabel冠動脈リスク_表Array() {
			// The array slot equals the grid cell number. Cell n sits in column (n−1)/3 and row
			// (n−1)%3; for example, cell 4 is in column 1, row 0.
			this.label冠動脈リスク_表Array[1] = this.label冠動脈リスク_表1;
			this.label冠動脈リスク_表Array[2] = this.label冠動脈リスク_表2;
			this.label冠動脈リスク_表Array[3] = this.label冠動脈リスク_表3;
			this.label冠動脈リスク_表Array[4] = this.label冠動脈リスク_表4;
			this.label冠動脈リスク_表Array[5] = this.label冠動脈リスク_表5;
			this.label冠動脈リスク_表Array[6] = this.label冠動脈リスク_表6;
			this.label冠動脈リスク_表Array[7] = this.label冠動脈リスク_表7;
			this.label冠動脈リスク_表Array[8] = this.label冠動脈リスク_表8;
			this.label冠動脈リスク_表Array[9] = this.label冠動脈リスク_表9;
			this.label冠動脈リスク_表Array[10] = this.label冠動脈リスク_表10;
			this.label冠動脈リスク_表Array[11] = this.label冠動脈リスク_表11;
			this.label冠動脈リスク_表Array[12] = this.label冠動脈リスク_表12;
			this.label冠動脈リスク_表Array[13] = this.label冠動脈リスク_表13;
			this.label冠動脈リスク_表Array[14] = this.label冠動脈リスク_表14;
			this.label冠動脈リスク_表Array[15] = this.label冠動脈リスク_表15;
			this.label冠動脈リスク_表Array[16] = this.label冠動脈リスク_表16;
			this.label冠動脈リスク_表Array[17] = this.label冠動脈リスク_表17;
			this.label冠動脈リスク_表Array[18] = this.label冠動脈リスク_表18;
		}

		/**++
		 * 機能　　:Label配列に代入
		 * 引数　　:
		 * 戻り値　:
		--*/
		private void XSetlabel冠動脈リスク_年代Array() {
			this.label冠動脈リスク_年代Array[1] = this.label冠動脈リスク_年代1;
			this.label冠動脈リスク_年代Array[2] = this.label冠動脈リスク_年代2;
			this.label冠動脈リスク_年代Array[3] = this.label冠動脈リスク_年代3;
		}

		/**++
		 * 機能　　:Label配列に代入
		 * 引数　　:
		 * 戻り値　:
		--*/
		private void XSetlabel冠動脈リスク_層別Array() {
			// These slots are zero-based, so the stored factor count indexes them directly.
			this.label冠動脈リスク_層別Array[0] = this.label冠動脈リスク_層別1;
			this.label冠動脈リスク_層別Array[1] = this.label冠動脈リスク_層別2;
			this.label冠動脈リスク_層別Array[2] = this.label冠動脈リスク_層別3;
			this.label冠動脈リスク_層別Array[3] = this.label冠動脈リスク_層別4;
			this.label冠動脈リスク_層別Array[4] = this.label冠動脈リスク_層別5;
			this.label冠動脈リスク_層別Array[5] = this.label冠動脈リスク_層別6;
		}
	}
}
