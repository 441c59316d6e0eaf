/*
 * Control-stage object of type CS whose virtual members return empty placeholders (serial
 * communication, start/stop button, LCD, MCU, filter, board info, isControlBoard false) for
 * derived classes to override. It persists code_id and use_different_SDK_MCU, and owns a
 * PinManager. Pin handling runs in order: Pins_Reset optionally clears the pins, Pins_Generate
 * raises PinManager_Generated so subscribers fill the list and then hooks every pin's
 * SelectedPinChanged, and Pins_Check runs PinManager.Check and reports the outcome through
 * PinManager_Checked. Any pin selection change raises the inherited Changed event.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using System.Windows.Forms;

using System.Drawing.Design; //Editor

using LORBEREX.Utility;
using LORBEREX.Engine.Common;

namespace LORBEREX.Engine
{
    public class MC_ControlStage : MC_Object
    {
        /// <summary>
        /// Read by load with a default of false when the XML lacks it.
        /// </summary>
        public bool use_different_SDK_MCU = false;


        public MC_ControlStage() { }
        public MC_ControlStage(string uid, string name)
            : base(uid, name)
        {
            // Starts at 0, the same default load uses when code_id is absent.
            code_id = 0;
        }
        public virtual SerialCommunication serialCommunication { get { return SerialCommunication.empty; } }
        public virtual Start_StopButton startStopBtn { get { return Start_StopButton.empty; } }
        public virtual Joystick_LCD lcd { get { return Joystick_LCD.empty; } }
        public virtual MCU mcu_new { get { return MCU.empty; } } // the mcu of the current selected version

        public int code_id { get; set; }

        public virtual Func<List<string>> fn_Filter { get { return () => { return new List<string>(); }; } }

        /// <summary>
        /// True when the stage did not come from a named board; otherwise true when the MCU part
        /// number differs from the board's MCU or isControlBoard is false. In this class
        /// isControlBoard is false, so the result stays true unless a subclass overrides it.
        /// </summary>
        public bool notOriginalCtrlBoard
        {
            get
            {
                bool notOriginalBoard = !fromBoard;

                if (!notOriginalBoard)
                {
                    if (mcu_new.pn != BoardsUtils.getMCUInBoard(original_board_name) || !isControlBoard)
                        notOriginalBoard = true;
                }
                return notOriginalBoard;
            }
        }
        
        public Dictionary<string, Control_board_info> control_board_info = new Dictionary<string, Control_board_info>();
        public virtual Dictionary<string, List<KeyValuePair<string, string>>> get_board_info(int crt, string motor = "M1")
        {
            return new Dictionary<string, List<KeyValuePair<string, string>>>();
        }

        public virtual bool isControlBoard
        {
            get
            {
                return false;
            }
        }

        public bool fromBoard
        {
            get
            {
                // A non-empty board name other than "custom" in any letter case, so "Custom" or ""
                // gives false.
                return !string.IsNullOrEmpty(original_board_name) && original_board_name.ToLower().CompareTo("custom") != 0;
            }
        }

        public virtual string get_mcu_superSet
        {
            // Superset part number looked up from the current MCU's wb_id.
            get { return MCUs_info_utils.getPN_superSet(mcu_new.wb_id); }
        }


        /// <summary>
        /// Builds a detached "CS" element in a new document holding the variables and each
        /// newObject's controls, so two stages can be compared without touching a saved document.
        /// </summary>
        public XmlElement saveForCompare()
        {
            XmlDocument doc = new XmlDocument();
            
            XmlElement node = doc.CreateElement("CS");

            _saveVars(doc, node);

            newObjects.ForEach(el => el.saveControl(node, doc));
            
            return node;
        }

        #region XML serialization management
        public override void load(XmlNode node)
        {
            base.load(node);

            // Missing entries fall back to 0 and false.
            code_id = XMLTools.getInt(node, "code_id", 0);
            use_different_SDK_MCU = XMLTools.getBool(node, "use_different_SDK_MCU", false);
        }

        public override XmlElement save(XmlDocument doc)
        {
            // The code_id child is appended before _save adds the remaining content.
            XmlElement node = doc.CreateElement("control_stage");
            node.SetAttribute("version", "4.0");
            XmlElement id = doc.CreateElement("code_id");
            id.InnerText = XmlConvert.ToString(code_id);
            node.AppendChild(id);

            return _save(doc, node);
        }
        #endregion


        //#################### COMMON SECTION

        #region pins
        //######################################################################################################
        //      NEW PIN MANAGEMENT
        //######################################################################################################

        public MC_PinManager PinManager = new MC_PinManager();

        public delegate void MC_PinManager_Checked(MC_PinManager sender, bool res, int conflict_type_a, int conflict_type_b);
        public MC_PinManager_Checked PinManager_Checked;

        public delegate void MC_PinManager_Generated(MC_PinManager sender);
        public MC_PinManager_Generated PinManager_Generated;

        public virtual void Pins_Reset(bool pin_delete_before = false, bool log = false)
        {
            // Clearing first lets the generator rebuild the list from nothing instead of adding to
            // old pins.
            if (pin_delete_before)
                PinManager.Pins.Clear();

            Pins_Generate();
            // The error report is discarded; only the PinManager_Checked notification carries the
            // outcome.
            string s; Pins_Check(out s, log);
        }
        public virtual void Pins_Generate()
        {
            if (PinManager_Generated != null)
                PinManager_Generated(PinManager);

            // Subscribing after the generator runs includes the pins it just created.
            foreach (MC_Pin mc_pin in PinManager.Pins)
                mc_pin.SelectedPinChanged += new MC_Pin.SelectedPinChangedEvent(Pins_SelectedPinChanged);
        }

        public virtual bool Pins_Check(bool log = true, bool generation = false)
        {
            string notUsed;
            return Pins_Check(out notUsed, log, generation);
        }

        public virtual bool Pins_Check(out string error_report, bool log = true, bool generation = false)
        {
            bool res = PinManager.Check(out error_report, log, generation);

            // Conflict types are read after Check, so handlers see the values from this run.
            if (PinManager_Checked != null)
                PinManager_Checked(PinManager, res, PinManager.ConflictTypeA, PinManager.ConflictTypeB);

            return res;
        }

        public virtual void Pins_SelectedPinChanged(MC_Pin pin, string value)
        {
            // The pin and value are ignored; any selection change just marks the stage as changed.
            if (Changed != null)
                Changed(this);
        }

        #endregion

        #region CustomBoard
        public virtual string getBoardNameForCube
        {
            get
            {
                if (notOriginalCtrlBoard)
                    return "custom".ToUpper();

                return original_board_name;
            }
        }
        #endregion

        public override eType Type
        {
            get { return eType.CS; }
        }
        public override string TypeStr
        {
            get { return "CS"; }
        }

    }
}
