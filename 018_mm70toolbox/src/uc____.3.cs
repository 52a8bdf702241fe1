/*
 * Lets the user pick a search condition from categorised lists. doInit builds the categories, with
 * favourites first followed by fixed groups whose entries each carry an mmEng標準条件.mm標準条件_e value,
 * and binds them to listカテゴリ. Choosing a category fills list条件, and mmGet検索条件 turns the selected
 * entry into a mm50検索条件Base; doShow goes the other way, selecting the entry whose Name matches a
 * given standard reference. Favourites are rebuilt from mmEngお気に入り条件.条件一覧 when that object raises
 * onChanged or onAdded条件. doInit must run before doShow, the search button or any favourites
 * event, since they all read lst標準条件 or mmCgお気に入り.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using mm50simple;
using mm50toolbox;

namespace mm70toolbox検索条件
{
    public partial class uc標準条件 : uc検索部品Base
    {
        /// <summary>
        /// Every category shown in listカテゴリ, favourites at index 0; it stays null until doInit
        /// runs, and doShow and btSearch_Click both search it.
        /// </summary>
        List<mm条件カテゴリ> lst標準条件;
        /// <summary>
        /// The same object as lst標準条件[0], kept here so the event handlers can rebuild its Items and
        /// compare it with the current category by reference.
        /// </summary>
        mmお気に入りカテゴリ mmCgお気に入り; 

        /// <summary>
        /// Shows or hides the panel holding the 許可 checkbox and the change button; the constructor
        /// hides it, so a host must set this to true before users can edit favourites.
        /// </summary>
        public bool mmVisibleToolPanel
        {
            get { return this.panelお気に入り.Visible; }
            set { this.panelお気に入り.Visible = value; }
        }

        /// <summary>
        /// Fixed caption, also used as the title of every message box this control opens.
        /// </summary>
        public override string Text
        {
            get { return "標準条件"; }
        }

        public uc標準条件()
        {
            InitializeComponent();

            mmVisibleToolPanel = false;

            // The handlers are removed again on Disposed; otherwise the event source would keep a
            // reference to this control and keep calling into it after disposal.
            mmEngお気に入り条件.onAdded条件 += MmEngお気に入り条件_onAddedマイ条件;
            mmEngお気に入り条件.onChanged += MmEngお気に入り条件_onChanged;
            this.Disposed += (s, e) =>
            {
                mmEngお気に入り条件.onAdded条件 -= MmEngお気に入り条件_onAddedマイ条件;
                mmEngお気に入り条件.onChanged -= MmEngお気に入り条件_onChanged;
            };
        }

        /// <summary>
        /// Rebuilds favourites from the current list and, only if favourites is the category on
        /// screen, rebinds list条件 and restores the previous selection by title. Example: with entry
        /// 'A' selected and no entry titled 'A' after the change, FirstOrDefault gives null and
        /// nothing is selected.
        /// </summary>
        private void MmEngお気に入り条件_onChanged(object sender, EventArgs e)
        {
            mmCgお気に入り.mmUpdate(mmEngお気に入り条件.条件一覧);

            // listカテゴリ sets no ValueMember, so SelectedValue is the category object itself and ==
            // compares references.
            if (this.listカテゴリ.SelectedValue == mmCgお気に入り)
            {
                // The title is read before rebinding because clearing DataSource also clears the
                // selection.
                string title = (this.list条件.SelectedItem as mm条件タイトル)?.Title;

                list条件.DataSource = null;
                list条件.DataSource = mmCgお気に入り.Items;
                list条件.DisplayMember = "Title";

                list条件.SelectedItem = mmCgお気に入り.Items.Where(x => x.Title == title).FirstOrDefault();
            }
        }

        /// <summary>
        /// Appends one entry for the added condition to favourites instead of rebuilding the whole
        /// category.
        /// </summary>
        private void MmEngお気に入り条件_onAddedマイ条件(object sender, mm50検索条件Base e)
        {
            mmお気に入り条件タイトル title = new mmお気に入り条件タイトル(e);
            mmCgお気に入り.Items.Add(title);

            if (this.listカテゴリ.SelectedValue == mmCgお気に入り)
            {
                // Items is still the same List instance with one more entry, and a plain List
                // raises no change notice, so DataSource is cleared and reassigned to make the
                // ListBox show the new entry.
                list条件.DataSource = null;
                list条件.DataSource = mmCgお気に入り.Items;
                list条件.DisplayMember = "Title";
            }
        }

        /// <summary>
        /// Each mm標準条件カテゴリ constructor points its titles' カテゴリ back at itself, which doShow relies
        /// on to select the owning category. Leading ├, └ and full-width spaces in titles only
        /// indent the text; lookups go by the enum value, while btSearch_Click matches on these
        /// titles.
        /// </summary>
        public override void doInit()
        {
            mmEng標準条件.doCheck();
            this.lst標準条件 = new List<mm条件カテゴリ>()
            {
                new mm標準条件カテゴリ("階層化", new List<mm標準条件タイトル>()
                {
                    new mm標準条件タイトル  ("積極的支援＋動機づけ支援"          , mmEng標準条件.mm標準条件_e.階層化_積極的支援と動機づけ支援),
                    new mm標準条件タイトル  ("├積極的支援"                       , mmEng標準条件.mm標準条件_e.階層化_積極的支援),
                    new mm標準条件タイトル  ("└動機づけ支援"                     , mmEng標準条件.mm標準条件_e.階層化_動機づけ支援),
                    new mm標準条件タイトル  ("情報提供"                           , mmEng標準条件.mm標準条件_e.階層化_情報提供),

                    new mm標準条件タイトル  ("判定不能"                           , mmEng標準条件.mm標準条件_e.階層化_判定不能),
                    new mm標準条件タイトル  ("動機付け支援相当候補"               , mmEng標準条件.mm標準条件_e.階層化_動機付け支援相当候補),
                    new mm標準条件タイトル  ("受診勧奨あり"                       , mmEng標準条件.mm標準条件_e.階層化_受診勧奨あり),
                    new mm標準条件タイトル  ("├血糖"                              , mmEng標準条件.mm標準条件_e.階層化_受診勧奨あり_血糖),
                    new mm標準条件タイトル  ("├血圧"                              , mmEng標準条件.mm標準条件_e.階層化_受診勧奨あり_血圧),
                    new mm標準条件タイトル  ("├脂質"                              , mmEng標準条件.mm標準条件_e.階層化_受診勧奨あり_脂質),
                    new mm標準条件タイトル  ("├肝機能"                            , mmEng標準条件.mm標準条件_e.階層化_受診勧奨あり_肝機能),
                    new mm標準条件タイトル  ("├貧血"                              , mmEng標準条件.mm標準条件_e.階層化_受診勧奨あり_貧血),
                    new mm標準条件タイトル  ("└腎機能"                            , mmEng標準条件.mm標準条件_e.階層化_受診勧奨あり_腎機能),
                    new mm標準条件タイトル  ("情報提供かつ受診勧奨あり"           , mmEng標準条件.mm標準条件_e.階層化_情報提供かつ受診勧奨あり),
                    new mm標準条件タイトル  ("├血糖"                              , mmEng標準条件.mm標準条件_e.階層化_情報提供かつ受診勧奨あり_血糖),
                    new mm標準条件タイトル  ("├血圧"                              , mmEng標準条件.mm標準条件_e.階層化_情報提供かつ受診勧奨あり_血圧),
                    new mm標準条件タイトル  ("├脂質"                              , mmEng標準条件.mm標準条件_e.階層化_情報提供かつ受診勧奨あり_脂質),
                    new mm標準条件タイトル  ("├肝機能"                            , mmEng標準条件.mm標準条件_e.階層化_情報提供かつ受診勧奨あり_肝機能),
                    new mm標準条件タイトル  ("├貧血"                              , mmEng標準条件.mm標準条件_e.階層化_情報提供かつ受診勧奨あり_貧血),
                    new mm標準条件タイトル  ("└腎機能"                            , mmEng標準条件.mm標準条件_e.階層化_情報提供かつ受診勧奨あり_腎機能),
                    new mm標準条件タイトル  ("健診結果分類・治療中の人"           , mmEng標準条件.mm標準条件_e.階層化_健診結果分類_治療中の人),
                    new mm標準条件タイトル  ("健診結果分類・受診勧奨判定値以上の人"  , mmEng標準条件.mm標準条件_e.階層化_健診結果分類_受診勧奨判定値以上の人),
                    new mm標準条件タイトル  ("健診結果分類・保健指導判定値以上の人"  , mmEng標準条件.mm標準条件_e.階層化_健診結果分類_保健指導判定値以上の人),
                    new mm標準条件タイトル  ("健診結果分類・基準値以内の人"         , mmEng標準条件.mm標準条件_e.階層化_健診結果分類_基準値以内の人)
                }),
                new mm標準条件カテゴリ("階層化（経年）", new List<mm標準条件タイトル>()
                {
                    new mm標準条件タイトル  ("（昨年度）積極的支援"                                , mmEng標準条件.mm標準条件_e.昨年度_積極的支援),
                    new mm標準条件タイトル  ("└（今年度）積極的支援"                              , mmEng標準条件.mm標準条件_e.昨年度_積極的支援_今年度_積極的支援),
                    new mm標準条件タイトル  ("　└（昨年度）保健指導実施"                          , mmEng標準条件.mm標準条件_e.昨年度_積極的支援_今年度_積極的支援_昨年度_保健指導実施),
                    new mm標準条件タイトル  ("（昨年度）保健指導実施"                             , mmEng標準条件.mm標準条件_e.昨年度_保健指導実施),
                    new mm標準条件タイトル  ("（昨年度）保健指導未実施"                           , mmEng標準条件.mm標準条件_e.昨年度_保健指未導実),
                }),
                new mm標準条件カテゴリ("メタボリック", new List<mm標準条件タイトル>()
                {
                    new mm標準条件タイトル  ("該当者"            , mmEng標準条件.mm標準条件_e.メタボリック_該当者),
                    new mm標準条件タイトル  ("├血糖＋血圧＋脂質" , mmEng標準条件.mm標準条件_e.メタボリック_該当者_血糖_血圧_脂質),
                    new mm標準条件タイトル  ("├血糖＋血圧"       , mmEng標準条件.mm標準条件_e.メタボリック_該当者_血糖_血圧),
                    new mm標準条件タイトル  ("├血糖＋脂質"       , mmEng標準条件.mm標準条件_e.メタボリック_該当者_血糖_脂質),
                    new mm標準条件タイトル  ("└血圧＋脂質"       , mmEng標準条件.mm標準条件_e.メタボリック_該当者_血圧_脂質),
                    new mm標準条件タイトル  ("予備群"            , mmEng標準条件.mm標準条件_e.メタボリック_予備群),
                    new mm標準条件タイトル  ("├血糖のみ"         , mmEng標準条件.mm標準条件_e.メタボリック_予備群_血糖),
                    new mm標準条件タイトル  ("├血圧のみ"         , mmEng標準条件.mm標準条件_e.メタボリック_予備群_血圧),
                    new mm標準条件タイトル  ("└脂質のみ"         , mmEng標準条件.mm標準条件_e.メタボリック_予備群_脂質),
                    new mm標準条件タイトル  ("腹囲のみ"          , mmEng標準条件.mm標準条件_e.メタボリック_腹囲のみ),
                    new mm標準条件タイトル  ("非該当"            , mmEng標準条件.mm標準条件_e.メタボリック_非該当),
                    new mm標準条件タイトル  ("判定不能"          , mmEng標準条件.mm標準条件_e.メタボリック_判定不能),
                }),
                new mm標準条件カテゴリ("腎機能", new List<mm標準条件タイトル>()
                {
                    new mm標準条件タイトル  ("ｅＧＦＲが６０未満"                      , mmEng標準条件.mm標準条件_e.腎機能_ｅＧＦＲが６０未満),
                    new mm標準条件タイトル  ("└４５未満"                             , mmEng標準条件.mm標準条件_e.腎機能_ｅＧＦＲが４５未満),
                    new mm標準条件タイトル  ("腎臓専門医の紹介が必要な人"             , mmEng標準条件.mm標準条件_e.腎機能_腎臓専門医の紹介が必要な人), 
                    new mm標準条件タイトル  ("ｅＧＦＲが昨年度と比べて１０以上低下"   , mmEng標準条件.mm標準条件_e.腎機能_ｅＧＦＲが昨年度から１０以上低下), 
                    new mm標準条件タイトル  ("└２０以上低下"                          , mmEng標準条件.mm標準条件_e.腎機能_ｅＧＦＲが昨年度から２０以上低下), 
                }),
                new mm標準条件カテゴリ("血圧", new List<mm標準条件タイトル>()
                {
                    new mm標準条件タイトル  ("血圧分類・Ⅲ度高血圧"   , mmEng標準条件.mm標準条件_e.血圧_Ⅲ度高血圧),
                    new mm標準条件タイトル  ("血圧分類・Ⅱ度高血圧"   , mmEng標準条件.mm標準条件_e.血圧_Ⅱ度高血圧),
                    new mm標準条件タイトル  ("血圧分類・Ⅰ度高血圧"   , mmEng標準条件.mm標準条件_e.血圧_Ⅰ度高血圧),
                }),
                new mm標準条件カテゴリ("脳心血管", new List<mm標準条件タイトル>()
                {
                    new mm標準条件タイトル  ("リスク判定・高リスク"      , mmEng標準条件.mm標準条件_e.脳心血管_高リスク),
                    new mm標準条件タイトル  ("リスク判定・中等リスク"    , mmEng標準条件.mm標準条件_e.脳心血管_中等リスク),
                    new mm標準条件タイトル  ("リスク判定・低リスク"      , mmEng標準条件.mm標準条件_e.脳心血管_低リスク),
                    new mm標準条件タイトル  ("リスク判定・付加リスクなし", mmEng標準条件.mm標準条件_e.脳心血管_付加リスクなし),
                }),
                new mm標準条件カテゴリ("その他", new List<mm標準条件タイトル>()
                {
                    new mm標準条件タイトル  ("全員"                      , mmEng標準条件.mm標準条件_e.その他_全員),
                    new mm標準条件タイトル  ("今年度初めて受診した人"    , mmEng標準条件.mm標準条件_e.その他_今年度_健診_初受診),
                    new mm標準条件タイトル  ("翌年度受診してない人"      , mmEng標準条件.mm標準条件_e.その他_翌年度_健診_未受診),
                })
            };

            // Inserted at index 0 so favourites come first in listカテゴリ and are the category
            // selected when DataSource is bound.
            mmCgお気に入り = new mmお気に入りカテゴリ("お気に入り★", mmEngお気に入り条件.条件一覧);
            lst標準条件.Insert(0, mmCgお気に入り);

            // DisplayMember is set before DataSource so the first binding already shows titles;
            // binding selects the first row and fires listカテゴリ_SelectedIndexChanged, which fills
            // list条件 with favourites.
            this.listカテゴリ.DisplayMember = "Title";
            this.listカテゴリ.DataSource = this.lst標準条件;
        }

        /// <summary>
        /// A null condition leaves the selection as it is; a standard reference is looked up by its
        /// 名前 across all categories, and when nothing matches the selection is also left unchanged.
        /// Other condition kinds throw.
        /// </summary>
        public override void doShow(mm団体 dn, DateTime mm健診年度, mm50検索条件Base scn)
        {
            if (scn == null)
            {
                return;

            }
            if (scn is mm50検索条件_標準条件参照)
            {
                mm50検索条件_標準条件参照 scn標準 = (mm50検索条件_標準条件参照)scn;

                // Only mm標準条件タイトル entries pass, so favourites are never chosen here even when they
                // wrap the same standard reference; the first match in category order wins.
                var s1 = from cg in this.lst標準条件
                         from ci in cg.Items
                         where ci is mm標準条件タイトル
                         select (mm標準条件タイトル)ci;

                var s2 = from ci in s1
                         where ci.Name == scn標準.名前
                         select ci;
                var v = s2.FirstOrDefault();

                if (v != null)
                {
                    // The category is selected first because that fires
                    // listカテゴリ_SelectedIndexChanged, which binds list条件 to the category's Items so
                    // that v is present to select.
                    this.listカテゴリ.SelectedItem = v.カテゴリ;
                    this.list条件.SelectedItem = v;
                }
            }
            else
            {
                throw new NotImplementedException("");
            }
        }

        /// <summary>
        /// Standard entries build a fresh standard reference; favourites return the condition they
        /// store. With nothing selected this throws with a message asking the user to choose a
        /// condition.
        /// </summary>
        public override mm50検索条件Base mmGet検索条件()
        {
            // list条件 sets no ValueMember, so SelectedValue is the entry object itself.
            mm条件タイトル st = this.list条件.SelectedValue as mm条件タイトル;

            if (st == null)
            {
                throw new NullReferenceException("条件を選んでください");
            }

            return st.mmGet検索条件();
        }

        /// <summary>
        /// Binds list条件 to the selected category's Items, or to null when the category selection is
        /// cleared. Adding is enabled only outside favourites and the favourites panel only inside
        /// it.
        /// </summary>
        private void listカテゴリ_SelectedIndexChanged(object sender, EventArgs e)
        {
            mm条件カテゴリ cg = this.listカテゴリ.SelectedValue as mm条件カテゴリ;

            this.list条件.DisplayMember = "Title";
            this.list条件.DataSource = cg?.Items;

            bool f = cg is mmお気に入りカテゴリ;

            this.btAdd.Enabled = !f;
            this.panelお気に入り.Enabled = f;
        }

        /// <summary>
        /// Lists every entry in every category whose title contains the typed text, using
        /// case-sensitive ordinal matching. Example: '血糖' matches '├血糖' in both 受診勧奨 groups, the
        /// four '├血糖…' metabolic entries and '├血糖のみ'; empty text matches every entry.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string pat = this.text検索.Text;

                var cgs = lst標準条件.SelectMany(cg => cg.Items
                                                .Where(ci => ci.Title.Contains(pat)));

                List<mm条件タイトル> cis = cgs.ToList();

                // This must come first: it fires listカテゴリ_SelectedIndexChanged, which sets
                // list条件.DataSource to null, enables btAdd and disables the favourites panel, and
                // the results bound next would otherwise be overwritten.
                this.listカテゴリ.ClearSelected();
                this.list条件.DisplayMember = "Title";
                this.list条件.DataSource = cis;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void uc標準条件_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the list tooltip for the selected entry: the enum name for a standard entry, or for
        /// a favourite the referenced standard name or the referenced custom condition's title
        /// followed by its SQL. With nothing selected the previous tooltip stays.
        /// </summary>
        private void list条件_SelectedIndexChanged(object sender, EventArgs e)
        {
            mm標準条件タイトル s1 = this.list条件.SelectedValue as mm標準条件タイトル;
            if (s1 != null)
            {
                this.toolTip1.SetToolTip(this.list条件, s1.Name.ToString());
            }

            mmお気に入り条件タイトル s2 = this.list条件.SelectedValue as mmお気に入り条件タイトル;
            if (s2 != null)
            {
                var scn = s2.mmGet検索条件();

                string tip = "マイ条件: " + s2.Title + "\n";

                if (scn is mm50検索条件_標準条件参照)
                {
                    var scn標準 = scn as mm50検索条件_標準条件参照;

                    tip = $"標準条件：{scn標準.名前}";
                }
                else if (scn is mm50検索条件_マイ条件参照)
                {
                    var scnマイ = scn as mm50検索条件_マイ条件参照;

                    tip = "マイ条件：" + scnマイ.Title + "\n";
                    // Any exception from getSql ends the tooltip with a not-found note instead of
                    // the SQL.
                    try
                    {
                        tip += s2.mmGet検索条件().getSql();
                    }
                    catch (Exception)
                    {
                        tip += "参照元のマイ条件が見つかりません";
                    }
                }

                this.toolTip1.SetToolTip(this.list条件, tip);

            }
        }

        /// <summary>
        /// After confirmation the entry's enum value goes to mmEngお気に入り条件.mmAdd; this control's
        /// favourites list changes only through the event handlers above, not here.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            try
            {
                mm標準条件タイトル fav = this.list条件.SelectedValue as mm標準条件タイトル;

                if (fav != null)
                {
                    if (MessageBox.Show($"お気に入りに追加しますか？\n\n{fav.Name}", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        mmEngお気に入り条件.mmAdd(fav.Name);

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void doAddお気に入り条件(mmお気に入り条件タイトル fav)
        {
        }

        /// <summary>
        /// The dialog edits the engine's current list and, on OK, the edited list goes back through
        /// mmEngお気に入り条件.mmUpdate; the displayed list refreshes via the handlers above.
        /// </summary>
        private void btお気に入り変更_Click(object sender, EventArgs e)
        {
            try
            {
                Formお気に入り編集 form = new Formお気に入り編集();

                form.mm条件一覧 = mmEngお気に入り条件.条件一覧;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    mmEngお気に入り条件.mmUpdate(form.mm条件一覧);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The change button works only while the 許可 box is ticked.
        /// </summary>
        private void ckお気に入り変更_CheckedChanged(object sender, EventArgs e)
        {
            this.btお気に入り変更.Enabled = this.ckお気に入り変更.Checked;
        }

        #region クラス

        /// <summary>
        /// A row in listカテゴリ: Title is what DisplayMember shows, and Items is bound to list条件 when
        /// the category is selected.
        /// </summary>
        class mm条件カテゴリ
        {
            public virtual String Title { get; protected set; }
            public virtual List<mm条件タイトル> Items { get; protected set; }
        }

        class mm標準条件カテゴリ : mm条件カテゴリ
        {
            /// <summary>
            /// Keeps a base-typed copy of the titles and sets each title's カテゴリ to this category,
            /// so a matched entry leads back to its owner.
            /// </summary>
            internal mm標準条件カテゴリ(string title, List<mm標準条件タイトル> lst)
            {
                this.Title = title;
                this.Items = lst.Cast<mm条件タイトル>().ToList();
                lst?.ForEach((ci) => { ci.カテゴリ = this; });
            }
        }

        class mmお気に入りカテゴリ : mm条件カテゴリ
        {
            internal mmお気に入りカテゴリ(string title, List<mm50検索条件Base> lst)
            {
                this.Title = title;

                // Each stored condition is wrapped in its own mmお気に入り条件タイトル, whose title comes
                // from the condition.
                this.Items = lst.Select(scn => new mmお気に入り条件タイトル(scn)).Cast<mm条件タイトル>().ToList();

                this.Items.ForEach(ci => ci.カテゴリ = this);
            }

            /// <summary>
            /// Replaces Items with a new list rather than editing it, so a ListBox bound to the old
            /// list must be rebound, as MmEngお気に入り条件_onChanged does.
            /// </summary>
            internal void mmUpdate(List<mm50検索条件Base> lst)
            {
                this.Items = lst.Select(scn => new mmお気に入り条件タイトル(scn)).Cast<mm条件タイトル>().ToList();
                this.Items.ForEach(ci => ci.カテゴリ = this);
            }

        }

        /// <summary>
        /// Entry shown in list条件; subclasses override mmGet検索条件 to supply the condition.
        /// </summary>
        class mm条件タイトル
        {
            public string Title { get; set; }
            internal mm条件カテゴリ カテゴリ { get; set; }
            internal virtual mm50検索条件Base mmGet検索条件() { return null; }
        }

        /// <summary>
        /// Name is the enum value used for matching in doShow, for the tooltip and when adding a
        /// favourite; each mmGet検索条件 call builds a new reference.
        /// </summary>
        class mm標準条件タイトル : mm条件タイトル
        {
            internal mmEng標準条件.mm標準条件_e Name;
            internal mm標準条件タイトル(string title, mmEng標準条件.mm標準条件_e name)
            {
                this.Title = title;
                this.Name = name;
            }

            internal override mm50検索条件Base mmGet検索条件()
            {
                return new mm50検索条件_標準条件参照(this.Name);
            }
        }
        /// <summary>
        /// Holds the condition it stands for and returns that same object from every mmGet検索条件
        /// call.
        /// </summary>
        class mmお気に入り条件タイトル : mm条件タイトル
        {
            mm50検索条件Base 検索条件参照;
            internal mmお気に入り条件タイトル(mmEng標準条件.mm標準条件_e name)
            {
                // The title is the enum member's name text, not a display title.
                this.Title = name.ToString();
                this.検索条件参照 = new mm50検索条件_標準条件参照(name);

            }
            internal mmお気に入り条件タイトル(mm50検索条件Base scnRef)
            {
                this.Title = scnRef.getタイトル();
                this.検索条件参照 = scnRef;
            }

            internal override mm50検索条件Base mmGet検索条件()
            {
                return this.検索条件参照;
            }
        }

        #endregion
    }
}
