/*
 * Builds the index document of a submission set. doCreate replaces the inherited doc field and
 * gives the root the claim and schema-instance namespaces. It then appends fixed codes, the
 * creation date, the sender and receiver ids and a record total, each preceded by an XML comment.
 * Finally it saves the result into the parent of xmlPath.
 */
using mm50PlgHgSheets;
using System.Xml;
using System.Windows.Forms;
using mm50simple;
using mm50toolbox;

namespace mm70PlgHg報告XML
{
    class mmIxXmlEng : mmXmlEng
    {
        protected string GetXmlFileName()
        {
            return "ix08_V08.xml";
        }

        /// <summary>
        /// Saves to xmlPath + \..\ + ix08_V08.xml, which is the parent folder of xmlPath: for out\A
        /// the file ends up in out\ix08_V08.xml. Returns 1 when it reaches the end; errors from
        /// Save propagate to the caller.
        /// </summary>
        public int doCreate(string xmlPath, string motoKikanId, string sakiKiaknId, int totalCount)
        {
            doc = new XmlDocument();

            //XML宣言
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));

            //ルート要素
            XmlElement root = doc.CreateElement("index");
            root.SetAttribute("xmlns", NAME_SPACE_CLAIM);
            root.SetAttribute("xmlns:xsi", NAME_SPACE);
            root.SetAttribute("schemaLocation", NAME_SPACE, "http://tokuteikenshin.jp/checkup/2007 ./XSD/ix08_V08.xsd");

            XmlElement element;
            element = doc.CreateElement("interactionType");
            element.SetAttribute("code", "6");
            AppendChild(root, element, "種別");
            element = doc.CreateElement("creationTime");
            element.SetAttribute("value", createDate.ToString("yyyyMMdd"));
            AppendChild(root, element, "作成年月日");
            element = doc.CreateElement("sender");

            // An empty motoKikanId makes CreateID return null, and AppendChild skips that, so
            // sender is written with no child.
            AppendChild(element, CreateID(motoKikanId, "1.2.392.200119.6.102", "id"), null);
            AppendChild(root, element, "送付元機関");
            element = doc.CreateElement("receiver");
            // The receiver number is left-padded to 8 digits, so 1234 becomes 00001234.
            AppendChild(element, CreateID(sakiKiaknId.PadLeft(8, '0'), "1.2.392.200119.6.101", "id"), null);
            AppendChild(root, element, "送付先機関");
            element = doc.CreateElement("serviceEventType");
            element.SetAttribute("code", "2");
            AppendChild(root, element, "実施区分");
            // The total written is twice the passed count: totalCount 5 gives 10.
            int totalRecordCount = totalCount * 2;
            element = doc.CreateElement("totalRecordCount");
            element.SetAttribute("value", totalRecordCount.ToString());
            AppendChild(root, element, "総ファイル数");


            //ドキュメントへルート要素を追加
            doc.AppendChild(root);

            //保存
            doc.Save(xmlPath + "\\..\\" + GetXmlFileName());

            return 1;
        }
    }
}
