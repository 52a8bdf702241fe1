/*
 * Holds the state and helpers shared by the XML generators: caller-set configuration fields, the
 * XmlDocument being built and a log path. Subclasses replace doc and then build nodes through
 * CreateID and the related factories, which return null on empty input. The static AppendChild
 * overloads drop those nulls and insert optional comments before each element. Validation helpers
 * check DataRow fields and append failures to LogFile. GetJissiKikan reads the institution number
 * from the database, and GetXmlFolderName forms the folder name from caller fields.
 */
using mm50PlgHgSheets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data;
using mm50simple;
using System.Windows.Forms;
using mm50toolbox;
using System.IO;

namespace mm70PlgHg報告XML
{
    public abstract partial class mmXmlEng
    {
        internal const string NAME_SPACE = "http://www.w3.org/2001/XMLSchema-instance";
        internal const string NAME_SPACE_CLAIM = "http://tokuteikenshin.jp/checkup/2007";

        /// <summary>
        /// Fallback institution number that GetJissiKikan uses when the lookup yields no number.
        /// </summary>
        const string KIKAN_EMP_NO = "5521111111";
        const string KIKAN_EMP = "";

        public mm団体 mmActive団体 = null;
        public int mm健診年度 = 0;
        public DateTime mm期間_start = new DateTime();
        public DateTime mm期間_end = new DateTime();
        public long mm指導機関ID = 0;
        public string mm保険者名 = "";

        /// <summary>
        /// Captured when the instance is constructed, not when a document is written; the index
        /// document uses it for creationTime.
        /// </summary>
        public DateTime createDate = DateTime.Now;
        /// <summary>
        /// Static, so one setting applies to every instance. EntryRelationshipData.CreateElement
        /// reads it to decide whether empty fields fall back to a default value.
        /// </summary>
        public static bool kenpoMode = false;

        public string mmKikanNo = "";
        public DateTime mmFromDate = new DateTime();
        public DateTime mmToDate = new DateTime();
        public CreteType createType = CreteType.Shokai;
        public bool mmRengouMode = false;
        public bool mmNomMydataField = false;

        public int mmCreateCount = 0;

        /// <summary>
        /// Replaced by each doCreate. Nodes made by the helpers belong to whichever document this
        /// field holds at that moment, and XmlNode.AppendChild throws if it is given a node from
        /// another document.
        /// </summary>
        protected XmlDocument doc = new XmlDocument();
        /// <summary>
        /// Must be set before WriteErrorLog is used. While it is empty, every log write fails and
        /// the failure is silently discarded.
        /// </summary>
        protected string LogFile = "";

        /// <summary>
        /// Looks up the row for mm指導機関ID in the table chosen for mmActive団体 and returns its number
        /// and title through the ref parameters. The SQL left-pads 番号 to 10 digits, so 123 becomes
        /// 0000000123. With no row the passed values are kept. An empty number then falls back to
        /// KIKAN_EMP_NO with an empty name, and a blank name is replaced by the number. sKikanName
        /// must be non-null on entry because it is trimmed.
        /// </summary>
        protected void GetJissiKikan(ref string sKikan, ref string sKikanName)
        {
            string sSql = "";
            sSql = @"select
                    RIGHT('0000000000' + CONVERT(varchar, 番号) ,10) [実施機関番号],
                    --case when title = '医療保険者' then '%保険者名%' else title end [実施機関名] 
                    title [実施機関名]
                    from %table%
                    where id = %id%";
            sSql = sSql.Replace("%id%", mm指導機関ID.ToString());
            sSql = sSql.Replace("%table%", mm40保健指導テーブル.mmSqlTable指導機関_保険者含む_v(mmActive団体));
            sSql = sSql.Replace("%保険者名%", (mm保険者名 ?? "").Replace("\r", "").Replace("\n", "").Replace("'", "''"));
            DataTable dt = mm40Database.doSqlQuery(sSql);
            if (dt.Rows.Count > 0)
            {
                sKikan = dt.Rows[0][0].ToString();
                sKikanName = dt.Rows[0][1].ToString();
            }
            if (string.IsNullOrEmpty(sKikan))
            {
                sKikan = KIKAN_EMP_NO;
                sKikanName = "";
            }
            if (string.IsNullOrEmpty(sKikanName.Trim()))
            {
                sKikanName = sKikan;
            }
        }

