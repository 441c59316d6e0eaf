/*
 * Extends the control stage with four owned sub-objects (a joystick LCD, a start/stop button,
 * serial communication and an MCU) and handles their setup, XML saving and access. initNewObject
 * constructs them and subscribes to the MCU change event. createNewObject then gathers them into
 * newObjects and binds each one to this stage, so initNewObject must run first. When the MCU
 * changes, the new part number and current-sensing topology go to the freeRTOS member of the PMSM
 * data model.
 */
using System;
using System.Collections.Generic;
using LORBEREX;
using LORBEREX.Utility;
using System.Security;
using System.Xml;
using LORBEREX.Engine.Common;
using System.Xml.Schema;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {  
        public MC_PinManager.MC_Func[] MC_Funcs = new MC_PinManager.MC_Func[0];

        //=================================================================//
        //   EXTENSION TO MC_ControlStage CLASS WITH THE PINS FUNCTIONS    //
        //=================================================================//
       
        private Joystick_LCD joystick_lcd;
        private SerialCommunication serial_communication;
        private Start_StopButton start_stop_btn;
        private MCU _mcu;

        private bool PinReset_HardRequired
        {//Function done with Get & Set
            // Reading clears the flag, so it works as a one-shot request: with the initial value
            // true, the first read returns true and every later read returns false until the
            // setter raises it again.
            get
            {
                bool value = mPinReset_HardRequired;
                mPinReset_HardRequired = false;
                return value;
            }
            set { mPinReset_HardRequired = value; }
        }

        private bool mPinReset_HardRequired = true;

        //---------------------------------------------------------------------//

        private double[] LastOffsetCalculated = new double[] { -1 };
        
        //------------------------------------------------------------------------------------------------------------------------------------------//

        public MC_CS_PMSM_RALTEVEL_Single() : base() { }
        public MC_CS_PMSM_RALTEVEL_Single(string uid, string name) : base(uid, name) 
        {
            // Only this two-argument constructor registers the M1 board info and calls
            // PinFunctionCreate; the parameterless constructor does neither here.
            control_board_info["M1"] = new Control_board_info();
            PinFunctionCreate();
        }

        public override void initNewObject()
        {
            joystick_lcd = new Joystick_LCD();
            start_stop_btn = new Start_StopButton(1);
            serial_communication = new SerialCommunication();
            _mcu = new MCU();
            _mcu.MCU_Changed += MCU_Changed;

            base.initNewObject();
        }

        /// <summary>
        /// The Current reading topology parameter is cast to MC_List, and its selected tag is
        /// turned into an eCurrentReadingTopology and then a sensing string; if DM is not an
        /// MC_DM_PMSM, the as cast gives null and the call throws.
        /// </summary>
        private void MCU_Changed(object sender, EventArgs e)
        {
            (DM as MC_DM_PMSM).freeRTOS.on_mcu_changed(mcu_new.pn,
                LORBEREX.Utility.Utils.current_sensing_str
                ((eCurrentReadingTopology)((MC_List)(object)PS.Params_Lookup("Current reading topology", false)).SelectedTag));
        }

        public override void createNewObject()
        {
            newObjects = new List<Base_Compatibility>() { 
                joystick_lcd, start_stop_btn, serial_communication, _mcu
            };
            // Var_Changed becomes each object's change callback; if initNewObject has not run, the
            // list holds nulls and initVars throws NullReferenceException.
            newObjects.ForEach(obj => obj.initVars(this, Var_Changed));
            // Made read-only right after binding, so this CH1 motor setting cannot be edited.
            serial_communication._unidirectional_CH1_motor.ReadOnly = true;
        }

        public override void saveAfterSystem(XmlElement objectsXML, XmlDocument doc, string system_xPath)
        {
            joystick_lcd.save(objectsXML, doc, system_xPath);
            start_stop_btn.save(objectsXML, doc, system_xPath);
            serial_communication.save(objectsXML, doc, system_xPath);
            _mcu.save(objectsXML, doc, system_xPath);
        }

        public override void saveBoard(XmlElement objectXML, XmlDocument doc)
        {
            XmlNode xb = objectXML.SelectSingleNode("control_stage");
            // Boards without a control_stage node are skipped, so none of the four objects writes
            // its control settings.
            if (xb == null) return;
            joystick_lcd.saveControl(xb, doc);
            start_stop_btn.saveControl(xb, doc);
            serial_communication.saveControl(xb, doc);
            _mcu.saveControl(xb, doc);
        }

        public override SerialCommunication serialCommunication { get { return serial_communication; } }

        public override Start_StopButton startStopBtn { get { return start_stop_btn; } }

        public override Joystick_LCD lcd { get { return joystick_lcd; } }

        public override MCU mcu_new
        {
            get
            {
                // Falls back to MCU.empty so callers never get null, even before initNewObject has
                // run.
                if (_mcu != null) return _mcu;
                else return MCU.empty;
            }
        }
        //=========================//
        //=== END OF ADD ON CODE ==//
        //=========================//
    }
}
