/*
 * Contract for objects that serialize themselves to and from XML nodes.
 */
using System.Xml;

namespace LORBEREX.IDE.LoadSave
{
    public interface ILoadSave_XML
    {
        XmlElement save(XmlDocument doc);
        void load(XmlNode node);
    }
}