        /// <summary>
        /// Writes extension then root. An empty extension yields null, which AppendChild skips; a
        /// null extension throws on Equals.
        /// </summary>
        protected System.Xml.XmlElement CreateID(string extension, string root, string elementName = "id")
        {
            if (extension.Equals("")) return null;
            XmlElement item = doc.CreateElement(elementName);
            item.SetAttribute("extension", extension);
            item.SetAttribute("root", root);
            return item;
        }
        /// <summary>
        /// Same as CreateID except that root is written before extension; XmlElement keeps
        /// attributes in insertion order when saved.
        /// </summary>
        protected System.Xml.XmlElement CreateRootExt(string extension, string root, string elementName = "id")
        {
            if (extension.Equals("")) return null;
            XmlElement item = doc.CreateElement(elementName);
            item.SetAttribute("root", root);
            item.SetAttribute("extension", extension);
            return item;
        }
        protected System.Xml.XmlElement CreateValueCrrsy(string value, string currency, string elementName = "amount")
        {
            if (value.Equals("")) return null;
            if (currency.Equals("")) return null;

            XmlElement item = doc.CreateElement(elementName);
            item.SetAttribute("value", value);
            item.SetAttribute("currency", currency);
            return item;
        }

        protected System.Xml.XmlElement CreateValueUnit(string value, string unit, string elementName)
        {
            if (value.Equals("")) return null;
            if (unit.Equals("")) return null;

            XmlElement item = doc.CreateElement(elementName);
            item.SetAttribute("value", value);
            item.SetAttribute("unit", unit);
            return item;
        }



        /// <summary>
        /// Returns true only for a trimmed 8-character number whose first two characters are 01, 03
        /// or 04 and whose characters at positions 4 to 6 are 001. For example, 01130012 passes,
        /// while 02130012 and 0113001 do not.
        /// </summary>
        protected bool IsKyokaiKenpo(string hokenNo)
        {
            string retKikanNo = hokenNo.Trim();

            if (retKikanNo.Length != 8) return false;
            //保険番号が	”01”、“03”、“04”、
            string hoken = retKikanNo.Substring(0, 2);
            if (!hoken.Equals("01") && !hoken.Equals("03") && !hoken.Equals("04")) return false;
            hoken = retKikanNo.Substring(4, 3);
            return hoken.Equals("001");
        }

        /// <summary>
        /// Prefers the given number. Otherwise it takes tmp_保険者番号 from infoDic and left-pads it to
        /// 8, so 1234 becomes 00001234; that key must exist whenever the input is empty.
        /// </summary>
        protected string ConvHokenNo(Dictionary<string, object> infoDic, string inputKikanNo = "")
        {
            string retKikanNo = inputKikanNo;
            if (string.IsNullOrEmpty(retKikanNo))
            {
                retKikanNo = infoDic["tmp_保険者番号"].ToString().PadLeft(8, '0');
            }

            return retKikanNo;
        }

        /// <summary>
        /// Trims and left-pads to two characters: 3 gives 03, 123 stays 123 because PadLeft never
        /// truncates, and a blank input gives an empty string.
        /// </summary>
        protected string GetHokenEdaban(string kazokuCode)
        {
            string ret = kazokuCode.Trim();
            string edaban = "";
            if (!string.IsNullOrEmpty(ret))
            {
                edaban = ret.PadLeft(2, '0');
            }
            return edaban;
        }
        /// <summary>
        /// Example: "0000000123_00001234_20240401" then the count, then "_2"; mmCreateCount is
        /// written as a two-digit zero-padded number.
        /// </summary>
        protected string GetXmlFolderName(string kikanId, Dictionary<string, object> infoDic)
        {
            //質問：提出データの命名規則は決まっていますか？
            //回答：実施機関番号（半角10字）＋“_”＋保険者番号（半角8字）＋ “_”＋プログラム実施日（YYYYMMDD）＋連番（半角2字、同一日に複数回作成されている場合に1から付番）＋ “_2



            return string.Format("{0}_{1}_{2:yyyyMMdd}{3:00}_2",
                kikanId,
                ConvHokenNo(infoDic, mmKikanNo),
                DateTime.Now,
                mmCreateCount
                );

        }

