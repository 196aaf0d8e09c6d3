/*
 * Reads records from a gzip-compressed UTF-8 XML file, or from plain XML, and turns each r element
 * into a DataItem that maps child-element name to text. Items is never cleared, so loading a
 * second file appends its records after the first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Xml;

namespace ElveTec
{
    public class SPRAIDataFilerReader
    {
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

        public List<DataItem> Items = new List<DataItem>();

        public void Load(string FilePath)
        {
            byte[] buffer = new byte[1024];
            using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            {
                using (var ms = new MemoryStream())
                {
                    using (GZipStream gzip = new GZipStream(fs, CompressionMode.Decompress))
                    {
                        int bytesRead;

                        // Decompresses in 1024-byte chunks into memory until Read returns 0, then
                        // decodes the whole buffer as UTF-8 before parsing.
                        while (true)
                        {
                            bytesRead = gzip.Read(buffer, 0, buffer.Length);
                            if (bytesRead == 0)
                                break;
                            ms.Write(buffer, 0, bytesRead);
                        }
                        doc.LoadXml(Encoding.UTF8.GetString(ms.ToArray()));
                    }
                }
            }
            DataLoad();
        }
        public void LoadXML(string FilePath)
        {
            doc.Load(FilePath);
            DataLoad();
        }

        private void DataLoad()
        {
            XmlNodeList nodeList = doc.SelectNodes("//r");
            foreach (XmlNode node in nodeList)
            {
                DataItem item = new DataItem();
                // The loop expects every child of r to be an element, and a repeated child name
                // makes DataItem.Add throw.
                foreach (XmlElement kv in node.ChildNodes)
                {
                    item.Add(kv.Name, kv.InnerText);
                }
                Items.Add(item);
            }
        }

    }
    public class DataItem
    {
        public string this[string Key]
        {
            get
            {
                // An absent key reads as an empty string, which matches the writer, since it never
                // stores empty values.
                if (!d.ContainsKey(Key))
                {
                    return string.Empty;
                }
                return d[Key];
            }
        }

        Dictionary<string, string> d = new Dictionary<string, string>();

        public void Add(string Tag ,string Value)
        {
            d.Add(Tag, Value);
        }
    }
}
