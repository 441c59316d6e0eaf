/*
 * Builds a project XmlDocument from command-line choices. Each name is mapped to an id through
 * cli_systems.xml, then looked up in the catalogs held by BoardsUtils; boards are always searched
 * among the generic application's boards, not the chosen one's. A name that cannot be resolved
 * adds a message to the caller's error list, and an empty placeholder is used instead. generate
 * then picks the power and control stages, applies motor data to copies of the application's drive
 * nodes, and hands everything to a single or dual project generator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORBEREX.Utility;
using System.IO;
using System.Xml;

namespace LORBEREX.IDE.Board
{

    /// <summary>
    /// create a project by command line
    /// </summary>
    public class NewProjectByCLI
    {
        // errors occured during the analyzing of cli parametrs
        List<string> errString;

        /// <summary>
        /// create a new projects by the result of the CLI analyze
        /// </summary>
        /// <param name="cli"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public XmlDocument generate(WB_CommandLine.WB_CommandLine cli, List<string> err)
        {
            // The drive count is converted to int; 1 selects the single-motor path, and any other
            // value selects the dual path.
            return generate(
                Convert.ToInt32(cli.getDriveNum), 
                cli.getApplication, 
                cli.getPower_1, cli.getPower_2, cli.getControl, 
                cli.getKit, cli.getInverter, 
                cli.getMotor_1, cli.getMotor_2, 
                err);
        }

        /// <summary>
        /// generate a new project by the cli parameters
        /// </summary>
        /// <param name="numDrive"></param>
        /// <param name="appStr"></param>
        /// <param name="power_1"></param>
        /// <param name="power_2"></param>
        /// <param name="control"></param>
        /// <param name="kit"></param>
        /// <param name="inverter"></param>
        /// <param name="motor_1"></param>
        /// <param name="motor_2"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        private XmlDocument generate(int numDrive, string appStr, string power_1, string power_2, string control, string kit, string inverter, 
                                    string motor_1, string motor_2, List<string> err)
        {
            IProjectGenerationFromBoard gen; 

            XmlNode drivePower, control_label;
            string brdName = "";
            // Stored in the field so that appendError in the lookup helpers writes into the
            // caller's list.
            errString = err;
            bool isDataChangedFromMP = false;

            ST_InverterBoard iBrd = getInverter(inverter, numDrive);
            MC_ApplicationType app = getApp(appStr);
            ST_KitBoard kBrd = getKit(kit, numDrive);
            Motor mot = getMotor(motor_1);

            // An inverter board that was found wins; otherwise a found kit is used, otherwise
            // separate power and control boards. The inverter and kit lookups above run
            // regardless, so each unresolved non-empty name is still reported.
            if (numDrive == 1)
            {
                if (!iBrd.isEmpty)
                {
                    // Cloned, so the nodes handed to the Utils calls and the generator are copies
                    // rather than the catalog's own nodes.
                    drivePower = iBrd.single.xmlPower.Clone();
                    control_label = iBrd.single.xmlControl;
                }
                else if (!kBrd.isEmpty)
                {
                    brdName = kBrd.LabelBoard;
                    drivePower = kBrd.single_power1.xmlPower.Clone();
                    control_label = kBrd.single_control.singleControl.xmlControl;
                    // The kit's default motor is used only when no motor name was given; a name
                    // that is given but unknown keeps the empty motor.
                    if (string.IsNullOrEmpty(motor_1))
                        mot = getMotor_ID(kBrd.defaultMotor1);
                }
                else
                {
                    drivePower = getPower(power_1).xmlPower.Clone();
                    control_label = getControl(control, numDrive).singleControl.xmlControl;
                }

                // Drive settings come from the chosen application's single configuration and are
                // copied before motor and board values are applied.
                XmlNode drivePhysics = app.single.xmlDrive.Clone();

                // Motor data is applied before board values adjust the drive, and the returned
                // flag is later passed to gen.generate.
                isDataChangedFromMP = Utils.changeDataFromMP(mot, drivePhysics, drivePower, errString);
                Utils.adjustDriveFromBoardValues(drivePhysics, drivePower);
                // Set to true only when the chosen inverter has that one specific id.
                Utils.setTrickEscBoard_newPrj(iBrd.id == "STEVAL-ESC001V1");
                
                gen = new SingleProjectGenerationFromBoard(
                    Utils.libraryUsed(numDrive).version,
                    mot.xmlMotor, drivePower, control_label, drivePhysics,
                    brdName);
            }
            else
            {
                XmlNode drivePower_2;
                // Both second-motor lookups run up front, so their errors are reported whichever
                // branch follows.
                Motor mot2 = getMotor(motor_2);
                ST_PowerBoard p2 = getPower(power_2);

                if (!iBrd.isEmpty)
                {
                    drivePower = iBrd.dual.xmlPower_1.Clone();
                    control_label = iBrd.dual.xmlControl;
                    // An inverter with mcConnector set takes its second power stage from the
                    // power_2 board instead of its own dual data.
                    drivePower_2 = iBrd.mcConnector ? p2.xmlPower.Clone() : iBrd.dual.xmlPower_2.Clone();
                }
                else if(!kBrd.isEmpty)
                {
                    brdName = kBrd.LabelBoard;
                    drivePower = kBrd.dual_power1.xmlPower.Clone();
                    drivePower_2 = kBrd.dual_power2.xmlPower.Clone();
                    control_label = kBrd.dual_control.dualControl.xmlControl;
                    if (string.IsNullOrEmpty(motor_1))
                        mot = getMotor_ID(kBrd.defaultMotor1);
                    if (string.IsNullOrEmpty(motor_2))
                        mot2 = getMotor_ID(kBrd.defaultMotor2);
                }
                else
                {
                    drivePower = getPower(power_1).xmlPower.Clone();
                    drivePower_2 = getPower(power_2).xmlPower.Clone();
                    control_label = getControl(control, numDrive).dualControl.xmlControl;
                }

                XmlNode drivePhysics = app.dual.drive_motor_1.Clone();
                XmlNode drivePhysics_2 = app.dual.drive_motor_2.Clone();

                isDataChangedFromMP = Utils.changeDataFromMP(mot, drivePhysics, drivePower, errString);
                // ORed so the flag is set if either call returns true.
                isDataChangedFromMP |= Utils.changeDataFromMP(mot2, drivePhysics_2, drivePower_2, errString);
                Utils.adjustDriveFromBoardValues(drivePhysics, drivePower);
                Utils.adjustDriveFromBoardValues(drivePhysics_2, drivePower_2);

                gen = new DualProjectGenerationFromBoard(
                    Utils.libraryUsed(numDrive).version,
                    mot.xmlMotor, mot2.xmlMotor, 
                    drivePower, drivePower_2,
                    control_label, drivePhysics, drivePhysics_2,
                    brdName);
            }

            // Utils.fileName_Generation receives empty strings for all three of its parts.
            return gen.generate(
                Utils.fileName_Generation("", "", ""),
                Config.mc_versionStr, 
                isDataChangedFromMP) ;
        }

        XmlElement _xml;

        /// <summary>
        /// Loads cli_systems.xml from the executable's assets folder on first use and caches the
        /// root. A document without a root, or a failed load, leaves an empty systems element, so
        /// later lookups find nothing and no reload is tried.
        /// </summary>
        private XmlElement xml
        {
            get
            {
                try
                {

                    XmlDocument xmlDoc = new XmlDocument();
                    if (_xml == null)
                    {
                        xmlDoc.Load(System.IO.Path.Combine(Config.executablePath, "assets/xml/cli_systems.xml"));
                        _xml = xmlDoc.DocumentElement == null ? xmlDoc.CreateElement("systems") : xmlDoc.DocumentElement;
                    }
                }
                catch (Exception)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    _xml = xmlDoc.CreateElement("systems");
                }

                return _xml;
            }
        }

        private string get_ID(string what, string name)
        {
            // For example, get_ID("power", "P1") reads the id attribute of power/item[@name='P1'],
            // defaulting to an empty string.
            return XMLTools.getAttrib(xml.SelectSingleNode(string.Format("{0}/item[@name='{1}']",what, name)), "id", "");
        }
        
        private Motor getMotor(string name)
        {
            string id = get_ID("motor", name);
            // Takes the first motor whose id matches; if there is none, emptyMotor is returned,
            // and an error is recorded only when a name was given.
            Motor m = LORBEREX.Utility.BoardsUtils.motors.Where(el=>el.id == id).FirstOrDefault();
            appendError(m, name, "Motor");
            if (m != null)
                return m;
            return Motor.emptyMotor;
        }

        private Motor getMotor_ID(string id)
        {
            // Looks up by catalog id directly, as used for kit default motors, and records no
            // error.
            Motor m = LORBEREX.Utility.BoardsUtils.motors.Where(el => el.id == id).FirstOrDefault();
            if (m != null)
                return m;
            return Motor.emptyMotor;
        }


        private ST_PowerBoard getPower(string name)
        {
            string id = get_ID("power", name);
            // Searches the generic application's power boards across all interfaces.
            ST_Board b = getAppGeneric().power_boards(C_Interface.ALL).Where(el => el.Key == id).Select(el => el.Value).FirstOrDefault();
            appendError(b, name, "Power board");
            if (b != null)
                return b as ST_PowerBoard;
            return ST_PowerBoard.emptyPowerBoard;
        }

        private ST_ControlBoard getControl(string name, int numDrive)
        {
            string id = get_ID("control", name);
            // Control boards are filtered by configuration (numDrive 1 means single) and across
            // all interfaces.
            ST_Board b = getAppGeneric().control_boards(numDrive == 1, C_Interface.ALL).Where(el => el.Key == id).Select(el => el.Value).FirstOrDefault();
            appendError(b, name, "Control board");
            if (b != null)
                return b as ST_ControlBoard;
            return ST_ControlBoard.emptyControlBoard;
        }

        private ST_InverterBoard getInverter(string name, int numDrive)
        {
            string id = get_ID("inverter", name);
            // Inverter boards are filtered by configuration from the generic application's list.
            ST_Board b = getAppGeneric().inverter_boards(numDrive == 1).Where(el => el.Key == id).Select(el => el.Value).FirstOrDefault();
            appendError(b, name, "Inverter board");
            if (b != null)
                return b as ST_InverterBoard;
            return ST_InverterBoard.emptyInverterBoard;
        }

        private ST_KitBoard getKit(string name, int numDrive)
        {
            string id = get_ID("kit", name);
            // Kits are filtered by configuration from the generic application's list.
            ST_Board b = getAppGeneric().kits_boards(numDrive == 1).Where(el => el.Key == id).Select(el => el.Value).FirstOrDefault();
            appendError(b, name, "Kit board");
            if (b != null)
                return b as ST_KitBoard;
            return ST_KitBoard.emptyKitBoard;
        }

        private void appendError(object element, string whatElement, string typeElement)
        {
            // Reports only when a name was given, so a blank name falls back to the empty element
            // silently. A missing motor named M yields "M not found. An 'EMPTY' Motor has been
            // used ".
            if (element == null && !string.IsNullOrEmpty(whatElement))
                errString.Add(string.Format("{0} not found. An 'EMPTY' {1} has been used ", whatElement, typeElement));
        }

        private MC_ApplicationType getApp(string name)
        {
            string id = get_ID("application", name);
            // Applications are searched in the full catalog, not through the generic application.
            MC_ApplicationType m = LORBEREX.Utility.BoardsUtils.apps.Where(el => el.id == id).FirstOrDefault();
            appendError(m, name, "application type");
            if (m != null)
                return m;
            return MC_ApplicationType.emptyApp;
        }

        private static MC_ApplicationType getAppGeneric()
        {
            // Supplies the board lists for every board lookup above. If no generic application
            // exists, emptyApp yields empty lists, so every named board is reported missing.
            MC_ApplicationType m = LORBEREX.Utility.BoardsUtils.apps.Where(el => el.id == "generic").FirstOrDefault();
            if (m != null)
                return m;
            return MC_ApplicationType.emptyApp;
        }
    }
}
