using System.Xml;

namespace SPRAICSV
{
    /// <summary>
    /// Implemented by a plug-in DLL in the Plugins folder. The main window shows ConverterName as a
    /// menu item and, when it is clicked, passes the journal to Convert as the data/record document
    /// that CreateXMLData builds.
    /// </summary>
    public interface ConvertPluginInterface
    {
        string ConverterName { get; }

        void Convert(XmlDocument dataDocument);
    }
}
