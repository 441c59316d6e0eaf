/*
 * Each generate call builds a fresh XmlDocument holding root, project, properties and then
 * systems. Each stage node is deep-imported, given its uid and library name, and appended to its
 * system. The control stage always goes into a separate "common" system added last. The dual
 * subclass changes only the type text and the layout of the motor systems; the properties, stage
 * import and common system are shared. Because doc is replaced on each generate, elements from
 * getProperties and getSystems belong to the document that generate returns.
 */
using System.IO;
using System.Xml;
using LORBEREX.Engine.Libraries;
using LORBEREX.Utility;

namespace LORBEREX.IDE.Board
{
    /// <summary>
    /// Builds a single-drive project document, in the layout CLoadSave reads, from the motor, power,
    /// control and drive nodes picked in the catalogue. The nodes are imported, so the catalogue is
    /// left untouched.
    /// </summary>
    public class SingleProjectGenerationFromBoard : IProjectGenerationFromBoard
    {
        /// <summary>
        /// Creates every element; replaced at the start of generate.
        /// </summary>
        protected XmlDocument doc = new XmlDocument();
        protected string libraryVersion;
        protected string kitName;

        /// <summary>
        /// These catalogue nodes are only read. Imported copies go into the output.
        /// </summary>
        private XmlNode motor;
        private XmlNode power;
        private XmlNode control;
        private XmlNode drive;

        public SingleProjectGenerationFromBoard(string libVersion, XmlNode xmlMotor, XmlNode xmlPower, XmlNode xmlControl, XmlNode xmlDrive, string kit)
        {
            libraryVersion = libVersion;
            kitName = kit;
            motor = xmlMotor;
            power = xmlPower;
            control = xmlControl;
            drive = xmlDrive;
        }

        /// <summary>
        /// Written as properties/type; the dual generator overrides it.
        /// </summary>
        protected virtual string type
        {
            get { return "SINGLE"; }
        }

        public XmlDocument generate(string filename, string version, bool isDataChangedFromMP)
        {
            // A new document on each call, so a second generate does not add to the first. Nodes
            // created on an older document could not be appended to this one.
            doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ZaltaNix");
            XmlElement project = doc.CreateElement("project");

            XmlElement properties = getProperties(filename, version);
            // XmlConvert writes "true" or "false". The element follows the other property
            // children.
            appendText(properties, "data_changed_from_mp", XmlConvert.ToString(isDataChangedFromMP));
            project.AppendChild(properties);
            project.AppendChild(getSystems());

            root.AppendChild(project);
            doc.AppendChild(root);
            return doc;
        }

        /// <summary>
        /// Version, section, type and output setting as MC_Project.save writes them; the project
        /// name is the file name without extension. The library version and the kit, if any, are
        /// recorded too.
        /// </summary>
        public XmlElement getProperties(string filename, string version)
        {
            XmlElement properties = doc.CreateElement("properties");
            properties.SetAttribute("version", "2.0");

            XmlElement ver = doc.CreateElement("version");
            ver.SetAttribute("value", Utils.getVersionStr(version));
            properties.AppendChild(ver);

            appendText(properties, "section", "PMSM");
            appendText(properties, "type", type);
            appendText(properties, "example_prj", XmlConvert.ToString(false));
            appendText(properties, "library_version", libraryVersion);
            // A null or empty kit writes no kit element.
            if (!string.IsNullOrEmpty(kitName))
                appendText(properties, "kit", kitName);

            XmlElement output = doc.CreateElement("output_setting");
            output.SetAttribute("version", "1.0");
            // For example, "C:\proj\drive.prj" gives "drive".
            appendText(output, "project_name", Path.GetFileNameWithoutExtension(filename));
            properties.AppendChild(output);

            return properties;
        }

        public virtual XmlElement getSystems()
        {
            XmlElement systems = doc.CreateElement("systems");

            // Single layout: system "motor 1" holds M, PS and DM, followed by the common system
            // with CS.
            XmlElement system = createSystem(systems, "motor 1");
            appendStage(system, motor, "M");
            appendStage(system, power, "PS");
            appendStage(system, drive, "DM");

            appendCommon(systems);
            return systems;
        }

