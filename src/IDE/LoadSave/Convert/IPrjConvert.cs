/*
 * Contract for converters that rewrite a project XmlDocument in place and record baseLog entries.
 * They also build or add simple and list variable elements from a name, type, value and key/value
 * item pairs.
 */
using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.IDE.LoadSave.Convert
{
    public interface IPrjConvert
    {
        void convert(XmlDocument xmlDoc, List<LORBEREX.Engine.baseLog> lstLogs);
        void setValue(XmlNode node, string value);
        void addLog(LORBEREX.Engine.baseLog log);
        void addSimpleVar(XmlNode nodeParent, string name, string type, string value);
        XmlElement createSimpleVar(string name, string type, string value);
        XmlElement createListItems(List<KeyValuePair<string, string>> items);
        XmlElement createItem(KeyValuePair<string, string> el);
        void addListVar(XmlNode nodeParent, string name, string value, List<KeyValuePair<string, string>> items);
    }
}
