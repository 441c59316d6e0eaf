/*
 * Wraps a board's power_stage XML; with no node, reading xmlPower builds a placeholder named
 * "Power Stage", with "PS" as uid, type and handler_name, and an empty vars.
 */
using System.Xml;

namespace LORBEREX.IDE.Board 
{
    public class PowerSystem : XML_Parameters
    {
        public PowerSystem() : base("power_stage")
        {  }
        public PowerSystem(XmlNode p) : base("power_stage", p)
        {   }

        public XmlNode xmlPower
        {
            get { return xmlparameter; }
        }

        override public XmlNode createEmptyElement(XmlDocument doc)
        {
            return _createEmptyElement(doc, 
                                        base.createEmptyElement(doc),
                                        "Power Stage",
                                        "PS",
                                        "PS");
        }
    }
}
