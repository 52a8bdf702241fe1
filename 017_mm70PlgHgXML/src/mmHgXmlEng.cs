/*
 * Builds one HL7 CDA report file (ClinicalDocument) and one healthGuidanceClaim file for each
 * person found in the health-guidance records of the active group and period. doCreate drives the
 * run: GetShienData merges the target rows from getTaishoSql into one entry per person, getSql
 * builds that person's 初回, 継続Ａ/Ｂ, 中間, 最終 and 途中終了 queries, GetHokokuKbnCode picks a report code,
 * and the Create* builders assemble the elements. Every builder writes into the shared doc field,
 * which CreateHeader and CreateClaimHeader replace, so elements must be created after the header
 * of the document they join. createType and kenpoMode steer which queries, codes and sections are
 * produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data;
using System.IO;
using mm50simple;

namespace mm70PlgHg報告XML
{
    /// <summary>
    /// Report engine built on mmXmlEng. It reads the engine's period, group and mode fields
    /// (mm健診年度, mmActive団体, createType and others) and keeps only one XmlDocument in doc at a time.
    /// Its builder methods therefore only produce usable nodes while doc is the document those
    /// nodes will be appended to.
    /// </summary>
    class mmHgXmlEng : mmXmlEng
    {
        /// <summary>
        /// Report codes returned by GetHokokuKbnCode and written as the header code. Code 24 is
        /// never written. In Shokai mode only 21, 24 or 25 can come out, because the follow-up
        /// queries are blanked, so such runs write 21 and 25. In TwoKaime and Ikkatsu runs doCreate
        /// also skips 21 and 25, so those runs write only 22 and 23.
        /// </summary>
        private const string HOKOKU_KBN_START = "21";
        private const string HOKOKU_KBN_END = "22";
        private const string HOKOKU_KBN_INTERIM = "23";
        private const string HOKOKU_KBN_OTHER = "24";
        private const string HOKOKU_KBN_INCOMPLETE = "25";

        /// <summary>
        /// Progress callback signature. OnStart gets the number of merged targets before any file
        /// is written. OnProcess gets the zero-based index of the document just saved. OnEnd always
        /// gets 0.
        /// </summary>
        public delegate void ProcessEventHandler(object sender, int count);
        public event ProcessEventHandler OnStart;
        public event ProcessEventHandler OnProcess;
        public event ProcessEventHandler OnEnd;

        /// <summary>
        /// Result codes of GetMyEffectiveTime, compared as ints in doCreate. Nofield stops the
        /// whole loop. Nodata lets the report be built without a serviceEvent effectiveTime, and
        /// CreateDocumentationOf logs an error for it.
        /// </summary>
        enum MydataKbn
        {
            Ok = 0,
            Nofield = 1,
            Nodata = 2,
        }

        /// <summary>
        /// Data file name: 'g', then the institution id left-padded with zeros to 10 characters,
        /// today's date as yyyyMMdd, mmCreateCount, a literal 2, and seq+1 as six digits. For seq 0
        /// and kikanId "1234" the parts are g, 0000001234, the date, the count, 2 and 000001,
        /// followed by .xml. PadLeft never shortens, so longer ids stay as they are. seq is the
        /// per-group index from doCreate, so numbering restarts at 000001 in each output folder.
        /// </summary>
        protected string GetXmlFileName(int seq ,string kikanId)
        {
            return string.Format("g{0}{1:yyyyMMdd}{2}2{3:D6}.xml", kikanId.PadLeft(10, '0'), DateTime.Now, mmCreateCount, seq + 1);
        }
        /// <summary>
        /// Claim file name. It differs from GetXmlFileName only in the leading 'p', so a data file
        /// and its claim file share the same index and suffix.
        /// </summary>
        protected string GetClimeXmlFileName(int seq, string kikanId)
        {
            return string.Format("p{0}{1:yyyyMMdd}{2}2{3:D6}.xml", kikanId.PadLeft(10, '0'), DateTime.Now, mmCreateCount, seq + 1);
        }
        /// <summary>
        /// Starts a new XmlDocument in the shared doc field and returns an unattached
        /// ClinicalDocument root. The root carries typeId, a null id, the report code,
        /// effectiveTime from createDate and confidentialityCode. Because doc is replaced here,
        /// every element for this person has to be created after this call; nodes from the previous
        /// document belong to another document and cannot be appended. doCreate adds the root to
        /// doc only after the whole body is built.
        /// </summary>
        protected XmlElement CreateHeader(string code)
        {
            //ヘッダ作成
            doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));

            // ClinicalDocument要素作成
            XmlElement ret = doc.CreateElement("ClinicalDocument");
            ret.SetAttribute("xmlns", "urn:hl7-org:v3");
            ret.SetAttribute("xmlns:xsi", NAME_SPACE);
            // The namespace-aware overload puts schemaLocation into the NAME_SPACE namespace
            // declared as xmlns:xsi on the line above, so it is written as xsi:schemaLocation
            // pointing at the hg08 schema.
            ret.SetAttribute("schemaLocation", NAME_SPACE, "urn:hl7-org:v3 ../XSD/hg08_V08.xsd");

            // typeId要素作成
            AppendChild(ret, CreateID("POCD_HD000040", "2.16.840.1.113883.1.3", "typeId"));
            // id要素作成
            AppendChild(ret, CreateNullID());
            // code要素作成
            AppendChild(ret, CreateCodeSystem(code, "1.2.392.200119.6.1001"));
            // effectiveTime要素作成
            AppendChild(ret, CreateEffectiveTime(createDate));
            // confidentialityCode要素作成
            AppendChild(ret, CreateCodeSystem("N", "2.16.840.1.113883.5.25", "confidentialityCode"));

            return ret;
        }

        /// <summary>
        /// Replaces doc with a fresh document for the claim file, after the data file of the same
        /// person has been saved. The returned healthGuidanceClaim root uses NAME_SPACE_CLAIM as
        /// its default namespace and points at the gc08 schema. The claim builders that doCreate
        /// calls next create their nodes in this new document.
        /// </summary>
        protected XmlElement CreateClaimHeader()
        {
            //ヘッダ作成
            doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            // healthGuidanceClaim要素作成
            XmlElement ret = doc.CreateElement("healthGuidanceClaim");
            ret.SetAttribute("xmlns", NAME_SPACE_CLAIM);
            ret.SetAttribute("xmlns:xsi", NAME_SPACE);
            ret.SetAttribute("schemaLocation", NAME_SPACE, "http://tokuteikenshin.jp/checkup/2007 ../XSD/gc08_V08.xsd");


            return ret;
        }


        /// <summary>
        /// Runs the whole export and returns the zero-based index of the last document written: one
        /// written document returns 0, none returns -1. If the マイデータ field is missing, the loop
        /// stops and the method returns -1 even when earlier files were saved. Data and claim files
        /// go under xmlPath plus the GetXmlFolderName result, in data and claims subfolders per
        /// ConvHokenNo group. The log goes under the group's 出力先フォルダ.
        /// </summary>
        public int doCreate(string xmlPath = @"c:\xml\data")
        {
            //コールバック用の辞書を作成
            System.Collections.Generic.Dictionary<string, int> callbackDic = new Dictionary<string, int>();
            System.Collections.Generic.Dictionary<string, string> xmlFolderDic = new Dictionary<string, string>();
            System.Collections.Generic.Dictionary<string, string> xmlCliamFolderDic = new Dictionary<string, string>();

            string kikanCode = "", kikanName = "";
            // GetJissiKikan fills both values by ref. They feed the author/performer organization,
            // the output folder names and the file names.
            GetJissiKikan(ref kikanCode, ref kikanName);

            //データ作成クラスを作成
            mmHgEng報告データ作成 eng = new mmHgEng報告データ作成();
            // The data-creation engine receives year, group, period, institution id and insurer
            // name before doInit. getSql and getTaishoSql later ask this engine for SQL text, so
            // these assignments have to come before any query is built.
            eng.mm健診年度 = mm健診年度;
            eng.mmActive団体 = mmActive団体;
            eng.mm期間_start = mm期間_start;
            eng.mm期間_end = mm期間_end;
            eng.mm指導機関ID = mm指導機関ID;
            eng.mm保険者名 = mm保険者名;
            eng.doInit();

            //対象データの取得
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>> infoList = GetShienData(eng);

            //開始イベントの呼び出し
            if (OnStart != null)
            {
                // This count includes persons that are later skipped by report code or mode, so it
                // can exceed the number of files written.
                OnStart(this, infoList.Count);
            }

            //xmlの出力場所　
            string xmlFolder = mmActive団体.出力先フォルダ + @"\xml\";
            Directory.CreateDirectory(xmlFolder);
            // The log is named after today's date and deleted at the start of every run, so a
            // second run on the same day replaces the first run's log. File.Delete does not throw
            // when the file is absent.
            LogFile = xmlFolder + DateTime.Now.ToString("yyyyMMdd") + ".log";
            File.Delete(LogFile);

            //重複チェック
            CheckInfoDuplicate(infoList);

            //XMLを作成する
            int count = -1;
            // count starts at -1 and goes up once per written document, so after the loop it holds
            // the index of the last one. mmNomMydataField is cleared here and set only when the
            // マイデータ lookup reports a missing field.
            mmNomMydataField = false;

            // Each merged person is handled on its own. The stage tables are fetched, a report
            // code is picked, the mode filters are applied, and then one data file and one claim
            // file are built and saved.
            foreach (System.Collections.Generic.Dictionary<string, object> infoDic in infoList.Values)
            {
                // Set further down when the person has a split first-interview date (初回分割実施日) but
                // no 初回実施日. It then limits the body to the first-interview sections.
                bool chkOtherNotStartDate = false;

                //協会けんぽかどうかを設定
                kenpoMode = IsKyokaiKenpo(infoDic["tmp_保険者番号"].ToString().PadLeft(8, '0'));

                // kenpoMode, set just above from the insurer number padded to 8 digits, is a
                // shared field. CreateParticipant, CreateCDAShukei and the effectiveTime choice
                // below all read it, so it must be set before any of them runs for this person.
                // GetWhere restricts every stage query to this person's key fields.
                Dictionary<string, string> sqlList = getSql(eng, GetWhere(infoDic));
                Dictionary<string, string> dicClaim = new Dictionary<string, string>();
                // Each stage is fetched separately. A stage whose SQL was blanked for the current
                // mode comes back as an empty table from the local doSqlQuery, so the code below
                // can read Rows.Count without null checks.
                DataTable dt521 = doSqlQuery(sqlList["初回"]);
                DataTable dt522 = doSqlQuery(sqlList["継続Ａ"]);
                DataTable dt523 = doSqlQuery(sqlList["継続Ｂ"]);
                DataTable dt524 = doSqlQuery(sqlList["中間"]);
                DataTable dt525 = doSqlQuery(sqlList["最終"]);
                DataTable dt532 = doSqlQuery(sqlList["途中終了"]);
                // Takes an interruption date from the 継続Ａ, 継続Ｂ and 途中終了 rows as yyyyMMdd. An empty
                // string means no interruption; the date steers the report code, the summary
                // section and CheckData.
                string tochuShuryoDate = GetTochuShuryoDate(dt522, dt523, dt532);
                // The latest tmp_実施日 over all five stage tables. It becomes the serviceEvent date
                // unless the kenpoMode code-25 path supplies a looked-up date instead.
                DateTime effectiveTime = GetEffectiveTime(dt521, dt522, dt523, dt524, dt525);
                string code = GetHokokuKbnCode(infoDic, dt521, dt522, dt523, dt524, dt525, tochuShuryoDate);

                // Code 24 marks no reportable state. It is dropped before any mode-specific test.
                if (code.Equals(HOKOKU_KBN_OTHER)) continue;
                // 2回目を一括作成のとき、 コード　開始-初回（２１）は作成しない
                if ((createType.Equals(CreteType.TwoKaime) || createType.Equals(CreteType.Ikkatsu)) && code.Equals(HOKOKU_KBN_START)) continue;
                // 2回目を一括作成のとき、 コード　初回未完了（25）は作成しない
                if (code.Equals(HOKOKU_KBN_INCOMPLETE) && (createType.Equals(CreteType.TwoKaime) || createType.Equals(CreteType.Ikkatsu))) continue;
                if (code.Equals(HOKOKU_KBN_OTHER) && createType.Equals(CreteType.Shokai)) continue;

                // myCode follows MydataKbn. It is 0 when no lookup is needed or a date was found,
                // 1 when the マイデータ query failed, and 2 when no 初回未完了認定日 is stored. Only kenpoMode
                // persons with code 25 are looked up. For them, shoBunEffectiveTime is overwritten
                // with the looked-up text whenever a row exists.
                int myCode;
                string shoBunEffectiveTime = infoDic["tmp_初回分割実施日"].ToString();
                string kensinNo = infoDic["tmp_健診データ番号"].ToString();
                if (kenpoMode && code.Equals(HOKOKU_KBN_INCOMPLETE))
                {
                    myCode = GetMyEffectiveTime(kensinNo, ref shoBunEffectiveTime);
                }
                else
                {
                    myCode = 0;
                }
                // Nofield sets mmNomMydataField and resets count to -1, and the check below then
                // leaves the foreach. No further persons are exported and doCreate returns -1.
                // Files already saved stay in place, and their groups still get the ix and su
                // passes after the loop. Nodata falls through and is reported inside
                // CreateDocumentationOf.
                switch (myCode)
                {
                    case (int)MydataKbn.Nofield:
                        mmNomMydataField = true;
                        count = -1;
                        break;
                    case (int)MydataKbn.Nodata:
                        break;
                }
                // break leaves the whole foreach, not just this person. The remaining checks then
                // decide the final filters. In TwoKaime and Ikkatsu runs, interim reports with 支援L
                // 2 or 3 are dropped. Interim reports whose 継続Ａ holds a single row with 支援のポイント
                // equal to int 0 are dropped too; Equals on the boxed value matches only an Int32
                // zero. CheckData then runs for its log output, and the header, a deep-cloned
                // institution for author and performer, recordTarget, custodian and both
                // participants are built.
                if (myCode == 1)
                {
                    break;
                }

                //2回目を一括時用に禁煙支援対象分は出力しない
                //支援がＡかＢ以外なら、対象外とする
                if ((createType.Equals(CreteType.TwoKaime) || createType.Equals(CreteType.Ikkatsu))
                    && code.Equals(HOKOKU_KBN_INTERIM) && new string[] { "2", "3" }.Contains(infoDic["tmp_支援L"].ToString())) continue;
                //中間終了で計画情報がなくて、実績評価情報がある場合
                if (code.Equals(HOKOKU_KBN_INTERIM) && dt522.Rows.Count == 1 && dt522.Rows[0]["支援のポイント"].Equals(0)) continue;

                //カウントアップ
                count++;

                //チェック
                CheckData(infoDic, dt521, dt522, dt523, dt524, dt525, dt532, tochuShuryoDate, code);
                //ヘッダ作成
                XmlElement ret = CreateHeader(code);
                //代表者作成
                XmlElement repras = CreateRepresentedOrganization(kikanCode, kikanName, true);

                // recordTarget要素作成
                AppendChild(ret, CreateRecodeTarget(infoDic));
                // author要素作成
                AppendChild(ret, CreateAuthor(repras.CloneNode(true)));
                // custodian要素作成
                AppendChild(ret, CreateCustodian());
                // participant要素作成
                AppendChild(ret, CreateParticipant(infoDic));
                // participant要素作成
                AppendChild(ret, CreateParticipant(infoDic, false));
                // documentationOf要素作成
                AppendChild(ret, CreateDocumentationOf(infoDic, code, myCode, kenpoMode, shoBunEffectiveTime, effectiveTime, repras.CloneNode(true)));
                // component要素作成
                XmlElement component = doc.CreateElement("component");
                {
                    // structuredBody要素作成
                    XmlElement structuredBody = doc.CreateElement("structuredBody");
                    {
                        //初回分割実施日のみで初回実施日がないケース
                        if (string.IsNullOrEmpty(infoDic["tmp_初回実施日"].ToString()))
                        {
                            // Together with the enclosing test, this selects persons whose split
                            // first-interview date is filled while 初回実施日 is empty.
                            if (string.IsNullOrEmpty(infoDic["tmp_初回実施日"].ToString()) && !string.IsNullOrEmpty(infoDic["tmp_初回分割実施日"].ToString()))
                            {
                                chkOtherNotStartDate = true;
                            }
                        }


                        // component要素(CDA)作成
                        AppendChild(structuredBody, CreateCDACommon(dt521), "CDAセクション（共通）");

                        //chkOtherNotStartDateがtrueのとき 
                        if (chkOtherNotStartDate)
                        {
                            //初回分割実施日に値が設定されている場合 初回１をつくる
                            if (!string.IsNullOrEmpty(infoDic["tmp_初回分割実施日"].ToString()))
                            {
                                // In this branch 初回実施日 is empty, so only the 初回面接① section can be
                                // produced, and the 継続, 中間 and 最終 sections are left out entirely.
                                // The TwoKaime exclusion used in the else branch does not apply
                                // here, so ① is written in every mode.
                                AppendChild(structuredBody, CreateCDAShokaiBk(infoDic, dt521), "CDAセクション（初回面接①実施情報）");
                            }
                            //初回実施日に値が設定されている場合 初回２をつくる
                            if (!string.IsNullOrEmpty(infoDic["tmp_初回実施日"].ToString()))
                            {
                                AppendChild(structuredBody, CreateCDAShokai(infoDic, dt521), "CDAセクション（初回面接実施情報）");
                            }
                        }
                        else
                        {
                            //２回目以降用の契約では初回①は送らない
                            if (!createType.Equals(CreteType.TwoKaime))
                            {
                                //初回分割実施日に値が設定されている場合 初回１をつくる
                                if (!string.IsNullOrEmpty(infoDic["tmp_初回分割実施日"].ToString()))
                                {
                                    // Outside TwoKaime a person can get both first-interview
                                    // sections, the split one (①) first and then the regular one,
                                    // each only when its own date is filled.
                                    AppendChild(structuredBody, CreateCDAShokaiBk(infoDic, dt521), "CDAセクション（初回面接①実施情報）");
                                }
                                //初回実施日に値が設定されている場合 初回２をつくる
                                if (!string.IsNullOrEmpty(infoDic["tmp_初回実施日"].ToString()))
                                {
                                    AppendChild(structuredBody, CreateCDAShokai(infoDic, dt521), "CDAセクション（初回面接実施情報）");
                                }
                            }
                            // The follow-up sections are always attempted here. Each builder
                            // returns null when its rows are empty, which in Shokai mode is always
                            // the case because those queries were blanked in getSql.
                            AppendChild(structuredBody, CreateCDAShien(dt522.Rows, dt523.Rows), "CDAセクション（継続支援情報）");
                            AppendChild(structuredBody, CreateCDAChukan(dt524.Rows), "CDAセクション（中間評価情報）");
                            AppendChild(structuredBody, CreateCDASaishu(dt525.Rows), "CDAセクション（最終評価)");
                        }
                        // 支援L　１ or ４　のときは計画集計実施情報をつくる
                        if (infoDic["tmp_支援L"].ToString().Equals("1") || infoDic["tmp_支援L"].ToString().Equals("4"))
                        {
                            // The plan/actual summary section is built only for 支援L 1 or 4. It is
                            // left out for interim reports when mmRengouMode is on.
                            if (!(mmRengouMode && code.Equals(HOKOKU_KBN_INTERIM)))
                            {
                                // For an interim report without final-evaluation rows, dt525 is
                                // replaced below by the 途中終了_実施回数 query, which is the 最終 query
                                // with its 種別 condition swapped. Both CreateCDAShukei and the
                                // later setClaimdata then read counts and points from that
                                // substitute row.
                                if (code.Equals(HOKOKU_KBN_INTERIM) && dt525.Rows.Count == 0)
                                {
                                    //計画情報がない場合は取得しない
                                    if (!(dt522.Rows.Count == 1 && dt522.Rows[0]["支援のポイント"].Equals(0)))
                                    {
                                        dt525 = doSqlQuery(sqlList["途中終了_実施回数"]);
                                    }
                                }
                                // CreateCDAShukei checks the course name that CreateCDACommon
                                // already cut to 32 characters in the same dt521 row, so
                                // CreateCDACommon must run first.
                                AppendChild(structuredBody, CreateCDAShukei(dt521, dt525, tochuShuryoDate, code), "CDAセクション（計画集計情報）");
                            }
                        }
                    }

                    AppendChild(component, structuredBody);

                }
                AppendChild(ret, component);
                // An XmlDocument accepts only one document element. That is why CreateHeader and
                // CreateClaimHeader each start a new document rather than reusing the saved one.
                doc.AppendChild(ret);

                //ファイル出力
                int index = 0;
                // clickBunrui groups the output by the value ConvHokenNo derives with mmKikanNo.
                // Each group has its own data and claims folders and its own file numbering.
                string clickBunrui = ConvHokenNo(infoDic, mmKikanNo);

                // For the first person of a group the folders are fixed from that person's
                // GetXmlFolderName result, and index stays 0. Example: the third person of a group
                // finds 2 in callbackDic, writes files with seq 2 (suffix 000003) and stores 3.
                if (callbackDic.ContainsKey(clickBunrui))
                {
                    index = callbackDic[clickBunrui];
                }
                else
                {
                    callbackDic[clickBunrui] = 0;
                    xmlFolderDic[clickBunrui] = xmlPath + GetXmlFolderName(kikanCode, infoDic) + @"\data\";
                    xmlCliamFolderDic[clickBunrui] = xmlPath + GetXmlFolderName(kikanCode, infoDic) + @"\claims\";
                }

                callbackDic[clickBunrui] = index + 1;

                string dataFolder = xmlFolderDic[clickBunrui];
                // Directory.CreateDirectory returns without error when the folder already exists,
                // so it is called for every file.
                Directory.CreateDirectory(dataFolder);
                //ファイル保存
                doc.Save(dataFolder + GetXmlFileName(index, kikanCode));

                //決済情報用
                setClaimdata(dicClaim, dt521, dt525);

                //請求ヘッダ作成
                XmlElement clim = CreateClaimHeader();
                // These elements are created after CreateClaimHeader has replaced doc. dicClaim
                // was filled just before by setClaimdata from dt521 and the possibly substituted
                // dt525.
                AppendChild(clim, CreateEncounter(infoDic), "利用情報");
                AppendChild(clim, CreateSubjectPerson(dicClaim, infoDic), "利用者情報");
                AppendChild(clim, CreateHealthGuidanceCard(infoDic), "特定保健指導利用券情報");
                AppendChild(clim, CreateSettlement(dicClaim, infoDic), "決済情報");
                doc.AppendChild(clim);

                string climFolder = xmlCliamFolderDic[clickBunrui];
                Directory.CreateDirectory(climFolder);
                //ファイル保存
                doc.Save(climFolder + GetClimeXmlFileName(index, kikanCode));

                //進捗通知イベントの呼び出し
                if (OnProcess != null)
                {
                    OnProcess(this, count);
                }
            }

            // After the loop, each group's data folder and file count are handed to mmIxXmlEng and
            // mmSuXmlEng, both stamped with the same createDate. This also happens when the loop
            // ended early on a missing マイデータ field.
            foreach (string climKikanCode in callbackDic.Keys)
            {
                mmIxXmlEng ix = new mmIxXmlEng();
                ix.createDate = createDate;
                ix.doCreate(xmlFolderDic[climKikanCode], kikanCode, climKikanCode, callbackDic[climKikanCode]);

                mmSuXmlEng su = new mmSuXmlEng();
                su.createDate = createDate;
                su.doCreate(xmlFolderDic[climKikanCode], callbackDic[climKikanCode]);

            }

            //終了イベントの呼び出し
            if (OnEnd != null)
            {
                OnEnd(this, 0);
            }

            // The number of documents written is this value plus 1, except after an early stop,
            // where -1 is returned even though some files may exist.
            return count;
        }


        /// <summary>
        /// Maps each tmp_ alias to the SQL expression that produces it. These fields identify a
        /// person. GetInfoKeyString joins their values into the merge key, GetWhere turns the
        /// non-empty ones into equality conditions with the same expressions, and GetAddCol adds
        /// them to the select list. A value read back under an alias therefore matches the
        /// expression it is later compared to, for example Left(...,11) on both sides.
        /// </summary>
        Dictionary<string, string> COMMON_KEY_DIC = new Dictionary<string, string>(){
                    {"tmp_被保険者証番号", "dbo.mm全角数字(mm.[個人_被保険者証等番号])"},
                    {"tmp_利用券有効期限", "mm.[個人_利用券有効期限]"},
                    {"tmp_利用券整理番号", "Left(mm.[個人_利用券整理番号], 11)"},
                    {"tmp_個人番号", "mm.[個人番号]"},
                    {"tmp_氏名カナ", "Left(LTrim(RTrim(mm.[個人_名前カナ])),20)"},
                    {"tmp_性別", "mm.[個人_性別]"},
                    {"tmp_生年月日", "mm.[個人_生年月日]"},
            };

        /// <summary>
        /// Extra columns carried with each person but not part of the key. tmp_支援L and tmp_保健指導区分
        /// read ho.[保健指導区分] from 年度 2018 on and older columns before that. For earlier years
        /// tmp_支援L is NULL unless ステップ４ is 1 or 2, because that inner case has no else. tmp_実施時点コード
        /// feeds the claim's guidanceTiming and point rules.
        /// </summary>
        Dictionary<string, string> COMMON_TMP_DIC = new Dictionary<string, string>(){
                    {"tmp_健診データ番号", "mm.[健診_健診データ番号]"},
                    {"tmp_郵便番号", "mm.[個人_郵便番号]"},
                    {"tmp_保険者番号", "mm.[個人_保険者番号]"},
                    {"tmp_支援L", @"
                case when mm.[年度] >= 2018 then ho.[保健指導区分]
                else (case mm.[階層化_ステップ４] when 1 then 1 when 2 then 2 end) end"},
                    {"tmp_被保険者証記号", "Left(mm.[個人_被保険者証等記号],20)"},
                    {"tmp_受診券整理番号", "Left(mm.[個人_受診券整理番号],11)"},
                    {"tmp_受診券有効期限", "mm.[個人_受診券有効期限]"},
                    {"tmp_実施日", "isNull(ms.[実施日],hb.[実施日])"},
                    {"tmp_初回分割実施日", "hb.[実施日]"},
                    {"tmp_初回実施日", "ms.[実施日]"},
                    {"tmp_保健指導分割実施ID", "case when hb.[実施日] is not NULL then hb.[保健指導明細ID] else NULL end"},
                    {"tmp_年度", "mm.[年度]"},
                    {"tmp_保健指導区分", @"
                    case when mm.[年度] >= 2018 then ho.[保健指導区分]
                         else hov.[階層化_結果コード] end"},
                    {"tmp_実施時点コード", @"
                    case hov.[進捗状況]
                     when 1 then 4 -- その他（未利用）
	                 when 2 then 1 -- 開始時（利用済・ポイント未）
	                 when 3 then 1 -- 開始時（利用済・ポイント満）
	                 when 4 then 2 -- 評価時
	                 when 5 then 5 -- 初回未完了時
                     when 9 then 3 -- 途中終了
	                 else 4
	                end"},
                    {"tmp_家族コード", "mm.[個人_家族コード]"},
            };

        /// <summary>
        /// Per-stage WHERE templates used outside Shokai mode. {0} is the person filter from
        /// GetWhere, {1} becomes 'and' only when {0} is non-empty, and {2} and {3} are mmFromDate
        /// and mmToDate. Array keys let 継続Ａ and 継続Ｂ share one template. 初回 and 初回分割 also match
        /// persons whose ts.中断日 or mss4/mss5 date falls in the period. 初回分割 covers persons with no
        /// ms date or one after the period.
        /// </summary>
        Dictionary<string[], string> WHERE_DIC = new Dictionary<string[], string>(){
                {new string[]{"初回"}, "{0} {1} ms.実施日 is not NULL and ((ms.実施日 between '{2}' and '{3}') or (ts.中断日 between '{2}' and '{3}') or (mss4.実施日 between '{2}' and '{3}') or (mss5.実施日 between '{2}' and '{3}'))"},
                {new string[]{"初回分割"}, "{0} {1} (ms.実施日 is NULL or ms.実施日 > '{3}') and ((hb.実施日 between '{2}' and '{3}')  or (ts.中断日 between '{2}' and '{3}') or (mss4.実施日 between '{2}' and '{3}') or (mss5.実施日 between '{2}' and '{3}'))"},
                {new string[]{"最終"}, "{0} {1} ms.実施日 between '{2}' and '{3}'"},
                {new string[]{"継続Ａ", "継続Ｂ"}, "{0} {1} (ts.中断日 is null OR (ts.中断日 between '{2}' and '{3}') or (mss4.実施日 between '{2}' and '{3}') or (mss5.実施日 between '{2}' and '{3}')) and ms.実施日 is not NULL"},
                {new string[]{"途中終了"}, "{0} {1} ts.中断日 between '{2}' and '{3}'"},
            };

        /// <summary>
        /// Shokai-mode variant. It matches WHERE_DIC except that 初回 and 初回分割 accept only an
        /// interview date inside the period, with no interruption or mss4/mss5 alternatives.
        /// </summary>
        Dictionary<string[], string> WHERE_DIC_SHOKAI = new Dictionary<string[], string>(){
                {new string[]{"初回"}, "{0} {1} ms.実施日 is not NULL and (ms.実施日 between '{2}' and '{3}')"},
                {new string[]{"初回分割"}, "{0} {1} (ms.実施日 is NULL or ms.実施日 > '{3}') and (hb.実施日 between '{2}' and '{3}')"},
                {new string[]{"最終"}, "{0} {1} ms.実施日 between '{2}' and '{3}'"},
                {new string[]{"継続Ａ", "継続Ｂ"}, "{0} {1} (ts.中断日 is null OR (ts.中断日 between '{2}' and '{3}') or (mss4.実施日 between '{2}' and '{3}') or (mss5.実施日 between '{2}' and '{3}')) and ms.実施日 is not NULL"},
                {new string[]{"途中終了"}, "{0} {1} ts.中断日 between '{2}' and '{3}'"},
            };

        /// <summary>
        /// Column list copied for each person: the key fields followed by the extra fields. Every
        /// target query row must contain all of them.
        /// </summary>
        private List<string> GetFields()
        {
            List<string> list = new List<string>();
            list = COMMON_KEY_DIC.Keys.ToList();
            list.AddRange(COMMON_TMP_DIC.Keys.ToList());
            return list;
        }

        /// <summary>
        /// Concatenates the key columns without separators, in COMMON_KEY_DIC order. DBNull appends
        /// nothing and dates use their ToString text. Rows that agree on every key field therefore
        /// map to the same person.
        /// </summary>
        private string GetInfoKeyString(DataRow row)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string col in COMMON_KEY_DIC.Keys)
            {
                sb.Append(row[col]);
            }
            return sb.ToString();
        }


        /// <summary>
        /// Runs every target query from getTaishoSql and merges rows by the person key. The first
        /// row seen fixes all fields of the entry; later rows for the same key only raise tmp_実施日
        /// when theirs is newer. Example: a row dated earlier and then one dated later give one
        /// entry with the later 実施日, with all other fields from the first row. tmp_実施日 is cast
        /// straight to DateTime on both sides.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> GetShienData(mmHgEng報告データ作成 mmEngHg)
        {
            // keyが同じ場合は実施日が新しいものを採用する
            Dictionary<string, Dictionary<string, object>> retDic = new Dictionary<string, Dictionary<string, object>>();
            Dictionary<string, object> infoDic = null;

            //対象データ(被保険者、利用券番号等）の取得
            Dictionary<string, string> sqlList = getTaishoSql(mmEngHg);
            List<string> fields = GetFields();
            DataTable dt = null;
            string key = "";
            foreach (string sql in sqlList.Values)
            {
                dt = doSqlQuery(sql);
                // Queries blanked for the current mode return empty tables and add nothing.
                if (dt.Rows.Count == 0) continue;

                foreach (DataRow row in dt.Rows)
                {
                    key = GetInfoKeyString(row);
                    if (retDic.ContainsKey(key))
                    {
                        infoDic = retDic[key];
                        if ((DateTime)infoDic["tmp_実施日"] < (DateTime)row["tmp_実施日"])
                        {
                            infoDic["tmp_実施日"] = row["tmp_実施日"];
                        }
                    }
                    else
                    {
                        infoDic = new Dictionary<string, object>();
                        foreach (string field in fields)
                        {
                            infoDic.Add(field, row[field]);
                        }
                        retDic.Add(key, infoDic);
                    }
                }
            }

            return retDic;

        }

        /// <summary>
        /// Logs an error for each further person that shares 被保険者証番号 and 利用券整理番号 with an earlier
        /// one. Nothing is removed, so all of them are still exported. Entries that differ only in
        /// another key field, such as 氏名カナ, reach this check as separate persons and are caught
        /// here.
        /// </summary>
        private void CheckInfoDuplicate(Dictionary<string, Dictionary<string, object>> dataDic)
        {
            string[] chkCols = { "tmp_被保険者証番号", "tmp_利用券整理番号" };

            //key = 被保険者番号+整理番号 
            //value = bool チェック済み
            Dictionary<string, bool> chkDic = new Dictionary<string, bool>();

            foreach(Dictionary<string, object> infoDic in dataDic.Values)
            {
                StringBuilder sb = new StringBuilder();
                foreach (string col in chkCols)
                {
                    sb.Append(infoDic[col]);
                }

                if (chkDic.ContainsKey(sb.ToString()))
                {
                    WriteErrorLog(infoDic, "方", "複数人存在しています。");
                }else chkDic.Add(sb.ToString(), false);
            }
        }

        /// <summary>
        /// Builds the per-person filter from the non-empty key fields, joined by ' and ', with
        /// single quotes doubled. Example: if only 個人番号 12 and 性別 1 are filled, the result is
        /// mm.[個人番号] = '12' and mm.[個人_性別] = '1'. If every key field is empty the result is empty,
        /// and getSql then applies only the period conditions.
        /// </summary>
        private string GetWhere(Dictionary<string, object> infoDic)
        {
            StringBuilder sb = new StringBuilder();
            string val = "";

            //必須項目のチェック
            foreach (KeyValuePair<string, string> item in COMMON_KEY_DIC)
            {
                val = infoDic[item.Key].ToString();
                if (val.Length == 0) continue;

                if (sb.Length > 0)
                {
                    sb.Append(" and ");
                }

                sb.Append(string.Format("{0} = '{1}'", item.Value, val.Replace("'", "''")));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 追加でselect対象に加える項目をsql向けにしたものになる.
        /// </summary>
        private string GetAddCol()
        {
            // Each pair becomes ',expression [alias]', for example ',mm.[個人番号] [tmp_個人番号]'. This
            // is why stage rows can be read by tmp_ names such as tmp_実施日 in GetEffectiveTime and
            // CheckData.
            StringBuilder sb = new StringBuilder();

            List<Dictionary<string, string>> dicList = new List<Dictionary<string, string>>();
            dicList.Add(COMMON_KEY_DIC);
            dicList.Add(COMMON_TMP_DIC);

            foreach (Dictionary<string, string> dic in dicList)
            {
                foreach (KeyValuePair<string, string> item in dic)
                {
                    sb.Append(string.Format(",{0} [{1}]", item.Value, item.Key));
                }
            };

            return sb.ToString();
        }

        /// <summary>
        /// Builds recordTarget/patientRole for the person. It holds insurer number, card symbol,
        /// number and branch ids and the postal code, then a patient with the StrConvWide kana
        /// name, gender code and birth date. tmp_生年月日 is cast directly to DateTime, so a DBNull
        /// birth date cannot pass this point.
        /// </summary>
        private XmlElement CreateRecodeTarget(Dictionary<string, object> infoDic)
        {

            // recordTarget要素作成
            XmlElement c1 = doc.CreateElement("recordTarget");

            // patientRole要素作成
            XmlElement c2 = doc.CreateElement("patientRole");
            AppendChild(c1, c2);

            // id（保険者番号）
            AppendChild(c2, CreateID(ConvHokenNo(infoDic, ""),
                "1.2.392.200119.6.101", "id"), "保険者番号");
            // id（被保険者証等記号）
            AppendChild(c2, CreateID(StrConvWide(infoDic["tmp_被保険者証記号"].ToString()),
                "1.2.392.200119.6.204", "id"), "被保険者証等記号");
            // id（被保険者証等番号）
            AppendChild(c2, CreateID(StrConvWide(infoDic["tmp_被保険者証番号"].ToString()),
                "1.2.392.200119.6.205", "id"), "被保険者証等番号");
            // id（被保険者証等枝番）
            AppendChild(c2, CreateID(GetHokenEdaban(infoDic["tmp_家族コード"].ToString()),
                "1.2.392.200119.6.211", "id"), "被保険者証等枝番");

            // addr（郵便番号）
            XmlElement addr = doc.CreateElement("addr");
            XmlElement wk = doc.CreateElement("postalCode");
            wk.InnerText = infoDic["tmp_郵便番号"].ToString();
            AppendChild(addr, wk);
            AppendChild(c2, addr);

            // patient要素作成
            XmlElement patient = doc.CreateElement("patient");

            // name（利用者氏名）
            wk = doc.CreateElement("name");
            wk.InnerText = StrConvWide(infoDic["tmp_氏名カナ"].ToString());
            AppendChild(patient, wk);

            // administrativeGenderCode（利用者性別コード）
            AppendChild(patient, CreateCodeSystem(infoDic["tmp_性別"].ToString(),
                "1.2.392.200119.6.1104", "administrativeGenderCode"));

            // birthTime（利用者生年月日）
            wk = doc.CreateElement("birthTime");
            wk.SetAttribute("value",
                ((DateTime)infoDic["tmp_生年月日"]).ToString("yyyyMMdd"));
            AppendChild(patient, wk);

            AppendChild(c2, patient);

            AppendChild(c1, c2);

            return c1;
        }

        /// <summary>
        /// The author time is createDate as yyyyMMdd. represented is appended as given; doCreate
        /// passes a deep clone of one institution element here and another to
        /// CreateDocumentationOf. A node can have only one parent, so appending the same node twice
        /// would move it.
        /// </summary>
        private XmlElement CreateAuthor(XmlNode represented)
        {
            // author要素作成
            XmlElement c1 = doc.CreateElement("author");

            // time要素作成（登録日時）
            XmlElement c2 = doc.CreateElement("time");
            c2.SetAttribute("value", createDate.ToString("yyyyMMdd"));
            AppendChild(c1, c2);

            // assignedAuthor要素作成
            XmlElement c3 = doc.CreateElement("assignedAuthor");

            // id（個人ＩＤ）
            AppendChild(c3, CreateNullID());

            // representedOrganization要素コピー
            AppendChild(c3, represented);

            AppendChild(c1, c3);

            return c1;
        }

        /// <summary>
        /// The custodian holds only a null-flavored id inside representedCustodianOrganization.
        /// </summary>
        private XmlElement CreateCustodian()
        {
            // custodian要素作成
            XmlElement c1 = doc.CreateElement("custodian");

            // assignedCustodian要素作成
            XmlElement c2 = doc.CreateElement("assignedCustodian");

            // representedCustodianOrganization要素作成
            XmlElement c3 = doc.CreateElement("representedCustodianOrganization");

            // id ※管理団体のデータ確認
            AppendChild(c3, CreateNullID());

            AppendChild(c2, c3);
            AppendChild(c1, c2);

            return c1;
        }
        
        /// <summary>
        /// With jushin true this builds the 受診券 participant (functionCode 1); with false, the 利用券
        /// participant (functionCode 2). The 受診券 participant is skipped, returning null, when
        /// kenpoMode is off and 受診券整理番号 is empty. Under kenpoMode an empty number is written as the
        /// all-zero id instead. A 受診券 time element appears only when its expiry is filled, while
        /// the 利用券 participant always gets one.
        /// </summary>
        private XmlElement CreateParticipant(Dictionary<string, object> infoDic, bool jushin = true)

        {
            //受診券整理番号がない場合は、受診券のparticipant要素は作成しない
            if (jushin && !kenpoMode && string.IsNullOrEmpty(infoDic["tmp_受診券整理番号"].ToString())) return null;

            // participant要素作成
            XmlElement c1 = doc.CreateElement("participant");
            c1.SetAttribute("typeCode", "HLD");

            // functionCode
            AppendChild(c1, CreateCodeSystem((jushin) ? "1" : "2",
                "1.2.392.200119.6.208", "functionCode"));


            // 時間
            if (jushin && !infoDic["tmp_受診券有効期限"].ToString().Equals(""))
            {
                // time要素作成
                XmlElement c2 = doc.CreateElement("time");

                // high要素作成
                XmlElement c3 = doc.CreateElement("high");
                c3.SetAttribute("value",
                ((DateTime)infoDic["tmp_受診券有効期限"]).ToString("yyyyMMdd"));

                AppendChild(c2, c3);
                AppendChild(c1, c2, "受診券有効期限");
            }

            if (!jushin)
            {
                // time要素作成
                XmlElement c2 = doc.CreateElement("time");

                // high要素作成
                XmlElement c3 = doc.CreateElement("high");

                // With a split first-interview id, the 受診券 expiry is used; otherwise the 利用券
                // expiry. When the chosen value is empty the text falls back to March 31 after the
                // 年度, so 年度 N gives (N+1)/03/31. DateTime.Parse reads it and it is written as
                // yyyyMMdd.
                string effectiveDate = string.IsNullOrEmpty(infoDic["tmp_保健指導分割実施ID"].ToString()) ? infoDic["tmp_利用券有効期限"].ToString() : infoDic["tmp_受診券有効期限"].ToString();

                if(string.IsNullOrEmpty(effectiveDate))
                {
                    effectiveDate = (int.Parse(infoDic["tmp_年度"].ToString()) + 1).ToString() + "/03/31";
                }

                c3.SetAttribute("value", DateTime.Parse(effectiveDate).ToString("yyyyMMdd"));

                AppendChild(c2, c3);
                AppendChild(c1, c2, "利用券有効期限");
            }

            // associatedEntity要素作成
            XmlElement element = doc.CreateElement("associatedEntity");
            element.SetAttribute("classCode", "IDENT");

            // The same split-id rule picks the 利用券 id: 受診券整理番号 when a split interview exists,
            // otherwise 利用券整理番号.
            string code = string.IsNullOrEmpty(infoDic["tmp_保健指導分割実施ID"].ToString()) ? infoDic["tmp_利用券整理番号"].ToString() : infoDic["tmp_受診券整理番号"].ToString(); 

            // id（受診券整理番号 or 利用券整理番号）
            if (jushin && kenpoMode && string.IsNullOrEmpty(infoDic["tmp_受診券整理番号"].ToString()))
            {
                //協会けんぽの場合、受診券整理番号にオールゼロをセットする
                AppendChild(element, CreateID("00000000000", "1.2.392.200119.6.209.1" + ConvHokenNo(infoDic, ""), "id"));
            }
            else
            {
                // Both id roots are a fixed prefix joined directly with the ConvHokenNo value. The
                // 受診券 and 利用券 prefixes differ.
                AppendChild(element, CreateID((jushin) ? infoDic["tmp_受診券整理番号"].ToString() : code,
                (jushin) ? "1.2.392.200119.6.209.1" + ConvHokenNo(infoDic, "") : "1.2.392.200119.6.210.1" + ConvHokenNo(infoDic, ""), "id"));
            }

            XmlElement scopingOrganization = doc.CreateElement("scopingOrganization");
            AppendChild(scopingOrganization, CreateID(ConvHokenNo(infoDic, ""), "1.2.392.200119.6.101", "id"));

            AppendChild(element, scopingOrganization);
            AppendChild(c1, element, (jushin) ? "受診券整理番号" : "利用券整理番号");

            return c1;
        }

        /// <summary>
        /// Builds documentationOf/serviceEvent with the fixed guidance code, an effectiveTime
        /// chosen from chkMyCode, and a performer holding the institution clone. The kenpoMode
        /// parameter hides the field of the same name. doCreate passes the field's current value,
        /// so both agree.
        /// </summary>
        private XmlElement CreateDocumentationOf(
            Dictionary<string, object> infoDic, string code, int chkMyCode,bool kenpoMode, string nintei, DateTime effectiveTime, XmlNode represented)
        {

            // documentationOf要素作成
            XmlElement documentationOf = doc.CreateElement("documentationOf");

            // serviceEvent要素作成
            XmlElement serviceEvent = doc.CreateElement("serviceEvent");

            // code要素作成
            XmlElement code_e = CreateCodeSystem("100", "1.2.392.200119.6.1002");
            code_e.SetAttribute("displayName", "特定保健指導");
            AppendChild(serviceEvent, code_e);


            // effectiveTime要素作成
            switch (chkMyCode)
            {
                // Case 0: kenpoMode code-25 reports use nintei, which is the 初回未完了認定日 text from
                // GetMyEffectiveTime, parsed with DateTime.Parse; all other reports use the latest
                // stage date. Case 2 omits effectiveTime and logs the missing date. Case 1 never
                // arrives, because doCreate leaves the loop first.
                case 0 : 
                    //通常手順の場合
                    DateTime et;
                    if (kenpoMode && code.Equals(HOKOKU_KBN_INCOMPLETE))
                    {
                        et = DateTime.Parse(nintei);
                    }
                    else
                    {
                        et = effectiveTime;
                    }
                    AppendChild(serviceEvent, CreateEffectiveTime(et));
                    break;
                case 2:
                    //マイデータに初回未完了認定日がないため、エラーとする
                    WriteErrorLog(infoDic, "初回未完了認定日", "入力されていません");
                    break;
            }



            XmlElement performer = doc.CreateElement("performer");
            performer.SetAttribute("typeCode", "PRF");
            XmlElement assignedEntity = doc.CreateElement("assignedEntity");
            // id（個人ＩＤ）
            AppendChild(assignedEntity, CreateNullID());

            AppendChild(assignedEntity, represented);

            AppendChild(performer, assignedEntity);
            AppendChild(serviceEvent, performer);

            AppendChild(documentationOf, serviceEvent, "特定保健指導");

            return documentationOf;

        }

        // XML作成：「共通」セクション
        private XmlElement CreateCDACommon(DataTable dt)
        {
            // データなければnullを返す
            if (dt.Rows.Count == 0) return null;

            // Only the first first-interview row is used. The section is null when dt521 is empty.
            DataRow row = dt.Rows[0];

            // component要素作成
            XmlElement c1 = doc.CreateElement("component");

            // section要素作成
            XmlElement c2 = doc.CreateElement("section");

            // code作成
            XmlElement code = CreateCodeSystem("90010", "1.2.392.200119.6.1010");
            code.SetAttribute("displayName", "指導共通情報セクション");
            AppendChild(c2, code);

            // text要素作成
            code = doc.CreateElement("text");

            // list要素作成
            XmlElement list = doc.CreateElement("list");

            // item要素作成
            XmlElement item = doc.CreateElement("item");
            string text = StrConvWide(row["保健指導コース名"].ToString());
            item.InnerText = text;

            // Names longer than 32 characters are cut with mmSubStringサロゲート対応, which takes the
            // place of a plain Substring here.
            if (text.Length > 32)
            {
                text = mmStrings.mmStringsUtils.mmSubStringサロゲート対応(text, 0, 32);
            }


            // Writing the shortened name back into the row is what later readers of the same row
            // see: the entryRelationship elements below and the course-name test in
            // CreateCDAShukei. The item text above keeps the full converted name.
            row["保健指導コース名"] = text;

            AppendChild(list, item);
            AppendChild(code, list);

            AppendChild(c2, code);

            // entry要素作成
            XmlElement entry = doc.CreateElement("entry");

            // act要素作成
            XmlElement act = doc.CreateElement("act");
            act.SetAttribute("classCode", "ACT");
            act.SetAttribute("moodCode", "EVN");

            // code要素作成(空白)
            AppendChild(act, CreateNullID("NA", "code"));

            // From 年度 2018 the first entry is looked up under the key with the _1 suffix, so
            // EntryRelationshipData is asked for a different definition for newer years.
            string code10000001Code = "1020000001";
            if (mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018)
            {
                code10000001Code += "_1";
            }
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, code10000001Code, ""));
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1020000002", ""));
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1020000003", ""));

            AppendChild(entry, act);
            AppendChild(c2, entry);

            AppendChild(c1, c2);

            return c1;
        }


        // XML作成："特定保健指導の時点における初回面接情報"セクション
        // 初回面接の実施情報(代表者情報を変える)
        private XmlElement CreateCDAShokai(Dictionary<string, object> infoDic, DataTable dt)
        {
            // データなければnullを返す
            if (dt.Rows.Count == 0) return null;

            // Only the first dt521 row is used; an empty table gives null.
            DataRow row = dt.Rows[0];

            // component要素作成
            XmlElement c1 = doc.CreateElement("component");

            // section要素作成
            XmlElement c2 = doc.CreateElement("section");

            // code要素作成
            XmlElement code = CreateCodeSystem("90030", "1.2.392.200119.6.1010");
            code.SetAttribute("displayName", "指導初回情報セクション");
            AppendChild(c2, code);

            // text要素作成(空白)
            AppendChild(c2, doc.CreateElement("text"));

            // entry要素作成
            XmlElement entry = doc.CreateElement("entry");

            // act要素作成
            XmlElement act = doc.CreateElement("act");
            act.SetAttribute("classCode", "ACT");
            act.SetAttribute("moodCode", "EVN");

            // 面接による支援の支援形態
            string code_tmp = row["面接による支援の支援形態"].ToString();
            bool blnOut = false;

            // 支援形態 output rule. From 年度 2018, codes 1 to 5 are written, but 3 and 4 only when
            // 面接の実施日付 is filled. Before 2018 only 1 or 2 are written. Example: a 2018+ row with
            // code 3 and an empty date gets no code element, and code 5 is written. The
            // effectiveTime below casts 面接の実施日付 to DateTime in every case.
            if(mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018 )
            {
                bool checkType5 = new string[] { "1", "2", "3", "4", "5" }.Contains(code_tmp);
                bool checkDate = new string[] { "3", "4" }.Contains(code_tmp);


                if (checkType5)
                {
                    if (checkDate)
                    {
                        if (!string.IsNullOrEmpty(row["面接の実施日付"].ToString()))
                        {
                            blnOut = true;
                        }
                    }
                    else
                    {
                        blnOut = true;
                    }
                }
            }
            else
            {
                blnOut = new string[] { "1", "2" }.Contains(code_tmp);
            }

            if (blnOut)
            {
                AppendChild(act, CreateCodeSystem(code_tmp, "1.2.392.200119.6.18140"), "初回面接の支援形態");
            }

            // 実施日付
            AppendChild(act, CreateEffectiveTime((DateTime)row["面接の実施日付"]), "初回面接の実施日付");

            XmlElement performer = doc.CreateElement("performer");
            XmlElement assignedEntity = doc.CreateElement("assignedEntity");

            // id（個人ＩＤ）
            AppendChild(assignedEntity, CreateNullID());
            AppendChild(assignedEntity, CreateCodeSystem(row["面接の実施者"].ToString(), "1.2.392.200119.6.3020"),
                "初回面接の実施者のコード");

            // 2018年度以降は出力する 初回面接機関
            if (mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018)
            {
                // From 2018 the performer also gets the contracted institution. A blank or
                // whitespace name falls back to the institution number, so the name element is
                // never empty when a number exists.
                string wkId = row["支援の委託先保健指導機関番号"].ToString();
                string wkNm = row["支援の委託先保健指導機関名"].ToString();
                wkNm = string.IsNullOrEmpty(wkNm.Trim()) ? wkId : wkNm;
                AppendChild(assignedEntity, CreateRepresentedOrganization(wkId, StrConvWide(wkNm)), "保健指導機関情報");
            }

            AppendChild(performer, assignedEntity);
            AppendChild(act, performer);

            // entryRelationship要素（初回面接の支援形態コメント）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1022000013_1", ""));

            if (mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018)
            {
                // convertCommentdata rewrites the 初回面接情報 column in place before
                // EntryRelationshipData reads it for 1022000090. The cleaned text of at most 256
                // characters is what gets written.
                convertCommentdata(row, "初回面接情報");
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1022000090", ""));
            }

            AppendChild(entry, act, "初回面接実施情報");
            AppendChild(c2, entry);


            // The second entry holds the plan items (moodCode INT) from the same row. The codes
            // match those in CreateCDAShokaiBk.
            entry = doc.CreateElement("entry");

            // act要素作成
            act = doc.CreateElement("act");
            act.SetAttribute("classCode", "ACT");
            act.SetAttribute("moodCode", "INT");

            // code要素作成(空白)
            AppendChild(act, CreateNullID("NA", "code"));

            // entryRelationship要素（禁煙支援の方法）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001031", ""));

            // entryRelationship要素（計算上の総合的リスクからみた体重管理こう需象以外のキロ数）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001032", ""));

            // entryRelationship要素（計算上の総合的リスクからみた下痢最管理項帽子のキロ数）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001033", ""));

            // entryRelationship要素（５年間の目標体重）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001034", ""));

            // entryRelationship要素（初回面接で決まった身体活動以外の体系活動）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001050", ""));

            // entryRelationship要素（初回面接で決まった身体活動以外の生活活動）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001051", ""));

            // entryRelationship要素（初回面接で決まった身体活動以外の合計時間）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001052", ""));

            // entryRelationship要素（初回面接における特定保健指導コースにおける１日の目安摂取エネルギー）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021000020", ""));

            AppendChild(entry, act, "保健指導計画情報");
            AppendChild(c2, entry);

            AppendChild(c1, c2);

            return c1;
        }

        /// <summary>
        /// Variant for the split first interview (①). It reads the 初回分割 columns of the same dt521
        /// row and takes its date from the person's tmp_初回分割実施日 text via DateTime.Parse. It accepts
        /// 支援形態 1, 2 or 5 in any year, always writes the contracted institution, and uses comment
        /// key 1022000013_2 instead of _1.
        /// </summary>
        private XmlElement CreateCDAShokaiBk(Dictionary<string, object> infoDic, DataTable dt)
        {
            // データなければnullを返す
            if (dt.Rows.Count == 0) return null;

            DataRow row = dt.Rows[0];
           
            // component要素作成
            XmlElement c1 = doc.CreateElement("component");

            // section要素作成
            XmlElement c2 = doc.CreateElement("section");

            // code要素作成
            XmlElement code = CreateCodeSystem("90020", "1.2.392.200119.6.1010");
            code.SetAttribute("displayName", "指導初回①情報セクション");
            AppendChild(c2, code);

            // text要素作成(空白)
            AppendChild(c2, doc.CreateElement("text"));

            // entry要素作成
            XmlElement entry = doc.CreateElement("entry");

            // act要素作成
            XmlElement act = doc.CreateElement("act");
            act.SetAttribute("classCode", "ACT");
            act.SetAttribute("moodCode", "EVN");

            // 面接による支援の支援形態
            string code_tmp = row["初回分割面接による支援の支援形態"].ToString();
            bool blnOut = new string[] { "1", "2","5" }.Contains(code_tmp);

            if(blnOut)
            {
                AppendChild(act, CreateCodeSystem(code_tmp, "1.2.392.200119.6.18140"), "初回面接の支援形態");
            }

            // 実施日付
            AppendChild(act, CreateEffectiveTime(DateTime.Parse(infoDic["tmp_初回分割実施日"].ToString())), "初回面接の実施日付");

            XmlElement performer = doc.CreateElement("performer");
            XmlElement assignedEntity = doc.CreateElement("assignedEntity");

            // id（個人ＩＤ）
            AppendChild(assignedEntity, CreateNullID());
            AppendChild(assignedEntity, CreateCodeSystem(row["初回分割面接の実施者"].ToString(), "1.2.392.200119.6.3020"),
                "初回面接の実施者のコード");

            string bunkatuKikanCode = row["初回分割支援の委託先保健指導機関番号"].ToString();
            string bunkatuKikanName = row["初回分割支援の委託先保健指導機関名"].ToString();
            // A blank institution name falls back to the institution number, as in the other
            // sections.
            bunkatuKikanName = string.IsNullOrEmpty(bunkatuKikanName.Trim()) ? bunkatuKikanCode : bunkatuKikanName;
            AppendChild(assignedEntity, CreateRepresentedOrganization(bunkatuKikanCode, StrConvWide(bunkatuKikanName)), "保健指導機関情報");

            AppendChild(performer, assignedEntity);
            AppendChild(act, performer);

            // entryRelationship要素（初回面接の支援形態コメント）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1022000013_2", ""));


            //コメント欄重複問題対応
            convertCommentdata(row, "初回面接情報");
            // Unlike CreateCDAShokai, the comment conversion and the 1022000090 entry are produced
            // here regardless of 年度.
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1022000090", ""));



            AppendChild(entry, act, "初回面接実施情報");
            AppendChild(c2, entry);

            entry = doc.CreateElement("entry");

            // act要素作成
            act = doc.CreateElement("act");
            act.SetAttribute("classCode", "ACT");
            act.SetAttribute("moodCode", "INT");

            // code要素作成(空白)
            AppendChild(act, CreateNullID("NA", "code"));


            // entryRelationship要素（禁煙支援の方法）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001031", ""));

            // entryRelationship要素（計算上の総合的リスクからみた体重管理こう需象以外のキロ数）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001032", ""));

            // entryRelationship要素（計算上の総合的リスクからみた下痢最管理項帽子のキロ数）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001033", ""));

            // entryRelationship要素（５年間の目標体重）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001034", ""));

            // entryRelationship要素（初回面接で決まった身体活動以外の体系活動）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001050", ""));

            // entryRelationship要素（初回面接で決まった身体活動以外の生活活動）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001051", ""));

            // entryRelationship要素（初回面接で決まった身体活動以外の合計時間）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021001052", ""));

            // entryRelationship要素（初回面接における特定保健指導コースにおける１日の目安摂取エネルギー）
            AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1021000020", ""));

            AppendChild(entry, act, "保健指導計画情報");
            AppendChild(c2, entry);

            AppendChild(c1, c2);

            return c1;
        }

        // XML作成："特定保健指導の時点における継続支援情報"セクション
        // 継続支援の実績情報(代表者情報を変える)
        private XmlElement CreateCDAShien(params DataRowCollection[] args)
        {
            // データなければnullを返す
            if (args[0].Count == 0 && args[1].Count == 0) return null;

            // component要素作成
            XmlElement c1 = doc.CreateElement("component");

            // section要素作成
            XmlElement secion = doc.CreateElement("section");

            // code要素作成
            XmlElement code = CreateCodeSystem("90040", "1.2.392.200119.6.1010");
            code.SetAttribute("displayName", "継続支援情報セクション");
            AppendChild(secion, code);

            // text要素作成(空白)
            AppendChild(secion, doc.CreateElement("text"));

            XmlElement entry = null;
            XmlElement act = null;
            XmlElement assignedEntity = null;
            XmlElement performer = null;

            // args[0] must hold the 継続Ａ rows and args[1] the 継続Ｂ rows. Both are read for the empty
            // check above, and k picks the A or B codes and labels. Each row becomes its own
            // entry, with all A rows before B rows, and the section is null only when both are
            // empty.
            for (int k = 0; k < args.Length; k++)
            {

                // entry要素作成
                // ここも複数明細
                foreach (DataRow row in args[k])
                {
                    entry = doc.CreateElement("entry");

                    // act要素作成
                    act = doc.CreateElement("act");


                    act.SetAttribute("classCode", "ACT");
                    act.SetAttribute("moodCode", "EVN");

                    // 支援実施形態コード
                    string tmp = (k == 0) ? "支援A" : "支援B";
                    AppendChild(act, CreateCodeSystem(row["支援の支援形態"].ToString(), "1.2.392.200119.6.1113"),
                        "支援実施形態コード 個別" + tmp);

                    // 支援の実施日付
                    AppendChild(act, CreateEffectiveTime((DateTime)row["支援の実施日付"]), "支援の実施日付");


                    // performer要素作成　継続支援の実施者
                    performer = doc.CreateElement("performer");

                    // assignedEntity要素作成　
                    assignedEntity = doc.CreateElement("assignedEntity");

                    // id（個人ＩＤ）
                    AppendChild(assignedEntity, CreateNullID());
                    AppendChild(assignedEntity, CreateCodeSystem(row["支援の実施者"].ToString(), "1.2.392.200119.6.3020"),
                        tmp + "実施者のコード");

                    // From 2018 the contracted institution is always written. Before 2018 it is
                    // written only when the row's 指導機関ID differs from 初回指導機関ID, both compared as
                    // strings through sqlCString. Example: a 2017 row with equal ids gets only the
                    // null id and the practitioner code.
                    bool blnkikanOut = false;
                    if ( mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018 )
                    {
                        blnkikanOut = true;
                    }
                    else
                    {
                        if (!mm50simple.mm40Database.sqlCString(row["指導機関ID"]).Equals(mm50simple.mm40Database.sqlCString(row["初回指導機関ID"])))
                        {
                            blnkikanOut = true;
                        }
                    }
                    //委託先保健指導機関は主体が1回目の機関と異なる場合 または　2018年以降は出力する
                    if (blnkikanOut)
                    {
                        string wkId = row["支援の委託先保健指導機関番号"].ToString();
                        string wkNm = row["支援の委託先保健指導機関名"].ToString();
                        wkNm = string.IsNullOrEmpty(wkNm.Trim()) ? wkId : wkNm;
                        AppendChild(assignedEntity, CreateRepresentedOrganization(wkId, StrConvWide(wkNm)));
                    }
                    AppendChild(performer, assignedEntity);
                    AppendChild(act, performer);

                    // entryRelationship要素（支援Ａ・Ｂにおける支援形態コメント）
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row,
                        ((k == 0) ? "1032100013" : "1032200013"), ""));
                    // entryRelationship要素（保健指導機関での支援Ａ・Ｂ継続支援の時間)
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row,
                        ((k == 0) ? "1032100014" : "1032200014"), ""));
                    //2018年度以降　コメント欄
                    if (mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018)
                    {
                        // The comment column differs per kind: 支援A情報 for A rows and 支援B情報 for B
                        // rows. It is converted in place before it is read.
                        convertCommentdata(row, (k == 0) ? "支援A情報" : "支援B情報");
                        AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, ((k == 0) ? "1032100090" : "1032200090"), ""));
                    }

                    AppendChild(entry, act, tmp + "実施情報");
                    AppendChild(secion, entry);
                }
            }

            AppendChild(c1, secion);

            return c1;

        }

        // 特定保健指導の時点における中間評価情報」セクション
        private XmlElement CreateCDAChukan(DataRowCollection rows)
        {
            // データなければnullを返す
            if (rows.Count == 0) return null;


            // component要素作成
            XmlElement compo = doc.CreateElement("component");

            // section要素作成
            XmlElement secion = doc.CreateElement("section");

            // code要素作成
            XmlElement code = CreateCodeSystem("90050", "1.2.392.200119.6.1010");
            code.SetAttribute("displayName", "中間評価情報セクション");
            AppendChild(secion, code);

            // text要素作成(空白) 表示名を表すテキスト情報を記述する
            AppendChild(secion, doc.CreateElement("text"), "中間評価");

            // One entry per 中間 row, in query order. The section is null when there are no rows.
            XmlElement entry = null;
            XmlElement act = null;
            XmlElement assignedEntity = null;
            XmlElement performer = null;

            // entry要素作成
            // 複数明細
            foreach (DataRow row in rows)
            {
                entry = doc.CreateElement("entry");

                // act要素作成
                act = doc.CreateElement("act");
                act.SetAttribute("classCode", "ACT");
                act.SetAttribute("moodCode", "EVN");

                // 中間評価の支援形態
                AppendChild(act, CreateCodeSystem(row["中間評価の支援形態"].ToString(), "1.2.392.200119.6.3004"),
                    "中間評価の支援形態");

                // 実施日
                AppendChild(act, CreateEffectiveTime((DateTime)row["中間評価の実施日付"]), "中間評価の実施日付");

                // performer要素作成
                performer = doc.CreateElement("performer");
                assignedEntity = doc.CreateElement("assignedEntity");

                // id（個人ＩＤ）
                AppendChild(assignedEntity, CreateNullID());
                AppendChild(assignedEntity, CreateCodeSystem(row["中間評価時の実施者"].ToString(), "1.2.392.200119.6.3020"),
                    "中間評価時の実施者");

                // Same institution rule as the 継続 sections: always from 2018, and before that only
                // when the row's institution differs from the first-interview institution.
                bool blnkikanOut = false;

                if (mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018)
                {
                    blnkikanOut = true;
                }
                else
                {
                    if (!mm50simple.mm40Database.sqlCString(row["指導機関ID"]).Equals(mm50simple.mm40Database.sqlCString(row["初回指導機関ID"])))
                    {
                        blnkikanOut = true;
                    }
                }

                if (blnkikanOut)
                {
                    string wkId = row["支援の委託先保健指導機関番号"].ToString();
                    string wkNm = row["支援の委託先保健指導機関名"].ToString();
                    wkNm = string.IsNullOrEmpty(wkNm.Trim()) ? wkId : wkNm;
                    AppendChild(assignedEntity, CreateRepresentedOrganization(wkId, StrConvWide(wkNm)));
                }
                AppendChild(performer, assignedEntity);
                AppendChild(act, performer);

                // entryRelationship要素（支援Ａの継続支援時間）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032000013"));
                // entryRelationship要素（支援Ａの支援形態コメント）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032000014"));
                // entryRelationship要素（中間評価の腹囲）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032001031"));
                // entryRelationship要素（中間評価時の体重）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032001032"));
                // entryRelationship要素（中間評価の喫煙）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032001033"));
                // entryRelationship要素（中間評価時の喫煙）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032001034"));
                // entryRelationship要素（中間評価時の生活習慣改善栄養食生活）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032001042"));
                // entryRelationship要素（中間評価時の生活習慣改善身体活動）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032001041"));
                // entryRelationship要素（中間評価時の生活習慣改善たばこ）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032001043"));


                //2018年度以降の場合は入力する
                if (mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018)
                {
                    // The 中間評価情報 comment is converted in place before it is read for 1032001090,
                    // and only for 2018+ rows.
                    convertCommentdata(row, "中間評価情報");
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1032001090"));
                }


                AppendChild(entry, act, "中間評価実施情報");
                AppendChild(secion, entry);
            }
            AppendChild(compo, secion);

            return compo;
        }


        // 特定保健指導の時点における最終評価情報」セクション
        private XmlElement CreateCDASaishu(DataRowCollection rows)
        {
            // データなければnullを返す
            if (rows.Count == 0) return null;

            // component要素作成
            XmlElement compo = doc.CreateElement("component");

            // section要素作成
            XmlElement secion = doc.CreateElement("section");

            // code要素作成
            XmlElement code = CreateCodeSystem("90060", "1.2.392.200119.6.1010");
            code.SetAttribute("displayName", "最終評価情報セクション");

            AppendChild(secion, code);

            // text要素作成(空白) 表示名を表すテキスト情報を記述する
            AppendChild(secion, doc.CreateElement("text"), "最終評価");

            // One entry per final-evaluation row, with the same per-row structure as the 中間
            // section.
            XmlElement entry = null;
            XmlElement act = null;
            XmlElement assignedEntity = null;
            XmlElement performer = null;

            // entry要素作成
            // 複数明細
            foreach (DataRow row in rows)
            {
                entry = doc.CreateElement("entry");

                // act要素作成
                act = doc.CreateElement("act");
                act.SetAttribute("classCode", "ACT");
                act.SetAttribute("moodCode", "EVN");

                // 評価の支援形態
                AppendChild(act, CreateCodeSystem(row["評価の支援形態又は確認方法"].ToString(), "1.2.392.200119.6.3005"),
                    "３ヶ月後の評価の支援形態又は確認方法");

                // 実施日付
                AppendChild(act, CreateEffectiveTime((DateTime)row["評価の実施日付"]), "３ヶ月後の評価の実施日付");

                // performer要素作成
                performer = doc.CreateElement("performer");
                assignedEntity = doc.CreateElement("assignedEntity");

                // id（個人ＩＤ）
                AppendChild(assignedEntity, CreateNullID());
                AppendChild(assignedEntity, CreateCodeSystem(row["評価の実施者"].ToString(), "1.2.392.200119.6.3020"),
                    "3か月後の評価の実施者");


                // Same institution rule as in the 継続 and 中間 sections.
                bool blnkikanOut = false;

                if (mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018)
                {
                    blnkikanOut = true;
                }
                else
                {
                    if (!mm50simple.mm40Database.sqlCString(row["指導機関ID"]).Equals(mm50simple.mm40Database.sqlCString(row["初回指導機関ID"])))
                    {
                        blnkikanOut = true;
                    }
                }
                if (blnkikanOut)
                {
                    string wkId = row["支援の委託先保健指導機関番号"].ToString();
                    string wkNm = row["支援の委託先保健指導機関名"].ToString();
                    wkNm = string.IsNullOrEmpty(wkNm.Trim()) ? wkId : wkNm;
                    AppendChild(assignedEntity, CreateRepresentedOrganization(wkId, StrConvWide(wkNm)));

                }
                AppendChild(performer, assignedEntity);
                AppendChild(act, performer);

                // entryRelationship要素（３か月後の評価の腹囲）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1042001031"));
                // entryRelationship要素（３か月後の評価時の体重）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1042001032"));
                // entryRelationship要素（３か月後の評価時の喫煙）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1042001033"));
                // entryRelationship要素（３か月後の評価時の喫煙）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1042001034"));
                // entryRelationship要素（３か月後の評価における特定保健指導による生活習慣の改善栄養食生活）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1042001042"));
                // entryRelationship要素（３か月後の評価における特定保健指導による生活習慣の改善身体活動）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1042001041"));
                // entryRelationship要素（３か月後の評価における特定保健指導による生活習慣の改善喫煙）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1042001043"));
                // entryRelationship要素（実施上の継続的な支援の実施回数）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1042000116"));

                //2018年度以降の場合は入力する
                if (mm50simple.mm40Database.sqlCInt(row["年度"]) >= 2018)
                {
                    // The 実績評価情報 comment is converted in place for 2018+ rows before 1042001090
                    // reads it.
                    convertCommentdata(row, "実績評価情報");
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1042001090"));
                }


                AppendChild(entry, act, "最終評価実施情報");
                AppendChild(secion, entry);
            }
            AppendChild(compo, secion);

            return compo;
        }

        // 特定保健指導の実施計画集計情報」セクション
        private XmlElement CreateCDAShukei(DataTable dt521, DataTable dt525, string tochuShuryoDate = "", string code ="")
        {
            // row5 is the first dt525 row. In an interim report this may come from the 途中終了_実施回数
            // query. The section is null only when there is no first-interview row, no such row
            // and no interruption date.
            DataRow row5 = (dt525.Rows.Count > 0) ? dt525.Rows[0] : null;

            if (dt521.Rows.Count == 0 && row5 == null && tochuShuryoDate.Equals("")) return null;

            // component要素作成
            XmlElement c1 = doc.CreateElement("component");

            // section要素作成
            XmlElement secion = doc.CreateElement("section");
            XmlElement entry = null;
            XmlElement act = null;

            // code要素作成
            XmlElement code_e = CreateCodeSystem("90070", "1.2.392.200119.6.1010");
            code_e.SetAttribute("displayName", "指導集計情報セクション");
            AppendChild(secion, code_e);

            // text要素作成(空白) 表示名を表すテキスト情報を記述する
            AppendChild(secion, doc.CreateElement("text"));


            // ２回目以降用の契約では計画段階の集計情報は出さない
            if (dt521.Rows.Count > 0 && !createType.Equals(CreteType.TwoKaime))
            {
                // entry要素作成
                entry = doc.CreateElement("entry");

                // act要素作成
                act = doc.CreateElement("act");
                act.SetAttribute("classCode", "ACT");
                act.SetAttribute("moodCode", "INT");

                // The plan entry uses the first dt521 row. It is built only outside TwoKaime, and
                // its items only when the course name, already shortened by CreateCDACommon, is
                // non-empty.
                DataRow row = dt521.Rows[0];

                // code要素作成(空白)
                AppendChild(act, CreateNullID("NA", "code"));

                // specimen要素（計画）
                if (!string.IsNullOrEmpty(row["保健指導コース名"].ToString()))
                {
                    // Codes given in pairs go to CreateElements in one call. The single codes use
                    // the overload with "0" and true as extra arguments.
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1041800117"), "act / codeを設定");
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElements(this.doc, row, new string[] { "1041101117", "1041101113" }, "0"));
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElements(this.doc, row, new string[] { "1041302117", "1041302113" }, "0"));
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElements(this.doc, row, new string[] { "1041103117", "1041103113" }, "0"));
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElements(this.doc, row, new string[] { "1041201117", "1041201113" }, "0"));
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElements(this.doc, row, new string[] { "1041203117", "1041203113" }, "0"));
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1041104117", "0", true));
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1041204117", "0", true));
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1041100114", "0", true));
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1041200114", "0", true));
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row, "1041800114", "0", true));
                }
            }

            // entry and act refer to the plan entry only when the block above ran. In TwoKaime
            // mode or without first-interview rows they are still null at this point.
            AppendChild(entry, act, "計画段階の集計情報");
            AppendChild(secion, entry);


            // 終了時・協会けんぽ・中間終了時のみ実施段階の値を入れる
            if (!((code != HOKOKU_KBN_END) && (!kenpoMode)) || (code == HOKOKU_KBN_INTERIM))
            {
                // entry要素作成
                entry = doc.CreateElement("entry");

                // act要素作成
                act = doc.CreateElement("act");
                // The enclosing test reduces to code 22, code 23 or kenpoMode. For example, a
                // code-21 report with kenpoMode off gets no actual-values entry, while the same
                // report under kenpoMode does.
                act.SetAttribute("classCode", "ACT");
                act.SetAttribute("moodCode", "EVN");

                // code要素作成(空白)
                AppendChild(act, CreateNullID("NA", "code"));

                // specimen要素_（実施）
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042800117", "0", true), "act / codeを設定");
                // All actual-value items read from row5, which is null when dt525 has no rows.
                // Every call passes "0" and true as extra arguments.
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042101117", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042101113", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042201117", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042201113", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042302117", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042302113", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042103117", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042103113", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042104117", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042203117", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042203113", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042204117", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042100114", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042200114", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042800114", "0", true));
                AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042800118", "0", true));

                // 途中終了日
                if (tochuShuryoDate.Equals(""))
                {
                    // Without an interruption date, the end-date item is read from row5 with an
                    // empty value argument. With one, no row is passed and the yyyyMMdd text from
                    // GetTochuShuryoDate is handed over instead.
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, row5, "1042000022", tochuShuryoDate, true));
                }
                else
                {
                    AppendChild(act, EntryRelationshipData.GetInstance().CreateElement(this.doc, null, "1042000022", tochuShuryoDate, true));
                }

                // The actual-values entry carries the same label text as the plan entry.
                AppendChild(entry, act, "計画段階の集計情報");
                AppendChild(secion, entry);
            }


            AppendChild(c1, secion);

            return c1;

        }

        /// <summary>
        /// Builds a representedOrganization with id and the StrConvWide name. With
        /// searchShidoKikan, which in this class only doCreate's main institution uses, it queries
        /// the institution table on each call. It then adds telecom as tel: plus the phone number,
        /// and an addr whose text is the location with a postalCode child, all from the first row.
        /// When no row comes back, only id and name are present.
        /// </summary>
        private XmlElement CreateRepresentedOrganization(string kikanCode, string kikanName, bool searchShidoKikan = false)
        {
            XmlElement represented = doc.CreateElement("representedOrganization");

            // id（保健指導機関番号）
            AppendChild(represented, CreateID(kikanCode, "1.2.392.200119.6.102", "id"), "保健指導機関番号");

            // name（保健指導機関名）
            XmlElement name = doc.CreateElement("name");
            name.InnerText = StrConvWide(kikanName);
            AppendChild(represented, name, "保健指導機関名");

            // 主体となる機関の場合に検索する
            if (searchShidoKikan)
            {
                DataTable dt = GetShidoKikan();
                if (dt.Rows.Count > 0)
                {
                    // telecom（保健指導機関電話番号）
                    name = doc.CreateElement("telecom");
                    name.SetAttribute("value", string.Format("tel:{0}", dt.Rows[0]["電話番号"].ToString())); 
                    AppendChild(represented, name, "電話番号");


                    // addr（所在地）
                    XmlElement addr = doc.CreateElement("addr");
                    addr.InnerText = StrConvWide(dt.Rows[0]["所在地"].ToString());
                    // postalCode（郵便番号）
                    name = doc.CreateElement("postalCode");
                    name.InnerText = dt.Rows[0]["郵便番号"].ToString();
                    AppendChild(addr, name);
                    AppendChild(represented, addr);
                }
            }

            return represented;
        }

        /// <summary>
        /// The query text comes from mmXmlEng.sql保健指導機関 for the active group. It runs directly on
        /// mm40Database, not through the local doSqlQuery wrapper.
        /// </summary>
        private DataTable GetShidoKikan()
        {
            //保健指導機関検索
            String sql = mmXmlEng.sql保健指導機関(mmActive団体);
            DataTable dt = mm50simple.mm40Database.doSqlQuery(sql);

            return dt;
        }

        /// <summary>
        /// Writes only the date part as yyyyMMdd; the time of day is dropped.
        /// </summary>
        private XmlElement CreateEffectiveTime(DateTime effTime)
        {
            XmlElement ret = doc.CreateElement("effectiveTime");

            ret.SetAttribute("value", effTime.ToString("yyyyMMdd"));

            return ret;
        }

        /// <summary>
        /// Creates an element, named code unless another name is given, with a code attribute.
        /// codeSystem is left out when an empty string is passed, which the claim elements rely on.
        /// For example, CreateCodeSystem("2", "", "serviceEventType") gives serviceEventType with
        /// only code="2".
        /// </summary>
        private XmlElement CreateCodeSystem(string code, string codeSystem, string elementName = "code")
        {
            XmlElement ret = doc.CreateElement(elementName);

            ret.SetAttribute("code", code);
            if (!codeSystem.Equals(""))
            {
                ret.SetAttribute("codeSystem", codeSystem);
            }

            return ret;
        }

        /// <summary>
        /// An empty element carrying a nullFlavor. The defaults give an id with NI, and the act
        /// sections pass NA with element name code.
        /// </summary>
        private XmlElement CreateNullID(string code = "NI", string elementName = "id")
        {
            XmlElement ret = doc.CreateElement(elementName);

            ret.SetAttribute("nullFlavor", code);

            return ret;
        }

        /// <summary>
        /// Drops the 実施済通番 view of the active group if it exists, then recreates it. The view
        /// numbers the rows of each 保健指導id that have a 実施日 and 種別 2 or 4.
        /// </summary>
        private void xCreateView()
        {
            string tableName = mm50PlgHgSheets.mm40保健指導テーブル.mmSqlTable保健指導明細_実施済通番_v(mmActive団体);
            if (mm50simple.mm40Database.ExistTable(tableName))
            {
                mm50simple.mm40Database.doSqlExec("drop view " + tableName);
            }

            // xx joins the 実施日 cast to bigint with the row id, so two rows with the same date
            // still get distinct keys.
            string items = @"
                select
                    id, 保健指導ID,
                    cast(cast(実施日 as bigint) as varchar) + '_' + cast(id as varchar) as xx
                from %table明細% 
                where 実施日 is not NULL and 種別 in (2, 4)
            ";

            items = items.Replace("%table明細%", mm50PlgHgSheets.mm40保健指導テーブル.mmSqlTable保健指導明細(mmActive団体));

            // 通番 counts the distinct xx values of the same 保健指導id that are less than or equal to
            // the row's own xx, compared as text. Three rows whose xx sort as p < q < r get 1, 2
            // and 3.
            string sqlViewCreate = @"
                 create view %table% as 
                 select
                  id, 
                  (select
                    count(distinct xx)
                   from
                    (%sql_subquery%) hm2
                   where 
                    hm.保健指導id = hm2.保健指導id and (hm2.xx <= hm.xx)
                  ) as 通番
                 from 
                  (%sql_subquery%) hm
            ";

            sqlViewCreate = sqlViewCreate.Replace("%table%", tableName);
            sqlViewCreate = sqlViewCreate.Replace("%sql_subquery%", items);

            mm50simple.mm40Database.doSqlExec(sqlViewCreate);

        }

        /// <summary>
        /// Scans the tables in argument order. break ends only the scan of the current table, so a
        /// later table with a date overwrites an earlier result. Example: with a date in the first
        /// 継続Ａ row and another in a 途中終了 row, the 途中終了 date is returned. Returns "" when no row has
        /// the column filled, and every table passed must contain that column.
        /// </summary>
        private string GetTochuShuryoDate(params DataTable[] args)
        {
            string dstr = "";
            foreach (DataTable dt in args)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row["途中終了又は中断年月日"].ToString().Equals("")) continue;

                    dstr = ((DateTime)row["途中終了又は中断年月日"]).ToString("yyyyMMdd");
                    break;
                }
            }

            return dstr;

        }

        /// <summary>
        /// Returns the latest tmp_実施日 over all rows of all tables. The first row seen sets the
        /// starting value, and later rows only raise it. With no rows at all it returns
        /// default(DateTime). Each value is cast directly, so every row must carry a date.
        /// </summary>
        private DateTime GetEffectiveTime(params DataTable[] args)
        {
            DateTime efT = new DateTime();

            bool chkStart = false;
            foreach (DataTable dt in args)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (chkStart)
                    {
                        if (efT < (DateTime)row["tmp_実施日"])
                        {
                            efT = (DateTime)row["tmp_実施日"];
                        }
                    }
                    else
                    {
                        efT = (DateTime)row["tmp_実施日"];
                        chkStart = true;

                    }
                }
            }

            return efT;
        }

        /// <summary>
        /// Looks up the 初回未完了認定日 for the given 健診データ番号. It returns 0 with the text in
        /// shoBunEffectiveTime, 2 when no row exists or the value is empty, and 1 when any
        /// exception occurs. When no row exists, shoBunEffectiveTime keeps the value the caller
        /// passed in. When the row holds an empty value, shoBunEffectiveTime becomes "".
        /// </summary>
        private int GetMyEffectiveTime(string kensinNo, ref string shoBunEffectiveTime)
        {
            /*0：成功
              1：項目がない
              2: データがない（項目あり)
             */
            int ret = 0;
            try
            {
                string sql = @"
select 
    [マイ_初回未完了認定日]
from {table_マイデータ} 
where [マイ_健診データ番号] = {kenshin_id}";

                // The placeholder is replaced together with its trailing space. The group id is
                // formatted to three digits, so id 7 gives mm60_d007_マイデータ_001, and kensinNo is
                // inserted unquoted.
                sql = sql.Replace("{table_マイデータ} ", string.Format("mm60_d{0:D3}_マイデータ_001", this.mmActive団体.id))
                    .Replace("{kenshin_id}", kensinNo);


                DataTable dt = mm50simple.mm40Database.doSqlQuery(sql);
                if(dt.Rows.Count > 0)
                {
                    shoBunEffectiveTime = dt.Rows[0]["マイ_初回未完了認定日"].ToString();
                    ret = shoBunEffectiveTime.Equals(string.Empty) ?  2: 0;
                }
                else
                {
                    ret = 2;
                }
            }
            catch(Exception)
            {
                // Any exception while building or running the query is reported as 1 (Nofield).
                ret = 1;
            }

            return ret;
        
        }
       
        /// <summary>
        /// Validates a person's stage rows and writes an error log entry for each problem. The
        /// result is false when any check fails. The interim and continuation rules depend on the
        /// year, the 保健指導区分 and 支援L.
        /// </summary>
        private Boolean CheckData(
            Dictionary<string, object> infoDic, DataTable dt521, DataTable dt522, DataTable dt523, DataTable dt524, DataTable dt525, DataTable dtTochuEnd, string tochuShuryoDate, string code)
        {

            bool ret = true;

            string tmp支援L = infoDic["tmp_支援L"].ToString();
            string hokenKubun = infoDic["tmp_保健指導区分"].ToString();

            //初回面接
            foreach (DataRow row in dt521.Rows)
            {
                // &= evaluates every check even after one fails, so each missing item of the row
                // is logged. The tmp_ columns exist on stage rows because GetAddCol adds them to
                // every select.
                ret &= CheckRequired(infoDic, row, "面接による支援の支援形態", "支援形態");
                ret &= CheckRequired(infoDic, row, "tmp_保険者番号", "保険者番号");
                ret &= CheckRequired(infoDic, row, "tmp_被保険者証番号", "被保険者証番号");
                ret &= CheckRequired(infoDic, row, "tmp_氏名カナ", "氏名カナ");
                ret &= CheckRequired(infoDic, row, "tmp_生年月日", "生年月日");
                ret &= CheckRequired(infoDic, row, "tmp_性別", "性別");
                ret &= CheckRequired(infoDic, row, "tmp_郵便番号", "郵便番号");
                ret &= CheckRequired(infoDic, row, "tmp_利用券整理番号", "利用券整理番号");
                ret &= CheckRequired(infoDic, row, "tmp_受診券整理番号", "受診券整理番号");
                ret &= CheckRequired(infoDic, row, "tmp_実施日", "初回面接の実施日付");
            }

            //中間評価
            if((mm健診年度 >= 2018 && (hokenKubun == "1" || hokenKubun == "4")) || (mm健診年度 < 2018 && tmp支援L == "1"))
            {
                // This block applies for 年度 2018+ with 保健指導区分 1 or 4, or before 2018 with 支援L 1.
                // The year here is the engine's mm健診年度, not the row's 年度.
                foreach (DataRow row in dt524.Rows)
                {
                    ret &= CheckRequired(infoDic, row, "中間評価の実施日付", "");
                    ret &= CheckRequired(infoDic, row, "中間評価の支援形態", "");
                    ret &= CheckRequired(infoDic, row, "中間評価の実施時間", "");
                    ret &= CheckRequired(infoDic, row, "中間評価の実施ポイント", "");
                    ret &= CheckRequired(infoDic, row, "中間評価時の実施者", "");
                    ret &= CheckRequired(infoDic, row, "中間評価時の腹囲", "");
                    ret &= CheckRequired(infoDic, row, "中間評価時の体重", "");
                    ret &= CheckRequired(infoDic, row, "中間評価時の生活習慣の改善（栄養・食生活）", "");
                    ret &= CheckRequired(infoDic, row, "中間評価時の生活習慣の改善（身体活動）", "");
                }

                //終了時 継続支援がない場合はエラー
                if (code.Equals(HOKOKU_KBN_END))
                {
                    // An end report is an error when there are no 継続Ａ, 中間 or 途中終了 rows, except for
                    // 2018+ persons with 区分 4. 継続Ｂ rows are not counted here.
                    if (
                        (dt522.Rows.Count == 0)
                        && (dt524.Rows.Count == 0)
                        && (dtTochuEnd.Rows.Count == 0)
                        && (mm健診年度 < 2018 || hokenKubun != "4")
                        )
                    {
                        ret = false;
                        WriteErrorLog(infoDic, "支援Ａ", "１回は必要です");
                    }
                }
            }
            
            //最終評価
            foreach (DataRow row in dt525.Rows)
            {
                ret &= CheckRequired(infoDic, row, "評価の実施日付", "最終評価の実施日付");
                ret &= CheckRequired(infoDic, row, "評価の支援形態又は確認方法", "最終評価の支援形態又は確認方法");
                ret &= CheckRequired(infoDic, row, "評価の実施者", "最終評価の実施者");
                // When the 3-month confirmation count is empty, the measured waist, weight and
                // lifestyle values become required. When the count is filled, those values may be
                // missing.
                if (row["3か月後の評価ができない場合の確認回数"].ToString().Equals(""))
                {
                    ret &= CheckRequired(infoDic, row, "3か月後の評価時の腹囲", "最終評価時の腹囲");
                    ret &= CheckRequired(infoDic, row, "3か月後の評価時の体重", "最終評価時の体重");
                    ret &= CheckRequired(infoDic, row, "3か月後の評価時の保健指導による生活習慣の改善（栄養・食生活）", "最終評価時の生活習慣改善（栄養・食生活）");
                    ret &= CheckRequired(infoDic, row, "3か月後の評価時の保健指導による生活習慣の改善（身体活動）", "最終評価時の生活習慣改善（身体活動）");
                }
                // For 支援L 1 the actual continuation counts and points are required. CheckOneInput
                // requires at least one of the four per-kind counts.
                if (tmp支援L.Equals("1"))
                {

                    ret &= CheckRequired(infoDic, row, "実施上の継続的な支援の実施回数", "");
                    ret &= CheckOneInput(infoDic, row, new string[] { "実施上の継続的な支援の実施回数（個別支援A）"
                        , "実施上の継続的な支援の実施回数（グループ支援）"
                        , "実施上の継続的な支援の実施回数（電話Aによる支援）"
                        , "実施上の継続的な支援の実施回数（e-mailAによる支援）" });
                    ret &= CheckRequired(infoDic, row, "実施上の継続的な支援によるポイント（支援A)", "");
                    ret &= CheckRequired(infoDic, row, "実施上の継続的な支援によるポイント（合計)", "");
                    ret &= CheckRequired(infoDic, row, "実施上の継続的な支援の実施回数", "");
                    //終了日
                    if ((row["実施上の継続的な支援の終了日"].ToString().Equals("")) && (tochuShuryoDate.Equals("")))
                    {
                        // The continuation end date may be missing only when an interruption date
                        // exists.
                        ret = false;
                        WriteErrorLog(infoDic, "実施上の継続的な支援の終了日", "入力されていません");
                    }
                }

                //禁煙支援
                if ("4".Equals(tmp支援L))
                {
                    ret &= CheckRequired(infoDic, row, "禁煙指導の実施回数", "実施上の喫煙指導回数");
                    ret &= CheckRequired(infoDic, row, "3か月後の評価時の保健指導による生活習慣の改善 (喫煙)", "最終評価時の生活習慣改善 (喫煙)");
                }
            }
            return ret;
        }

        //SQLが空の場合は空のテーブルを返す
        private DataTable doSqlQuery(string sql)
        {
            // A null or empty query gives an empty table without touching the database. getSql
            // uses this to switch stages off per mode.
            if (sql is null || sql.Length == 0) return new DataTable();
            return mm50simple.mm40Database.doSqlQuery(sql);
        }

        /// <summary>
        /// Builds the stage queries for one person. The engine first supplies a base set. Then, for
        /// each WHERE template, the engine is asked again with the filled-in condition, and the
        /// matching stage keys are copied over. Stages not covered by the templates, such as 中間,
        /// keep the base query with only the person filter. Finally some stages are blanked
        /// according to createType.
        /// </summary>
        private Dictionary<string, string> getSql(mmHgEng報告データ作成 mmEngHg, string sWhere = "")
        {

            //エンジンネットワーク用のクエリは支援の数だけ発行するのに現状の実装上は常に最終評価を参照しているので必ず最終評価分の出力となってしまう
            //保健指導分割実施ID、保健指導情報ごとにWHERE句の条件を拡張し、支援エンジンネットワーク用のクエリ（初回、継続A、継続B、最終、、、）を投げるときにreturnできるようにします。
            //この時点で保健指導分割実施IDに実施日が入ってなければnullが帰ってくるクエリを投げるようにします。

            string addCol = GetAddCol();
            Dictionary<string, string> sqlDic = mmEngHg.getSql(addCol, sWhere);

            Dictionary<string, string> sqlWkDic = null;

            //初回　継続　中間　最終　５項目の場合　途中終了と実施回数は５項目を抽出した時点で決まるので初期化を行った後に追加処理する
            Dictionary<string[], string> workDic = createType.Equals(CreteType.Shokai) ? WHERE_DIC_SHOKAI : WHERE_DIC;
            foreach (KeyValuePair<string[], string> item in workDic)
            {
                // Example: with sWhere "mm.[個人番号] = '12'", the 最終 template gives "mm.[個人番号] = '12'
                // and ms.実施日 between '<from>' and '<to>'". With an empty sWhere, {0} and {1} are
                // empty and only the period condition remains.
                string wkWhere = string.Format(item.Value, sWhere, (string.IsNullOrEmpty(sWhere)) ? "" : "and", mmFromDate, mmToDate);
                sqlWkDic = mmEngHg.getSql(addCol, wkWhere);

                foreach (string key in item.Key)
                {
                    sqlDic[key] = sqlWkDic[key];

                    if (key.Equals("初回分割"))
                    {
                        // When the 初回分割 key is reached, its query is appended to the current 初回
                        // query with union. The 初回 table then returns rows from both, while 初回分割
                        // itself is blanked later.
                        sqlDic["初回"] += "union " + sqlDic[key];
                    }
                }
            }

            // The 途中終了_実施回数 query is the 最終 query with its marked 種別 condition replaced. The
            // replacement takes effect only if the engine's SQL contains that exact comment text.
            sqlDic["途中終了_実施回数"] = sqlDic["最終"].Replace("ms.種別 in (4, 5) --SQL「途中終了_実施回数」で置き換える", "ms.種別 = 1");

            // Shokai keeps only the 初回 query, which already holds the union, and 途中終了_実施回数.
            // TwoKaime and Ikkatsu only blank 初回分割, which is already part of 初回.
            switch (createType)
            {
                case CreteType.Shokai:
                    sqlDic["初回分割"] = "";
                    sqlDic["中間"] = "";
                    sqlDic["継続Ａ"] = "";
                    sqlDic["継続Ｂ"] = "";
                    sqlDic["最終"] = "";
                    sqlDic["途中終了"] = "";
                    break;
                case CreteType.TwoKaime:
                    sqlDic["初回分割"] = "";
                    break;
                case CreteType.Ikkatsu:
                    sqlDic["初回分割"] = "";
                    break;
            }
            return sqlDic;
        }

        //getSql関数のunionされる前のテーブルで抽出するsql作成
        private Dictionary<string, string> getTaishoSql(mmHgEng報告データ作成 mmEngHg, string sWhere = "")
        {

            //エンジンネットワーク用のクエリは支援の数だけ発行するのに現状の実装上は常に最終評価を参照しているので必ず最終評価分の出力となってしまう
            //保健指導分割実施ID、保健指導情報ごとにWHERE句の条件を拡張し、支援エンジンネットワーク用のクエリ（初回、継続A、継続B、最終、、、）を投げるときにreturnできるようにします。
            //この時点で保健指導分割実施IDに実施日が入ってなければnullが帰ってくるクエリを投げるようにします。

            string addCol = GetAddCol();
            // Same construction as getSql, but called without a person filter, so each query
            // returns every candidate in the period. GetShienData merges the rows. The blanking
            // below differs from getSql.
            Dictionary<string, string> sqlDic = mmEngHg.getSql(addCol, sWhere);

            Dictionary<string, string> sqlWkDic = null;

            //初回　継続　中間　最終　５項目の場合　途中終了と実施回数は５項目を抽出した時点で決まるので初期化を行った後に追加処理する
            Dictionary<string[], string> workDic = createType.Equals(CreteType.Shokai) ? WHERE_DIC_SHOKAI : WHERE_DIC;
            foreach (KeyValuePair<string[], string> item in workDic)
            {
                string wkWhere = string.Format(item.Value, sWhere, (string.IsNullOrEmpty(sWhere)) ? "" : "and", mmFromDate, mmToDate);
                sqlWkDic = mmEngHg.getSql(addCol, wkWhere);

                foreach (string key in item.Key)
                {
                    sqlDic[key] = sqlWkDic[key];

                    if (key.Equals("初回分割"))
                    {
                        sqlDic["初回"] += "union " + sqlDic[key];
                    }
                }
            }

            sqlDic["途中終了_実施回数"] = sqlDic["最終"].Replace("ms.種別 in (4, 5) --SQL「途中終了_実施回数」で置き換える", "ms.種別 = 1");

            // Of the keys set here, TwoKaime and Ikkatsu also blank 中間, 継続Ａ and 継続Ｂ. Their targets
            // therefore come only from the 初回, 最終, 途中終了 and 途中終了_実施回数 queries.
            switch (createType)
            {
                case CreteType.Shokai:
                    sqlDic["初回分割"] = "";
                    sqlDic["中間"] = "";
                    sqlDic["継続Ａ"] = "";
                    sqlDic["継続Ｂ"] = "";
                    sqlDic["最終"] = "";
                    sqlDic["途中終了"] = "";
                    break;
                case CreteType.TwoKaime:
                    sqlDic["初回分割"] = "";
                    sqlDic["中間"] = "";
                    sqlDic["継続Ａ"] = "";
                    sqlDic["継続Ｂ"] = "";
                    break;
                case CreteType.Ikkatsu:
                    sqlDic["初回分割"] = "";
                    sqlDic["中間"] = "";
                    sqlDic["継続Ａ"] = "";
                    sqlDic["継続Ｂ"] = "";
                    break;
            }
            return sqlDic;
        }

        //報告区分コードの取得

        private string GetHokokuKbnCode(
            Dictionary<string, object> infoDic, DataTable dt521, DataTable dt522, DataTable dt523, DataTable dt524, DataTable dt525, string tochuShuryoDate)
        {

            /*
                21：健診結果による判定のため支援の見込無し（開始時）
                22：最終評価の結果終了（終了時）
                23：情報提供して終了（中間終了時）
                24：対象外
             */

            string ret = HOKOKU_KBN_OTHER;

            //初回出力
            if (createType.Equals(CreteType.Shokai))
            {
                // Shokai. A split first interview with no follow-up rows gives 25 when 初回未完了 is 1,
                // 21 when tmp_初回実施日 is filled, and 24 otherwise. Any first-interview row without
                // follow-ups gives 21. Because getSql blanks the follow-up and 途中終了 queries in
                // this mode, the 23 and 22 branches cannot be reached here.
                if ((!string.IsNullOrEmpty(infoDic["tmp_保健指導分割実施ID"].ToString()))
                    && ((dt522.Rows.Count + dt523.Rows.Count + dt524.Rows.Count + dt525.Rows.Count) == 0))
                {
                    //初回未完了条件 ケース６の場合
                    if (mm50simple.mm40Database.sqlCInt(dt521.Rows[0]["初回未完了"]) == 1)
                    {
                        ret = HOKOKU_KBN_INCOMPLETE;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(mm50simple.mm40Database.sqlCString(dt521.Rows[0]["tmp_初回実施日"]).ToString()))
                        {
                            ret = HOKOKU_KBN_START;
                        }
                        else
                        {
                            ret = HOKOKU_KBN_OTHER;
                        }
                    }
                }
                else if ((dt521.Rows.Count > 0) && ((dt522.Rows.Count + dt523.Rows.Count + dt524.Rows.Count + dt525.Rows.Count) == 0))
                {
                    ret = HOKOKU_KBN_START;
                }
                else if (!string.IsNullOrEmpty(tochuShuryoDate))
                {
                    ret = HOKOKU_KBN_INTERIM;
                }
                else if (dt525.Rows.Count > 0)
                {
                    ret = HOKOKU_KBN_END;
                }

            }
            else if (createType.Equals(CreteType.TwoKaime) || createType.Equals(CreteType.Ikkatsu))
            {
                //途中終了データがある
                if (!string.IsNullOrEmpty(tochuShuryoDate))
                {
                    // TwoKaime and Ikkatsu. An interruption date wins and gives 23. A split
                    // interview without follow-ups gives 25 or 21. A first interview without
                    // follow-ups gives 21, and final rows give 22. Anything else stays 24.
                    // doCreate then drops 21, 24 and 25 in these modes.
                    ret = HOKOKU_KBN_INTERIM;

                    //初回分割済だが、情報がない
                }
                else if (!string.IsNullOrEmpty(infoDic["tmp_保健指導分割実施ID"].ToString())
                    && ((dt522.Rows.Count + dt523.Rows.Count + dt524.Rows.Count + dt525.Rows.Count) == 0))
                {

                    //初回未完了条件 ケース６の場合
                    if (mm50simple.mm40Database.sqlCInt(dt521.Rows[0]["初回未完了"]) == 1)
                    {
                        ret = HOKOKU_KBN_INCOMPLETE;
                    }
                    else
                    {
                        ret = HOKOKU_KBN_START;
                    }
                }
                else if ((dt521.Rows.Count > 0) && ((dt522.Rows.Count + dt523.Rows.Count + dt524.Rows.Count + dt525.Rows.Count) == 0))
                {
                    ret = HOKOKU_KBN_START;
                }
                else if (dt525.Rows.Count > 0)
                {
                    ret = HOKOKU_KBN_END;
                }
            }

            return ret;
        }

        /// <summary>
        /// 実施内容欄の入力値エラー対応
        /// 13Byteの+あたりは改行と判断され、エラーが発生するため、
        /// 理由（＋）
        /// HL70119 には
        /// スラッシュ(/) を使用できないため￥に変更する(@文字のためスラッシュを文字コードすると)
        /// </summary>
        private void convertCommentdata(DataRow row, string colname)
        {
            // Removes CR, LF and tab and turns backslashes into ￥, then passes the text through
            // To全角. Example: "a\r\nb" becomes "ab" before conversion. The result is cut to 256
            // characters with mmSubStringサロゲート対応 and written back into the same row, so the caller
            // must read the column only after this call.
            string 置換前後 = row[colname].ToString().Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(@"\", @"￥");
            string 文字列を全角に変換して返す = mmStrings.mmStringsUtils.To全角(置換前後);

            // コメントの文字数を256とする

            if (文字列を全角に変換して返す.Length > 256)
            {
                文字列を全角に変換して返す = mmStrings.mmStringsUtils.mmSubStringサロゲート対応(文字列を全角に変換して返す, 0, 256);
            }
            row[colname] = 文字列を全角に変換して返す;
        }

        private void setClaimdata(Dictionary<string, string> dicClaim, DataTable dt521, DataTable dt525)
        {
            // Always adds the three keys, using empty strings when a table has no rows, so
            // CreateSubjectPerson and CreateSettlement can index them. Dictionary.Add throws on a
            // repeated key, which is why doCreate creates a fresh dicClaim for each person.
            if (dt521.Rows.Count > 0)
            {
                dicClaim.Add("健診機関番号", mm50simple.mm40Database.sqlCString(dt521.Rows[0]["支援の委託先保健指導機関番号"]));
                dicClaim.Add("コース合計ポイント", mm50simple.mm40Database.sqlCString(dt521.Rows[0]["計画上の継続的な支援によるポイント（合計)"]));
            }
            else
            {
                dicClaim.Add("健診機関番号", "");
                dicClaim.Add("コース合計ポイント", "");
            }

            if (dt525.Rows.Count > 0)
            {
                dicClaim.Add("合計ポイント", mm50simple.mm40Database.sqlCString(dt525.Rows[0]["実施上の継続的な支援によるポイント（合計)"]));
            }
            else
            {
                dicClaim.Add("合計ポイント", "");
            }
        }

        private XmlElement CreateEncounter(Dictionary<string, object> infoDic)
        {
            XmlElement ret = doc.CreateElement("encounter");
            // serviceEventType is the fixed code 2. guidanceLevel is written only for 保健指導区分 1 to
            // 4 from 年度 2018, and only for 1 or 2 before that.
            AppendChild(ret, CreateCodeSystem("2", "", "serviceEventType"), "実施区分");


            string WorkCode = infoDic["tmp_保健指導区分"].ToString();

            bool blnOutflg;
            if (int.Parse(infoDic["tmp_年度"].ToString()) >= 2018)
            {
                // 4も加える
                blnOutflg = new String[] { "1", "2", "3", "4" }.Contains(WorkCode);
            }
            else
            {
                blnOutflg = new String[] { "1", "2" }.Contains(WorkCode);
            }

            //2018年以前は保健指導区分が１，２の場合のみ出力する 
            //2018年からは３，４も同様に出力する
            if (blnOutflg)
            {
                AppendChild(ret, CreateCodeSystem(WorkCode, "", "guidanceLevel"), "保健指導区分");

            }

            string shido実施時点 = infoDic["tmp_実施時点コード"].ToString();
            // In Shokai mode every timing except 5 is reported as 1. Example: a Shokai person with
            // 実施時点コード 4 gets guidanceTiming 1, and one with 5 keeps 5. Other modes pass the code
            // through.
            if (createType.Equals(CreteType.Shokai) && infoDic["tmp_実施時点コード"].ToString() != "5")
            {
                // 初回の場合は初回未完了以外を１の開始時にする
                shido実施時点 = "1";
            }
            AppendChild(ret, CreateCodeSystem(shido実施時点, "", "guidanceTiming"), "実施時点");
            return ret;
        }

        private XmlElement CreateSubjectPerson(Dictionary<string, string> dicClaim, Dictionary<string, object> infoDic)
        {
            // Repeats the person data of recordTarget in the claim layout. The institution id
            // comes from the first-interview row's contracted institution and may be empty.
            XmlElement ret = doc.CreateElement("subjectPerson");
            XmlElement org = doc.CreateElement("performerOrganization");
            XmlElement card = doc.CreateElement("insuranceCard");
            XmlElement addr = doc.CreateElement("addr");

            AppendChild(ret, org, "特定保健指導機関番号");
            AppendChild(org, CreateRootExt(dicClaim["健診機関番号"].ToString(), "1.2.392.200119.6.102", "id"));

            AppendChild(ret, card, "被保険者証情報");
            AppendChild(card, CreateRootExt(ConvHokenNo(infoDic, ""), "1.2.392.200119.6.101", "insurerNumber"), "保険者番号");
            AppendChild(card, CreateRootExt(StrConvWide(infoDic["tmp_被保険者証記号"].ToString()), "1.2.392.200119.6.204", "symbol"), "被保険者記号");
            AppendChild(card, CreateRootExt(StrConvWide(infoDic["tmp_被保険者証番号"].ToString()), "1.2.392.200119.6.205", "number"), "被保険者番号");
            AppendChild(card, CreateRootExt(GetHokenEdaban(infoDic["tmp_家族コード"].ToString()), "1.2.392.200119.6.211", "branchCode"), "被保険者証等枝番");

            XmlElement wk = doc.CreateElement("name");
            wk.InnerText = StrConvWide(infoDic["tmp_氏名カナ"].ToString());
            AppendChild(ret, wk, "氏名");

            AppendChild(ret, addr, "郵便番号");
            wk = doc.CreateElement("postalCode");
            wk.InnerText = infoDic["tmp_郵便番号"].ToString();
            AppendChild(addr, wk);

            wk = doc.CreateElement("birthTime");
            wk.SetAttribute("value",
                ((DateTime)infoDic["tmp_生年月日"]).ToString("yyyyMMdd"));
            AppendChild(ret, wk, "生年月日");

            wk = doc.CreateElement("administrativeGender");
            wk.SetAttribute("code", infoDic["tmp_性別"].ToString());
            AppendChild(ret, wk, "性別コード");

            return ret;
        }

        private XmlElement CreateHealthGuidanceCard(Dictionary<string, object> infoDic)
        {
            XmlElement ret = doc.CreateElement("healthGuidanceCard");
            XmlElement period = doc.CreateElement("effectiveTime");
            XmlElement copay = doc.CreateElement("copayment");

            // The split-id rule matches CreateParticipant: with a split interview, the 受診券 number
            // and expiry are used, otherwise the 利用券 ones. An empty expiry falls back to March 31
            // after the 年度.
            string riyoukenNum = string.IsNullOrEmpty(infoDic["tmp_保健指導分割実施ID"].ToString()) ? infoDic["tmp_利用券整理番号"].ToString() : infoDic["tmp_受診券整理番号"].ToString();
            string effectiveDate = string.IsNullOrEmpty(infoDic["tmp_保健指導分割実施ID"].ToString()) ? infoDic["tmp_利用券有効期限"].ToString() : infoDic["tmp_受診券有効期限"].ToString();

            AppendChild(ret, CreateRootExt(riyoukenNum, "1.2.392.200119.6.210", "id"), "特定保健指導利用券整理番号");
            AppendChild(ret, CreateRootExt(infoDic["tmp_受診券整理番号"].ToString(), "1.2.392.200119.6.209", "checkupCardId"), "特定健診受診券整理番号");
            AppendChild(ret, period, "有効期間");

            XmlElement wk = doc.CreateElement("high");

            if(string.IsNullOrEmpty(effectiveDate))
            {
                effectiveDate = (int.Parse(infoDic["tmp_年度"].ToString()) + 1).ToString() + "/03/31";
            }
            wk.SetAttribute("value", DateTime.Parse(effectiveDate).ToString("yyyyMMdd"));
            AppendChild(period, wk);
            AppendChild(ret, CreateCodeSystem("1", "", "copayment"), "窓口負担");

            return ret;
        }


        private XmlElement CreateSettlement(Dictionary<string, string> dicClaim, Dictionary<string, object> infoDic)
        {
            // Amounts and the payment rate are written as fixed zeros, and the window-payment
            // status is fixed to code 1. Only the point counts depend on the person.
            XmlElement ret = doc.CreateElement("settlement");
            XmlElement unit = doc.CreateElement("unitPrice");
            XmlElement pay = doc.CreateElement("payment");


            AppendChild(ret, unit, "単価");
            AppendChild(unit, CreateValueCrrsy("0", "JPY", "amount"), "単価金額");

            AppendChild(ret, CreateValueUnit("0", "%", "paymentRate"), "支払割合");

            XmlElement wk = doc.CreateElement("pointCountCompleted");
            string WorkHokensidouKbn = infoDic["tmp_保健指導区分"].ToString();
            string WorkJitusi = infoDic["tmp_実施時点コード"].ToString();

            bool outputFlg;

            // Points are eligible for 区分 1 or 4 from 年度 2018, and only 1 before that.
            if (int.Parse(infoDic["tmp_年度"].ToString()) >= 2018)
            {
                //４は特定保健指導出力対象のため
                outputFlg = new String[] { "1", "4" }.Contains(WorkHokensidouKbn);
            }
            else
            {
                outputFlg = "1".Equals(WorkHokensidouKbn);
            }

            //実施時点が評価時・途中終了の場合のみ実施済みポイントを出力する
            bool outputFlg実施済みポイントNull;
            // Completed points are written only for timing 2 or 3. Example: 年度 2019, 区分 4, timing
            // 2 and an empty 合計ポイント give pointCountCompleted 0 and no pointCountIntended.
            outputFlg実施済みポイントNull = new String[] { "2", "3" }.Contains(WorkJitusi);


            string WorkPoint = dicClaim["合計ポイント"].ToString();

            if (outputFlg && outputFlg実施済みポイントNull)
            {
                WorkPoint = string.IsNullOrEmpty(WorkPoint) ? "0" : WorkPoint;
                wk.SetAttribute("value", WorkPoint);
                AppendChild(ret, wk, "実施済みポイント数");
            }

            wk = doc.CreateElement("pointCountIntended");

            string workCourse = dicClaim["コース合計ポイント"].ToString();

            //計画上のポイントは出力対象かつ、実施時点が３の場合に設定する
            if (outputFlg && "3".Equals(WorkJitusi))
            {
                // Planned points appear only for timing 3. An empty course total is written as 0.
                workCourse = string.IsNullOrEmpty(workCourse) ? "0" : workCourse;

                wk.SetAttribute("value", workCourse);
                AppendChild(ret, wk, "計画上のポイント数");
            }
            AppendChild(ret, CreateValueCrrsy("0", "JPY", "calculatedAmount"), "算定金額");
            AppendChild(ret, pay, "窓口負担金額");

            wk = doc.CreateElement("status");
            wk.SetAttribute("code", "1");

            AppendChild(pay, wk, "窓口負担徴収コード");
            AppendChild(pay, CreateValueCrrsy("0", "JPY", "amount"), "窓口負担金額");

            AppendChild(ret, CreateValueCrrsy("0", "JPY", "claimAmount"), "請求金額");

            return ret;
        }
    }
}
