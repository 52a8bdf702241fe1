/*
 * Supplies SQL text for per-organisation tables and a catalogue of entry codes that turns DataRow
 * columns into entryRelationship/observation elements. The three static builders only substitute a
 * table name derived from the organisation id; they execute nothing. EntryRelationshipData is one
 * shared instance whose dictionary maps each entry key to a descriptor array. CreateElements and
 * CreateElement read one column per code and apply default rules that depend on kenpoMode and
 * defMode. They then build code plus either a value or an effectiveTime child from the descriptor.
 */
using mm50PlgHgSheets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data;
using mm50simple;
using System.Windows.Forms;
using mm50toolbox;


namespace mm70PlgHg報告XML
{
    public abstract partial class mmXmlEng
    {
        /// <summary>
        /// The table name is mm50_d plus the organisation id zero-padded to three digits: id 7
        /// gives [mm50_d007_保健指導_XML保健指導機関].
        /// </summary>
        internal static string sql保健指導機関(mm団体 dn)
        {
            string ret = "";

            ret = @"select
                [名称],
                [郵便番号],
                [所在地],
                [電話番号],
                [提出機関番号]
            from %table%";

            ret = ret.Replace("%table%", string.Format("[mm50_d{0:D3}_保健指導_XML保健指導機関]", dn.id));
            return ret;
        }

        /// <summary>
        /// Builds an sp_columns call for 提出機関番号 on the organisation's 保健指導機関 table; SQL Server
        /// returns no rows when that column is absent.
        /// </summary>
        internal static string sqlExists提出機関番号Col(mm団体 dn)
        {
            string ret = "";

            ret = @"sp_columns %table%, @column_name = [提出機関番号]";

            ret = ret.Replace("%table%", string.Format("[mm50_d{0:D3}_保健指導機関]", dn.id));
            return ret;
        }

        /// <summary>
        /// Adds 提出機関番号 as varchar(10) to the same table that sqlExists提出機関番号Col inspects, so the
        /// existence check belongs before it.
        /// </summary>
        internal static string sqlAdd提出機関番号(mm団体 dn)
        {
            string ret = "";

            ret = @"alter table %table% add [提出機関番号] varchar(10)";

            ret = ret.Replace("%table%", string.Format("[mm50_d{0:D3}_保健指導機関]", dn.id));
            return ret;
        }

        /// <summary>
        /// Catalogue of entry definitions. By the index constants, each array holds: the code
        /// written to the XML, and the DataRow column read for the value, which is also emitted as
        /// a comment. It then holds typeCode, classCode, moodCode, the xsi:type, a unit, an
        /// effective-time flag and a displayName. The last two are the code system of code and the
        /// code system of a coded value.
        /// </summary>
        protected class EntryRelationshipData
        {
            const int ENTRY_CODE = 0;
            const int DB_FIELD = 1;
            const int TYPE_CODE = 2;
            const int CLASS_CODE = 3;
            const int MOOD_CODE = 4;
            const int XSI_TYPE = 5;
            const int UNIT = 6;
            /// <summary>
            /// A non-empty entry at this index switches CreateElement from a value child to
            /// effectiveTime/width.
            /// </summary>
            const int EFFECTIVE_TIME = 7;
            const int DISPLAY_NAME = 8;
            const int SYSTEM_CODE_CODE = 9;
            const int SYSTEM_CODE_VALUE = 10;

            /// <summary>
            /// Returns the one instance created on first use. Its dictionary is filled once in the
            /// private constructor and is only read afterwards.
            /// </summary>
            internal static EntryRelationshipData GetInstance()
            {
                return instance;
            }

            private static EntryRelationshipData instance = new EntryRelationshipData();
            /// <summary>
            /// Keyed by entry code, or by code plus a suffix such as _1 or _2 when one code needs
            /// several definitions. A lookup with an unknown key throws KeyNotFoundException.
            /// </summary>
            private Dictionary<string, string[]> entryDic = new Dictionary<string, string[]>();

