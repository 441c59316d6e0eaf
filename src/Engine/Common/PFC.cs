/*
 * Holds the power factor corrector settings of a board as MC_ variables, in two groups: a
 * power-stage group (currents, shunt, gains, signal polarities) and a drive group (PWM, regulator
 * gains, voltage limits, soft start, software current limit). init creates both groups.
 * Dependency_Creation then wires callbacks so that a change in one variable recomputes others,
 * such as the expected over-current threshold, the nominal current and the bounds of the
 * over-voltage threshold and the software current limit. validate repeats the same calculations
 * with logging off and writes protection choices back into variables reached through genericVars.
 * addDefine turns the current values into named defines, and save writes both groups under XML
 * paths built from the system path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using System.Xml;

namespace LORBEREX.Engine.Common
{
    /// <summary>
    /// Most public int and double properties only read the current value of a private MC_ variable,
    /// so callers see whatever the dependency callbacks last wrote.
    /// </summary>
    public class PFC : Base_Compatibility
    {
        // definition of constants
        const double MIN_NOMINALCURRENT = 0.25;                     // minimum nominal current
        /// <summary>
        /// Default for nominalCurrent. The minimum and maximum constants, 0.25 A and 250 A, also
        /// bound maxPowerTransistorCurrent.
        /// </summary>
        const double DEFAULT_NOMINALCURRENT = 4.0;                  // default nominal current
        const double MAX_NOMINALCURRENT = 250.0;                    // maximum nominal current
        /// <summary>
        /// Smallest current step. It is also the margin that keeps the software limit strictly
        /// above the nominal current and strictly below the hardware limit: a nominal current of 4
        /// A gives a software floor of 4.001 A.
        /// </summary>
        const double OVERCURRENT_THRESHOLD_INCREMENT = 0.001;       // Current threshold micro step
        const double DEFAULT_COMPARATOR_THRESHOLD = 1.2;            // Default comparator threshold
        const double DEFAULT_NETWORK_GAIN = 2.76;                   // Network gain
        /// <summary>
        /// Together with the two defaults above, these give the initial expected over-current
        /// threshold 1.2 / (2.76 × 0.22) ≈ 1.976 A.
        /// </summary>
        const double DEFAULT_RSHUNT = 0.22;                         // Rshunt value

        /// <summary>
        /// Step of the nominal power, and width of the over-voltage window. The threshold must lie
        /// between reference + 1 and reference + 50 volts.
        /// </summary>
        const int increment = 50;

        public PFC()
        {
            // Creates every variable before anything else reads them.
            init();
            // Emptied after init, so a new instance starts with no external protection, OPAMP or
            // mains-voltage entries. The genericVars branches in Dependency_Creation and validate
            // are skipped while it stays empty.
            genericVars.Clear();
        }

        /// <summary>
        /// Shared instance built through the same constructor, so it also starts with an empty
        /// genericVars.
        /// </summary>
        public static PFC empty = new PFC();

        public MC_Bool useIt_var                                      // PFC enable / disable
        {
            get
            {
                return _useIt;
            }
        }
        public bool useIt                                             // PFC enable / disable
        {
            get
            {
                // False whenever the SDK marks PFC as not supported, whatever the stored enable
                // value says. check_Nominal_SW_HW_Max_current uses this to skip all current
                // checks.
                return (!Utility.notSupported_inSDK.PFC.isNotSupported) && (_useIt.ToBoolean());
            }
        }

        public MC_Bool isPresentOnBoard_var                           // is PFC on board
        {
            get
            {
                return _isPresentOnBoard;
            }
        }
        public bool isPresentOnBoard                                  // is PFC on board
        {
            get
            {
                return _isPresentOnBoard.ToBoolean();
            }
        }

        public MC_Int nominalPower { get; private set; }              // nominal power
        /// <summary>
        /// Locked read-only in init. When an AC nominal input voltage variable is available, it is
        /// recomputed from that voltage and the nominal power.
        /// </summary>
        public MC_Double nominalCurrent { get; private set; }         // nominal input current
        public MC_Double maxPowerTransistorCurrent { get; private set; }  // max. pwoer transistor current
        public MC_Double shuntResistor { get; private set; }              // shunt resistor
        public MC_Bool useOPAMPForCurrentProtection { get; private set; } // use OPAMP for current protection
        public MC_Bool OPAMP_presentOnboard { get; private set; }     // OPAMP on power stage
        public MC_Double comparatorThreshold { get; private set; }    // Comparator threshold
        public MC_Double expectedOverCurrentThreshold { get; private set; } // Expected Over Current threshold
        public MC_Double networkGain { get; private set; }            // overall network gain
        public MC_Int voltageSensingDivider { get; private set; }     // A.C main voltage sensing divider 1:n
        public MC_Int tonPropDelay { get; private set; }              // ON propagation delay
        public MC_Int toffPropDelay { get; private set; }             // OFF propagation delay
        public MC_List drivingSignalPolarity { get; private set; }    // drive signal polarity
        public MC_List overCurrentSignalPolarity { get; private set; } // over current signal polarity
        public MC_List ACMainSignalPolarity { get; private set; }     // A.C mains signal polarity

        /// <summary>
        /// Its bounds are moved by check_Nominal_SW_HW_Max_current so the value stays between the
        /// nominal current and the hardware limit.
        /// </summary>
        public MC_Double sw_overCurrentThreshold { get; private set; } // OCP threshold in A

        public int pwmFrequency                                       // PWM frequency
        {
            get
            {
                return _PWMfrequency.ToInt();
            }
        }
        /// <summary>
        /// Number of PWM periods per current-loop run. addDefine divides pwmFrequency by this
        /// value.
        /// </summary>
        public int currentRegulationExecutionRate                     // current regulation execution rate
        {
            get
            {
                return _currentRegulationExecutionRate.ToInt();
            }
        }
        public int current_P_dividend                                 // Kp dividend for the current
        {
            get
            {
                return _current_P_dividend.ToInt();
            }
        }
        public int current_P_divisor                                  // Kp divider  for the current
        {
            get
            {
                return _current_P_divisor.ToInt();
            }
        }
        public int current_I_dividend                                 // Ki dividend for the current
        {
            get
            {
                return _current_I_dividend.ToInt();
            }
        }
        public int current_I_divisor                                  // Ki divider for the current
        {
            get
            {
                return _current_I_divisor.ToInt();
            }
        }
        public int outputVoltageReference                             // PFC output voltage reference
        {
            get
            {
                return _outputVoltageReference.ToInt();
            }
        }
        public int voltageRegulationFrequency                         // voltage regulation frequency
        {
            get
            {
                return _voltageRegulationFrequency.ToInt();
            }
        }
        public int voltage_P_dividend                                 // Kp dividend for the voltage
        {
            get
            {
                return _voltage_P_dividend.ToInt();
            }
        }
        public int voltage_P_divisor                                  // Kp divider for the voltage
        {
            get
            {
                return _voltage_P_divisor.ToInt();
            }
        }
        public int voltage_I_dividend                                 // Ki dividend for the voltage
        {
            get
            {
                return _voltage_I_dividend.ToInt();
            }
        }
        public int voltage_I_divisor                                  // Ki divider for the voltage
        {
            get
            {
                return _voltage_I_divisor.ToInt();
            }
        }
        public int switchOnDuration                                   // switch-on duration
        {
            get
            {
                return _switchOnDuration.ToInt();
            }
        }

        public int overVoltageThreshold                               // output over-voltage threshold
        {
            get
            {
                return _overVoltageThreshold.ToInt();
            }
        }
        public int switchOnPowerLevel                                  // PFC switch-on power level
        {
            get
            {
                return _switchOnPowerLevel.ToInt();
            }
        }
        public int switchOffPowerLevel                                 // PFC switch-off power level
        {
            get
            {
                return _switchOffPowerLevel.ToInt();
            }
        }
        public double switchOnDurationAC_pin                          // duration of A.C switch-on Comparator Blanking
        {
            get
            {
                return _switchOnDurationAC_pin.ToDouble();
            }
        }
        public double switchOnDurationOCP_pin                         // duration of OCP switch-on Comparator Blanking
        {
            get
            {
                return _switchOnDurationOCP_pin.ToDouble();
            }
        }

        private MC_Int _overVoltageThreshold;                         // output over-voltage threshold
        private MC_Int _PWMfrequency;                                 // PWM frequency
        /// <summary>
        /// Held as a list rather than an int; its choices are the integers 1 to 8.
        /// </summary>
        private MC_List _currentRegulationExecutionRate;              // current regulation execution rate
        private MC_Int _current_P_dividend;                           // Kp dividend for the current
        private MC_Int _current_P_divisor;                            // Kp divider  for the current
        private MC_Int _current_I_dividend;                           // Ki dividend for the current
        private MC_Int _current_I_divisor;                            // Ki divider for the current
        private MC_Int _outputVoltageReference;                       // PFC output voltage reference
        private MC_Int _voltageRegulationFrequency;                   // voltage regulation frequency
        private MC_Int _voltage_P_dividend;                           // Kp dividend for the voltage
        private MC_Int _voltage_P_divisor;                            // Kp divider for the voltage
        private MC_Int _voltage_I_dividend;                           // Ki dividend for the voltage
        private MC_Int _voltage_I_divisor;                            // Ki divider for the voltage
        private MC_Int _switchOnDuration;                             // switch-on duration
        private MC_Int _switchOnPowerLevel;                           // PFC switch-on power level
        private MC_Int _switchOffPowerLevel;                          // PFC switch-off power level
        private MC_Double _switchOnDurationAC_pin;                    // duration of A.C switch-on Comparator Blanking
        private MC_Double _switchOnDurationOCP_pin;                   // duration of OCP switch-on Comparator Blanking

        /// <summary>
        /// Read through useIt, which also applies the SDK support flag.
        /// </summary>
        private MC_Bool _useIt;                                       // PFC enable / disable
        private MC_Bool _isPresentOnBoard;                            // is PFC on board

        // called when a MC_Var has a dependency changed 
        private void dependencyCB_overVoltageThreshold(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // func_called is overwritten only when the caller passed a non-null string; it then
            // names this rule.
            if (func_called != null) func_called = "PFC over Voltage Threshold";
            // Dependencies[0] is _outputVoltageReference, the only dependency registered for this
            // variable in Dependency_Creation.
            updateOverVoltageThreshold(item as MC_Int, item.Dependencies[0] as MC_Int);
        }

        // called when a MC_Var has a dependency changed 
        private void dependencyCB_useOPAMPForProtection(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // overrides 'use OPAMP for Protection'
            if (func_called != null) func_called = "PFC use OPAMP for Protection";
            // In registration order, Dependencies[0] is OPAMP_presentOnboard and Dependencies[1]
            // is the external protection variable.
            if (dependency == item.Dependencies[0])
            {
                // Only the false case acts. Switching the OPAMP back on leaves the current
                // protection setting as it is.
                if (!item.Dependencies[0].ToBoolean())
                {
                    // OPAMP not on board
                    item.DirectValue = false;
                    // If embedded protection is also off, no protection source is left, so the
                    // no-protection variable is set.
                    if (!genericVars["PFC_embeddedProtection"].Invoke().ToBoolean())
                    {
                        genericVars["PFC_noProtection"].Invoke().DirectValue = true;
                    }
                }
            }
            else
            {
                // A change of external protection copies its value directly into this variable.
                item.DirectValue = item.Dependencies[1].ToBoolean();
            }
        }

        private void dependencyCB_CHECK_OVERCURRENT_THRESHOLD(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // If func_called already holds this rule's name, the call returns without checking.
            // Otherwise the name is recorded before the check runs. A null func_called skips both
            // steps and always checks.
            if (func_called!=null)
                if(func_called=="SW Current Limitation") return;
                else func_called = "SW Current Limitation";
            check_Nominal_SW_HW_Max_current();
        }

        /// <summary>
        /// Chooses the hardware over-current limit tot_ and tests the rules in order. R1 and R2
        /// only warn. R3a and R3b move the software limit through change_sw_value. The last case
        /// only refreshes its bounds. Passing log false, as validate does, silences every warning
        /// but still changes values.
        /// </summary>
        private void check_Nominal_SW_HW_Max_current(bool log = true)
        {
            // With PFC disabled or unsupported, nothing is checked or adjusted.
            if (!useIt)
                return;
            double sw_val_ = maxPowerTransistorCurrent.ToDouble();
            double nomin_val_ = nominalCurrent.ToDouble();
            double sw_ = sw_overCurrentThreshold.ToDouble();
            // True only when the embedded protection entry exists, is non-null, and its variable
            // reads true.
            bool embeded = genericVars.ContainsKey("PFC_embeddedProtection") && genericVars["PFC_embeddedProtection"] != null && genericVars["PFC_embeddedProtection"].Invoke().ToBoolean();
            // With the OPAMP or embedded protection in use, the hardware limit is the embedded
            // threshold when available, otherwise the expected threshold. Without either, it is
            // the transistor maximum minus 0.001, e.g. 10 A gives 9.999 A.
            double tot_ = ((useOPAMPForCurrentProtection.ToBoolean()) || embeded
                ?
                    (embeded && genericVars.ContainsKey("PFC_Protection_CurrentThreshold") && genericVars["PFC_Protection_CurrentThreshold"] != null ?
                        genericVars["PFC_Protection_CurrentThreshold"].Invoke().ToDouble()
                        :expectedOverCurrentThreshold.ToDouble()
                     )
                : sw_val_ - OVERCURRENT_THRESHOLD_INCREMENT);
            
            // apply rules
            // R1: HW OCP >= Max. power transistor current
            if (sw_val_ <= tot_)
            {
                // Only warns; no bound or value changes. When neither OPAMP nor embedded
                // protection is used, tot_ is below sw_val_, so this branch is not reached.
                if (log){
                    if(embeded){
                        genericVars["PFC_Protection_CurrentThreshold"].Invoke();
                        MC_Log.warningLog("The 'hardware current protection' is greather than the 'Max. power transistor current'. Please reviews the 'hardware current protection'", BaseLink.emptyLink);
                    }else
                        MC_Log.warningLog("The 'hardware current protection' is greather than the 'Max. power transistor current'. Please reviews the 'hardware current protection' changing either 'comparator threshold' or 'Overall network gain'", BaseLink.emptyLink);
                }
            }
            // R2: Nominal current >= HW OCP
            else if (nomin_val_ >= tot_)
            {
                // Only warns; the software limit is left untouched.
                if (log)
                    MC_Log.warningLog("The 'nominal current' is greather than the 'hardware current protection'. Please reviews the 'nominal power'", BaseLink.emptyLink);
            }
            // R3a: SW OCP >= HW OCP
            else if((nomin_val_ < sw_) && (sw_ >= tot_))
            {
                // Pulls the limit just under the hardware value. With nominal 4 A, hardware 8 A
                // and software 9 A, the range becomes [4.001, 8] and the value 7.999 A. The
                // warning appears only when that move is refused.
                if (!change_sw_value(nomin_val_ + OVERCURRENT_THRESHOLD_INCREMENT,tot_, tot_ - OVERCURRENT_THRESHOLD_INCREMENT) && log)
                    MC_Log.warningLog("The 'SW Current Limitation' is greather than the 'hardware current protection'.", BaseLink.emptyLink);
            }
            // R3b: Nominal >= than SW OCP
            else if (nomin_val_ >= sw_)
            {
                // Here sw_ ≤ nominal < tot_, so the limit is raised just above the nominal
                // current. Nominal 4 A and hardware 8 A give 4.001 A within [4.001, 8].
                if(sw_ < tot_)
                    if (!change_sw_value(nomin_val_ + OVERCURRENT_THRESHOLD_INCREMENT, tot_, nomin_val_ + OVERCURRENT_THRESHOLD_INCREMENT) && log)
                        MC_Log.warningLog("The 'nominal current' is greather than the 'software current protection'. Please reviews the 'nominal power'", BaseLink.emptyLink);
            }
            else
            {
                // The value already lies between nominal and hardware limit, so only the bounds
                // are refreshed, keeping a 0.001 A margin on each side.
                sw_overCurrentThreshold.Maximum = tot_ - OVERCURRENT_THRESHOLD_INCREMENT;
                sw_overCurrentThreshold.Minimum = nomin_val_ + OVERCURRENT_THRESHOLD_INCREMENT;
            }
        }

        /// <summary>
        /// Moves the SW limit only when the proposed value is at least min and strictly below max. It
        /// returns false without changing anything otherwise, so the caller can warn instead.
        /// </summary>
        private bool change_sw_value(double min,double max,double swVal)
        {
            if(min<=swVal && swVal<max)
            {
                // Bounds are written before the value, and the check above already placed swVal
                // inside them.
                sw_overCurrentThreshold.Maximum = max;
                sw_overCurrentThreshold.Minimum = min;
                sw_overCurrentThreshold.Default = swVal;
                sw_overCurrentThreshold.DirectValue = swVal;
                // The info log links to this variable through its parent's chain number and type
                // string.
                MC_Log.infoLog("The SW Current Limitation value has been updated according to the 'nominal current' and 'hardware current protection'", new Var_Link(sw_overCurrentThreshold.Parent.Chain.Number, sw_overCurrentThreshold.Parent.TypeStr, sw_overCurrentThreshold.Name));
                return true;
            }
            else return false;
        }

        // update the 'Over Voltage Threshold' var. value with a caution about overrange value
        private void updateOverVoltageThreshold(MC_Int thresold, MC_Int voltageReference, bool log = true)
        {
            // Outside the window reference + 1 to reference + 50. With a 300 V reference, a 400 V
            // threshold is above 350 and gets reset. With a 350 V reference it lies exactly on the
            // upper edge and is kept.
            if ((thresold.Value < voltageReference.Value + 1) || (thresold.Value > voltageReference.Value + increment))
            {
                // The log link takes the target of the last handler registered on the reference's
                // SpecificParams_Changed. If no handler is registered, logging is skipped.
                if (log && voltageReference.SpecificParams_Changed != null)
                {
                    MC_Log.infoLog(@"Over Voltage Threshold - The Over Voltage Threshold value has been updated according to the Voltage Reference value", new Var_Link(voltageReference.Parent.Chain.Number, voltageReference.Parent.TypeStr, voltageReference.SpecificParams_Changed.GetInvocationList().Last().Target as MC_Ctrl_Var));
                }
                thresold.Maximum = voltageReference.Value + increment;
                thresold.Minimum = (voltageReference.Value + 1);
                // Math.Floor(50 / 2.0) is 25, so an out-of-window threshold moves to the middle,
                // e.g. 325 V for a 300 V reference, and that value becomes the new default.
                thresold.DirectValue = voltageReference.Value + (int)(Math.Floor(increment / 2.0));
                thresold.Default = thresold.Value;
            }
            else
            {
                // In-window values are kept; only the bounds follow the reference.
                thresold.Maximum = voltageReference.Value + increment;
                thresold.Minimum = (voltageReference.Value + 1);
            }

            // Left editable in both branches.
            thresold.ReadOnly = false;
        }

        /// <summary>
        /// Builds every variable with its default, range and steps, fills the power and drive
        /// groups, then calls the base init. Dependency_Creation must run afterwards, because it
        /// reads these instances.
        /// </summary>
        public override void init()
        {
            // PFC availability; _useIt depends on it.
            _isPresentOnBoard = new MC_Bool("PFC availability", "", "", "", true, true);
            // Default 1000 W between 100 W and 10000 W, stepped by 50.
            nominalPower = new MC_Int("PFC - Nominal power", "Nominal power", "Nominal power", "W", true, 1000, 100, 10000, increment, increment);
            // Three decimals match the 0.001 A step.
            nominalCurrent = new MC_Double("PFC_nominal_current", "Nominal current", "Nominal current", "Apk", true, DEFAULT_NOMINALCURRENT, MIN_NOMINALCURRENT, MAX_NOMINALCURRENT, OVERCURRENT_THRESHOLD_INCREMENT, OVERCURRENT_THRESHOLD_INCREMENT,3);
            shuntResistor = new MC_Double("PFC - Shunt resistor value", "Shunt resistor value", "Shunt resistor value", "ohm", true, DEFAULT_RSHUNT, OVERCURRENT_THRESHOLD_INCREMENT, 9.99, 0.01, OVERCURRENT_THRESHOLD_INCREMENT, 3);
            OPAMP_presentOnboard = new MC_Bool("PFC_OPAMP_presentOnboard", "OPAMP on power stage", "OPAMP on power stage", "", true, true);
            useOPAMPForCurrentProtection = new MC_Bool("PFC_useOPAMPForCurrentProtection", "use OPAMP for Current Protection", "use OPAMP for Current Protection", "", true, true);
            comparatorThreshold = new MC_Double("PFC_Comparator_threshold", "Comparator threshold", "Comparator threshold", "V", true, DEFAULT_COMPARATOR_THRESHOLD, 0.01, 15, 0.1, 0.01, 2);
            networkGain = new MC_Double("PFC - Amplifying network gain", "Overall network gain", "Overall network gain", "", true, DEFAULT_NETWORK_GAIN, -99.99, 99.99, 0.1, 0.01, 2);
            // Uses the defaults of the three variables created just above, so they must exist
            // first. The same division runs in the dependency callback and at the end of validate.
            expectedOverCurrentThreshold = new MC_Double("PFC_Expected_overcurrent_threshold", "Expected Over Current threshold", "", "Apk", true, comparatorThreshold.Default / (Math.Abs(networkGain.Default) * shuntResistor.Default), 0.01, MAX_NOMINALCURRENT, OVERCURRENT_THRESHOLD_INCREMENT, OVERCURRENT_THRESHOLD_INCREMENT,3);
            voltageSensingDivider = new MC_Int("PFC - AC voltage sensing divider", "AC voltage sensing divider", "AC voltage sensing divider 1/...", "", true, 116, 1, 999, 1, 1);
            tonPropDelay = new MC_Int("PFC - Ton propagation delay", "Ton propagation delay", "Ton propagation delay", "ns", true, 2550, 1, 10000, 1, 1);
            toffPropDelay = new MC_Int("PFC - Toff propagation delay", "Toff propagation delay", "Toff propagation delay", "ns", true, 2550, 1, 10000, 1, 1);
            // List index 0 is the first label. addDefine maps 0 to Low and 1 to High for the
            // driving signal.
            drivingSignalPolarity = new MC_List("PFC - Driving signal polarity", "Driving signal polarity", "Driving signal polarity", "", true, null, new string[] { "Active low", "Active high" }, 0, -1);
            overCurrentSignalPolarity = new MC_List("PFC - Overcurrent signal polarity", "Overcurrent signal polarity", "Overcurrent signal polarity", "", true, null, new string[] { "Active low", "Active high" }, 0, -1);
            ACMainSignalPolarity = new MC_List("PFC - AC Mains synch signal polarity", "AC Mains synch signal polarity", "AC Mains synch signal polarity", "", true, null, new string[] { "Falling edge", "Rising edge" }, 0, -1);
            maxPowerTransistorCurrent = new MC_Double("PFC_maxPowerTransistorCurrent", "Max. power transistor current", "Max. power transistor current", "Apk", true, 10.0, MIN_NOMINALCURRENT, MAX_NOMINALCURRENT, OVERCURRENT_THRESHOLD_INCREMENT, OVERCURRENT_THRESHOLD_INCREMENT, 3);
            // Power-stage group. sw_overCurrentThreshold belongs to the drive group below, even
            // though it is checked against these currents.
            obj_lst_Power = new List<MC_Var>() { 
                _isPresentOnBoard, 
                nominalPower, 
                nominalCurrent, 
                shuntResistor, 
                OPAMP_presentOnboard, 
                useOPAMPForCurrentProtection, 
                comparatorThreshold, 
                expectedOverCurrentThreshold, 
                networkGain, 
                voltageSensingDivider, 
                tonPropDelay, 
                toffPropDelay, 
                drivingSignalPolarity, 
                overCurrentSignalPolarity, 
                ACMainSignalPolarity ,
                maxPowerTransistorCurrent
            };

            _useIt = new MC_Bool("PFC - Enable", "Enable", "", "", true, true);
            _PWMfrequency = new MC_Int("PFC - PWM frequency", "PWM frequency", "", "Hz", true, 20000, 10000, 200000, 500, 1000);
            // Values 1 to 8 with no labels.
            _currentRegulationExecutionRate = new MC_List("PFC - Current regulation execution rate", "Current regulation execution rate", "", "PWM periods", true, new int[] { 1, 2, 3, 4, 5, 6, 7, 8 }, null, -1, 1);
            _current_P_dividend = new MC_Int("PFC - Current - P dividend", "P dividend", "", "", true, 1000, 0, 32767, 1, 1);
            _current_P_divisor = new MC_Int("PFC - Current - P divisor", "P divisor", "", "", true, 16, 1, 32768, 1, 1);
            _current_I_dividend = new MC_Int("PFC - Current - I dividend", "P dividend", "", "", true, 700, 0, 32767, 1, 1);
            _current_I_divisor = new MC_Int("PFC - Current - I divisor", "I divisor", "", "", true, 256, 1, 32768, 1, 1);
            // The lower bound reuses increment, so the reference ranges from 50 V to 500 V.
            _outputVoltageReference = new MC_Int("PFC - Output voltage reference", "Output voltage reference", "", "V", true, 350, increment, 500, 1, 1);
            // Built with a shorter constructor. Its starting range 351–550 V fits only the default
            // 350 V reference, and updateOverVoltageThreshold later narrows it to reference + 1 to
            // reference + 50.
            _overVoltageThreshold = new MC_Int("PFC over-voltage threshold", "V", true, 400, 350 + 1, 550, 1, 1);
            _voltageRegulationFrequency = new MC_Int("PFC - Voltage regulation frequency", "Voltage regulation frequency", "", "Hz", true, 2000, 100, 200000, 100, 100);
            _voltage_P_dividend = new MC_Int("PFC - Voltage - P dividend", "P dividend", "", "", true, 1000, 0, 32767, 1, 1);
            _voltage_P_divisor = new MC_Int("PFC - Voltage - P divisor", "P divisor", "P divisor", "", true, 16, 1, 32768, 1, 1);
            _voltage_I_dividend = new MC_Int("PFC - Voltage - I dividend", "P dividend", "P dividend", "", true, 700, 0, 32767, 1, 1);
            _voltage_I_divisor = new MC_Int("PFC - Voltage - I divisor", "I divisor", "I divisor", "", true, 256, 1, 32768, 1, 1);
            _switchOnDuration = new MC_Int("PFC - Switch-on duration", "Soft Start Duration", "", "ms", true, 300, 10, 2000, 1, 1);
            _switchOnPowerLevel = new MC_Int("PFC - Switch-on Power level", "Switch-on Power level", "", "W", true, 300, 1, 10000, 1, 1);
            _switchOffPowerLevel = new MC_Int("PFC - Switch-off Power level", "Switch-off Power level", "", "W", true, 200, 1, 10000, 1, 1);
            _switchOnDurationAC_pin = new MC_Double("PFC - Digital filter duration on AC sync pin", "Digital filter duration on AC sync pin", "", "usec", true, 1.3, 0.1, 10, 0.5, 0.1, 1);
            _switchOnDurationOCP_pin = new MC_Double("PFC - Digital filter duration on OCP pin", "Digital filter duration on OCP pin", "", "usec", true, 1.3, 0.1, 10, 0.5, 0.1, 1);
            // Starts at its 0.001 A minimum with a 100 A ceiling. check_Nominal_SW_HW_Max_current
            // moves both bounds later.
            sw_overCurrentThreshold = new MC_Double("PFC_sw_overCurrentThreshold", "SW Current Limitation", "", "Apk", true, OVERCURRENT_THRESHOLD_INCREMENT, OVERCURRENT_THRESHOLD_INCREMENT, 100, OVERCURRENT_THRESHOLD_INCREMENT, OVERCURRENT_THRESHOLD_INCREMENT, 3);
            // Drive group, including the enable flag and the software current limit.
            obj_lst_Drive = new List<MC_Var>() { 
                _useIt, 
                _PWMfrequency, 
                _currentRegulationExecutionRate, 
                _current_P_dividend, 
                _current_P_divisor, 
                _current_I_dividend, 
                _current_I_divisor, 
                _outputVoltageReference, 
                _overVoltageThreshold, 
                _voltageRegulationFrequency, 
                _voltage_P_dividend, 
                _voltage_P_divisor, 
                _voltage_I_dividend, 
                _voltage_I_divisor, 
                _switchOnDuration, 
                _switchOnPowerLevel, 
                _switchOffPowerLevel, 
                _switchOnDurationAC_pin, 
                _switchOnDurationOCP_pin,
                sw_overCurrentThreshold
            };

            // Called only after both groups are filled.
            base.init();
            // Both are derived values, locked against editing once the base setup has run.
            expectedOverCurrentThreshold.ReadOnly = true;
            nominalCurrent.ReadOnly = true;
        }

        /// <summary>
        /// Adds only the sync-filter count for the AC pin. The other PFC defines come from the
        /// overload below.
        /// </summary>
        public void addDefine(List<KeyValuePair<string, IDefine>> lst, int cpuFreq) 
        {
            // The int cast truncates toward zero, so a product of 93.6 becomes 93.
            lst.Add(new KeyValuePair<string, IDefine>("SYNCFILTER", new Define_Value((int)(cpuFreq * switchOnDurationAC_pin))));
        }

        public void addDefine(List<KeyValuePair<string, IDefine>> lst)
        {
            // Integer division: 20000 Hz at a rate of 3 gives 6666, not 6666.67.
            int currCtrlFreq = pwmFrequency / currentRegulationExecutionRate;

            lst.Add(new KeyValuePair<string, IDefine>("PWMFREQ", new Define_Value(pwmFrequency.ToString())));
            lst.Add(new KeyValuePair<string, IDefine>("CURRCTRLFREQUENCY", new Define_Value(currCtrlFreq.ToString())));
            lst.Add(new KeyValuePair<string, IDefine>("VOLTCTRLFREQUENCY", new Define_Value(voltageRegulationFrequency)));
            lst.Add(new KeyValuePair<string, IDefine>("PID_CURR_KP_DEFAULT", new Define_Value(current_P_dividend)));
            lst.Add(new KeyValuePair<string, IDefine>("CURR_KPDIV", new Define_Value(current_P_divisor)));
            lst.Add(new KeyValuePair<string, IDefine>("PID_CURR_KI_DEFAULT", new Define_Value(current_I_dividend)));
            lst.Add(new KeyValuePair<string, IDefine>("CURR_KIDIV", new Define_Value(current_I_divisor)));
            lst.Add(new KeyValuePair<string, IDefine>("PID_VOLT_KP_DEFAULT", new Define_Value(voltage_P_dividend)));
            lst.Add(new KeyValuePair<string, IDefine>("VOLT_KPDIV", new Define_Value(voltage_P_divisor)));
            lst.Add(new KeyValuePair<string, IDefine>("PID_VOLT_KI_DEFAULT", new Define_Value(voltage_I_dividend)));
            lst.Add(new KeyValuePair<string, IDefine>("VOLT_KIDIV", new Define_Value(voltage_I_divisor)));
            lst.Add(new KeyValuePair<string, IDefine>("OUTPUTPOWERACTIVATION", new Define_Value(switchOnPowerLevel)));
            lst.Add(new KeyValuePair<string, IDefine>("OUTPUTPOWERDEACTIVATION", new Define_Value(switchOffPowerLevel)));
            lst.Add(new KeyValuePair<string, IDefine>("STARTUPDURATION", new Define_Value(switchOnDuration)));
            lst.Add(new KeyValuePair<string, IDefine>("VOLTAGEREFERENCE", new Define_Value(outputVoltageReference)));
            // From here on, Define_Var receives the variable itself rather than a computed value.
            lst.Add(new KeyValuePair<string, IDefine>("NOMINALPOWER", new Define_Var(nominalPower)));
            lst.Add(new KeyValuePair<string, IDefine>("PFCSHUNTRESISTOR", new Define_Var(shuntResistor)));
            lst.Add(new KeyValuePair<string, IDefine>("PFCAMPLGAIN", new Define_Var(networkGain)));
            lst.Add(new KeyValuePair<string, IDefine>("VMAINS_PARTITIONING_FACTOR", new Define_Var(voltageSensingDivider)));
            lst.Add(new KeyValuePair<string, IDefine>("PROPDELAYON", new Define_Var(tonPropDelay)));
            lst.Add(new KeyValuePair<string, IDefine>("PROPDELAYOFF", new Define_Var(toffPropDelay)));
            // Index 0 maps to the Low, Inverted and Falling constant names; any other index maps
            // to High, NonInverted and Rising.
            lst.Add(new KeyValuePair<string, IDefine>("PWMPOLARITY", new Define_Value("TIM_OCPolarity_" + (drivingSignalPolarity.ToInt() == 0 ? "Low" : "High"))));
            lst.Add(new KeyValuePair<string, IDefine>("ETRPOLARITY", new Define_Value("TIM_ExtTRGPolarity_" + (overCurrentSignalPolarity.ToInt() == 0 ? "Inverted" : "NonInverted"))));
            // Unlike ETRPOLARITY, this define carries the raw list index as text.
            lst.Add(new KeyValuePair<string, IDefine>("FAULTPOLARITY", new Define_Value(overCurrentSignalPolarity.ToInt().ToString())));
            lst.Add(new KeyValuePair<string, IDefine>("SYNCPOLARITY", new Define_Value("TIM_ICPolarity_" + (ACMainSignalPolarity.ToInt() == 0 ? "Falling" : "Rising"))));
            lst.Add(new KeyValuePair<string, IDefine>("SWOVERVOLTAGETH", new Define_Value(overVoltageThreshold)));
        }

        /// <summary>
        /// Each group is written under its own node, selected with an XPath built from
        /// system_xPath.
        /// </summary>
        public override void save(XmlElement node, XmlDocument doc, string system_xPath)
        {
            savePower(node.SelectSingleNode(xPathPower(system_xPath)), doc);
            saveDrive(node.SelectSingleNode(xPathDrive(system_xPath)), doc);
        }

        /// <summary>
        /// No control-stage data is written for PFC.
        /// </summary>
        public override void saveControl(XmlNode NodeBoard, XmlDocument doc) { }

        /// <summary>
        /// XML element name for this object.
        /// </summary>
        public override string tagName
        {
            get { return "pfc"; }
        }

        /// <summary>
        /// Registers the change callbacks. The genericVars wiring is added only for the entries
        /// present when this runs.
        /// </summary>
        public override void Dependency_Creation(MC_Object parentObj)
        {
            // Any exception stops the remaining registrations at that point and is not passed on
            // to the caller.
            try
            {
                // The enable flag depends on board presence and on the MCU family of the parent's
                // control stage.
                _useIt.Dependencies_Add(_isPresentOnBoard, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((parentObj.CS as MC_ControlStage).mcu_new.family_var, MC_Var.eChangedWhat.DataValue)
                .DepFea_Add("Data", (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                {
                    // overrides 'using it'
                    if (func_called != null) func_called = "PFC on board";
                    // Forces the flag off when PFC is unsupported, not on board, or the MCU is
                    // neither F103_HD nor F303. It never sets the flag back on.
                    if (Utility.notSupported_inSDK.PFC.isNotSupported ||
                        (!item.Dependencies[0].ToBoolean()) ||
                        (!((parentObj.CS as MC_ControlStage).mcu_new.isF103_HD || (parentObj.CS as MC_ControlStage).mcu_new.isF303)))
                    {
                        item.DirectValue = false;
                    }
                });

                // The threshold window follows the output voltage reference.
                _overVoltageThreshold.Dependencies_Add(_outputVoltageReference, MC_Var.eChangedWhat.DataValue)
                 .DepFea_Add("Data", dependencyCB_overVoltageThreshold);

                // Registration order fixes the indices used below: 0 is comparator, 1 is shunt, 2
                // is gain.
                expectedOverCurrentThreshold.Dependencies_Add(comparatorThreshold, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(shuntResistor, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(networkGain, MC_Var.eChangedWhat.DataValue)
                .DepFea_Add("Data", (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                {
                    if (func_called != null) func_called = "expected over Current Threshold";
                    // Only the gain can be negative, so only it goes through Math.Abs. A gain of
                    // −2.76 gives the same 1.976 A as +2.76.
                    item.DirectValue = item.Dependencies[0].ToDouble() / (item.Dependencies[1].ToDouble() * Math.Abs(item.Dependencies[2].ToDouble()));
                    item.ReadOnly = true;
                });

                // Each block below is added only when its genericVars entries exist.
                if (genericVars.Count > 0)
                {
                    // Only the external-protection key is tested with ContainsKey; the embedded
                    // and no-protection entries are read by indexer.
                    if (genericVars.ContainsKey("PFC_externalProtection") && genericVars["PFC_embeddedProtection"] != null && genericVars["PFC_noProtection"] != null)
                    {
                        useOPAMPForCurrentProtection.Dependencies_Add(OPAMP_presentOnboard, MC_Var.eChangedWhat.DataValue)
                        .Dependencies_Add(genericVars["PFC_externalProtection"].Invoke(), MC_Var.eChangedWhat.DataValue)
                        .DepFea_Add("Data", dependencyCB_useOPAMPForProtection);
                    }

                    if (genericVars.ContainsKey("PFC_externalOPAMP"))
                    {
                        OPAMP_presentOnboard.Dependencies_Add(genericVars["PFC_externalOPAMP"].Invoke(), MC_Var.eChangedWhat.DataValue)
                        .DepFea_Add("Data", (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                        {
                            if (func_called != null) func_called = "PFC OPAMP on board";
                            // The OPAMP on board is the inverse of the external-OPAMP flag.
                            item.DirectValue = !item.Dependencies[0].ToBoolean();
                        });
                    }
                    if (genericVars.ContainsKey("AC_Nominal_Input_Voltage"))
                    {
                        nominalCurrent.Dependencies_Add(genericVars["AC_Nominal_Input_Voltage"].Invoke(), MC_Var.eChangedWhat.DataValue)
                        .Dependencies_Add(nominalPower, MC_Var.eChangedWhat.DataValue)
                        .DepFea_Add("Data", (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                        {
                            if (func_called != null) func_called = "PFC nominal current";
                            // The peak current comes from power over RMS mains voltage. 1000 W at
                            // 230 V gives 1000 / 230 × √2 ≈ 6.149 A. The double cast avoids
                            // integer division.
                            item.DirectValue = (item.Dependencies[1].ToInt() / (double)item.Dependencies[0].ToInt()) * Math.Sqrt(2);
                            item.ReadOnly = true;
                        });
                    }

                    // The software limit is rechecked when any of the six values feeding the rules
                    // changes.
                    if (genericVars.ContainsKey("PFC_embeddedProtection") && genericVars.ContainsKey("PFC_Protection_CurrentThreshold"))
                    {
                        sw_overCurrentThreshold.Dependencies_Add(nominalCurrent, MC_Var.eChangedWhat.DataValue)
                            .Dependencies_Add(maxPowerTransistorCurrent, MC_Var.eChangedWhat.DataValue)
                            .Dependencies_Add(expectedOverCurrentThreshold, MC_Var.eChangedWhat.DataValue)
                            .Dependencies_Add(useOPAMPForCurrentProtection, MC_Var.eChangedWhat.DataValue)
                            .Dependencies_Add(genericVars["PFC_embeddedProtection"].Invoke(), MC_Var.eChangedWhat.DataValue)
                            .Dependencies_Add(genericVars["PFC_Protection_CurrentThreshold"].Invoke(), MC_Var.eChangedWhat.DataValue)
                            .DepFea_Add("Data", dependencyCB_CHECK_OVERCURRENT_THRESHOLD);
                    }

                }
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
        }

        /// <summary>
        /// Re-derives the state with logging off: board presence, the over-voltage window, element
        /// enabling, protection flags, nominal current, the current rules and the expected
        /// threshold. In the code shown it always returns true.
        /// </summary>
        public override bool validate()
        {
            // checks for "PFC on board" value 

            if (!isPresentOnBoard)
            {
                // Without a board, PFC is switched off; enabling is not restored when the board
                // returns.
                _useIt.DirectValue = false;
            }
            // log false means a reset threshold is not reported.
            updateOverVoltageThreshold(_overVoltageThreshold, _outputVoltageReference, false);

            // Every element is enabled again on each validation.
            allElements.ForEach((el) =>
            {
                el.Enable = true;
            });

            if (genericVars.Count > 0)
            {
                // All three protection entries and their variables must be non-null before any of
                // them is written.
                if (genericVars["PFC_externalProtection"] != null && genericVars["PFC_noProtection"] != null && genericVars["PFC_embeddedProtection"] != null
                    && genericVars["PFC_externalProtection"].Invoke() != null && genericVars["PFC_noProtection"].Invoke() != null && genericVars["PFC_embeddedProtection"].Invoke() != null)
                {
                    // The OPAMP choice makes external protection the only active one.
                    if (useOPAMPForCurrentProtection.ToBoolean())
                    {
                        genericVars["PFC_externalProtection"].Invoke().DirectValue = true;
                        genericVars["PFC_noProtection"].Invoke().DirectValue = false;
                        genericVars["PFC_embeddedProtection"].Invoke().DirectValue = false;
                    }
                    else
                    {
                        // The no-protection and embedded flags are left as they are here.
                        genericVars["PFC_externalProtection"].Invoke().DirectValue = false;
                    }
                }

                // Writes the inverse of OPAMP_presentOnboard back, mirroring the dependency set up
                // in Dependency_Creation.
                if (genericVars["PFC_externalOPAMP"] != null && genericVars["PFC_externalOPAMP"].Invoke() != null)
                {
                    genericVars["PFC_externalOPAMP"].Invoke().DirectValue = !OPAMP_presentOnboard.ToBoolean();
                }

                if (genericVars["AC_Nominal_Input_Voltage"] != null && genericVars["AC_Nominal_Input_Voltage"].Invoke() != null)
                {
                    // Same formula as the nominal-current callback, applied directly in case that
                    // callback did not run.
                    nominalCurrent.DirectValue = ((double)nominalPower.ToInt() / (double)genericVars["AC_Nominal_Input_Voltage"].Invoke().ToInt()) * Math.Sqrt(2);
                    nominalCurrent.ReadOnly = true;
                }
            }

            // Runs after the nominal current is refreshed, so the rules see the new value.
            check_Nominal_SW_HW_Max_current(false);

            // Recomputed after the rules, so check_Nominal_SW_HW_Max_current above read the
            // previous expected value.
            expectedOverCurrentThreshold.DirectValue = comparatorThreshold.ToDouble() / (Math.Abs(networkGain.ToDouble()) * shuntResistor.ToDouble());
            return true;
        }

    }
}