        protected XmlElement createSystem(XmlElement systems, string systemType)
        {
            XmlElement system = doc.CreateElement("system");
            system.SetAttribute("type", systemType);
            systems.AppendChild(system);
            return system;
        }

        protected void appendCommon(XmlElement systems)
        {
            appendStage(createSystem(systems, "common"), control, "CS");
        }

        /// <summary>
        /// Imports the stage node under the uid and name the library gives that object. A board
        /// stage with no original_board_name gets its board_name, so the project remembers the
        /// board it came from.
        /// </summary>
        protected void appendStage(XmlElement system, XmlNode stage, string uid)
        {
            // The deep import copies the node into doc and leaves the catalogue node unchanged.
            XmlNode node = doc.ImportNode(stage, true);
            setText(node, "uid", uid);
            // The name comes from the library table for this uid, so the uid must be one the table
            // holds.
            setText(node, "name", MC_Library.objectName[uid]);
            // getString gets "" as the fallback. If original_board_name is absent or empty, it
            // takes board_name, and may end up as an empty element when board_name is also absent.
            if (string.IsNullOrEmpty(XMLTools.getString(node, "original_board_name", "")))
                setText(node, "original_board_name", XMLTools.getString(node, "board_name", ""));
            system.AppendChild(node);
        }

        private void setText(XmlNode node, string tag, string text)
        {
            // Only the first direct child with this tag is updated. If there is none, a new one is
            // appended at the end of the node.
            XmlNode child = node.SelectSingleNode(tag);
            if (child == null)
                child = node.AppendChild(doc.CreateElement(tag));
            child.InnerText = text;
        }

        protected void appendText(XmlElement parent, string tag, string text)
        {
            // Unlike setText, this always adds a new child, even if one with the same tag already
            // exists.
            XmlElement el = doc.CreateElement(tag);
            el.InnerText = text;
            parent.AppendChild(el);
        }
    }

    /// <summary>
    /// The dual-drive project: one system per motor and the shared control stage.
    /// </summary>
    public class DualProjectGenerationFromBoard : SingleProjectGenerationFromBoard
    {
        /// <summary>
        /// Kept separately because the overridden getSystems uses these. The base fields receive
        /// the "_1" nodes but are not used for the motor systems here.
        /// </summary>
        private XmlNode motor_1;
        private XmlNode motor_2;
        private XmlNode power_1;
        private XmlNode power_2;
        private XmlNode drive_1;
        private XmlNode drive_2;

        public DualProjectGenerationFromBoard(string libVersion,
                                              XmlNode xmlMotor_1, XmlNode xmlMotor_2,
                                              XmlNode xmlPower_1, XmlNode xmlPower_2,
                                              XmlNode xmlControl,
                                              XmlNode xmlDrive_1, XmlNode xmlDrive_2,
                                              string kit)
            : base(libVersion, xmlMotor_1, xmlPower_1, xmlControl, xmlDrive_1, kit)
        {
            motor_1 = xmlMotor_1;
            motor_2 = xmlMotor_2;
            power_1 = xmlPower_1;
            power_2 = xmlPower_2;
            drive_1 = xmlDrive_1;
            drive_2 = xmlDrive_2;
        }

        protected override string type
        {
            get { return "DUAL"; }
        }

        public override XmlElement getSystems()
        {
            XmlElement systems = doc.CreateElement("systems");

            // Dual layout: "motor 1" holds M1, PS1 and DM1, and "motor 2" holds M2, PS2 and DM2.
            // The shared CS stage comes last.
            XmlElement system = createSystem(systems, "motor 1");
            appendStage(system, motor_1, "M1");
            appendStage(system, power_1, "PS1");
            appendStage(system, drive_1, "DM1");

            system = createSystem(systems, "motor 2");
            appendStage(system, motor_2, "M2");
            appendStage(system, power_2, "PS2");
            appendStage(system, drive_2, "DM2");

            appendCommon(systems);
            return systems;
        }
    }
}
