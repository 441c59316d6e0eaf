/*
 * Configuration checks for a motor-control chain, each an MC_Check subclass whose
 * _ValidateDelegate reads parameters from the chain's DM, M, PS and CS objects and returns an
 * eResult. Every check starts from OK when always is set and NONE otherwise, and on a violation
 * switches to the check's configured severity, taken from mResult or caller.Result. Some build one
 * message and call Notify at the end whenever the result is not NONE, so a pass is also reported
 * in always mode; others notify only inside each failing branch. The PFC checks return NONE early
 * when the MCU family does not match, and most of them also when PFC is unused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace LORBEREX.Engine.Checks.Check_V4x
{
    //***************************************************

    public class MC_Check_FOC_FREQ : MC_Check
    {
        public MC_Check_FOC_FREQ(int id, eResult res)
            : base(id, res)
        {
        }

        /// <summary>
        /// Derives the FOC loop rate as PWM frequency divided by the torque &amp; flux execution
        /// rate and flags anything below 2 kHz; the link always points at the execution rate,
        /// because that is the value the message asks the user to change.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = always ? eResult.OK : eResult.NONE;


            // The division is done in double and Convert.ToInt32 rounds to the nearest integer,
            // e.g. 16000 Hz / 2 = 8000 Hz passes while 16000 Hz / 10 = 1600 Hz fails; an execution
            // rate of 0 gives an infinite quotient, on which Convert.ToInt32 throws an
            // OverflowException.
            int freqFOC = Convert.ToInt32(chain.DM.Params_Lookup("PWM frequency").ToDouble() /
                        chain.DM.Params_Lookup("Torque&Flux - Execution rate").ToInt());
            string msg = "Foc Frequency checking";
            if (freqFOC < 2000)
            {
                msg = "Foc Frequency cannot be less than 2 kHz, please change the 'Execution rate' ";
                res = mResult;
            }
            // In always mode res is already OK here, so a passing configuration is also reported,
            // with the default 'checking' message.
            if (res != eResult.NONE)
            {
                MC_Reference varRef = new MC_Reference(chain.Number, MC_Object.eType.DM, "Torque&Flux - Execution rate");
                Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
            }

            return res;
        }
    }
    //*************************************************************

    /// <summary>
    /// Checks that the selected speed sensors are supported by the motor and the microcontroller
    /// </summary>
    public class MC_Check_SpeedSensor : MC_Check
    {
        public MC_Check_SpeedSensor(int id, eResult res)
            : base(id, res)
        {
        }

        /// <summary>
        /// Validates the main and auxiliary speed sensor choices against the motor's Hall and
        /// encoder flags and, for the HFI+Observer choice, also against motor structure, MCU family
        /// and threshold ordering. Each failing test raises its own notification, so one run can
        /// report several problems, and res holds the caller's severity once any test fails.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = always ? eResult.OK : eResult.NONE;

            MC_Reference varMainRef = new MC_Reference(chain.Number, MC_Object.eType.DM, "Main - Sensor selection"); ;

            MC_Reference varAuxRef = new MC_Reference(chain.Number, MC_Object.eType.DM, "Aux - Sensor selection");

            bool hallsSup = chain.M.Params_Lookup("Hall sensors").ToBoolean();
            bool encoSup = chain.M.Params_Lookup("Quadrature encoder").ToBoolean();
            
            int main_speed_sensor = chain.DM.Params_Lookup("Main - Sensor selection").ToInt();

            // With the auxiliary sensor disabled the value -1 is used, which matches none of the
            // sensor codes tested below, so no aux test can fire.
            int aux_speed_sensor = chain.DM.Params_Lookup("Aux - Enable auxiliary sensor").ToBoolean() ?
                chain.DM.Params_Lookup("Aux - Sensor selection").ToInt() : -1;

            // Sensor codes are read as the messages state them: 3 for Hall sensors, 2 for
            // quadrature encoder and 5 for the HFI+Observer sensor-less mode.
            if (main_speed_sensor == 3 && !hallsSup)
            {
                res = caller.Result;
                Notify(caller.Result, mode, "Main speed sensor is set to the Hall Sensors, but the motor doesn't support it", MC_Link.Create(MC_Link.eType.VAR, varMainRef.ReferenceStr));

            }
            if (main_speed_sensor == 2 && !encoSup)
            {
                res = caller.Result;
                Notify(caller.Result, mode, "Main speed sensor is set to the Quadrature Encoder sensor, but the motor doesn't support it", MC_Link.Create(MC_Link.eType.VAR, varMainRef.ReferenceStr));

            }
            if (aux_speed_sensor == 3 && !hallsSup)
            {
                res = caller.Result;
                Notify(caller.Result, mode, "Aux speed sensor is set to the Hall Sensors, but the motor doesn't support it", MC_Link.Create(MC_Link.eType.VAR, varAuxRef.ReferenceStr));

            }
            if (aux_speed_sensor == 2 && !encoSup)
            {
                res = caller.Result;
                Notify(caller.Result, mode, "Aux speed sensor is set to the Quadrature Encoder sensor, but the motor doesn't support it", MC_Link.Create(MC_Link.eType.VAR, varAuxRef.ReferenceStr));

            }
            if (main_speed_sensor == 5)
            {
                bool isPMSM = chain.M.Params_Lookup("I/SM-PMSM").ToBoolean();
                if (!isPMSM)
                {
                    res = caller.Result;
                    Notify(caller.Result, mode, "Main speed sensor is set to the Sensor-less (HFI+Observer), but the motor magnetic structure isn't set to 'Internal PMSM'",
                        MC_Link.Create(MC_Link.eType.VAR, varMainRef.ReferenceStr));
                }
                // skip is true on F3 or F4 MCUs, the families the message names as supported; any
                // other family raises the notification.
                bool skip = ((chain.CS as MC_ControlStage).mcu_new.isF3 || (chain.CS as MC_ControlStage).mcu_new.isF4);
                if (!skip)
                {
                    res = caller.Result;
                    Notify(caller.Result, mode, "The 'Sensor-less (HFI+Observer)' sensor is supported on mcu family F3 or F4.",
                      MC_Link.Create(MC_Link.eType.VAR, varMainRef.ReferenceStr));
                }
                // The three speed thresholds must be strictly increasing, OBS reset < STO-HFI <
                // HFI-STO: 100, 200, 300 passes, while 200, 200, 300 fails the first test; the two
                // tests run independently and can both report.
                int val1 = 0;
                int val2 = 0;
                int val3 = 0;
                val1 = chain.DM.Params_Lookup("Main_HFI_MinSpeed_ObsReset").ToInt();
                val2 = chain.DM.Params_Lookup("Main_STO_HFI_THRESHOLD").ToInt();
                val3 = chain.DM.Params_Lookup("Main_HFI_STO_THRESHOLD").ToInt();
                if (val1 >= val2)
                {
                    res = caller.Result;
                    Notify(caller.Result, mode, "The 'Minimum reliable speed (OBS reset)' value must be less than 'STO-HFI threshold' value",
                        MC_Link.Create(MC_Link.eType.VAR, varMainRef.ReferenceStr));
                }
                if (val2 >= val3)
                {
                    res = caller.Result;
                    Notify(caller.Result, mode, "The 'STO-HFI threshold' value must be less than 'HFI-STO threshold'  value",
                        MC_Link.Create(MC_Link.eType.VAR, varMainRef.ReferenceStr));
                }
            }


            return res;
        }

    }
    //*************************************************************

    /// <summary>
    /// Checks that one shunt current sensing is not used with a low inductance motor
    /// </summary>
    public class MC_Check_MotorcompatibleCurrentSensing : MC_Check
    {
        public MC_Check_MotorcompatibleCurrentSensing(int id, eResult res)
            : base(id, res)
        {
        }

        /// <summary>
        /// Flags one-shunt sensing when the motor's nominal bus voltage divided by its smallest
        /// phase inductance exceeds 200000 A/s; other topologies skip the test, so only always mode
        /// produces a notification for them.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = always ? eResult.OK : eResult.NONE;
            String msg = "";

            eCurrentReadingTopology e = (eCurrentReadingTopology)(chain.PS.Params_Lookup("Current reading topology") as MC_List).SelectedTag;

            if (e == eCurrentReadingTopology.ONE_SHUNT)
            {
                // Internal PMSM motors use the smaller of Ld and Lq, others use Ls; the inductance
                // is read in mH and scaled to henries, e.g. 0.1 mH becomes 1e-4 H.
                double inductance_In_Henry = (chain.M.Params_Lookup("I/SM-PMSM").ToBoolean() ? Math.Min(chain.M.Params_Lookup("Ld").ToDouble(),
                    chain.M.Params_Lookup("Lq").ToDouble()) : chain.M.Params_Lookup("Ls").ToDouble()) * 1.0e-3;
                double Bus_Voltage_isVc = chain.M.Params_Lookup("Nominal DC Voltage").ToDouble();

                // Example: 24 V over 1e-4 H gives 240000 A/s and fails, while the same voltage
                // over 0.2 mH gives 120000 A/s and passes.
                if (Bus_Voltage_isVc / inductance_In_Henry > 200000.0 )
                {
                    msg = "One shunt current sensing shall not be used with this motor (low inductance).";
                                        res = mResult;
                }
                

            }

            // A pass in always mode reaches this point with an empty message.
            if (res != eResult.NONE)
            {
                MC_Reference varRef = new MC_Reference(chain.Number, MC_Object.eType.DM, "Current reading topology");
                Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
            }

            return res;
        }

    }

    /// <summary>
    /// Checks Compatibility with some microcontoller unsupported topology
    /// </summary>
    public class MC_Check_CurrentReadingTopology_Mcu : MC_Check
    {
        public MC_Check_CurrentReadingTopology_Mcu(int id, eResult res)
            : base(id, res)
        {
        }

        /// <summary>
        /// Fails only when ICS topology is selected and the MCU reports ICS as unsupported; the
        /// notification goes through the caller and links to the MCU form rather than to a
        /// variable.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = always ? eResult.OK : eResult.NONE;
            MC_ControlStage cs = chain.CS as MC_ControlStage;
            eCurrentReadingTopology e = (eCurrentReadingTopology)(chain.PS.Params_Lookup("Current reading topology") as MC_List).SelectedTag;
            bool isICSPresent = e == eCurrentReadingTopology.ICS;
            if (!cs.mcu_new.is_ICS_supported && isICSPresent)
            {
                res = caller.Result;
            }

            if (res != eResult.NONE)
            {
                caller.Notify(res, mode,
                    String.Format("{0} current sensing is not supported for {1}.", MC_Tools.CurrentSensingText(e), cs.mcu_new.pn),
                            new Form_Link(chain.Number, "mcu", ""));
            }

            return res;
        }

    }


    /// <summary>
    /// Checks that the MTPA strategy is compatible with the motor magnetic structure
    /// </summary>

    public class MC_MTPA_MotorType : MC_Check
    {
        public MC_MTPA_MotorType(int id, eResult res)
            : base(id, res)
        {

        }

        /// <summary>
        /// Applies only when the MTPA advanced feature is enabled: an internal PMSM needs Ld
        /// strictly below Lq, and any other magnetic structure fails outright regardless of its
        /// inductances.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = (always ? eResult.OK : eResult.NONE);
            String msg = "";

            bool mtpaIsEnable = (chain.DM as MC_DriveManagement).advancedFeatures.mtpa.useIt;
            bool isPMSM = chain.M.Params_Lookup("I/SM-PMSM").ToBoolean();
            double lq = chain.M.Params_Lookup("Lq").ToDouble();
            double ld = chain.M.Params_Lookup("Ld").ToDouble();

            /*
             * using MTPA strategy for PMSM, shall have Ld<Lq
             * using MTPA strategy for SM-PMSM, is NOT recommended because is difficult to provide reliable Ld/Lq values
             */
            if (mtpaIsEnable)
            {
                if (isPMSM)
                {
                    if (ld >= lq)
                    {
                        msg = "using MTPA strategy, Ld must be lower than Lq for I-PMSM";
                        res = mResult;
                    }
                }
                else
                {
                    msg = "MTPA strategy not applicable on SM-PMSM";
                    res = mResult;
                }

            }

            if (res != eResult.NONE)
            {
                Notify(res, mode, msg,
                new Var_Link(chain.Number, chain.DM.TypeStr, "AF_MTPA"));
            }

            return res;
        }

    }
    /// <summary>
    /// Checks F303 PFC OC protection value not greater than the PFC maximum power transition
    /// </summary>
    public class MC_Check_F303_PFC_OC_Protection : MC_Check
    {
        public MC_Check_F303_PFC_OC_Protection(int id, eResult res)
            : base(id, res)
        {

        }

        /// <summary>
        /// Enforces an ordered series of PFC current limits, nominal &lt; SW over-current threshold
        /// &lt; protection threshold &lt; maximum power transistor current, stopping at the first
        /// broken step so at most one notification is raised. Only F3 MCUs with PFC enabled are
        /// checked, others return NONE even in always mode, and a pass raises no notification.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = (always ? eResult.OK : eResult.NONE);
            LORBEREX.Engine.Common.PFC pfc = (chain.PS as MC_PowerStage).pfc;
            if (!(chain.CS as MC_ControlStage).mcu_new.isF3 || !pfc.useIt)
            {
                return eResult.NONE;
            }

            if (pfc.nominalCurrent.ToDouble() >= pfc.sw_overCurrentThreshold.ToDouble())
            {
                res = caller.Result;
                Notify(caller.Result, mode, String.Format(
                    "The 'PFC Nominal current' value ({0} A) is greather than PFC SW Current Limitation value ({1} A). Please check all PFC current definition",
                    pfc.nominalCurrent.ToDouble(), pfc.sw_overCurrentThreshold.ToDouble()),
                    new Var_Link(chain.Number, chain.PS.TypeStr, pfc.sw_overCurrentThreshold.Name));
            }
            else
            {
                String limitName = "'expected over current threshold' defined for protection";
                // double.MaxValue marks that neither OPAMP nor embedded hardware protection
                // supplies a threshold, so the SW-threshold comparison below cannot fail.
                double limit = double.MaxValue;
                // When both are enabled, the OPAMP expected threshold takes precedence over the
                // embedded hardware comparator threshold.
                if (pfc.useOPAMPForCurrentProtection.ToBoolean())
                {
                    limit = pfc.expectedOverCurrentThreshold.ToDouble();
                }
                else if (chain.CS.Params_Lookup("AI_PFC_OCP_Embedded_HW").ToBoolean())
                {
                    limit = chain.CS.Params_Lookup("AI_PFC_Protection_CurrentThreshold").ToDouble();
                }
                if (pfc.sw_overCurrentThreshold.ToDouble() >= limit)
                {
                    res = caller.Result;
                    Notify(caller.Result, mode, String.Format(
                        "The PFC SW Current Limitation ({0} A) is greather than {1} ({2} A). Please check all PFC current definition",
                        pfc.sw_overCurrentThreshold.ToDouble(), limitName, limit),
                        new Var_Link(chain.Number, chain.PS.TypeStr, pfc.sw_overCurrentThreshold.Name));
                }
                else
                {
                    // Without a protection threshold the SW threshold itself is compared with the
                    // transistor limit. Example: nominal 5 A, SW 8 A, OPAMP 10 A and transistor 12
                    // A pass every step; with a 10 A transistor the last step fails because 10 >=
                    // 10.
                    if (limit == double.MaxValue)
                    {
                        limit = pfc.sw_overCurrentThreshold.ToDouble();
                        limitName = "PFC SW Current Limitation";
                    }
                    if (limit >= pfc.maxPowerTransistorCurrent.ToDouble())
                    {
                        res = caller.Result;
                        Notify(caller.Result, mode, String.Format(
                            "The {0} ({1} A) is greather than 'Max. power transition current ({2} A). Please check all PFC current definition",
                            limitName, limit, pfc.maxPowerTransistorCurrent.ToDouble()),
                            new Var_Link(chain.Number, chain.PS.TypeStr, pfc.sw_overCurrentThreshold.Name));
                    }
                }
            }
            return res;
        }
    }
    /// <summary>
    /// Checks F303 PFC DAC channel with parameters in related CubeMX configuration panel
    /// </summary>
    public class MC_Check_F303_PFC_DACs : MC_Check
    {
        public MC_Check_F303_PFC_DACs(int id, eResult res)
            : base(id, res)
        {

        }

        /// <summary>
        /// Cross-checks the F303 DAC channel functions against the PFC over-current comparator
        /// settings; other MCUs return NONE. A channel counts as OCP only when it is enabled and
        /// its function value is 4.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = (always ? eResult.OK : eResult.NONE);
            if (!(chain.CS as MC_ControlStage).mcu_new.isF303)
            {
                return eResult.NONE;
            }
            MC_Var dacCh1Function = chain.CS.Params_Lookup("AO - DAC_CH1 - Function");
            MC_Var dacCh2Function = chain.CS.Params_Lookup("AO - DAC_CH2 - Function");
            MC_Reference varRef = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI_PFC_Protection_InvertingInput");
            bool dacCh1IsOcp = dacCh1Function.Enable && dacCh1Function.ToInt() == 4;
            bool dacCh2IsOcp = dacCh2Function.Enable && dacCh2Function.ToInt() == 4;
            bool anyDacIsOcp = dacCh1IsOcp | dacCh2IsOcp;
            eInputType invertingInput = (eInputType)chain.CS.Params_Lookup("AI_PFC_Protection_InvertingInput").ToInt();
            // With embedded hardware OCP, a DAC inverting input needs at least one OCP channel and
            // any other input must have none; without embedded OCP, any OCP channel is reported.
            if (chain.CS.Params_Lookup("AI_PFC_OCP_Embedded_HW").ToBoolean())
            {
                if (invertingInput == eInputType.DAC)
                {
                    if (!anyDacIsOcp)
                    {
                        res = caller.Result;
                        Notify(caller.Result, mode, "The PFC Over Current Protection is configured to DAC but No DAC channel are set to OPC_PFC",
                             MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
                    }
                }
                else if (anyDacIsOcp)
                {
                    // When both channels are set to OCP only channel 1 is named in the message.
                    int dacChannel = dacCh1IsOcp ? 1 : 2;
                    res = caller.Result;
                    Notify(caller.Result, mode, "DAC channel" + dacChannel + " is set to OCP_PFC, but the Inverting input is set to " + invertingInput,
                                 MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
                }
            }
            else if (anyDacIsOcp)
            {
                int dacChannel = dacCh1IsOcp ? 1 : 2;
                res = caller.Result;
                String protectionName = (chain.CS.Params_Lookup("AI_PFC_OCP_ExternalProtection").ToBoolean()) ? "External Protection" : "No Protection";
                Notify(caller.Result, mode, "DAC channel" + dacChannel + " is set to OCP_PFC, but the PFC Over Current Protection configuration is set to " + protectionName,
                                 MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
            }
            return res;
        }
    }

    /// <summary>
    /// Checks F303 PFC NO Protection with parameters in related CubeMX configuration panel
    /// </summary>
    public class MC_Check_F303_PFC_NoProtection : MC_Check
    {
        public MC_Check_F303_PFC_NoProtection(int id, eResult res)
            : base(id, res)
        {
        }

        /// <summary>
        /// Applies only to F303 with PFC enabled and fails when OPAMP current protection is off
        /// while the NoProtection option is selected, leaving no comparator on PFC over current;
        /// other cases return NONE even in always mode.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = (always ? eResult.OK : eResult.NONE);
            if ((chain.CS as MC_ControlStage).mcu_new.isF303 && (chain.PS as MC_PowerStage).pfc.useIt)
            {
                MC_Reference varRef = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI_PFC_OCP_NoProtection");
                bool opampProtectionOff = !(chain.PS as MC_PowerStage).pfc.useOPAMPForCurrentProtection.ToBoolean();
                if(opampProtectionOff && chain.CS.Params_Lookup("AI_PFC_OCP_NoProtection").ToBoolean())
                {
                    res = caller.Result;
                    Notify(caller.Result, mode, "Neither embedded nor external comparators selected for PFC over current protection",
                            MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
                }
                return res;
            }
            return eResult.NONE;
        }
    }

    /// <summary>
    /// Checks F303 PFC ADCs with parameters in related CubeMX configuration panel
    /// </summary>
    public class MC_Check_F303_PFC_ADCs : MC_Check
    {
        public MC_Check_F303_PFC_ADCs(int id, eResult res)
            : base(id, res)
        {
        }

        /// <summary>
        /// Checks that the ADC selected for PFC current sensing does not overlap the ADCs of the
        /// first motor's PCF, bus voltage and temperature feedback; the else-if chain stops at the
        /// first overlap, so at most one notification is raised.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = (always ? eResult.OK : eResult.NONE);
            if ((chain.CS as MC_ControlStage).mcu_new.isF303 && (chain.PS as MC_PowerStage).pfc.useIt)
            {
                MC_Reference varRef = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI_PFC_CS_ADC");

                eADC motor1VbusFeedBack;
                eADC motor1TemperatureFeedBack;
                eADC motor1PFCCurrentFeedBack;

                //search for Bus and Temperature and FC ADCs in the right instance
                if (chain.theProject.Type == MC_Project.eType.DUAL)
                {
                    // Disabled bus voltage or temperature sensing falls back to eADC.ADC instead
                    // of reading the peripheral selection.
                    motor1VbusFeedBack = (chain.DM.Params_Lookup("Bus voltage sensing").ToBoolean() ?
                    MC_Base_Tools.ADCFromString(chain.CS.Params_Lookup("M1 - AI - BVF - Sens - Setting - ADC Peripheral selection").ToMCList().SelectedText)
                    : eADC.ADC);

                    motor1TemperatureFeedBack = (((chain.PS as MC_PowerStage).temperatureSensing.useIt) ?
                    MC_Base_Tools.ADCFromString(chain.CS.Params_Lookup("M1 - AI - TF - Sens - Setting - ADC Peripheral selection").ToMCList().SelectedText)
                     : eADC.ADC);
                    motor1PFCCurrentFeedBack = MC_Base_Tools.ADCFromString(chain.CS.Params_Lookup("M1 - AI - PCF - Sens - Setting - ADC Peripheral selection")
                        .ToMCList().SelectedText);
                }
                else
                {
                    motor1VbusFeedBack = (chain.DM.Params_Lookup("Bus voltage sensing").ToBoolean() ?
                    MC_Base_Tools.ADCFromString(chain.CS.Params_Lookup("AI - BVF - Sens - Setting - ADC Peripheral selection").ToMCList().SelectedText)
                    : eADC.ADC);

                    motor1TemperatureFeedBack = (((chain.PS as MC_PowerStage).temperatureSensing.useIt) ?
                    MC_Base_Tools.ADCFromString(chain.CS.Params_Lookup("AI - TF - Sens - Setting - ADC Peripheral selection").ToMCList().SelectedText)
                     : eADC.ADC);
                    motor1PFCCurrentFeedBack = MC_Base_Tools.ADCFromString(chain.CS.Params_Lookup("AI - PCF - Sens - Setting - ADC Peripheral selection")
                    .ToMCList().SelectedText);
                }
                eADC currentPFCADC_selected = MC_Base_Tools.ADCFromString(chain.CS.Params_Lookup("AI_PFC_CS_ADC").ToMCList().SelectedText);

                if (equalADC(motor1PFCCurrentFeedBack, currentPFCADC_selected))
                {
                    res = caller.Result;
                    Notify(caller.Result, mode, "Same ADC used in phase current feedback and in PFC stage feedback",
                                     MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
                }
                else if (equalADC(motor1VbusFeedBack, currentPFCADC_selected))
                {
                    res = caller.Result;
                    Notify(caller.Result, mode, "Same ADC used in Bus voltage feedback and in PFC stage feedback",
                                     MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
                }
                else if (equalADC(motor1TemperatureFeedBack, currentPFCADC_selected))
                {
                    res = caller.Result;
                    Notify(caller.Result, mode, "Same ADC used in Temperature feedback and in PFC stage feedback",
                                     MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
                }
            }

            else
            {
                return eResult.NONE;
            }

            return res;
        }

        /// <summary>
        /// Bit test that is true when every bit of b is also set in a; it is not symmetric in its
        /// arguments, and a zero b always matches.
        /// </summary>
        private bool equalADC(eADC a, eADC b)
        {
            return (a & b) == b;
        }
    }

    /// <summary>
    /// Compares the final currents of the sensor-less start-up ramp phases with the motor nominal
    /// current.
    /// </summary>
    public class MC_Check_Current_Ramp : MC_Check
    {
        /// <summary>
        /// Set from the motor at the start of each validation and read by checkCurrent, so it must
        /// be filled before the filter below runs.
        /// </summary>
        private Double nominalCurrent = double.MaxValue;

        public MC_Check_Current_Ramp(int id, eResult res)
            : base(id, res)
        {
        }

        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = (always ? eResult.OK : eResult.NONE);
            nominalCurrent = chain.M.Params_Lookup("Nominal Current").ToDouble();
            MC_Reference varMain;

            List<MC_Var> current_ramp_parameters = new List<MC_Var>();
                       
            // Only applies when the basic start-up profile is off and the main sensor code is 0 or
            // 1; otherwise the list stays empty and nothing is reported.
            if (!chain.DM.Params_Lookup("SL - Basic profile").ToBoolean() &&
                (chain.DM.Params_Lookup("Main - Sensor selection").ToInt() == 0 || 
                 chain.DM.Params_Lookup("Main - Sensor selection").ToInt() == 1))
            {
                current_ramp_parameters = new List<MC_Var>{
                chain.DM.Params_Lookup("SL - ACP - Phase1 - Final current"),
                chain.DM.Params_Lookup("SL - ACP - Phase2 - Final current"),
                chain.DM.Params_Lookup("SL - ACP - Phase3 - Final current"),
                };
                // Phases 4 and 5 are checked only when on-the-fly start-up is disabled.
                if (!chain.DM.Params_Lookup("SL_start_up_on_fly").ToBoolean())
                {
                    current_ramp_parameters.Add(chain.DM.Params_Lookup("SL - ACP - Phase4 - Final current"));
                    current_ramp_parameters.Add(chain.DM.Params_Lookup("SL - ACP - Phase5 - Final current"));
                }
                                    
            }
            // Each phase above nominal gets its own notification: with 3 A nominal and finals of
            // 2, 3.5 and 4 A, phases 2 and 3 are reported, and a value equal to nominal passes.
            current_ramp_parameters.FindAll(el => checkCurrent(el.ToDouble())).ForEach(el => 
            {
                res = caller.Result;
                varMain= new MC_Reference(chain.Number, MC_Object.eType.DM, el.Name);
                Notify(caller.Result, mode, String.Format(
                "'{0}' value ({1} A) is higher than the motor nominal current value ({2} A)",
                el.Text, el.ToDouble(), nominalCurrent),
                            MC_Link.Create(MC_Link.eType.VAR, varMain.ReferenceStr));
            });
            return res;
        }

        bool checkCurrent(Double cur)
        {
            return (cur > nominalCurrent);
        }
    }
    //***************************************************
    /// <summary>
    /// Checks PWM Frequency compatibilitt for dual motor
    /// </summary>
    public class MC_Check_Dual_001 : MC_Check
    {
        public MC_Check_Dual_001(int id, eResult res)
            : base(id, res)
        {
        }

        /// <summary>
        /// Validates that the two motors' PWM frequencies can run together; it proceeds only when
        /// invoked from a chain whose number is not 0 in a dual project, and always reads chains 0
        /// and 1 of the project. The message always links to PWM frequency on chain number 1.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = (always ? eResult.OK : eResult.NONE);
            bool ok = true;
            string s = "";
            MC_Project p = chain.theProject;
            MC_MotorChain chain1 = null;

            if (p == null)
            {
                s = "Project is not available";
                res = mResult;
                ok = false;
            }
            // p is null only when ok is already false, so the short-circuit keeps this dereference
            // from running on a null project.
            if (ok && p.Type != MC_Project.eType.DUAL)
            {
                s = "Project is not dual motor";
                res = mResult;
                ok = false;
            }
            if (ok && chain.Number == 0)
            {
                s = "Project is not dual motor or wrong number of chain";
                res = mResult;
                ok = false;
            }
            if (ok)
            {
                //:NOTE: This rule is for dual motor only, not for single motor mult-chain.
                chain1 = p.MC_Chains[0]; //take first chain
                MC_MotorChain chain2 = p.MC_Chains[1]; //take second chain

                MC_Var varPwm1 = chain1.DM.Params_Lookup("PWM frequency", false);
                MC_Var varPwm2 = chain2.DM.Params_Lookup("PWM frequency", false);

                MC_Var varChainIdRate1 = chain1.DM.Params_Lookup("Torque&Flux - Execution rate", false);
                MC_Var varChainIdRate2 = chain2.DM.Params_Lookup("Torque&Flux - Execution rate", false);

                MC_Var varChainCurrRead1 = chain1.PS.Params_Lookup("Current reading topology");
                MC_Var varChainCurrRead2 = chain2.PS.Params_Lookup("Current reading topology");

                // Lookups with false can return null, and any missing variable yields the 'not
                // found' failure.
                if (varPwm1 != null && varPwm2 != null && varChainIdRate1 != null && varChainIdRate2 != null && varChainCurrRead1 != null &&
                    varChainCurrRead2 != null)
                {
                    int pwm1 = varPwm1.ToInt();
                    int pwm2 = varPwm2.ToInt();
                    int chainIdRate1 = varChainIdRate1.ToInt();
                    int chainIdRate2 = varChainIdRate2.ToInt();
                    int chainCurrRead1 = varChainCurrRead1.ToInt();
                    int chainCurrRead2 = varChainCurrRead2.ToInt();
                    string unit = varPwm1.Unit;
                    string tmpMsg1 = "PWM frequencies motor 1: " + pwm1 + " " + unit + ", motor 2: " + pwm2 + " " + unit + " ";
                   
                    s = tmpMsg1 + "are the same";
                    if (pwm1 != pwm2)
                    {
                        int minPwmFreq = Math.Min(pwm1, pwm2);
                        int maxPwmFreq = Math.Max(pwm1, pwm2);
                        bool max1IsMax2 = (maxPwmFreq == pwm1);
                        // The execution rates are reassigned to the faster and slower motor, e.g.
                        // motor 1 at 10000 and motor 2 at 20000 makes motor 2 the faster one.
                        int ChainIdRate1OfmaxMotor = (maxPwmFreq == pwm1) ? chainIdRate1 : chainIdRate2;
                        int ChainIdRate1OfminMotor = (!max1IsMax2) ? chainIdRate1 : chainIdRate2;
                        
                        // The frequencies must be integer multiples of each other; 20000 and 15000
                        // fail here.
                        if (maxPwmFreq % minPwmFreq != 0)
                        {
                            s = tmpMsg1 + "are not integer multiples";
                            res = mResult;
                            ok = false;
                        }
                        else
                        {
                            int ratio = maxPwmFreq / minPwmFreq;
                            
                            s = tmpMsg1 + "are supported with selected FOC execution rates";
                            switch (ratio)
                            {
                                case 1:
                                    s = tmpMsg1 + "are the same";
                                    break;

                                case 2:
                                case 3:
                                    // Ratio 2 or 3 passes when either chain's current reading
                                    // topology value is 0, or the faster motor's execution rate
                                    // equals the ratio and the slower motor's is 1 to 4. Example:
                                    // 30000 and 10000 give ratio 3; rates 3 and 1 pass, rates 1
                                    // and 1 fail unless a topology is 0.
                                    if (!(chainCurrRead1 == 0 || chainCurrRead2 == 0) &&
                                        !(ChainIdRate1OfmaxMotor == ratio && 
                                        (ChainIdRate1OfminMotor == 1 || ChainIdRate1OfminMotor == 2 || 
                                        ChainIdRate1OfminMotor == 3 || ChainIdRate1OfminMotor == 4))){
                                            s = tmpMsg1 + "and ratio: " + ratio + " are not supported with selected FOC execution rates" + " (" + chainIdRate1 + ", " + chainIdRate2 + ")";
                                            res = mResult;
                                    }
                                    break;

                                // Any ratio above 3 fails.
                                default:
                                    s = tmpMsg1 + "and ratio: " + ratio + " are not supported";
                                    res = mResult;
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    s = "Motor 1 or motor 2 PWM frequencies or execution rate are not found";
                    res = mResult;
                }
            }
            if (res != eResult.NONE)
            {
                MC_Reference varRef = new MC_Reference(1, MC_Object.eType.DM, "PWM frequency");
                Notify(res, mode, s, MC_Link.Create(MC_Link.eType.VAR, varRef.ReferenceStr));
            }
            return res;

        }
    }
}
