/*
 * Wraps the motor XML node, with a placeholder named "Motor" and "M" codes when none is given.
 */
using System.Xml;

namespace LORBEREX.IDE.Board 
{
    public class MotorSystem : XML_Parameters
    {
        public MotorSystem() : base("motor")
        {  }
        public MotorSystem(XmlNode m) : base("motor", m)
        {   }

        public XmlNode xmlMotor
        {
            get { return xmlparameter; }
        }

        override public XmlNode createEmptyElement(XmlDocument doc)
        {
            return _createEmptyElement(doc, 
                                        base.createEmptyElement(doc),
                                        "Motor",
                                        "M",
                                        "M");
        }

        /// <summary>
        /// Overrides the XML lookup: a motor reports support regardless of any mp_supported value
        /// in its XML.
        /// </summary>
        override public bool isMP_supported
        {
            get
            {
                return true;
            }
        }


    }
}
