/*
 * Keeps per-user settings in an XML document that is loaded from a per-application file and
 * written back by save(), which the finalizer also calls. Each form gets an element named after it
 * that holds its size and state, with per-control values under its control child. Other values are
 * addressed by tag anywhere in the document. Reads return the caller's default when an element is
 * missing, and writes create it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Windows.Forms;

namespace ElveTec
{
    public class ConfigData
    {
        private const string COMPANY_NAME = "britevan";

        private string FileName;
        private string FilePath;
        private string FullPath;
        public string EnvPath { get { return FilePath; } set { } }

        private XmlDocument ConfData = new XmlDocument();


        /// <summary>
        /// The file sits at LocalApplicationData\britevan\AppName\AppName.conf; when it is missing
        /// the folder is created and an empty &lt;conf&gt; root is used.
        /// </summary>
        public ConfigData(string AppName)
        {
            FileName = $"{AppName}.conf";
            FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), COMPANY_NAME, AppName);
            FullPath = Path.Combine(FilePath, FileName);

            if (File.Exists(FullPath))
            {
                ConfData.Load(FullPath);
            }
            else
            {
                Directory.CreateDirectory(FilePath);

                ConfData.LoadXml("<conf></conf>");
            }
        }
        ~ConfigData()
        {
            // Because save() runs from the finalizer, unsaved edits reach disk only when the
            // object is collected; call save() directly when timing matters.
            save();
        }

        public XmlNodeList getNode(string XPATH)
        {
            return ConfData.SelectNodes(XPATH);
        }

        public void SaveForm(Form MainForm)
        {
            string FormID = MainForm.Name;
            // When the form is maximized or minimized, its current size is the screen or icon
            // size, so RestoreBounds supplies the normal size to store instead.
            int width = MainForm.WindowState == FormWindowState.Normal ? MainForm.Width : MainForm.RestoreBounds.Width;
            int height = MainForm.WindowState == FormWindowState.Normal ? MainForm.Height : MainForm.RestoreBounds.Height;
            int state = (int)(MainForm.WindowState);

            XmlNode MainWindow = getFormNode(FormID);
            SetValue(MainWindow, "width", width.ToString());
            SetValue(MainWindow, "height", height.ToString());
            SetValue(MainWindow, "state", state.ToString());
        }

        public void LoadForm(Form Form, int DefWidth, int DefHeight)
        {
            XmlNode MainWindow = getFormNode(Form.Name);
            // int.Parse throws if a stored width, height or state is not an integer; missing
            // values fall back to the defaults.
            Form.Width = int.Parse(getValue(MainWindow, "width", DefWidth.ToString()));
            Form.Height = int.Parse(getValue(MainWindow, "height", DefHeight.ToString()));
            int state = int.Parse(getValue(MainWindow, "state", "0"));
            // Only Maximized is restored; a saved Minimized state (1) or the default 0 opens the
            // form as Normal.
            switch (state)
            {
                case (int)FormWindowState.Maximized:
                    Form.WindowState = FormWindowState.Maximized;
                    break;
                default:
                    Form.WindowState = FormWindowState.Normal;
                    break;
            }
        }


        public XmlNode getFormNode(string FormID)
        {
            // The //FormID search matches the first element with that name at any depth, so a
            // value tag that shares the form's name would be found instead.
            XmlNode MainWindow = ConfData.SelectSingleNode($"//{FormID}");
            if (MainWindow == null)
            {
                // The new form element goes under the document root's first child, which is the
                // conf element when the document came from the empty template.
                XmlNode Config = ConfData.SelectSingleNode("/").FirstChild;

                MainWindow = ConfData.CreateElement(FormID);
                Config.AppendChild(MainWindow);
            }
            return MainWindow;
        }

        public XmlNode getFormControlNode(string FormID)
        {
            XmlNode MainWindow = getFormNode(FormID);

            // Control values sit at conf/FormName/control/Tag; the control child is created on
            // first use, so reads and writes always have a parent.
            XmlNode Control = MainWindow.SelectSingleNode("./control");
            if (Control == null)
            {
                Control = ConfData.CreateElement("control");
                MainWindow.AppendChild(Control);
            }
            return Control;

        }

        public string getControlValue(Form Form, string Tag ,string defValue)
        {
            XmlNode Control = getFormControlNode(Form.Name);
            return getValue(Control, Tag, defValue);
        }

        public string getValue(XmlNode ParentNode, string Tag ,string defValue)
        {
            // Only direct children of ParentNode are matched, so nested elements with the same tag
            // are not read.
            XmlNode Control = ParentNode.SelectSingleNode($"./{Tag}");
            if (Control == null)
                return defValue;
            return Control.InnerText;
        }

        public string getValue(string Tag, string defValue)
        {
            // Unlike the node overload, this searches the whole document and returns the first
            // match, which may sit inside a form's element.
            XmlNode Node = ConfData.SelectSingleNode($"//{Tag}");
            if (Node == null)
                return defValue;
            return Node.InnerText;
        }

        public List<string> getValues(string Tag)
        {
            List<string> Values = new List<string>();

            XmlNodeList Node = ConfData.SelectNodes($"//{Tag}");
            if (Node != null)
            {
                foreach (var item in Node)
                {
                    Values.Add((item as XmlNode).InnerText);
                }
            }

            return Values;
        }

        public void SetControlValue(Form Form, string Tag, string Value)
        {
            XmlNode Control = getFormControlNode(Form.Name);
            SetValue(Control, Tag, Value);
        }
        public void SetValue(XmlNode ParentNode, string Tag, string Value)
        {
            XmlNode Control = ParentNode.SelectSingleNode($"./{Tag}");
            if (Control != null)
            {
                Control.InnerText = Value;
            }
            else
            {
                XmlElement TagNode = ConfData.CreateElement(Tag);
                TagNode.InnerText = Value;
                ParentNode.AppendChild(TagNode);
            }
        }

        public void SetValue(string Tag, string Value)
        {
            // Updates the first match anywhere in the document; only when none exists is a new
            // element added under the conf root.
            XmlNode Node = ConfData.SelectSingleNode($"//{Tag}");
            if (Node != null)
            {
                Node.InnerText = Value;
            }
            else
            {
                XmlNode Config = ConfData.SelectSingleNode("/").FirstChild;
                XmlElement TagNode = ConfData.CreateElement(Tag);
                TagNode.InnerText = Value;
                Config.AppendChild(TagNode);
            }
        }

        public void SetValues(string Tag, List<string> Values)
        {
            XmlNode Config = ConfData.SelectSingleNode("/").FirstChild;

            XmlNodeList Nodes = ConfData.SelectNodes($"//{Tag}");

            if(Nodes!=null)
            {
                // Matches are removed from the conf root, so every existing Tag element is
                // expected to be its direct child; copying them to a list first keeps the removals
                // from disturbing the enumeration.
                foreach (XmlNode item in Nodes.Cast<XmlNode>().ToList())
                {
                    Config.RemoveChild(item);
                }
            }
            foreach (string item in Values)
            {
                XmlElement TagNode = ConfData.CreateElement(Tag);
                TagNode.InnerText = item;
                Config.AppendChild(TagNode);
            }
        }


        public void save()
        {
            ConfData.Save(FullPath);
        }





    }
}