        /// <summary>
        /// データが未入力かどうかをチェック
        /// NGならinfoDicからログを作る
        /// </summary>
        /// <param name="infoDic"></param>
        /// <param name="row"></param>
        /// <param name="fdName"></param>
        /// <param name="msgFdName"></param>
        /// <returns>ok:true</returns>
        protected bool CheckRequired(Dictionary<string, object> infoDic, DataRow row, string fdName, string msgFdName = "")
        {
            bool ret = true;
            // DBNull converts to an empty string, so a null column counts as missing as well.
            if (row[fdName].ToString().Equals(""))
            {
                if (msgFdName.Equals("")) msgFdName = fdName;
                WriteErrorLog(infoDic, msgFdName, "入力されていません");
                ret = false;
            }
            return ret;

        }

        /// <summary>
        /// 指定されたフィールドのうちの一つでもデータがあったら、いいとします  //ok:true
        /// </summary>
        /// <param name="infoDic"></param>
        /// <param name="row"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        protected bool CheckOneInput(Dictionary<string, object> infoDic, DataRow row, params string[] fields)
        {
            // Adds up character lengths, so any single non-empty field makes the total positive.
            // An empty fields list gives 0, logs an empty field name and returns false.
            long byteSum = 0; //全フィールドデータサイズ
            foreach (string fd in fields)
            {
                byteSum += row[fd].ToString().Length;
            }
            if (byteSum == 0)
            {
                WriteErrorLog(infoDic, string.Join(",", fields), "１つも入力されていません");
            }
            return byteSum > 0;
        }




        /// <summary>
        /// エラーログを作成する
        /// </summary>
        /// <param name="infoDic"></param>
        /// <param name="fdName"></param>
        /// <param name="logMsg"></param>
        protected void WriteErrorLog(Dictionary<string, object> infoDic, string fdName, string logMsg = "入力されていません")
        {
            // Both tmp_ keys must be present in infoDic; a missing key throws here, before the
            // try, so that failure is not swallowed.
            string msg = string.Format("被保険者証番号[{0}]、利用券整理番号[{1}]の{2}が{3}",
                infoDic["tmp_被保険者証番号"].ToString(),
                infoDic["tmp_利用券整理番号"].ToString(),
                fdName,
                logMsg);

            // 結果処理に合わせて Default　つまりSJISで出力
            try
            {
                // Opens in append mode, so messages from every call accumulate in one file. Any
                // exception from opening or writing is caught and ignored.
                using (StreamWriter w = new StreamWriter(LogFile, true, Encoding.Default))
                {
                    w.WriteLine(msg);
                    w.Close();
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Appends each element in list order with no comment; null entries are skipped by the
        /// other overload.
        /// </summary>
        protected static void AppendChild(XmlNode parent, List<XmlElement> childs)
        {
            foreach (XmlNode child in childs)
            {
                AppendChild(parent, child, null);
            }
        }

        /// <summary>
        /// Null children are ignored, which lets factory results such as those of CreateID be
        /// passed in unchecked.
        /// </summary>
        protected static void AppendChild(XmlNode parent, XmlNode child, string comment = null)
        {
            if (child == null) return;
            parent.AppendChild(child);
            if (comment != null)
            {
                // The comment is inserted only after the append, because InsertBefore requires
                // child to already be under parent. It ends up directly before the element.
                parent.InsertBefore(child.OwnerDocument.CreateComment(comment), child);
            }
        }

        /// <summary>
        /// An empty value skips the attribute. When a row is given, value names a column and that
        /// column's text is written, even if the text is empty.
        /// </summary>
        protected static void SetAttribute(XmlElement element, string elementName, string value, DataRow row = null)
        {
            if (value.Equals("")) return;
            element.SetAttribute(elementName, row == null ? value : (row[value].ToString()));
        }

        protected static string StrConvWide(string arg)
        {
            //半角・全角スペースを除去して全角文字に変換する。
            return mmStrings.mmStringsUtils.To全角(arg.Replace(" ", "").Replace("\u3000", ""));
        }


    }
}
