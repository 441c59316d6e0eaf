/*
 * Runs a two-motor PMSM control stage: the constructor sets up board info for M1 and M2 and the
 * pin functions, initNewObject builds the drawing blocks and hooks MCU changes, createNewObject
 * binds those blocks to this stage, and saveAfterSystem writes them out. The static helpers
 * convert names between the "M1 - Name" form and plain names, or swap them to the other motor. The
 * two motor chains are read on demand from the project's first two chains.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;
using LORBEREX.IDE;
using LORBEREX.Engine.Common;


namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        //*******Drawing Block Members**********
        Joystick_LCD joystick_lcd;
        SerialCommunication serial_communication;
        Start_StopButton start_stop_btn;

        MCU _mcu;
        bool _isMotor2;

        //Property PinReset_HardRequired allow to get and reset the PinReset_HardRequired Field at the same time.
        bool mPinReset_HardRequired = true;
        /// <summary>
        /// Reading clears the flag: the first get returns true, later gets return false until the
        /// setter stores a new value.
        /// </summary>
        bool PinReset_HardRequired { get { bool x = mPinReset_HardRequired; mPinReset_HardRequired = false; return x; } set { mPinReset_HardRequired = value; } }

        public MC_PinManager.MC_Func[] MC_Funcs = new MC_PinManager.MC_Func[] { }; 
        double[] LastOffsetCalculated = new double[] { -1, -1 };
        static int MotorFromName(string name)
        {
            int res = 0;
            try
            {
                // The pattern is not anchored, but the digit is always taken from index 1, so "M2
                // - Speed" gives 2; if the match is elsewhere, the conversion can throw, which is
                // reported and leaves 0.
                if (Regex.IsMatch(name, "M[0-2]"))
                {
                    res = Convert.ToInt32(name.Substring(1, 1));
                }
            }
            catch (Exception e) { MainForm.ExcInfo(e); }
            return res;
        }
        static string SimpleName(string name)
        {
            string res = name;
            if (Regex.IsMatch(res, "M[0-2] - "))
            {
                // Drops the five-character prefix, so "M1 - Speed" becomes "Speed".
                res = name.Substring(5);
            }
            return res;
        }
        static string RefName(int motor, string name)
        {
            // A name holding "Mx" gets the motor number substituted, so (2, "Mx Speed") gives "M2
            // Speed"; any other name is prefixed instead, giving "M2 - Speed".
            return name.IndexOf("Mx") != -1? name.Replace("Mx", "M" + motor) :CompleteName(motor, name);
        }
        static string CompleteName(int motor, string name)
        {
            return "M"+motor+" - "+ name;
        }
        static bool CompareNameRef(int motor, string name)
        {
            bool res = false;
            // True only when the name carries a motor prefix and its digit equals a motor number
            // between 0 and 2.
            if(Regex.IsMatch(name, "M[0-2] - ") && motor >=0 && motor <=2)
            {
                res = (Convert.ToInt32(name.Substring(1, 1)) == motor);
            }
            return res;
        }
        static int MotorDifferent(int motor)
        {
            // Every value other than 1, including 0 and 2, maps to 1.
            return motor == 1 ? 2 : 1;
        }
        static string MotorCrossName(string name)
        {
            int motor = MotorFromName(name);
            string res = name;
            // Only motor 1 and motor 2 names are swapped, so "M1 - Speed" becomes "M2 - Speed";
            // names for motor 0 or without a prefix come back unchanged.
            if (motor == 1 || motor == 2)
            {
                res = CompleteName(MotorDifferent(motor), SimpleName(res));
            }
            return res;
        }
        public MC_CS_PMSM_RALTEVEL_Dual() { }
        public MC_CS_PMSM_RALTEVEL_Dual(string uid, string name) : 
            base(uid, name)
        { 
            control_board_info["M1"] = new Control_board_info();
            control_board_info["M2"] = new Control_board_info();

            PinFunctionCreate();
        }

        public override void initNewObject()
        {
            joystick_lcd = new Joystick_LCD();
            start_stop_btn = new Start_StopButton(2);
            serial_communication = new SerialCommunication();
            _mcu = new MCU();
            // Subscribed before base.initNewObject runs, as in the single stage.
            _mcu.MCU_Changed += MCU_Changed;
            base.initNewObject();
        }

        /// <summary>
        /// Passes the new MCU part number and each motor's current-reading topology text to that
        /// motor's RTOS setup. A motor without chain is skipped.
        /// </summary>
        private void MCU_Changed(object sender, EventArgs e)
        {
            foreach (MC_MotorChain chain in new MC_MotorChain[] { M1Chain, M2Chain })
            {
                if (chain == null) continue;
                (chain.DM as MC_DM_PMSM).freeRTOS.on_mcu_changed(mcu_new.pn,
                    LORBEREX.Utility.Utils.current_sensing_str
                    ((eCurrentReadingTopology)((MC_List)(object)chain.PS.Params_Lookup("Current reading topology", false)).SelectedTag));
            }
        }
        public override void createNewObject()
        {
            newObjects = new List<Base_Compatibility> { joystick_lcd, start_stop_btn, serial_communication, _mcu };
            // Each block gets this stage and Var_Changed as its change callback.
            newObjects.ForEach(obj => obj.initVars(this, Var_Changed));
            // Set after initVars, so the flag is applied once the serial block has been
            // initialised.
            serial_communication._unidirectional_CH1_motor.ReadOnly = true;
        }
        public override void saveAfterSystem(XmlElement objectsXML, XmlDocument doc, string system_xPath)
        {
            joystick_lcd.save(objectsXML, doc, system_xPath);
            start_stop_btn.save(objectsXML, doc, system_xPath);
            serial_communication.save(objectsXML, doc, system_xPath);
            _mcu.save(objectsXML, doc, system_xPath);
        }

        public override SerialCommunication serialCommunication { get { return serial_communication; } }
        public override Start_StopButton startStopBtn { get { return start_stop_btn; } }
        public override Joystick_LCD lcd { get { return joystick_lcd; } }

        /// <summary>
        /// Before initNewObject has run, callers get MCU.empty rather than null.
        /// </summary>
        public override MCU mcu_new { get { return (_mcu!=null) ? _mcu : MCU.empty; } }
        /// <summary>
        /// An exception, such as the project holding no chain at this index, is reported and gives
        /// null.
        /// </summary>
        public MC_MotorChain M1Chain { get { try { return theMC_Project != null ? theMC_Project.MC_Chains[0] : null;  } catch (Exception e) {MainForm.ExcInfo(e);} return null; } }
        public MC_MotorChain M2Chain { get { try { return theMC_Project != null ? theMC_Project.MC_Chains[1] : null;  } catch(Exception e)  {MainForm.ExcInfo(e);} return null; } }
        /// <summary>
        /// Code that expects a single chain always gets motor 1's chain.
        /// </summary>
        public override MC_MotorChain Chain { get { return M1Chain; } }
    }
}