            private EntryRelationshipData()
            {
                // A duplicate key here makes Add throw while the static instance is created, and
                // every later use of the class then fails with TypeInitializationException.
                entryDic.Add("1020000001", new string[] { "1020000001", "保健指導区分", "COMP", "OBS", "EVN", "CD", "", "", "", "1.2.392.200119.6.1006", "1.2.392.200119.6.3001" });
                entryDic.Add("1020000002", new string[] { "1020000002", "行動変容ステージ", "COMP", "OBS", "EVN", "CD", "", "", "", "1.2.392.200119.6.1006", "1.2.392.200119.6.3002" });
                entryDic.Add("1020000003", new string[] { "1020000003", "保健指導コース名", "COMP", "OBS", "EVN", "ST", "", "", "保健指導コース名", "", "" });

                // Planned-support entries use moodCode INT, while the matching implemented-support
                // entries further down use EVN for the same measures.
                entryDic.Add("1041800117", new string[] { "1041800117", "計画上の継続的な支援の実施回数", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                entryDic.Add("1041101117", new string[] { "1041101117", "計画上の継続的な支援の実施回数（個別支援A）", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                // PQ entries put the number in a value attribute together with the descriptor's
                // unit, here min.
                entryDic.Add("1041101113", new string[] { "1041101113", "計画上の継続的な支援の合計実施時間（個別支援A）", "COMP", "OBS", "INT", "PQ", "min", "", "", "", "" });
                entryDic.Add("1041201117", new string[] { "1041201117", "計画上の継続的な支援の実施回数（個別支援B）", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                entryDic.Add("1041201113", new string[] { "1041201113", "計画上の継続的な支援の合計実施時間（個別支援B）", "COMP", "OBS", "INT", "PQ", "min", "", "", "", "" });
                entryDic.Add("1041302117", new string[] { "1041302117", "計画上の継続的な支援の実施回数（グループ支援）", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                entryDic.Add("1041302113", new string[] { "1041302113", "計画上の継続的な支援の合計実施時間（グループ支援）", "COMP", "OBS", "INT", "PQ", "min", "", "", "", "" });
                entryDic.Add("1041103117", new string[] { "1041103117", "計画上の継続的な支援の実施回数（電話Aによる支援）", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                entryDic.Add("1041103113", new string[] { "1041103113", "計画上の継続的な支援の合計実施時間（電話Aによる支援）", "COMP", "OBS", "INT", "PQ", "min", "", "", "", "" });
                entryDic.Add("1041104117", new string[] { "1041104117", "計画上の継続的な支援の実施回数（e-mailAによる支援）", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                entryDic.Add("1041203117", new string[] { "1041203117", "計画上の継続的な支援の実施回数（電話Bによる支援）", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                entryDic.Add("1041203113", new string[] { "1041203113", "計画上の継続的な支援の合計実施時間（電話Bによる支援）", "COMP", "OBS", "INT", "PQ", "min", "", "", "", "" });
                entryDic.Add("1041204117", new string[] { "1041204117", "計画上の継続的な支援の実施回数（e-mailBによる支援）", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                entryDic.Add("1041100114", new string[] { "1041100114", "計画上の継続的な支援によるポイント（支援A)", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                entryDic.Add("1041200114", new string[] { "1041200114", "計画上の継続的な支援によるポイント（支援B)", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });
                entryDic.Add("1041800114", new string[] { "1041800114", "計画上の継続的な支援によるポイント（合計)", "COMP", "OBS", "INT", "INT", "", "", "", "", "" });

                entryDic.Add("1042800117", new string[] { "1042800117", "実施上の継続的な支援の実施回数", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042101117", new string[] { "1042101117", "実施上の継続的な支援の実施回数（個別支援A）", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042101113", new string[] { "1042101113", "実施上の継続的な支援の合計実施時間（個別支援A）", "COMP", "OBS", "EVN", "PQ", "min", "", "", "", "" });
                entryDic.Add("1042201117", new string[] { "1042201117", "実施上の継続的な支援の実施回数（個別支援B）", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042201113", new string[] { "1042201113", "実施上の継続的な支援の合計実施時間（個別支援B）", "COMP", "OBS", "EVN", "PQ", "min", "", "", "", "" });
                entryDic.Add("1042302117", new string[] { "1042302117", "実施上の継続的な支援の実施回数（グループ支援）", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042302113", new string[] { "1042302113", "実施上の継続的な支援の合計実施時間（グループ支援）", "COMP", "OBS", "EVN", "PQ", "min", "", "", "", "" });
                entryDic.Add("1042103117", new string[] { "1042103117", "実施上の継続的な支援の実施回数（電話Aによる支援）", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042103113", new string[] { "1042103113", "実施上の継続的な支援の合計実施時間（電話Aによる支援）", "COMP", "OBS", "EVN", "PQ", "min", "", "", "", "" });
                entryDic.Add("1042104117", new string[] { "1042104117", "実施上の継続的な支援の実施回数（e-mailAによる支援）", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042203117", new string[] { "1042203117", "実施上の継続的な支援の実施回数（電話Bによる支援）", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042203113", new string[] { "1042203113", "実施上の継続的な支援の合計実施時間（電話Bによる支援）", "COMP", "OBS", "EVN", "PQ", "min", "", "", "", "" });
                entryDic.Add("1042204117", new string[] { "1042204117", "実施上の継続的な支援の実施回数（e-mailBによる支援）", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042100114", new string[] { "1042100114", "実施上の継続的な支援によるポイント（支援A)", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042200114", new string[] { "1042200114", "実施上の継続的な支援によるポイント（支援B)", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042800114", new string[] { "1042800114", "実施上の継続的な支援によるポイント（合計)", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042800118", new string[] { "1042800118", "禁煙指導の実施回数", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042000022", new string[] { "1042000022", "実施上の継続的な支援の終了日", "COMP", "OBS", "EVN", "ST", "", "", "", "", "" });

                // An effective-time flag with an empty xsi:type makes this entry an
                // effectiveTime/width element, so a column value of 30 becomes width value 30 with
                // unit min.
                entryDic.Add("1032100013", new string[] { "1032100013", "支援A実施時間", "COMP", "OBS", "EVN", "", "min", "1", "", "", "" });
                entryDic.Add("1032100014", new string[] { "1032100014", "支援A実施ポイント", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1032200013", new string[] { "1032200013", "支援B実施時間", "COMP", "OBS", "EVN", "", "min", "1", "", "", "" });
                entryDic.Add("1032200014", new string[] { "1032200014", "支援B実施ポイント", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });

                entryDic.Add("1032000013", new string[] { "1032000013", "中間評価の実施時間", "COMP", "OBS", "EVN", "", "min", "1", "", "", "" });
                entryDic.Add("1032000014", new string[] { "1032000014", "中間評価の実施ポイント", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });

                entryDic.Add("1032001031", new string[] { "1032001031", "中間評価時の腹囲", "COMP", "OBS", "EVN", "PQ", "cm", "", "", "", "" });
                entryDic.Add("1032001032", new string[] { "1032001032", "中間評価時の体重", "COMP", "OBS", "EVN", "PQ", "kg", "", "", "", "" });
                entryDic.Add("1032001033", new string[] { "1032001033", "中間評価時の収縮期血圧", "COMP", "OBS", "GOL", "PQ", "mm[Hg]", "", "", "", "" });
                entryDic.Add("1032001034", new string[] { "1032001034", "中間評価時の拡張期血圧", "COMP", "OBS", "GOL", "PQ", "mm[Hg]", "", "", "", "" });
                // These coded entries name only a value code system. The value element therefore
                // carries code and codeSystem, while code gets no codeSystem or displayName
                // because those slots are empty.
                entryDic.Add("1032001042", new string[] { "1032001042", "中間評価時の生活習慣の改善（栄養・食生活）", "COMP", "OBS", "EVN", "CD", "", "", "", "", "1.2.392.200119.6.3010" });
                entryDic.Add("1032001041", new string[] { "1032001041", "中間評価時の生活習慣の改善（身体活動）", "COMP", "OBS", "EVN", "CD", "", "", "", "", "1.2.392.200119.6.3010" });
                entryDic.Add("1032001043", new string[] { "1032001043", "中間評価時の生活習慣の改善 (喫煙)", "COMP", "OBS", "EVN", "CD", "", "", "", "", "1.2.392.200119.6.3011" });

                entryDic.Add("1042000116", new string[] { "1042000116", "3か月後の評価ができない場合の確認回数", "COMP", "OBS", "EVN", "INT", "", "", "", "", "" });
                entryDic.Add("1042001031", new string[] { "1042001031", "3か月後の評価時の腹囲", "COMP", "OBS", "EVN", "PQ", "cm", "", "", "", "" });
                entryDic.Add("1042001032", new string[] { "1042001032", "3か月後の評価時の体重", "COMP", "OBS", "EVN", "PQ", "kg", "", "", "", "" });
                entryDic.Add("1042001033", new string[] { "1042001033", "3か月後の評価時の収縮期血圧", "COMP", "OBS", "GOL", "PQ", "mm[Hg]", "", "", "", "" });
                entryDic.Add("1042001034", new string[] { "1042001034", "3か月後の評価時の拡張期血圧", "COMP", "OBS", "GOL", "PQ", "mm[Hg]", "", "", "", "" });
                entryDic.Add("1042001042", new string[] { "1042001042", "3か月後の評価時の保健指導による生活習慣の改善（栄養・食生活）", "COMP", "OBS", "EVN", "CD", "", "", "", "", "1.2.392.200119.6.3010" });
                entryDic.Add("1042001041", new string[] { "1042001041", "3か月後の評価時の保健指導による生活習慣の改善（身体活動）", "COMP", "OBS", "EVN", "CD", "", "", "", "", "1.2.392.200119.6.3010" });
                entryDic.Add("1042001043", new string[] { "1042001043", "3か月後の評価時の保健指導による生活習慣の改善 (喫煙)", "COMP", "OBS", "EVN", "CD", "", "", "", "", "1.2.392.200119.6.3011" });

                // Two keys share the emitted code 1022000013 but read different columns, so the
                // caller picks the key by suffix while the XML code stays the same.
                entryDic.Add("1022000013_1", new string[] { "1022000013", "初回面接の実施時間", "COMP", "OBS", "EVN", "", "min", "1", "", "", "" });
                entryDic.Add("1022000013_2", new string[] { "1022000013", "初回分割面接の実施時間", "COMP", "OBS", "EVN", "", "min", "1", "", "", "" });

                entryDic.Add("1021001031", new string[] { "1021001031", "目標腹囲", "COMP", "OBS", "GOL", "PQ", "cm", "", "", "", "" });
                entryDic.Add("1021001032", new string[] { "1021001032", "目標体重", "COMP", "OBS", "GOL", "PQ", "kg", "", "", "", "" });
                entryDic.Add("1021001033", new string[] { "1021001033", "目標収縮期血圧", "COMP", "OBS", "GOL", "PQ", "mm[Hg]", "", "", "", "" });
                entryDic.Add("1021001034", new string[] { "1021001034", "目標拡張期血圧", "COMP", "OBS", "GOL", "PQ", "mm[Hg]", "", "", "", "" });
                entryDic.Add("1021001050", new string[] { "1021001050", "１日の削減目標エネルギー量", "COMP", "OBS", "GOL", "PQ", "kcal", "", "", "", "" });
                entryDic.Add("1021001051", new string[] { "1021001051", "１日の運動による目標エネルギー量", "COMP", "OBS", "GOL", "PQ", "kcal", "", "", "", "" });
                entryDic.Add("1021001052", new string[] { "1021001052", "１日の食事による目標エネルギー量", "COMP", "OBS", "GOL", "PQ", "kcal", "", "", "", "" });

                entryDic.Add("1021000020", new string[] { "1021000020", "継続的支援予定期間", "COMP", "OBS", "INT", "PQ", "wk", "", "", "", "" });

                // Emits the same code as key 1020000001 but gives its coded value a different code
                // system; the _1 suffix selects this variant.
                entryDic.Add("1020000001_1", new string[] { "1020000001", "保健指導区分", "COMP", "OBS", "EVN", "CD", "", "", "", "1.2.392.200119.6.1006", "1.2.392.200119.6.1112" });
                entryDic.Add("1022000090", new string[] { "1022000090", "初回面接情報", "COMP", "OBS", "EVN", "ST", "", "", "", "", "" });
                entryDic.Add("1032100090", new string[] { "1032100090", "支援A情報", "COMP", "OBS", "EVN", "ST", "", "", "", "", "" });
                entryDic.Add("1032200090", new string[] { "1032200090", "支援B情報", "COMP", "OBS", "EVN", "ST", "", "", "", "", "" });
                entryDic.Add("1032001090", new string[] { "1032001090", "中間評価情報", "COMP", "OBS", "EVN", "ST", "", "", "", "", "" });
                entryDic.Add("1042001090", new string[] { "1042001090", "実績評価情報", "COMP", "OBS", "EVN", "ST", "", "", "", "", "" });
            }

            /// <summary>
            /// First scans all codes: if any column is non-empty, every code is built with
            /// defaultValue as its fallback. Otherwise an empty default is passed, so only
            /// non-empty columns produce elements. CreateElement always gets defMode true here, so
            /// kenpoMode does not change the result. A code with neither a value nor a default adds
            /// a null entry, which the list overload of AppendChild skips. With row null, every
            /// entry is null.
            /// </summary>
            internal List<XmlElement> CreateElements(XmlDocument doc, DataRow row, string[] entryCodes, string defaultValue = "", bool defMode = false)
            {
                List<XmlElement> ret = new List<XmlElement>();
                bool fields = false;

                foreach (string entryCode in entryCodes)
                {
                    string[] strings = entryDic[entryCode];
                    // Indexing throws if the column is missing. DBNull is not null but converts to
                    // an empty string, so it does not count as input.
                    object obj = (row == null) ? null : row[strings[DB_FIELD]];
                    if (obj != null && obj.ToString().Length > 0)
                    {
                        fields = true;
                        break;
                    }
                }

                foreach (string entryCode in entryCodes)
                {
                    ret.Add(CreateElement(doc, row, entryCode, (fields) ? defaultValue : "", true));
                }

                return ret;
            }

            /// <summary>
            /// Reads the column named by the descriptor. When that value is null or empty, a
            /// default is used only if kenpoMode or defMode is set and defaultValue is non-empty;
            /// otherwise null is returned and nothing is emitted.
            /// </summary>
            internal XmlElement CreateElement(XmlDocument doc, DataRow row, string entryCode, string defaultValue = "", bool defMode = false)
            {
                string[] strings = entryDic[entryCode];
                object obj = (row == null) ? null : row[strings[DB_FIELD]];
                if ((obj == null || obj.ToString().Equals("")))
                {
                    if (kenpoMode || defMode)
                    {
                        if (defaultValue.Equals("")) return null;
                        obj = defaultValue;
                    }
                    else return null;
                }

                // DateTime values are written as yyyyMMdd; any other value, including a default
                // string, is written through ToString.
                string date = obj.ToString();
                if (obj.GetType() == typeof(DateTime))
                {
                    date = ((DateTime)obj).ToString("yyyyMMdd");
                }

                XmlElement entryRelationship = doc.CreateElement("entryRelationship");
                SetAttribute(entryRelationship, "typeCode", strings[TYPE_CODE]);
                XmlElement observation = doc.CreateElement("observation");
                SetAttribute(observation, "classCode", strings[CLASS_CODE]);
                SetAttribute(observation, "moodCode", strings[MOOD_CODE]);
                XmlElement code = doc.CreateElement("code");
                SetAttribute(code, "code", strings[ENTRY_CODE]);
                SetAttribute(code, "codeSystem", strings[SYSTEM_CODE_CODE]);
                SetAttribute(code, "displayName", strings[DISPLAY_NAME]);
                observation.AppendChild(code);
                // The column name goes in as an XML comment directly before code, recording where
                // the value came from.
                observation.InsertBefore(doc.CreateComment(strings[DB_FIELD]), code);
                // Flagged descriptors emit effectiveTime/width carrying the value and unit, and
                // get no value element and no xsi:type.
                if (!strings[EFFECTIVE_TIME].Equals(""))
                {
                    XmlElement timeElement = doc.CreateElement("effectiveTime");
                    code = doc.CreateElement("width");
                    code.SetAttribute("value", date);
                    code.SetAttribute("unit", strings[UNIT]);
                    timeElement.AppendChild(code);
                    observation.AppendChild(timeElement);
                }
                else
                {
                    code = doc.CreateElement("value");
                    // xsi:type is taken from the descriptor and placed in the XMLSchema-instance
                    // namespace.
                    code.SetAttribute("type", NAME_SPACE, strings[XSI_TYPE]);
                    // ST values become element text. Other values go in a value attribute, or in
                    // code plus codeSystem when the descriptor names a value code system. For
                    // example, 保健指導区分 with a column value of 1 yields code 1 with the descriptor's
                    // value code system.
                    if (strings[XSI_TYPE].Equals("ST"))
                    {
                        code.InnerText = date;
                    }
                    else if (strings[SYSTEM_CODE_VALUE].Equals(""))
                    {
                        SetAttribute(code, "value", date);
                    }
                    else
                    {
                        SetAttribute(code, "code", date);
                        SetAttribute(code, "codeSystem",strings[SYSTEM_CODE_VALUE]);
                    }
                    // A unit is added only when the descriptor has one, such as kg for weights; CD
                    // and ST entries carry none.
                    SetAttribute(code, "unit", strings[UNIT]);
                    observation.AppendChild(code);
                }
                entryRelationship.AppendChild(observation);

                return entryRelationship;
            }
        }

    }
}
