/*
 * Builds the XML for one user-defined motor on top of SaveSingleObject: the root tag is motor, the
 * description attributes mark the entry as made by the user, and saveSystem wraps a copy of the
 * given motor node in a system element of type motor 1. The constructor makes sure the user motors
 * directory exists.
 */
using System.Collections.Generic;
using System.Xml;

using System.IO;

using System.Windows.Forms;

using LORBEREX.Utility;
using LORBEREX.Engine;

namespace LORBEREX.Utility
{
    public class SaveOldUserMotor : SaveSingleObject
    {
        // motor
        private XmlNode xmlMotor;

        public SaveOldUserMotor(string _label, string _description, XmlNode motor)
            : base(_label, _description, new List<MC_Object>(), true)
        {
            // motor
            xmlMotor = motor;

            string mDir = Config.userMotorsPath;
            if (!Directory.Exists(mDir))
            {
                // CreateDirectory also creates any missing parent folders under the user profile.
                Directory.CreateDirectory(mDir);
            }
        }

        protected override string rootTag
        {
            get { return "motor"; }
        }

        protected override string destinationDir
        {
            get { return ""; }
        }

        protected override void saveDescription()
        {
            elementXML.SetAttribute("description", description);
            elementXML.SetAttribute("img", "");

            elementXML.SetAttribute("id", "");  // special case

            // Aggiungo campo label, per non sovrascrivere ID elemento
            // e nuovo attributo per verificare che non sia una presentazione di serie
            elementXML.SetAttribute("label", label);
            elementXML.SetAttribute("byuser", "true");
        }

        /// <summary>
        /// This override and saveFeatures are empty, so no application or feature data is added for
        /// a user motor.
        /// </summary>
        protected override void saveApplicationSupported()
        {
        }

        protected override void saveFeatures()
        {
        }

        protected override void saveSystem()
        {
            // MOTOR

            // system type
            XmlElement systemXml = doc.CreateElement("system");
            systemXml.SetAttribute("type", "motor 1");

            // ImportNode deep-copies the node into doc, which AppendChild needs when the node
            // comes from another document; board_name is then set to the label on the copy,
            // leaving the caller's node unchanged.
            XmlNode xmlMotorX = doc.ImportNode(xmlMotor, true);
            XmlNode xmlMotorBoardName = xmlMotorX.SelectSingleNode("board_name");
            if (xmlMotorBoardName != null) {
                xmlMotorBoardName.InnerText = label;
            } 
            systemXml.AppendChild(xmlMotorX);
            elementXML.AppendChild(systemXml);
        }
    }
}
