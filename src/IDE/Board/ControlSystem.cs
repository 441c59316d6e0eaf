/*
 * Wraps the control_stage XML of a board, building a placeholder element when none was given.
 */
using LORBEREX.Utility;
using System.Xml;


namespace LORBEREX.IDE.Board 
{
    public class ControlSystem : XML_Parameters
    {
        public ControlSystem() : base("control_stage")
        {  }
        public ControlSystem(XmlNode c) : base("control_stage", c)
        {   }

        public XmlNode xmlControl
        {
            get { return xmlparameter; }
        }

        /// <summary>
        /// Yields control_stage with name "Control Stage", "CS" as uid, type and handler_name, and
        /// an empty vars.
        /// </summary>
        override public XmlNode createEmptyElement(XmlDocument doc)
        {
            return _createEmptyElement(doc, 
                                        base.createEmptyElement(doc),
                                        "Control Stage",
                                        "CS",
                                        "CS");
        }
    }
}
