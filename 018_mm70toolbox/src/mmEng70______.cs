/*
 * Turns search-condition objects into XML text or XML files with DataContractSerializer, and reads
 * them back when given the type to rebuild. getXml writes through a StreamWriter into memory, and
 * get論理式 parses a string; ToXml and FromXml only forward to these two. doSave(path, exp) writes to
 * a temporary file and only then puts it at the target path. doLoad reads such a file back.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;

using System.Text;
using System.Xml;
using System.Linq;

using System.Xml;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace mm70toolbox検索条件
{
    public class mmEngSave検索条件
    {
        internal void doSave(mm50検索条件Base scn)
        {
            DataContractJsonSerializer sr = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(mm50検索条件_3条件));
            var a = sr.ToString();

            MemoryStream memori = new MemoryStream();
            sr.WriteObject(memori, scn);
            StreamReader reader = new StreamReader(memori);
            memori.Position = 0;
            var readed = reader.ReadToEnd();
        }

        /// <summary>
        /// Closing the XmlWriter and then the StreamWriter pushes the buffered text into the
        /// MemoryStream before ToArray copies it out. The bytes are UTF-8 from StreamWriter's
        /// default encoding, which GetString decodes.
        /// </summary>
        internal static string getXml(mm50検索条件Base exp)
        {
            var dcs = new DataContractSerializer(exp.GetType());
            MemoryStream memori = new MemoryStream();
            StreamWriter sw = new StreamWriter(memori);
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            settings.NewLineOnAttributes = true;
            XmlWriter writer = XmlWriter.Create(sw, settings);
            dcs.WriteObject(writer, exp);
            writer.Close();
            sw.Close();
            String txt = Encoding.UTF8.GetString(memori.ToArray());
            return txt;
        }
        internal static string ToXml(mm50検索条件Base exp)
        {
            return getXml(exp);
        }

        /// <summary>
        /// The root type is the runtime type of exp. WriteObject runs against a temp file, so an
        /// existing file at path is replaced only after serialization finished. It is deleted first
        /// because File.Move will not overwrite.
        /// </summary>
        public static void doSave(string path, object exp)
        {
            var dcs = new DataContractSerializer(exp.GetType());
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            settings.NewLineOnAttributes = true;
            string tmp = System.IO.Path.GetTempFileName();
            XmlWriter writer = XmlWriter.Create(tmp, settings);
            dcs.WriteObject(writer, exp);
            writer.Close();
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            File.Move(tmp, path);
        }
        /// <summary>
        /// ty must be the type the XML was written with, as getXml uses exp.GetType().
        /// </summary>
        internal static object get論理式(string xml, System.Type ty=null)
        {
            var dcs = new DataContractSerializer(ty);
            var strReader = new System.IO.StringReader(xml);
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(strReader);
            object obj = dcs.ReadObject(reader);
            reader.Close();
            strReader.Close();
            return obj;
        }
        internal static object FromXml(string xml, Type ty)
        {
            return get論理式(xml, ty);
        }
        /// <summary>
        /// ty must match the type doSave serialized.
        /// </summary>
        public static object doLoad(string path, Type ty)
        {
            var dcs = new DataContractSerializer(ty);
            var reader = System.Xml.XmlReader.Create(path);
            object ret = dcs.ReadObject(reader);
            reader.Close();
            return ret;
        }

    }
}
