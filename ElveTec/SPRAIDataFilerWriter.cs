/*
 * Builds an XML document with a UTF-8 declaration and a sprai root, collecting key/value pairs
 * into a pending row that becomes an r element when NewLine or a save commits it. Save writes the
 * document gzip-compressed and SaveXML writes it as plain XML. For example, Write("a","1"),
 * NewLine(), Write("a","2"), Save gives two r elements, each holding one a element.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.IO.Compression;

namespace ElveTec
{
    public class SPRAIDataFilerWriter
    {
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        XmlElement root;

        List<SPRAIKeyValue> r;

        public SPRAIDataFilerWriter()
        {
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            root = doc.CreateElement("sprai");
            doc.AppendChild(xmldecl);
            doc.AppendChild(root);
        }

        public void NewLine()
        {
            // Calling NewLine with an empty pending row still commits it as an empty r element.
            LineCommit();


            r = new List<SPRAIKeyValue>();
        }
        public void Write(string Key, string Value)
        {
            // Null or empty values are dropped, so a key written with no value is simply absent
            // from the row.
            if (string.IsNullOrEmpty(Value))
            {
                return;
            }
            if (r == null)
            {
                r = new List<SPRAIKeyValue>();
            }
            r.Add(new SPRAIKeyValue(Key, Value));

        }
        public void SaveXML(string FilePath)
        {
            if (r != null && r.Count != 0)
            {
                LineCommit();
            }
            doc.Save(FilePath);
        }

        public void Save(string FilePath)
        {
            if (r != null && r.Count != 0)
            {
                LineCommit();
            }

            // The declaration inside InnerXml names UTF-8, matching the bytes written;
            // FileMode.Create replaces any existing file.
            byte[] buffer = Encoding.UTF8.GetBytes(doc.InnerXml);
            using (FileStream fs = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
            {
                using (GZipStream zip = new GZipStream(fs, CompressionLevel.Fastest))
                {
                    zip.Write(buffer, 0, buffer.Length);

                }
            }
        }


        private void LineCommit()
        {

            if (r != null)
            {
                XmlElement Tag = doc.CreateElement("r");
                root.AppendChild(Tag);
                foreach (var item in r)
                {
                    AddElement(Tag, item.Key, item.Value);
                }
            }
            r = null;
        }

        private void AddElement(XmlElement Parent, string TagName, object Value)
        {
            // Keys become element names, so a key that is not a valid XML name makes CreateElement
            // throw.
            XmlElement Tag = doc.CreateElement(TagName);
            Tag.InnerText = Value.ToString();
            Parent.AppendChild(Tag);
        }
    }

    public class SPRAIKeyValue
    {
        public string Key = string.Empty;
        public string Value = string.Empty;

        public SPRAIKeyValue(string Key, string Value)
        {
            this.Key = Key;
            this.Value = Value;
        }
    }
}
