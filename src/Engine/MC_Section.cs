/*
 * Base class for motor sections: subclasses supply a description and a PMSM flag, save writes a
 * section element whose text is the subclass ToString, and load reads nothing.
 */
using System.Xml;

namespace LORBEREX.Engine
{
    public abstract  class MC_Section : IDE.LoadSave.ILoadSave_XML
    {
        public abstract string description { get; }
        public abstract bool isPMSM { get; }

        public MC_Section()
        {
        }

        public virtual XmlElement save(XmlDocument doc)
        {
            XmlElement M_XML = doc.CreateElement("section");
            M_XML.InnerText = ToString();
            return M_XML;
        }

        public virtual void load(XmlNode node)
        {
        }
    }
}
