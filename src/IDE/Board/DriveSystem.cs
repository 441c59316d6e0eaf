/*
 * Wraps the drive_management XML for one motor, and pairs two such wrappers for a dual-motor
 * setup.
 */
using System.Xml;

namespace LORBEREX.IDE.Board 
{
    public class DriveSystem : XML_Parameters
    {
        public DriveSystem() : base("drive_management")
        {  }
        public DriveSystem(XmlNode d) : base("drive_management", d)
        {   }

        public XmlNode xmlDrive
        {
            get { return xmlparameter; }
        }

        /// <summary>
        /// Placeholder named "Drive Management", with "DM" as uid, type and handler_name.
        /// </summary>
        override public XmlNode createEmptyElement(XmlDocument doc)
        {
            return _createEmptyElement(doc, 
                                        base.createEmptyElement(doc),
                                        "Drive Management",
                                        "DM",
                                        "DM");
        }
    }

    /// <summary>
    /// Holds one drive wrapper per motor; the parameterless constructor gives both of them
    /// placeholder elements.
    /// </summary>
    public class DualDriveSystem
    {
        private DriveSystem _drive_motor_1;
        private DriveSystem _drive_motor_2;

        public DualDriveSystem()
        {
            _drive_motor_1 = new DriveSystem();
            _drive_motor_2 = new DriveSystem();
        }
        public DualDriveSystem(XmlNode d1, XmlNode d2)
        {
            _drive_motor_1 = new DriveSystem(d1);
            _drive_motor_2 = new DriveSystem(d2);
        }

        /// <summary>
        /// A wrapper built with no node creates its placeholder on first read, so this getter never
        /// returns null.
        /// </summary>
        public XmlNode drive_motor_2
        {
            get { return _drive_motor_2.xmlDrive; }
        }

        public XmlNode drive_motor_1
        {
            get { return _drive_motor_1.xmlDrive; }
        }
    }
}
