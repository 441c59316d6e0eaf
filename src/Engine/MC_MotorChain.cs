/*
 * Groups the four stages of one chain (M, PS, DM, CS) and derives values that need more than one
 * stage. Calculate reads current-sensing parameters from PS and the supply voltage from CS to set
 * the maximum readable current, which CurrentFuncInt uses for scaling. MMICalculate gathers timing
 * from CS, PS and DM, runs the native MMI calculation and keeps the latest and previous result.
 * Params_Lookup searches one stage, or all four in order when none is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORBEREX.IDE;

namespace LORBEREX.Engine
{
    public class MC_MotorChain
    {
        public MC_Object M;
        public MC_Object PS;
        public MC_Object DM;
        public MC_Object CS;

        MC_Project _theProject = null;
        eCurrentReadingTopology mCurrentReadingTopology;
        double mMaxReadbleCurrent;
        int mMMIValue;
        int mMMIValuePrevious;
        bool mMMIValueChanged;
        /// <summary>
        /// 1000 matches no eResult value, so the first MMICalculateEx always sees a changed result.
        /// </summary>
        uint mMMIResult = 1000;
        uint mMMIResultPrevious = 1000;

        /* number of control stage in MCWB chain M,PS,DM,CS */
        public int Number
        {
            get
            {
                // The project is taken from the first non-null stage in M, PS, DM, CS order. The
                // result is this chain's index in that project's MC_Chains, or -1 when every stage
                // is null, the project is unset or the chain is not listed.
                int num = -1;
                MC_Object check = M;
                if (check == null)
                    check = PS;
                if (check == null)
                    check = DM;
                if (check == null)
                    check = CS;
                if ((check != null) && (check.theMC_Project != null))
                    num = check.theMC_Project.MC_Chains.IndexOf(this);

                return num;
            }
        }

        /* number of motor from 1 up to 2 */
        public int MotorNum
        {
            get
            {
                int num = Number;
                if (num == 0 || num == 1)
                    return num + 1;
                return -1;
            }
        }

        public int MMIValue
        {
            get { return mMMIValue; }
        }

        public double MaxReadbleCurrent
        {
            get { return mMaxReadbleCurrent; }
        }

        /// <summary>
        /// Scales a current to the signed 16-bit range. With mMaxReadbleCurrent 10.0, a value of
        /// 5.0 gives 163835 / 10 = 16383.5.
        /// </summary>
        double CurrentFunc(double value)
        { 
            // calculated the max current at the AN input side instead of the amp output
            // 32767 Vs 32768, to compare with the max_readable_current that take count of the
            // minus condition (-32767)
            return (value * 32767.0) / mMaxReadbleCurrent;
        }

        public int CurrentFuncInt(double value)
        {
            // Truncation moves toward zero, so 16383.5 gives 16383. mMaxReadbleCurrent must
            // already be nonzero from an earlier Calculate; with zero the quotient is infinite or
            // NaN, and Convert.ToInt32 throws OverflowException.
            return Convert.ToInt32(Math.Truncate(CurrentFunc(value)));
        }
        public void Calculate(MC_Var sender, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.DataValue)
        {
            // Only data-value changes trigger a recalculation; otherwise the cached topology and
            // maximum current keep their last values.
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                mCurrentReadingTopology = (eCurrentReadingTopology)PS.Params_Lookup("Current reading topology").ToInt();
                double amp_network_gain = Math.Abs(PS.Params_Lookup("Amplifying network gain").ToDouble());
                double shunt_value = PS.Params_Lookup("Shunt resistor(s) value").ToDouble();
                double ics_gain = Math.Abs(PS.Params_Lookup("ICS gain").ToDouble());

                // CS must be an MC_ControlStage. The as cast gives null otherwise, and reading the
                // supply voltage then throws.
                mMaxReadbleCurrent = MC_Tools.MaxReadableCurrent(mCurrentReadingTopology, (CS as MC_ControlStage).mcu_new.supplyVoltage, amp_network_gain, shunt_value, ics_gain);
            }
        }

        public MC_MMI_Wrapper.eResult MMICalculate()
        {
            uint adc_convsampletime = 0;

            int n = 1; //by common
            string partial_motor_label = "";
            int number_of_motor = 0;

            int v_add = 0;
            uint t_rise = 0;

            /* Multi Dual format */
            if (theProject.Type == MC_Project.eType.DUAL)
            {
                // In a dual project the chain at index 1 is motor 2 and every other chain is motor
                // 1. The label prefix, such as "M2 - ", selects that motor's control-stage
                // parameters.
                number_of_motor = ((this == theProject.MC_Chains[1]) ? 2 : 1);
                partial_motor_label = "M" + number_of_motor.ToString() + " - ";
            }

            MC_Var var;
            var = CS.Params_Lookup(partial_motor_label + "AI - PCF - PGA");
            bool isInternalPGA = (var != null) ? var.Enable && var.ToBoolean() : false;

            // The sampling time setting is divided by 10 and truncated, so 15 gives n = 1. For
            // one-shunt on the isF302 or isF0 MCUs, n then becomes 2n + 13, here 15, and v_add
            // adds a fixed 3.
            n = (int) (CS.Params_Lookup(partial_motor_label + "AI - PCF - Sens - Setting - Sampling Time").ToDouble() / 10.0);
            v_add = 3;

            if (((CS as MC_ControlStage).mcu_new.isF302 || (CS as MC_ControlStage).mcu_new.isF0 ) && PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.ONE_SHUNT)
            {
                n = (2 * n) + 13;
            }

            // The sampling time is 1000 / frequency_value times the cycle count. With
            // frequency_value 14.0 and n + v_add = 18, 1000 / 14 * 18 = 1285.7, which
            // Convert.ToUInt32 rounds to 1286. With no table match, the empty row's 12.0 is used.
            adc_convsampletime = Convert.ToUInt32(1000.0 / MC_MMI_Wrapper.ADCParameters((CS as MC_ControlStage).mcu_new, isInternalPGA).frequency_value * (n + v_add));

			t_rise = Convert.ToUInt32(isInternalPGA ? CS.Params_Lookup(partial_motor_label + "AI - PCF - Sens - OPAMP - Setting - Trise").ToInt() : PS.Params_Lookup("Trise").ToInt());

            return MMICalculateEx(adc_convsampletime, t_rise);
        }

        /// <summary>
        /// The argument is ignored. A call with no argument binds to the parameterless overload, so
        /// this one is reached only with an explicit value and does not call itself.
        /// </summary>
        public MC_MMI_Wrapper.eResult MMICalculate(int legacy = 0)
        {
            return MMICalculate();
        }

        private MC_MMI_Wrapper.eResult MMICalculateEx(uint adc_convsamplingtime, uint t_rise)
        {
            MC_MMI_Wrapper.eResult ret = MC_MMI_Wrapper.eResult.ERR;

            int curr_reading_topology = PS.Params_Lookup("Current reading topology").ToInt();
            MC_MMI_Wrapper.MMICalc_Data txData = new MC_MMI_Wrapper.MMICalc_Data();

            // Defaults are loaded first so that fields not set below keep the library's values.
            // The return value is not checked, so an unknown topology leaves those fields at zero.
            MC_MMI_Wrapper.Default((eCurrentReadingTopology)curr_reading_topology, ref txData);

            txData.ADConverterSamplingTime = adc_convsamplingtime;

            /* ClockFreq must be converted from MHz in Hz = * 1000000 */
            txData.ClockFreq = Convert.ToUInt32((CS as MC_ControlStage).mcu_new.GetCPUFrequency * 1000000);

            /* In the dual boards with 6 output signals the Dead time in the Control stage properties panel is always set to the maximum value.
             * If the DT is inserted by the hardware then the real DT value must be used in the calculation.
             */
            txData.DeadTime = PS.Params_Lookup("x Driver complemented from high side").ToBoolean() ? Convert.ToUInt32(PS.Params_Lookup("x Driver HW inserted dead time").ToInt()) : Convert.ToUInt32(DM.Params_Lookup("Dead time").ToInt());

            txData.PWMFrequency = Convert.ToUInt32(DM.Params_Lookup("PWM frequency").ToInt());
            txData.TNoise = Convert.ToUInt32(PS.Params_Lookup("Tnoise").ToInt());
            txData.TRise = t_rise;

            ret = MC_MMI_Wrapper.Calculate((eCurrentReadingTopology)curr_reading_topology, ref txData);

            // Current values move to previous before the new pair is stored, so mMMIValueChanged
            // compares only against the last call; a difference in either the value or the result
            // code counts as a change.
            mMMIResultPrevious = mMMIResult;
            mMMIResult = (uint)ret;
            mMMIValuePrevious = mMMIValue;
            mMMIValue = txData.MMIValue;

            mMMIValueChanged = (mMMIValue != mMMIValuePrevious || !(mMMIResult == mMMIResultPrevious));

            return ret;
        }

        //-------------------------------------------------------------------
        public MC_MotorChain(List<MC_Object> obj_list, int m, int ps, int dm, int cs, MC_Project parent = null)
        {
            M = obj_list[m];
            PS = obj_list[ps];
            DM = obj_list[dm];
            CS = obj_list[cs];
            _theProject = parent;
        }
        public MC_Project theProject
        {
            get
            {
                if (_theProject == null && M != null)
                    _theProject = M.theMC_Project;
                return _theProject;
            }
        }
        public MC_Object GetObject(string type)
        {
            MC_Object obj = null;
            if (type == "M") obj = M;
            if (type == "PS") obj = PS;
            if (type == "DM") obj = DM;
            if (type == "CS") obj = CS;
            return obj;
        }
        public MC_Object GetObject(MC_Object.eType obj)
        {
            MC_Object obj_ret = null;
            switch (obj)
            {
                case MC_Object.eType.M: obj_ret = M; break;
                case MC_Object.eType.PS: obj_ret = PS; break;
                case MC_Object.eType.DM: obj_ret = DM; break;
                case MC_Object.eType.CS: obj_ret = CS; break;
            }
            return obj_ret;
        }
        public bool IsMember(MC_Object obj)
        {
            bool ret = false;

            if (!ret && M != null) ret |= M.Equals(obj);
            if (!ret && PS != null) ret |= PS.Equals(obj);
            if (!ret && DM != null) ret |= DM.Equals(obj);
            if (!ret && CS != null) ret |= CS.Equals(obj);

            return ret;
        }

        //-------------------------------------------------------------------

        private MC_Var _Params_Lookup(MC_Object obj, int id, string name, bool mode, bool exception = false)
        {
            MC_Var ret = null;
            try
            {
                // When a stage is given, the inner lookup is asked to throw on a miss. That miss
                // is caught and reported through MainForm.ExcInfo even when exception is false.
                if (obj != null)
                {
                    ret = obj.Params_Lookup(id, name, mode, true);
                }
                else
                {
                    // With no stage given, M, PS, DM and CS are searched in that order and the
                    // first hit wins. A null stage throws, which is caught and reported and ends
                    // the search.
                    ret = M.Params_Lookup(id, name, mode, false);
                    if (ret == null) ret = PS.Params_Lookup(id, name, mode, false);
                    if (ret == null) ret = DM.Params_Lookup(id, name, mode, false);
                    if (ret == null) ret = CS.Params_Lookup(id, name, mode, false);
                }
            }
            catch (Exception exc)
            {
                MainForm.ExcInfo(exc);
            }
            if (ret == null && exception)
                throw new Exception("Looukp failed! var (" +
                    ((obj != null) ? "object: " + obj.Name + "," : "object: any," ) + " " +
                    ((id != -1) ? "id: " + id.ToString() + "," : "") + " " +
                    ((name != "") ? "name: " + name + "," : "") + " " +
                    "mode: " + mode.ToString() +
                    ") not found");
            return ret;
        }
        public MC_Var Params_Lookup(MC_Reference reference, bool mode = true, bool exception = false)
        {
            if (reference == null)
                return null;
            return Params_Lookup(reference.ObjType, -1, reference.VarName, mode, exception);
       }
        public MC_Var Params_Lookup(MC_Object.eType type, int id, string name = "", bool mode = true, bool exception = false)
        {
            MC_Object obj = null;
            // Type nd means search every stage. When the requested stage is null and exception is
            // false, obj stays null and the search widens to all four stages.
            if (type != MC_Object.eType.nd)
            {
                obj = GetObject(type);
                if (obj == null && exception)
                    throw new Exception("Looukp failed! object type not defined");
            }

            return _Params_Lookup(obj, id, name, mode, exception);
        }
    }
}
