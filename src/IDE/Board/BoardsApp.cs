/*
 * Builds the in-memory catalog of applications, boards, kits and motors from the system and
 * application XML elements passed in. Construction parses applications first, then inverter, power
 * and control boards, then kits. Each board is linked into every listed application that accepts
 * it, and kits look up their power and control parts in the boards dictionary filled earlier.
 * Non-custom control and inverter boards are then registered with CheckControlBoard by label and
 * file path. Motors are not loaded at construction: addMotors rebuilds the motors dictionary on
 * demand from a copy of the motors node plus the user motor files. Three small Features classes
 * format motor values for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LORBEREX.Utility;

namespace LORBEREX.IDE.Board
{
    public class Board_Application
    {
        private XmlElement _xmlSystem;
        /// <summary>
        /// Set from the boards child of the system element; stays null when there is none, and the
        /// xmlBoard getter then supplies a substitute.
        /// </summary>
        private XmlNode _xmlBoards;
        private XmlElement _xmlApps;
        private XmlDocument xmlDoc = new XmlDocument();

        // qui carico tutti i motori dal file xml
        public Dictionary<string, Motor> motors = new Dictionary<string, Motor>();
        public Dictionary<string, ST_Board> boards = new Dictionary<string, ST_Board>();
        public Dictionary<string, MC_ApplicationType> apps = new Dictionary<string, MC_ApplicationType>();

        /// <summary>
        /// Falls back to an empty, detached boards element, so the add*Boards methods find no nodes
        /// instead of dereferencing null.
        /// </summary>
        private XmlNode xmlBoard
        {
            get
            {
                if (this._xmlBoards == null)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    this._xmlBoards = xmlDoc.CreateElement("boards");
                }
                return this._xmlBoards;
            }
        }

        /// <summary>
        /// Falls back to an empty systems element, so kits and motors lookups return null instead
        /// of failing.
        /// </summary>
        private XmlNode xmlSystem
        {
            get
            {
                if (this._xmlSystem == null)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    this._xmlSystem = xmlDoc.CreateElement("systems"); ;
                }
                return this._xmlSystem;
            }
        }

        /// <summary>
        /// Falls back to an empty applications element, so addApplications parses nothing.
        /// </summary>
        private XmlNode xmlApps
        {
            get
            {
                if (this._xmlApps == null)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    this._xmlApps = xmlDoc.CreateElement("applications"); ;
                }
                return this._xmlApps;
            }
        }

        /// <summary>
        /// s is the system element whose boards, kits and motors children are read, and a is the
        /// applications element. If s is null, xmlSystem yields an empty element, so no boards
        /// section is found.
        /// </summary>
        public Board_Application(XmlElement s, XmlElement a)
        {
            this._xmlSystem = s;
            this._xmlBoards = xmlSystem.SelectSingleNode("boards");
            this._xmlApps = a;
            createDictionaryBoards_Applications();
        }
        /// <summary>
        /// Every backing node is null, so each getter supplies an empty element and all
        /// dictionaries stay empty.
        /// </summary>
        public Board_Application()
        {
            this._xmlSystem = null;
            this._xmlBoards = null;
            this._xmlApps = null;
            createDictionaryBoards_Applications();
        }

        /// <summary>
        /// The order matters. Applications must exist before boards call addBoard_in_Apps, which
        /// ignores ids not yet in apps. Power and control boards must also be in boards before
        /// addKit looks them up.
        /// </summary>
        private void createDictionaryBoards_Applications()
        {
            addApplications();
            addInverterBoards();
            addPowerBoards();
            addControlBoards();
            addKit();
            // Registers the file path of each non-custom, non-empty control board under its label.
            boards.Values.Where(el => el is ST_ControlBoard && !el.isCustom && !el.isEmpty).ToList()
                .ForEach(b =>
                {
                    LORBEREX.Utility.CheckControlBoard.add_control_filePath(b.LabelBoard, b.filePath);
                });

            // Inverter boards are registered under their control label together with a combined
            // name; a power label P and a control label C give P_C.
            boards.Values.Where(el => el is ST_InverterBoard && !el.isCustom && !el.isEmpty).Cast<ST_InverterBoard>().ToList()
                .ForEach(b => {
                    LORBEREX.Utility.CheckControlBoard.add_control_filePath(b.getControlLabel, b.filePath, string.Format("{0}_{1}", b.getPowerLabel, b.getControlLabel));
                });

        }

        /// <summary>
        /// A kit is created only when its single part names both a power and a control board, or
        /// its dual part names two power boards and a control board, all already in boards. The as
        /// casts make an id that belongs to a board of another type count as missing.
        /// </summary>
        private void addKit()
        {
            XmlNode xmlkits = xmlSystem.SelectSingleNode("kits");

            if (xmlkits == null)
                return;

            foreach (XmlNode el in xmlkits.SelectNodes("kit"))
            {
                ST_Board board = null;

                XmlNode s = el.SelectSingleNode("single");

                ST_PowerBoard singlePower = null;
                ST_ControlBoard singleControl = null;

                if (s != null)
                {
                    string p = XMLTools.getString(s, "power", "");
                    if (boards.ContainsKey(p))
                        singlePower = boards[p] as ST_PowerBoard;
                    string c = XMLTools.getString(s, "control", "");
                    if (boards.ContainsKey(c))
                        singleControl = boards[c] as ST_ControlBoard;
                }

                ST_PowerBoard dualPower1 = null;
                ST_PowerBoard dualPower2 = null;
                ST_ControlBoard dualControl = null;

                s = el.SelectSingleNode("dual");
                if (s != null)
                {
                    string p = XMLTools.getString(s, "power1", "");
                    if (boards.ContainsKey(p))
                        dualPower1 = boards[p] as ST_PowerBoard;
                    p = XMLTools.getString(s, "power2", "");
                    if (boards.ContainsKey(p))
                        dualPower2 = boards[p] as ST_PowerBoard;
                    string c = XMLTools.getString(s, "control", "");
                    if (boards.ContainsKey(c))
                        dualControl = boards[c] as ST_ControlBoard;
                }

                if ((singlePower != null && singleControl != null) || (dualPower1 != null && dualPower2 != null && dualControl != null))
                {
                    board = new ST_KitBoard(el, singlePower, singleControl, dualPower1,  dualPower2, dualControl);
                    // Kits without an id are dropped; a kit whose id repeats an earlier board
                    // replaces it in boards.
                    if (board != null && !string.IsNullOrEmpty(board.id))
                    {
                        boards[board.id] = board;
                        // Application lists are read only for the configurations the kit can
                        // build, judged by whether the first single or dual power board was found.
                        if (singlePower != null)
                            addBoard_in_Apps(board, true, el.SelectSingleNode("applications/single"));
                        if (dualPower1 != null)
                            addBoard_in_Apps(board, false, el.SelectSingleNode("applications/dual"));
                    }
                }
            }
        }

        /// <summary>
        /// Imports every file in the user motors folder whose root has byuser set to true, tagging
        /// it with a filepath attribute that holds its path. Exceptions while setting the attribute
        /// or importing the node are swallowed, and that file is skipped.
        /// </summary>
        private void addUserMotors(XmlNode xmlMotors) {
            foreach(var f in  System.IO.Directory.GetFiles(Config.userMotorsPath))
            {
                XmlElement xmlMotor = XMLTools.loadXMLFile(f, "motor").DocumentElement;
                if(XMLTools.getAttrib(xmlMotor, "byuser", false))
                {
                    try
                    {
                        xmlMotor.SetAttribute("filepath", f);
                        xmlMotors.AppendChild(xmlMotors.OwnerDocument.ImportNode(xmlMotor, true));
                    }
                    catch
                    {
                    }
                }
            }
        }

        public void addMotors()
        {
            // Each call clears the dictionary and refills it, so it can be called again after user
            // motor files change.
            this.motors.Clear();
            // A clone is used so the user motors appended below never end up in the system
            // document.
            XmlNode xmlmotors = xmlSystem.SelectSingleNode("motors") == null ? null : xmlSystem.SelectSingleNode("motors").Clone();

            if (xmlmotors == null)
                return;

            addUserMotors(xmlmotors);
            int i = 0;
            foreach (XmlNode el in xmlmotors.SelectNodes("motor"))
            {
                Motor motor = null;
                // Entries without a system/motor child are skipped.
                XmlNode s = el.SelectSingleNode("system/motor");
                XmlNode mp = el.SelectSingleNode("Mp");

                if (s != null)
                {
                    motor = new Motor(XMLTools.getAttrib(el, "id", ""), 
                                        XMLTools.getAttrib(el, "label", ""),
                                        XMLTools.getAttrib(el, "description", ""), 
                                        s, mp, XMLTools.getAttrib(el, "img", ""), XMLTools.getAttrib(el, "byuser", false));
                    if(motor != null)
                    {
                        motor.filePath = XMLTools.getAttrib(el, "filepath", "");
                        // User motors and motors with no id get generated keys numbered in load
                        // order, so two such motors become user_motor_0 and user_motor_1. Other
                        // motors are keyed by id, and a later duplicate replaces the earlier one.
                        var id = motor.byUser || String.IsNullOrEmpty(motor.id) ? "user_motor_"+ (i++) : motor.id;
                        this.motors[id] = motor;
                    }
                }
            }
        }

        /// <summary>
        /// Each inverter board may offer a single configuration (motor 1 and common systems) and a
        /// dual one (motor 1, motor 2 and common); a board with neither is skipped.
        /// </summary>
        private void addInverterBoards()
        {
            XmlNode board = xmlBoard.SelectSingleNode("inverter");
            if (board == null)
                return;
            foreach (XmlNode el in board.SelectNodes("board"))
            {
                ST_InverterBoard invBoard = null;
                SingleSystem signleSys = null;
                DualSystem dualSys = null;

                XmlNode s = el.SelectSingleNode("single");
                if (s != null)
                {
                    XmlNode ss = s.SelectSingleNode("system[@type='motor 1']");
                    XmlNode sc = s.SelectSingleNode("system[@type='common']");
                    if (ss != null && sc != null)
                    {
                        signleSys = new SingleSystem(ss.SelectSingleNode("power_stage"), sc.SelectSingleNode("control_stage"));
                    }
                }

                s = el.SelectSingleNode("dual");
                if (s != null)
                {
                    XmlNode s1 = s.SelectSingleNode("system[@type='motor 1']");    //motor 1
                    XmlNode s2 = s.SelectSingleNode("system[@type='motor 2']");    //motor 2
                    XmlNode sc = s.SelectSingleNode("system[@type='common']");     //common
                    if (s1 != null && s2 != null && sc != null)
                    {
                        dualSys = new DualSystem(s1.SelectSingleNode("power_stage"), s2.SelectSingleNode("power_stage"), sc.SelectSingleNode("control_stage"));
                    }
                }

                if (signleSys != null || dualSys != null)
                {
                    invBoard = new ST_InverterBoard(el, signleSys, dualSys);
                    if (invBoard != null && !string.IsNullOrEmpty(invBoard.id))
                    {
                        // Stored first, then linked to the applications listed for each
                        // configuration it supports.
                        boards[invBoard.id] = invBoard;
                        if (signleSys != null)
                            addBoard_in_Apps(invBoard, true, el.SelectSingleNode("applications/single"));
                        if (dualSys != null)
                            addBoard_in_Apps(invBoard, false, el.SelectSingleNode("applications/dual"));
                    }
                }
            }
        }

        /// <summary>
        /// Accepts only applications that support the requested configuration, so a single-system
        /// board listed under a dual-only application is ignored.
        /// </summary>
        private void addBoard_in_Apps(ST_Board b, bool isSingleSystem, XmlNode xmlNode)
        {
            Func<MC_ApplicationType, bool> isOK = (app)=> 
                        isSingleSystem ? app.forSingleSystem : app.forDualSystem;
            _addBoard_in_Apps(b, isOK, xmlNode);
        }

        /// <summary>
        /// Accepts every listed application regardless of single or dual support; used for power
        /// boards, whose XML has no single or dual split.
        /// </summary>
        private void addBoard_in_Apps(ST_Board b, XmlNode xmlNode)
        {
            Func<MC_ApplicationType, bool> isOK = (app) =>
                        true;
            _addBoard_in_Apps(b, isOK, xmlNode);
        }

        private void _addBoard_in_Apps(ST_Board b, Func<MC_ApplicationType, bool> isOK, XmlNode xmlNode)
        {
            if (xmlNode != null)
                foreach (XmlNode xs in xmlNode.SelectNodes("application"))
                {
                    // Lowercased because application ids are stored lowercased. Names not found in
                    // apps, or rejected by isOK, are ignored.
                    String id = xs.InnerText.ToLower();
                    if (apps.ContainsKey(id) && isOK(apps[id]))
                        apps[id].addBoard(b);
                }
        }

        /// <summary>
        /// Control boards need only the common system's control stage for each configuration. The
        /// connection_interface attribute is parsed into a combined interface value.
        /// </summary>
        private void addControlBoards()
        {
            XmlNode board = xmlBoard.SelectSingleNode("control");
            if (board == null)
                return;
            foreach (XmlNode el in board.SelectNodes("board"))
            {
                ST_Board controlBoard = null;
                ControlSystem signleSys = null;
                ControlSystem dualSys = null;

                XmlNode s = el.SelectSingleNode("single");
                if (s != null)
                {
                    XmlNode sc = s.SelectSingleNode("system[@type='common']");
                    if (sc != null)
                    {
                        signleSys = new ControlSystem(sc.SelectSingleNode("control_stage"));
                    }
                }

                s = el.SelectSingleNode("dual");
                if (s != null)
                {
                    XmlNode sc = s.SelectSingleNode("system[@type='common']");     //common
                    if (sc != null)
                    {
                        dualSys = new ControlSystem(sc.SelectSingleNode("control_stage"));
                    }
                }

                if (signleSys != null || dualSys != null)
                {
                    controlBoard = new ST_ControlBoard(el, signleSys, dualSys,
                        connectionInterface(XMLTools.getAttrib(el, "connection_interface", "")));
                    if (controlBoard != null && !string.IsNullOrEmpty(controlBoard.id))
                    {
                        boards[controlBoard.id] = controlBoard;
                        if (signleSys != null)
                            addBoard_in_Apps(controlBoard, true, el.SelectSingleNode("applications/single"));
                        if (dualSys != null)
                            addBoard_in_Apps(controlBoard, false, el.SelectSingleNode("applications/dual"));
                    }
                }
            }
        }

        /// <summary>
        /// Maps one interface name case-insensitively. Shield and morpho are synonyms, and any
        /// unrecognised name, including the empty string, falls back to MC_CONNECTOR.
        /// </summary>
        private C_Interface _connectionInterface(string ci)
        {
            C_Interface a = C_Interface.MC_CONNECTOR;
            switch (ci.ToLower())
            {
                case "all":
                    a = C_Interface.ALL;
                    break;
                case "shield":
                case "morpho":
                    a = C_Interface.MORPHO;
                    break;
                case "mc_connector":
                    a = C_Interface.MC_CONNECTOR;
                    break;
            }
            return a;
        }

        private C_Interface connectionInterface(string ci)
        {
            // Splits on commas, trims each part, maps it and ORs the results, starting from NONE.
            // For example, "morpho, all" gives MORPHO | ALL, while a missing attribute reads as
            // "", which maps to MC_CONNECTOR.
            return ci.Split(',').Select(val => val.Trim()).Select(val => _connectionInterface(val)).Aggregate(C_Interface.NONE, (a, b) => a | b);                
        }


        /// <summary>
        /// Power boards need a system child; its power stage is wrapped in a PowerSystem, and the
        /// board is linked to every listed application.
        /// </summary>
        private void addPowerBoards()
        {
            XmlNode board = xmlBoard.SelectSingleNode("power");
            if (board == null)
                return;
            foreach (XmlNode el in board.SelectNodes("board"))
            {
                ST_Board powBoard = null;
                XmlNode s = el.SelectSingleNode("system");
                if (s != null)
                { 
                    powBoard = new ST_PowerBoard(el, 
                        new PowerSystem(s.SelectSingleNode("power_stage")), 
                        connectionInterface(XMLTools.getAttrib(el, "connection_interface", "")));
                    if (powBoard != null && !string.IsNullOrEmpty(powBoard.id))
                    {
                        boards[powBoard.id] = powBoard;

                        addBoard_in_Apps(powBoard, el.SelectSingleNode("applications"));
                    }
                }
            }
        }


        /// <summary>
        /// An application is kept only if it has a non-empty id and at least one valid
        /// configuration. A valid single configuration has a motor 1 drive_management node; a valid
        /// dual one has both motor 1 and motor 2 drive_management nodes.
        /// </summary>
        private void addApplications()
        {
            foreach (XmlNode el in xmlApps.SelectNodes("application"))
            {
                DriveSystem dsSingle = null;
                DualDriveSystem dsDual = null;
                XmlNode s = el.SelectSingleNode("single");
                if (s != null)
                {
                    XmlNode drive = s.SelectSingleNode("system[@type='motor 1']/drive_management");
                    if (drive != null)
                        dsSingle = new DriveSystem(drive);
                }
                s = el.SelectSingleNode("dual");
                if (s != null)
                {
                    XmlNode d1 = s.SelectSingleNode("system[@type='motor 1']/drive_management");
                    XmlNode d2 = s.SelectSingleNode("system[@type='motor 2']/drive_management");
                    if (d1 != null && d2 != null)
                        dsDual = new DualDriveSystem(d1, d2);
                }
                if (dsSingle != null || dsDual != null)
                {
                    MC_ApplicationType a = new MC_ApplicationType(XMLTools.getAttrib(el, "id", ""), XMLTools.getAttrib(el, "label", ""), dsSingle, dsDual);
                    if (!string.IsNullOrEmpty(a.id))
                        apps[a.id] = a;
                }
            }
        }
    }

    /// <summary>
    /// Shows the numeric value attribute of a motor variable, rounded to digit decimal places and
    /// followed by its unit; a missing attribute reads as 0. For example, 3.14159 with digit 2 and
    /// unit V reads "3.14 V".
    /// </summary>
    class MotorDoubleValueFeatures : Features
    {
        double value;
        string unit;

        public MotorDoubleValueFeatures(string _name, XmlNode nodeMotorVar, int digit, string _unit = "")
        {
            name = _name;
            value = System.Math.Round( XMLTools.getAttrib(nodeMotorVar, "value", 0.0), digit);
            unit = _unit;
        }

        public override string description
        {
            get
            {
                // With an empty unit, the text ends in a trailing space.
                return string.Format("{0} {1}", value, unit);
            }
        }
    }

    /// <summary>
    /// Integer counterpart of MotorDoubleValueFeatures, with no rounding.
    /// </summary>
    class MotorIntValueFeatures : Features
    {
        int value;
        string unit;

        public MotorIntValueFeatures(string _name, XmlNode nodeMotorVar, string _unit = "")
        {
            name = _name;
            value = XMLTools.getAttrib(nodeMotorVar, "value", 0);
            unit = _unit;
        }

        public override string description
        {
            get
            {
                return string.Format("{0} {1}", value, unit);
            }
        }
    }

    /// <summary>
    /// Returns the given text unchanged as its description.
    /// </summary>
    class MotorStringFeatures : Features
    {
        string des;
        public MotorStringFeatures(string _name, string _des)
        {
            name = _name;
            des = _des;
        }

        public override string description
        {
            get
            {
                return des;
            }
        }
    }

}
