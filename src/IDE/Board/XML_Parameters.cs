/*
 * Base for the stage and motor wrappers: it holds an optional XML node and, when none was given,
 * builds and caches a placeholder named after the node name on first read.
 */
using System.Xml;
using LORBEREX.Utility;

namespace LORBEREX.IDE.Board 
{
    public class XML_Parameters
    {
        protected XmlNode xml;
        private string nodeName;

        public XML_Parameters(string _nodeName)
        {
            nodeName = _nodeName;
            xml = null;
        }
        public XML_Parameters(string _nodeName, XmlNode param)
        {
            nodeName = _nodeName;
            xml = param;
        }

        /// <summary>
        /// The placeholder lives in its own new XmlDocument, so appending it into another document
        /// needs ImportNode.
        /// </summary>
        public XmlNode xmlparameter
        {
            get {
                if (xml == null)
                    xml = createEmptyElement(new XmlDocument());

                return xml; 
            }
        }

        virtual public bool isMP_supported
        {
            get
            {
                // Reads the mp_supported value, which is false when missing.
                return xmlparameter != null && XMLTools.getBool(xmlparameter, "mp_supported", false);
            }
        }

        virtual public XmlNode createEmptyElement(XmlDocument doc)
        {
            return doc.CreateElement(nodeName);
        }

        /// <summary>
        /// Fills node with name, uid, type, handler_name (a copy of type) and an empty vars; for
        /// example, PowerSystem gives a power_stage holding "Power Stage", "PS", "PS", "PS".
        /// </summary>
        protected XmlNode _createEmptyElement(XmlDocument doc, XmlNode node, string name, string uid, string type)
        {
            XmlElement el = doc.CreateElement("name");
            el.InnerText = name;
            node.AppendChild(el);

            el = doc.CreateElement("uid");
            el.InnerText = uid;
            node.AppendChild(el);

            el = doc.CreateElement("type");
            el.InnerText = type;
            node.AppendChild(el);

            el = doc.CreateElement("handler_name");
            el.InnerText = type;
            node.AppendChild(el);

            node.AppendChild(doc.CreateElement("vars"));
            return node;
        }
    }
}
