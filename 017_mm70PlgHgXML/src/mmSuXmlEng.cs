/*
 * Builds the summary document. doCreate replaces the inherited doc field and writes a root with
 * the claim and schema-instance namespaces. Under it go the event-type code, the subject count and
 * four money elements fixed at 0 JPY, each preceded by an XML comment. The file is saved to the
 * same parent folder of xmlPath that the index document uses.
 */
using mm50PlgHgSheets;
using System.Xml;
using System.Windows.Forms;
using mm50simple;
using mm50toolbox;


namespace mm70PlgHg報告XML
{
    class mmSuXmlEng : mmXmlEng
    {
        protected string GetXmlFileName()
        {
            return "su08_V08.xml";
        }

        public int doCreate(string xmlPath, int totalCount)
        {
            this.doc = new XmlDocument();

            //XML宣言
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));

            //ルート要素
            XmlElement root = doc.CreateElement("summary");
            root.SetAttribute("xmlns", NAME_SPACE_CLAIM);
            root.SetAttribute("xmlns:xsi", NAME_SPACE);
            root.SetAttribute("schemaLocation", NAME_SPACE, "http://tokuteikenshin.jp/checkup/2007 ./XSD/su08_V08.xsd");

            XmlElement element;
            element = doc.CreateElement("serviceEventType");
            element.SetAttribute("code", "2");
            AppendChild(root, element, "実施区分");

            // totalCount is written as given here, whereas the index document records twice this
            // count.
            element = doc.CreateElement("totalSubjectCount");
            element.SetAttribute("value", totalCount.ToString());
            AppendChild(root, element, "特定健診受診者の総数");
            AppendChild(root, CreateNode("totalCostAmount", "0"), "特定健診の単価の金額総計");
            AppendChild(root, CreateNode("totalPaymentAmount", "0"), "特定健診の窓口支払金額の総計");
            AppendChild(root, CreateNode("totalPaymentByOtherProgram", "0"), "他の健診による負担金額の総計");
            AppendChild(root, CreateNode("totalClaimAmount", "0"), "特定健診の請求金額総計");

            //ドキュメントへルート要素を追加
            doc.AppendChild(root);

            //保存
            doc.Save(xmlPath + "\\..\\" + GetXmlFileName());

            return 1;
        }

        /// <summary>
        /// Returns an element with a value attribute and currency JPY. It is built from the current
        /// doc, so it must be called only after doCreate has replaced doc; a node from an older
        /// document cannot be appended to the new root.
        /// </summary>
        XmlNode CreateNode(string attr, string value = "0")
        {
            XmlElement element = doc.CreateElement(attr);
            element.SetAttribute("value", value);
            element.SetAttribute("currency", "JPY");
            return element;
        }

    }
}
