/*
 * Keeps a journal read from XML: six header strings plus a list of records, each record a
 * dictionary from child element name to text. Load clears the model, fills it from XML, and getXML
 * writes it back in the same layout. Records are found either by position or by their "uid" entry.
 * A record's "parent" entry holds another record's uid, and setValues, AddRecord and RemoveData
 * use that link to treat a record and its children as one group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace OCRJsonLib
{
    public class JournalModel
    {
        public JournalModel()
        {

        }

        /// <summary>
        /// The bool returned by Load is dropped here, so call Load directly when a parse failure
        /// must be detected.
        /// </summary>
        public JournalModel(string XmlValue)
        {
            Load(XmlValue);
        }


        //清理数据
        public void Clear()
        {
            Version = string.Empty;
            TypeValue = string.Empty;
            TypeSubValue = string.Empty;
            JsonValue = string.Empty;
            ImageScale = string.Empty;
            ImageRotate = string.Empty;
            ItemClear();
        }


        public void ItemClear()
        {
            Record.Clear();
        }

        /// <summary>
        /// Falls back to 100 when ImageScale is empty or not a whole number, so "150" gives 150 and
        /// "abc" or "1.5" gives 100.
        /// </summary>
        public int ImageScaleValue
        {
            get
            {
                if (string.IsNullOrEmpty(ImageScale))
                {
                    return 100;
                }
                else
                {
                    try
                    {
                        return int.Parse(ImageScale);
                    }
                    catch
                    {
                        return 100;
                    };
                }
            }
        }

        /// <summary>
        /// Same rule as ImageScaleValue but with a fallback of 0; for example, "90" gives 90 and ""
        /// gives 0.
        /// </summary>
        public int ImageRotateValue
        {
            get
            {
                if (string.IsNullOrEmpty(ImageRotate))
                {
                    return 0;
                }
                else
                {
                    try
                    {
                        return int.Parse(ImageRotate);
                    }
                    catch
                    {
                        return 0;
                    }
                    ;
                }
            }
        }


        //数据条数
        public int Count
        {
            get { return Record.Count; }
        }


        /// <summary>
        /// The six header strings hold the raw text of the matching tags; Load fills them and
        /// getXML writes them back, including when they are empty.
        /// </summary>
        public string Version = string.Empty;

        public string TypeValue = string.Empty;

        public string TypeSubValue = string.Empty;

        public string JsonValue = string.Empty;

        public string ImageScale = string.Empty;

        public string ImageRotate = string.Empty;

        /// <summary>
        /// Each dictionary stands for one record element; the keys "uid", "parent" and "flag" have
        /// meaning for the lookup and edit methods below.
        /// </summary>
        public List<Dictionary<string, string>> Record = new List<Dictionary<string, string>>();



        public bool Load(string XmlValue)
        {
            // Clearing first makes a load replace the old contents, and an empty input leaves an
            // empty model with a result of true.
            Clear();
            try
            {
                if (string.IsNullOrEmpty(XmlValue))
                {
                    return true;
                }

                XmlDocument Doc = new XmlDocument();
                Doc.LoadXml(XmlValue);
                // Each tag is looked up with "//", so the first element of that name anywhere in
                // the document, in document order, is taken.
                this.Version = GetSingleNodeValue(Doc, "ver");
                this.TypeValue = GetSingleNodeValue(Doc, "type");
                this.TypeSubValue = GetSingleNodeValue(Doc, "type_sub");
                this.JsonValue = GetSingleNodeValue(Doc, "json");
                this.ImageScale = GetSingleNodeValue(Doc, "img_scale");
                this.ImageRotate = GetSingleNodeValue(Doc, "img_rotate");


                // "//record" also matches record elements nested at any depth, and they are added
                // in document order.
                XmlNodeList rec = Doc.SelectNodes("//record");
                foreach (XmlNode r in rec)
                {
                    Record.Add(GetRecordData(r));
                }

                return true;

            }
            catch
            {
                // Headers and records that were read before the exception stay in the model; only
                // the return value reports the failure.
                return false;
            }
        }


        //获取单例记录
        public string GetSingleNodeValue(XmlDocument Doc, string TagName)
        {
            // The tag name is placed straight into the XPath expression, so it must be a valid XML
            // name.
            XmlNode node = Doc.SelectSingleNode($"//{TagName}");
            if (node == null)
            {
                return string.Empty;
            }
            else
            {
                return node.InnerText;
            }
        }

        //获取数据
        public Dictionary<string, string> GetRecordData(XmlNode RecordNode)
        {
            Dictionary<string, string> Data = new Dictionary<string, string>();

            //节点循环
            foreach (XmlNode node in RecordNode.ChildNodes)
            {
                // When a child name repeats inside one record, the first value is kept and later
                // ones are ignored.
                if (!Data.ContainsKey(node.Name))
                {
                    Data.Add(node.Name, node.InnerText);
                }
            }

            return Data;
        }


        //根据条数获取标签
        public string getValue(int Index, string TagName)
        {
            if (Record.Count == 0)
            {
                return string.Empty;
            }
            if (Record.Count <= Index)
            {
                return string.Empty;
            }

            // A missing tag reads as empty, the same as an index past the end, so callers can't
            // tell the two apart.
            if (!Record[Index].ContainsKey(TagName))
            {
                return string.Empty;
            }

            return Record[Index][TagName];
        }

        //根据内容编号获取数据
        public string getValue(string Uid, string TagName)
        {
            // Only the first record with a matching uid counts; if it lacks the tag, the result is
            // empty even when a later record with the same uid has it.
            foreach (Dictionary<string, string> rec in Record)
            {
                if (rec.ContainsKey("uid"))
                {
                    if (rec["uid"] == Uid)
                    {
                        if (!rec.ContainsKey(TagName))
                        {
                            return string.Empty;
                        }
                        else
                        {
                            return rec[TagName];
                        }
                    }
                }
            }
            return string.Empty;
        }

        public string GetOptionDetas(dynamic obj, string KeyName, int Index)
        {
            List<string> datas = GetOptionDetas(obj, KeyName);
            // An index past the end of the option list gives an empty string instead of throwing.
            if (datas.Count <= Index)
            {
                return string.Empty;
            }

            return datas[Index];
        }

        public List<string> GetOptionDetas(dynamic obj, string KeyName)
        {
            List<string> datas = new List<string>();

            try
            {
                // The member access, the indexing and the enumeration are all resolved at runtime;
                // any failure, such as a missing options member or a value that can't be
                // enumerated, clears the list, so partial results are never returned.
                foreach (object option in obj.options[KeyName])
                {
                    datas.Add(option.ToString());
                }
            }
            catch
            {
                datas.Clear();
            }

            return datas;
        }

        //根据内容编号获取数据
        public bool getFlag(string Uid)
        {
            try
            {

                foreach (Dictionary<string, string> rec in Record)
                {
                    if (rec.ContainsKey("uid"))
                    {
                        if (rec["uid"] == Uid)
                        {
                            // Only a flag of exactly "1" gives false; any other value, an unknown
                            // uid, or a matching record with no "flag" key (its
                            // KeyNotFoundException is caught below) gives true.
                            return "1" == rec["flag"] ? false : true;
                        }
                    }
                }
                return true;
            }
            catch
            {
                return true;
            }
        }

        //根据内容编号设置数据
        public void setValue(string Uid, string TagName, string Value)
        {
            foreach (Dictionary<string, string> rec in Record)
            {
                if (rec.ContainsKey("uid"))
                {
                    if (rec["uid"] == Uid)
                    {
                        // The indexer adds the tag when it is missing; only the first record with
                        // a matching uid is changed, and an unknown uid changes nothing.
                        rec[TagName] = Value;
                        return;
                    }
                }
            }
        }


        //根据内容父编号设置数据
        public void setValues(string ParentUid, string TagName, string Value)
        {
            foreach (Dictionary<string, string> rec in Record)
            {

                // The matching record is set here only if its own parent is missing or empty; for
                // example, with A uid=1, B parent=1 and C parent=1, setValues("1", "x", "v") sets
                // x on all three.
                if (rec.ContainsKey("uid"))//项目常规
                {
                    if (rec["uid"] == ParentUid)
                    {
                        if (!rec.ContainsKey("parent"))
                        {
                            rec[TagName] = Value;//设置其本身的值
                            continue;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(rec["parent"]))
                            {
                                rec[TagName] = Value;//设置其本身的值
                                continue;
                            }
                        }
                    }
                }


                // A record whose uid matches but whose parent is not empty reaches this point too,
                // and is set only if its parent also equals ParentUid.
                if (rec.ContainsKey("parent"))//子项
                {
                    if (rec["parent"] == ParentUid)
                    {
                        rec[TagName] = Value;
                    }
                }
            }
        }

        //根据内容编号设置数据
        public void setValueBlank(string Uid, string TagName, string Value)
        {
            foreach (Dictionary<string, string> rec in Record)
            {
                if (rec.ContainsKey("uid"))
                {
                    if (rec["uid"] == Uid)
                    {
                        // A missing tag is not added and a non-empty value is kept; the loop stops
                        // at the first uid match either way.
                        if (rec.ContainsKey(TagName))
                        {
                            //只有为空才赋值
                            if (string.IsNullOrEmpty(rec[TagName]))
                            {
                                rec[TagName] = Value;
                            }
                        }
                        return;
                    }
                }
            }
        }

        //添加数据
        public void AddRecord(string ParentUID, Dictionary<string, string> RecordData)
        {
            for (int i = 0; i < Record.Count; i++)
            {
                // Each new record goes directly after its parent, so records added under the same
                // parent end up in reverse order: adding X then Y after parent P gives P, Y, X.
                if (Record[i].ContainsKey("uid") && Record[i]["uid"] == ParentUID)
                {
                    Record.Insert(i + 1, RecordData);
                    return;
                }
            }
            // No "parent" key is set on RecordData here; the caller's dictionary is stored as is.
            Record.Add(RecordData);//没找到就先到结尾
        }

        //移除数据的子项
        public void RemoveData(string ParentUID)
        {
            // Walking backwards keeps RemoveAt from shifting entries that are still to be visited;
            // only direct children go, while the parent record and grandchildren stay.
            for (int i = Record.Count - 1; i >= 0; i--)
            {
                if (Record[i].ContainsKey("parent"))
                {
                    if (Record[i]["parent"] == ParentUID)
                    {
                        Record.RemoveAt(i);
                    }
                }
            }
        }

        //移除单项数据
        public void RemoveSingleData(string UID)
        {
            // Because the scan runs backwards, the last record with that uid is removed when
            // several share it.
            for (int i = Record.Count - 1; i >= 0; i--)
            {
                if (Record[i].ContainsKey("uid"))
                {
                    if (Record[i]["uid"] == UID)
                    {
                        Record.RemoveAt(i);
                        return;
                    }
                }
            }
        }

        // 数据集合转换为XML

        public string getXML()
        {
            // Without json text and without records, nothing is written, even if the other headers
            // are set.
            if (string.IsNullOrEmpty(JsonValue) && Record.Count == 0)
            {
                return string.Empty;
            }

            XmlDocument XmlDoc = new XmlDocument();
            XmlDeclaration xmldecl = XmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            XmlElement root = XmlDoc.CreateElement("data");

            XmlDoc.AppendChild(xmldecl);
            XmlDoc.AppendChild(root);


            AddElement(XmlDoc, root, "ver", this.Version);

            AddElement(XmlDoc, root, "type", this.TypeValue);

            AddElement(XmlDoc, root, "type_sub", this.TypeSubValue);

            AddElement(XmlDoc, root, "json", this.JsonValue);

            AddElement(XmlDoc, root, "img_scale", this.ImageScale);

            AddElement(XmlDoc, root, "img_rotate", this.ImageRotate);


            // Each dictionary becomes one record element whose children follow the dictionary's
            // enumeration order.
            foreach (Dictionary<string, string> rec in Record)
            {
                XmlElement rl = XmlDoc.CreateElement("record");
                root.AppendChild(rl);

                foreach (var item in rec)
                {
                    // Keys become element names, so a key that is not a valid XML name makes
                    // CreateElement throw.
                    AddElement(XmlDoc, rl, item.Key, item.Value);
                }

            }

            // The result is unindented and starts with the declaration; since Load reads values
            // through InnerText, this text can be fed back to Load.
            return XmlDoc.InnerXml;
        }

        //添加数据到节点
        private void AddElement(XmlDocument XmlDoc, XmlElement Parent, string TagName, string Value)
        {
            XmlElement ele = XmlDoc.CreateElement(TagName);
            // Setting InnerText escapes characters such as < and &, so values come back unchanged
            // when they are read again through InnerText.
            ele.InnerText = Value;
            Parent.AppendChild(ele);
        }

    }
}
