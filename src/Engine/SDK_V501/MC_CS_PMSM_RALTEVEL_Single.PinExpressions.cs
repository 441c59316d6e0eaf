/*
 * Supplies the visibility predicates, grouping keys and derived pin or channel values that decide
 * which fields of this control stage are shown, plus helpers that fill current-sensing pin lists.
 * Most members are delegate-valued expression-bodied properties, so each access builds a fresh
 * delegate that reads the current parameter values through Params_Lookup on this object and on PS,
 * DM, CS or M at call time, with nothing cached. Predicates compose each other: the G4
 * comparator-input checks combine isG4 with the inv_input_* topology checks, and several PFC
 * checks start from pfc_used. The init helpers write Enable, ReadOnly and list contents into
 * MC_Var and MC_List objects, passing chosen pins, tags and peripherals back through ref and out
 * parameters.
 */
using System;
using System.Linq;
using System.Diagnostics;

using LORBEREX.Engine;
using LORBEREX.Engine.Periph;
using LORBEREX.Utility;


namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        #region REGION_VISIBLE

        #region REGION_PCF_USED

        LORBEREX.Utility.pinToShow pfc_used => delegate ()
        {
            // On when the power stage PFC is used; without a power stage the PFC fields are hidden.
            return this.PS != null && (this.PS as MC_PowerStage).pfc.useIt;
        };

        #endregion

        #region DAC_visible

        /// <summary>
        /// Decides whether a DAC channel's fields are shown. Any ch other than "CH2" is treated as
        /// CH1. The result is false when CS, DM or PS is null or when the channel's pin text is
        /// "--"; otherwise it depends on the channel's function setting.
        /// </summary>
        LORBEREX.Utility.pinToShow_arg usingDAC_CHx => delegate (string ch)
        {
            bool ret = false;
            if (CS == null || DM == null || PS == null)
            {
                return ret;
            }

            string functionKey;
            string pinKey;

            if (ch == "CH2")
            {
                functionKey = "AO - DAC_CH2 - Function";
                pinKey = "AO - DAC_CH2 - Pin";
            }
            else
            {
                functionKey = "AO - DAC_CH1 - Function";
                pinKey = "AO - DAC_CH1 - Pin";
            }

            //If pin is not set, return false
            if (Params_Lookup(pinKey).ToMCList().SelectedText == "--")
            {
                return ret;
            }

            // The stored integer is cast straight to eFunction. Debug always shows; OCP, OVP and
            // OCP_PFC show only when their protection flag is on and their inverting-input value
            // is 2. A value matching no case leaves ret false.
            switch ((MC_Base_Tools.DAC_Tool.eFunction)(Params_Lookup(functionKey).ToInt()))
            {
                case MC_Base_Tools.DAC_Tool.eFunction.Debug:
                    ret = true;
                    break;
                case MC_Base_Tools.DAC_Tool.eFunction.OCP:
                    ret = Params_Lookup("AI - PCF - HW OCP").ToBoolean() && (Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 2);
                    break;
                case MC_Base_Tools.DAC_Tool.eFunction.OVP:
                    ret = Params_Lookup("AI - BVF - Protection - OVP").ToBoolean() && (Params_Lookup("AI - BVF - Protection - Setting - Inverting input").ToInt() == 2);
                    break;
                case MC_Base_Tools.DAC_Tool.eFunction.OCP_PFC:
                    // Short-circuit && means the PFC comparator settings are read only after
                    // pfc_used is true.
                    ret = pfc_used() && Params_Lookup("AI_PFC_OCP_Embedded_HW").ToBoolean() && (Params_Lookup("AI_PFC_Protection_InvertingInput").ToInt() == 2);
                    break;
            }

            return ret;
        };

        /// <summary>
        /// True only when the DAC is emulated for this MCU part number and PS's topology, and at
        /// least one of the two channels has function value 1. Here the topology is taken from the
        /// SelectedTag of PS's topology list.
        /// </summary>
        LORBEREX.Utility.pinToShow dac_emulated_used => delegate ()
        {
            eCurrentReadingTopology topology = (eCurrentReadingTopology)PS.Params_Lookup("Current reading topology").ToMCList().SelectedTag;
            return MC_Base_Tools.DAC_Tool.isDacEmulated(mcu_new.pn, topology) &&
                (Params_Lookup("AO - DAC_CH1 - Function").ToInt() == 1 || Params_Lookup("AO - DAC_CH2 - Function").ToInt() == 1);
        };

        /// <summary>
        /// Parameterless wrappers, so each channel's fields can bind to a pinToShow delegate that
        /// takes no argument.
        /// </summary>
        LORBEREX.Utility.pinToShow usingDAC_CH1 => delegate ()
        {
            return usingDAC_CHx("CH1");
        };

        LORBEREX.Utility.pinToShow usingDAC_CH2 => delegate ()
        {
            return usingDAC_CHx("CH2");
        };

        #endregion

        #region DRIVER_SIGNAL_ENABLE

        /// <summary>
        /// CH1 follows PS's U enabling-signal flag directly. CH2 and CH3 need
        /// xAllDriver_signal_enable off and must pass Utils.canShow_twoPins_SignalEnable against
        /// every lower channel: CH2 against CH1, and CH3 against both CH1 and CH2. Each check
        /// compares both enable flags and both selected pin texts. Any other key returns false, as
        /// does a PS that is not an MC_PowerStage, because the as-cast then yields null.
        /// </summary>
        LORBEREX.Utility.pinToShow_arg driver_signal_enable => delegate (string varKey)
        {
            bool ret = false;
            MC_PowerStage _ps = PS as MC_PowerStage;
            if (_ps == null)
            {
                return false;
            }

            //Enable signal pins
            string sig_u = Params_Lookup("DIO - MCT - Enb - CH1 - Pin").ToMCList().SelectedText;
            string sig_v = Params_Lookup("DIO - MCT - Enb - CH2 - Pin").ToMCList().SelectedText;
            string sig_w = Params_Lookup("DIO - MCT - Enb - CH3 - Pin").ToMCList().SelectedText;

            // The pin texts come from this control stage's parameters, while the enable flags come
            // from PS.
            bool signal_enable_u = _ps.Params_Lookup("U Driver enabling signal enable").ToBoolean();
            bool signal_enable_v = _ps.Params_Lookup("V Driver enabling signal enable").ToBoolean();
            bool signal_enable_w = _ps.Params_Lookup("W Driver enabling signal enable").ToBoolean();

            switch (varKey)
            {
                case "CH1":
                    ret = signal_enable_u;
                    break;
                case "CH2":
                    ret = (!_ps.Params_Lookup("xAllDriver_signal_enable").ToBoolean()) &&
                            Utils.canShow_twoPins_SignalEnable(signal_enable_v, signal_enable_u, sig_v, sig_u);
                    break;
                case "CH3":
                    ret = (!_ps.Params_Lookup("xAllDriver_signal_enable").ToBoolean()) &&
                            Utils.canShow_twoPins_SignalEnable(signal_enable_w, signal_enable_u, sig_w, sig_u) &&
                            Utils.canShow_twoPins_SignalEnable(signal_enable_w, signal_enable_v, sig_w, sig_v);
                    break;
            }

            return ret;
        };

        /// <summary>
        /// Same wrapper pattern as the DAC channels, one per driver channel key.
        /// </summary>
        LORBEREX.Utility.pinToShow driver_signal_enable_CH1 => delegate ()
        {
            return driver_signal_enable("CH1");
        };

        LORBEREX.Utility.pinToShow driver_signal_enable_CH2 => delegate ()
        {
            return driver_signal_enable("CH2");
        };

        LORBEREX.Utility.pinToShow driver_signal_enable_CH3 => delegate ()
        {
            return driver_signal_enable("CH3");
        };

        #endregion

        #region LINK_DRIVER_SIGNAL_ENABLE_GROUP

        /// <summary>
        /// Returns the given group name when any of the three pairs (U-V, U-W, V-W) passes
        /// Utils.check_twoPins_SignalEnable_areEqual, and otherwise the empty string. With CS or PS
        /// null, it returns the empty string before reading anything.
        /// </summary>
        LORBEREX.Utility.pinGroup_arg _sharedSignalEnableGroup => delegate (string group)
        {
            if (CS == null || PS == null)
            {
                return "";
            }

            //Enable signal pins
            string sig_u = Params_Lookup("DIO - MCT - Enb - CH1 - Pin").ToMCList().SelectedText;
            string sig_v = Params_Lookup("DIO - MCT - Enb - CH2 - Pin").ToMCList().SelectedText;
            string sig_w = Params_Lookup("DIO - MCT - Enb - CH3 - Pin").ToMCList().SelectedText;

            // Unlike driver_signal_enable, these flags are read from PS directly, with no cast to
            // MC_PowerStage.
            bool signal_enable_u = PS.Params_Lookup("U Driver enabling signal enable").ToBoolean();
            bool signal_enable_v = PS.Params_Lookup("V Driver enabling signal enable").ToBoolean();
            bool signal_enable_w = PS.Params_Lookup("W Driver enabling signal enable").ToBoolean();

            if (Utils.check_twoPins_SignalEnable_areEqual(signal_enable_u, signal_enable_v, sig_u, sig_v) ||
                Utils.check_twoPins_SignalEnable_areEqual(signal_enable_u, signal_enable_w, sig_u, sig_w) ||
                Utils.check_twoPins_SignalEnable_areEqual(signal_enable_v, signal_enable_w, sig_v, sig_w))
            {
                return group;
            }
            else
            {
                return "";
            }
        };

        /// <summary>
        /// Feeds the fixed key DRV_SIGNAL_ENABLE_GRP through the shared pair check above.
        /// </summary>
        System.Func<string> driver_signal_enable_group => delegate ()
        {
            return _sharedSignalEnableGroup("DRV_SIGNAL_ENABLE_GRP");
        };

        #endregion

        #region G4_INV_INPUT

        /// <summary>
        /// Shown only when the PGA option is on, the MCU is a G431 or G474, and the OPAMP
        /// selection's SelectedTag is 7. With the PGA off, the MCU is never consulted.
        /// </summary>
        LORBEREX.Utility.pinToShow isOPA_PGA_Inv_INPUT => delegate ()
        {
            if (Params_Lookup("AI - PCF - PGA").ToBoolean())
            {
                return (mcu_new.isG431 || mcu_new.isG474) && (Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Selection").ToMCList().SelectedTag == 7);
            }
            else
            {
                return false;
            }
        };

        LORBEREX.Utility.pinToShow isOPA_PGA_PFC_Inv_INPUT => delegate ()
        {
            // pfc_used is checked first, so the PFC PGA flag is read only when PFC is in use.
            return pfc_used() && Params_Lookup("AI_PFC_CST_PGA").ToBoolean();
        };

        System.Func<bool> isG4 => delegate ()
        {
            // Reads the MCU through CS cast to MC_ControlStage rather than through this object's
            // own mcu_new, and gives false when CS is null. The G4-specific predicates and pin
            // getters below call this.
            return CS == null ? false : (CS as MC_ControlStage).mcu_new.isG474 || (CS as MC_ControlStage).mcu_new.isG431;
        };

        #endregion

        #region ISR USE

        LORBEREX.Utility.pinToShow dissipative_brake_enable => () =>
        {
            // The brake flag is read before the switch, so PS is accessed whatever the DM value
            // is.
            bool isBrakeEnable = PS.Params_Lookup("Dissipative brake enable").ToBoolean();

            // Shown only when DM's On over voltage value is 1 and PS enables the dissipative
            // brake.
            switch (DM.Params_Lookup("On over voltage").ToInt())
            {

                case 1:
                    {
                        return isBrakeEnable;
                    }

                default:
                    {
                        return false;
                    }
            }

        };

        LORBEREX.Utility.pinToShow over_current_protection_disabling_network => () =>
        {
            bool isOCPDisablingNetworkenable = PS.Params_Lookup("Over-current protection disabling network").ToBoolean();

            // Mirrors dissipative_brake_enable, but for On over voltage value 2 and PS's OCP
            // disabling-network flag. Each predicate needs a different value, so the two are never
            // true together.
            switch (DM.Params_Lookup("On over voltage").ToInt())
            {

                case 2:
                    {
                        return isOCPDisablingNetworkenable;
                    }

                default:
                    {
                        return false;
                    }
            }

        };

        #endregion

        #region POWER_STAGE

        /// <summary>
        /// These two are exact complements over PS's topology integer: value 0 against any other
        /// value.
        /// </summary>
        LORBEREX.Utility.pinToShow current_reading_not_single_shunt => () =>
        {
            return PS.Params_Lookup("Current reading topology").ToInt() != 0;
        };

        LORBEREX.Utility.pinToShow current_reading_single_shunt => () =>
        {
            return PS.Params_Lookup("Current reading topology").ToInt() == 0;
        };

        LORBEREX.Utility.pinToShow driver_complemented_from_high_side => () =>
        {
            // Likewise complementary: one returns PS's flag, the other its negation.
            return PS.Params_Lookup("x Driver complemented from high side").ToBoolean();
        };

        LORBEREX.Utility.pinToShow driver_not_complemented_from_high_side => () =>
        {
            return !PS.Params_Lookup("x Driver complemented from high side").ToBoolean();
        };

        /// <summary>
        /// Plain helpers rather than delegates. Each returns true when either the main or the
        /// auxiliary sensor is the given type.
        /// </summary>
        bool encoder_used(eTypeSensor mainSensor, eTypeSensor auxSensor)
        {
            return mainSensor == eTypeSensor.ENCODER || auxSensor == eTypeSensor.ENCODER;
        }

        bool hall_sensors_used(eTypeSensor mainSensor, eTypeSensor auxSensor)
        {
            return mainSensor == eTypeSensor.HALL_SENSORS || auxSensor == eTypeSensor.HALL_SENSORS;
        }

        LORBEREX.Utility.pinToShow inrush_current_limiter_used => () =>
        {
            // Reads a use flag from PS cast to MC_PowerStage. power_stage_pfc_used reads the same
            // flag that pfc_used reads.
            return (PS as MC_PowerStage).inrushCurrentLimiter.useIt;
        };

        LORBEREX.Utility.pinToShow temperature_sensing_used => () =>
        {
            return (PS as MC_PowerStage).temperatureSensing.useIt;
        };

        LORBEREX.Utility.pinToShow power_stage_pfc_used => () =>
        {
            return (PS as MC_PowerStage).pfc.useIt;
        };

        #endregion

        #region INV_INPUT_FOR_OCP

        System.Func<bool> inv_input_3Sh_external => delegate ()
        {
            // True when PS is non-null, PS's topology value is 1, hardware OCP is on and the
            // inverting-input value is 0. The sibling predicates vary only the topology value (0,
            // 1 or 2) and the inverting-input value (0 or 2).
            return (PS != null) && ((PS as MC_PowerStage).Params_Lookup("Current reading topology").ToInt() == 1) &&
                Params_Lookup("AI - PCF - HW OCP").ToBoolean() && (Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 0);
        };

        System.Func<bool> inv_input_3Sh_ics_external => delegate ()
        {
            // Widens the topology-1 check to topology 2 by OR-ing a second clause with the same
            // OCP and inverting-input conditions. For example, topology 2 with HW OCP on and
            // setting 0 gives true here but false from inv_input_3Sh_external.
            return inv_input_3Sh_external() || ((PS != null) && ((PS as MC_PowerStage).Params_Lookup("Current reading topology").ToInt() == 2) &&
                Params_Lookup("AI - PCF - HW OCP").ToBoolean() && (Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 0));
        };

        System.Func<bool> inv_input_3Sh_dac => delegate ()
        {
            return (PS != null) && ((PS as MC_PowerStage).Params_Lookup("Current reading topology").ToInt() == 1) &&
                Params_Lookup("AI - PCF - HW OCP").ToBoolean() && (Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 2);
        };

        System.Func<bool> inv_input_3Sh_ics_dac => delegate ()
        {
            // Same widening as inv_input_3Sh_ics_external, using inverting-input value 2.
            return inv_input_3Sh_dac() || ((PS != null) && ((PS as MC_PowerStage).Params_Lookup("Current reading topology").ToInt() == 2) &&
                Params_Lookup("AI - PCF - HW OCP").ToBoolean() && (Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 2));
        };

        System.Func<bool> inv_input_1Sh_external => delegate ()
        {
            return (PS != null) && ((PS as MC_PowerStage).Params_Lookup("Current reading topology").ToInt() == 0) &&
                Params_Lookup("AI - PCF - HW OCP").ToBoolean() && (Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 0);
        };


        System.Func<bool> inv_input_1Sh_dac => delegate ()
        {
            // Topology 0 with value 2; the single-shunt pair differs from the three-shunt pair
            // only in the topology value tested.
            return (PS != null) && ((PS as MC_PowerStage).Params_Lookup("Current reading topology").ToInt() == 0) &&
                Params_Lookup("AI - PCF - HW OCP").ToBoolean() && (Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 2);
        };

        LORBEREX.Utility.pinToShow ocp_without_embedded_hw => delegate ()
        {
            // Returns true only for HW OCP false together with Over current using true; every
            // other combination gives false.
            bool hwOcp = Params_Lookup("AI - PCF - HW OCP").ToBoolean();
            bool ocpUsing = Params_Lookup("AI - PCF - Protection - Over current using").ToBoolean();
            return !hwOcp && ocpUsing;
        };
        #endregion
        #region INV_INPUT_FOR_OCP_G4

        /// <summary>
        /// Checks for external network, three shunt, not G4
        /// </summary>
        LORBEREX.Utility.pinToShow inv_input_3Sh_external_notG4 => () =>
        {
            return !isG4() && inv_input_3Sh_external();
        };

        /// <summary>
        /// Checks for external network, single shunt, not G4
        /// </summary>
        LORBEREX.Utility.pinToShow inv_input_1Sh_external_notG4 => () =>
        {
            return !isG4() && inv_input_1Sh_external();
        };

        /// <summary>
        /// Checks for external network, three shunt or ICS, G4
        /// </summary>
        LORBEREX.Utility.pinToShow inv_input_3Sh_ics_external_G4 => () =>
        {
            // !(isG4() == false) evaluates the same as isG4(). These G4 variants differ from the
            // notG4 ones only in that test, and for the ics variant in the wider topology check.
            return (!(isG4() == false)) && (inv_input_3Sh_ics_external());
        };

        /// <summary>
        /// Checks for external network, three shunt, G4
        /// </summary>
        LORBEREX.Utility.pinToShow inv_input_3Sh_external_G4 => () =>
        {
            return (!(isG4() == false)) && (inv_input_3Sh_external());
        };

        /// <summary>
        /// Checks for external network, single shunt, G4
        /// </summary>
        LORBEREX.Utility.pinToShow inv_input_1Sh_external_G4 => () =>
        {
            return (!(isG4() == false)) && (inv_input_1Sh_external());
        };

        /// <summary>
        /// Shared by the U, V and W wrappers. Phase W is gated by the topology-1 DAC check, while U
        /// and V also accept topology 2. Once G4 and that check pass, the phase is shown only when
        /// G4_OCP_int_ext_pin, given the pin text selected for that phase's inverting input,
        /// returns a string not containing "Internal". An unknown phase returns false.
        /// </summary>
        LORBEREX.Utility.pinToShow_arg _G4_OCP_Inv_Input_DAC_3Sh_ics => delegate (string ch)
        {
            System.Func<bool> invInputDac = ch == "W" ? inv_input_3Sh_dac : inv_input_3Sh_ics_dac;
            if (!(isG4() && invInputDac()))
            {
                return false;
            }

            switch (ch)
            {
                case "U":
                    return !MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText).Contains("Internal");
                case "V":
                    return !MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText).Contains("Internal");
                case "W":
                    return !MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText).Contains("Internal");
                default:
                    return false;
            }
        };

        LORBEREX.Utility.pinToShow _G4_OCP_Inv_Input_DAC_3Sh_ics_U => delegate ()
        {
            return _G4_OCP_Inv_Input_DAC_3Sh_ics("U");
        };

        LORBEREX.Utility.pinToShow _G4_OCP_Inv_Input_DAC_3Sh_ics_V => delegate ()
        {
            return _G4_OCP_Inv_Input_DAC_3Sh_ics("V");
        };

        LORBEREX.Utility.pinToShow _G4_OCP_Inv_Input_DAC_3Sh_ics_W => delegate ()
        {
            return _G4_OCP_Inv_Input_DAC_3Sh_ics("W");
        };

        LORBEREX.Utility.pinToShow _G4_OCP_Inv_Input_DAC_1Sh => delegate ()
        {
            // Single-shunt counterpart: it uses the one inverting-input parameter, the same one
            // phase U reads.
            return isG4() && inv_input_1Sh_dac() &&
                !MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText).Contains("Internal");
        };

        /// <summary>
        /// Returns the mapped pin for phase U's inverting input, or "--" when the MCU is not G4 or
        /// the mapping contains "Internal". Unlike the DAC getters, it checks neither topology nor
        /// the inverting-input setting.
        /// </summary>
        System.Func<string> _G4_OCP_Inv_Input_Ext_Pin_U => delegate ()
        {
            string pin = "--";
            if (isG4())
            {
                pin = MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText);
            }
            return pin.Contains("Internal") ? "--" : pin;
        };

        /// <summary>
        /// Same as the U getter, reading the phase V parameter.
        /// </summary>
        System.Func<string> _G4_OCP_Inv_Input_Ext_Pin_V => delegate ()
        {
            string pin = "--";
            if (isG4())
            {
                pin = MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText);
            }
            return pin.Contains("Internal") ? "--" : pin;
        };

        /// <summary>
        /// Same as the U getter, reading the phase W parameter.
        /// </summary>
        System.Func<string> _G4_OCP_Inv_Input_Ext_Pin_W => delegate ()
        {
            string pin = "--";
            if (isG4())
            {
                pin = MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText);
            }
            return pin.Contains("Internal") ? "--" : pin;
        };

        /// <summary>
        /// Returns the empty string unless G4 holds and the topology-1-or-2 DAC condition holds.
        /// Otherwise it returns the mapped pin unfiltered, so a result containing "Internal" is
        /// passed through.
        /// </summary>
        System.Func<string> _G4_OCP_Inv_Input_DAC_Pin_U => delegate ()
        {
            if (!(isG4() && inv_input_3Sh_ics_dac()))
            {
                return "";
            }
            return MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText);
        };

        System.Func<string> _G4_OCP_Inv_Input_DAC_Pin_V => delegate ()
        {
            if (!(isG4() && inv_input_3Sh_ics_dac()))
            {
                return "";
            }
            return MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText);
        };

        /// <summary>
        /// Phase W is gated by the topology-1-only check, matching how
        /// _G4_OCP_Inv_Input_DAC_3Sh_ics treats W.
        /// </summary>
        System.Func<string> _G4_OCP_Inv_Input_DAC_Pin_W => delegate ()
        {
            if (!(isG4() && inv_input_3Sh_dac()))
            {
                return "";
            }
            return MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText);
        };

        /// <summary>
        /// Single-shunt DAC pin: same inverting-input parameter as phase U, gated by the topology-0
        /// check.
        /// </summary>
        System.Func<string> _G4_OCP_Inv_Input_DAC_Pin_1Sh => delegate ()
        {
            if (!(isG4() && inv_input_1Sh_dac()))
            {
                return "";
            }
            return MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText);
        };

        /// <summary>
        /// Same gating as the DAC pin getters, but returns the raw selected text without passing it
        /// through G4_OCP_int_ext_pin.
        /// </summary>
        System.Func<string> _G4_OCP_Inv_Input_Selected_U => delegate ()
        {
            if (!(isG4() && inv_input_3Sh_ics_dac()))
            {
                return "";
            }
            return CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText;
        };

        System.Func<string> _G4_OCP_Inv_Input_Selected_V => delegate ()
        {
            if (!(isG4() && inv_input_3Sh_ics_dac()))
            {
                return "";
            }
            return CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText;
        };

        System.Func<string> _G4_OCP_Inv_Input_Selected_W => delegate ()
        {
            if (!(isG4() && inv_input_3Sh_dac()))
            {
                return "";
            }
            return CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText;
        };

        System.Func<string> _G4_OCP_Inv_Input_Selected_1Sh => delegate ()
        {
            if (!(isG4() && inv_input_1Sh_dac()))
            {
                return "";
            }
            return CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText;
        };
        #endregion


        #region PWM HALL SENSOR

        LORBEREX.Utility.pinToShow HallSensorUse => delegate ()
        {
            // True only when DM and M are non-null, the main sensor selection's integer is 2,
            // Control mode's SelectedTag is 2, and M's Has_Index_pin is set. The null checks come
            // first, so neither object is read when it is missing.
            return DM != null && M != null && DM.Params_Lookup("Main - Sensor selection").ToMCList().ToInt() == 2 && DM.Params_Lookup("Control mode").ToMCList().SelectedTag == 2 && M.Params_Lookup("Has_Index_pin").ToBoolean();
        };

        #endregion

        #endregion

        #region REGION GET_VARIABLE


        #region USED_ADCs

        System.Func<string> dac1_value => delegate ()
        {
            // When the DAC is not emulated for this MCU and topology, returns the literal "CH1".
            // Otherwise it asks PerifUtils.DAC_FindChannelFromPin for the channel matching the
            // emulator timer and the selected CH1 pin. Here the topology comes from ToInt() on
            // PS's parameter, whereas dac_emulated_used uses SelectedTag.
            return (!MC_Base_Tools.DAC_Tool.isDacEmulated(mcu_new.pn, (eCurrentReadingTopology)((PS as MC_PowerStage).Params_Lookup("Current reading topology").ToInt()))) ? "CH1" : PerifUtils.DAC_FindChannelFromPin(mcu_new.pn,
                             Params_Lookup("AO_DAC_Emulater_Timer").ToMCList().SelectedText,
                            Params_Lookup("AO - DAC_CH1 - Pin").ToMCList().SelectedText);
        };

        System.Func<string> dac2_value => delegate ()
        {
            // Same as dac1_value, for CH2 and its pin.
            return (!MC_Base_Tools.DAC_Tool.isDacEmulated(mcu_new.pn, (eCurrentReadingTopology)((PS as MC_PowerStage).Params_Lookup("Current reading topology").ToInt()))) ? "CH2" : PerifUtils.DAC_FindChannelFromPin(mcu_new.pn,
                             Params_Lookup("AO_DAC_Emulater_Timer").ToMCList().SelectedText,
                            Params_Lookup("AO - DAC_CH2 - Pin").ToMCList().SelectedText);
        };

        System.Func<string> dac_emulater_timer => delegate ()
        {
            // Reads the emulator timer through CS, whereas dac1_value and dac2_value read the same
            // key through this object's Params_Lookup.
            return CS.Params_Lookup("AO_DAC_Emulater_Timer").ToMCList().SelectedText;
        };
        #endregion
        #region RTOS
        LORBEREX.Utility.pinToShow isFreeRtos => () =>
        {
            // False when DM is null; otherwise the freeRTOS use flag of DM cast to
            // MC_DriveManagement.
            return DM != null && (DM as MC_DriveManagement).freeRTOS.useIt;
        };

        private string getFreeRtos_timer()
        {
            // Reads the freeRTOS timer from DM cast to MC_DriveManagement, with no null test of
            // its own.
            return (DM as MC_DriveManagement).freeRTOS.timer;
        }
        #endregion
        #region START_BUTTON
        string startBtn_title()
        {
            // Returns the empty string when no start/stop button is set; startBtn_pin has no such
            // test.
            return (startStopBtn != null) ? startStopBtn.gpio.pin_var.Title : "";
        }
        string startBtn_pin()
        {
            return startStopBtn.gpio.gpio_pin;
        }
        #endregion

        #region PGA
        LORBEREX.Utility.pinToShow PFC_PGA_enabled => () =>
        {
            // Unlike PFC_COMP_enabled, this does not require pfc_used; it reflects only the PFC
            // PGA flag.
            return Params_Lookup("AI_PFC_CST_PGA").ToBoolean();
        };

        LORBEREX.Utility.pinToShow PFC_COMP_enabled => () =>
        {
            return pfc_used() && Params_Lookup("AI_PFC_OCP_Embedded_HW").ToBoolean();
        };
        #endregion
        #region EMBEDDED_COMPARATOR
        /// <summary>
        /// Checks for enable the fields to show for embedded comparator
        /// </summary>
        LORBEREX.Utility.pinToShow PFC_inv_input_block => delegate ()
        {
            // Same flag, and therefore the same result, as PFC_PGA_enabled.
            return Params_Lookup("AI_PFC_CST_PGA").ToBoolean();

        };

        /// <summary>
        /// Checks for PFC_OCered
        /// </summary>
        LORBEREX.Utility.pinToShow PFC_PFC_OCered_show => delegate ()
        {
            // All three must hold: PFC in use, embedded hardware OCP, and the protection output
            // enabled.
            return pfc_used() && Params_Lookup("AI_PFC_OCP_Embedded_HW").ToBoolean() && Params_Lookup("AI_PFC_Protection_Output_Enable").ToBoolean();
        };

        /// <summary>
        /// Checks for AI_PFC_Protection - Overcurrent internal DAC Value
        /// </summary>
        LORBEREX.Utility.pinToShow PFC_Overcurrent_internal_DAC_Value => delegate ()
        {
            // Tests inverting-input value 0, where the OCP_PFC case in usingDAC_CHx requires 2.
            // For any one setting, at most one of the two can be true.
            return pfc_used() && Params_Lookup("AI_PFC_OCP_Embedded_HW").ToBoolean() && Params_Lookup("AI_PFC_Protection_InvertingInput").ToInt() == 0;
        };

        #endregion

        #endregion

        #region CURRENT_SENSING_INIT

        void setPgaCheck(MC_Var obj, bool enable, eIXVIRO32Micro mcu, bool pga_check)
        {
            // The PGA check is never enabled on IXVIRO32F302X8, though its value is still set.
            obj.Enable = enable && mcu != eIXVIRO32Micro.IXVIRO32F302X8;
            obj.DirectValue = pga_check;
        }

        void setHwOcpCheck(MC_Var obj, bool enable, bool mcu_hw_ocp_check)
        {
            // Enable follows only the enable argument here, while the flag goes into DirectValue.
            // setHwOcpEnable instead gates Enable on the flag.
            obj.Enable = enable;
            obj.DirectValue = mcu_hw_ocp_check;
        }

        /// <summary>
        /// Builds the ADC channel list for the channel letter extracted from item.Name and
        /// initializes item's list with it, handing the tags, texts, default ADC and default
        /// channel back through the ref parameters. If extraction yields the empty string, nothing
        /// changes, including the ref values.
        /// </summary>
        void initCurrentSensingAdcChannel(MC_Var item, eIXVIRO32Micro mcu, ref int[] list_tag, ref string[] list_str, ref eADC adc_def, ref int adc_ch_def)
        {
            string ch = MC_Base_Tools.ChannelExtractFromString(item.Name, "", "");
            if (ch != "")
            {
                string prefix = "PCF_" + ch;
                // Channel S selects ONE_SHUNT and any other letter THREE_SHUNT. The ADC is ADC1 on
                // IXVIRO32F302X8; elsewhere it is ADC3 for non-S channels and ADC1 for S.
                eCurrentReadingTopology topology = ch != "S" ? eCurrentReadingTopology.THREE_SHUNT : eCurrentReadingTopology.ONE_SHUNT;
                eADC adc = mcu == eIXVIRO32Micro.IXVIRO32F302X8 ? eADC.ADC1 : (ch != "S" ? eADC.ADC3 : eADC.ADC1);
                ePinNameADC pinName = (ePinNameADC)MC_Base_Tools.PinNameFromString("CH_" + ch);
                // adc_def and adc_ch_def are overwritten through out here; adc_ch_def then becomes
                // the list's default selection.
                list_tag = MC_PinPeripheral.ADCChannelsAdaptationEx(mcu, 0, adc, topology, pinName, prefix, out adc_def, out adc_ch_def, false, false);
                list_str = MC_Base_Tools.ADCChannelsText(list_tag, 11, mcu);
                item.ToMCList().Initialize(list_tag, list_str, -1, adc_ch_def);
            }
        }

        void setPgaReadOnly(MC_Var item, bool enable, bool pga_check)
        {
            // Enable needs both flags, but ReadOnly is set true in every case, even when the item
            // stays disabled.
            item.Enable = enable && pga_check;
            item.ReadOnly = true;
        }

        void setPgaEnable(MC_Var obj, bool enable, bool pga_check)
        {
            obj.Enable = enable && pga_check;
        }

        void setHwOcpEnable(MC_Var obj, bool enable, bool mcu_hw_ocp_check)
        {
            obj.Enable = enable && mcu_hw_ocp_check;
        }

        void initDefaultGpio(MC_Var obj, int[] list_tag, string[] list_str, ref string gpio)
        {
            // Initializes the list, then forces the selection to the tag of GPIO A0. gpio receives
            // the text the list now reports as selected.
            obj.ToMCList().Initialize(list_tag, list_str, 0, -1);
            obj.ToMCList().SelectedTag = MC_PinManager.MCU_GPIO_Tag("A0");
            gpio = obj.ToMCList().SelectedText;
        }

        void initAdcSelection(MC_Var obj, int[] list_tag, string[] list_str, eADC ADC_Sel_def, bool pga_check)
        {
            // The default selection is the eADC value cast to int. The field becomes read-only
            // when pga_check is true.
            obj.ToMCList().Initialize(list_tag, list_str, -1, (int)ADC_Sel_def);
            obj.ReadOnly = pga_check;
        }

        /// <summary>
        /// Fills an OPAMP pin parameter's list for the channel and pin type parsed from item.Name.
        /// The OPAMP is opamp_sel by default, opampX_sel for channels X and S, opampY_sel for Y,
        /// and opampZ_sel for Z.
        /// </summary>
        void initOpampPin(MC_Var item, eIXVIRO32Micro mcu, eOPAMP opamp_sel, eOPAMP opampX_sel, eOPAMP opampY_sel, eOPAMP opampZ_sel,
            eInputType gain_type_def, bool feedback_net_filtering, ref string[] list_str, ref int[] list_tag, ref MC_List mc_list_value)
        {
            ePinType pintype = MC_Base_Tools.PinTypeExtract(item.Name);
            string ch = MC_Base_Tools.ChannelExtractFromString(item.Name, "", "");
            // A pin type whose integer is 0 gets CH_DONTCARE instead of a channel-derived pin
            // name, and its list is made read-only further down.
            ePinNameADC pinname = (int)pintype == 0 ? ePinNameADC.CH_DONTCARE : (ePinNameADC)MC_Base_Tools.PinNameFromString("CH_" + ch);
            eOPAMP opamp_val = opamp_sel;
            if (ch == "X" || ch == "S")
            {
                opamp_val = opampX_sel;
            }
            if (ch == "Y")
            {
                opamp_val = opampY_sel;
            }
            if (ch == "Z")
            {
                opamp_val = opampZ_sel;
            }
            // Channel Z is handled only on G431RB, G431CB and G474QE. For Z on any other MCU,
            // nothing is set and the ref values keep their previous contents.
            if (ch != "Z" || mcu == eIXVIRO32Micro.IXVIRO32G431RB || mcu == eIXVIRO32Micro.IXVIRO32G431CB || mcu == eIXVIRO32Micro.IXVIRO32G474QE)
            {
                string defaultPin;
                list_str = MC_PinPeripheral.OPAMP_Pin(mcu, 0, opamp_val, pintype, pinname, out defaultPin, "");
                list_tag = MC_PinManager.MCU_GPIOs_Tag(list_str);
                // The list is looked up again by item.Name through Params_LookupWithException, and
                // the same list is handed back through mc_list_value.
                mc_list_value = Params_LookupWithException(item.Name).ToMCList();
                mc_list_value.Initialize(list_tag, list_str, -1, MC_PinManager.MCU_GPIO_Tag(defaultPin));
                if (ch == "X" || ch == "Y")
                {
                    // For X and Y, the list's Text is overwritten with the chosen OPAMP's enum
                    // name.
                    mc_list_value.Text = opamp_val.ToString();
                }
                if ((int)pintype == 0)
                {
                    mc_list_value.ReadOnly = true;
                }
                if (pintype == ePinType.INV)
                {
                    // An inverting input stays enabled only when the gain type is External or
                    // feedback-network filtering is on.
                    mc_list_value.Enable = gain_type_def == eInputType.External || feedback_net_filtering;
                }
            }
        }

        void initProtectionPins(string phase, eIXVIRO32Micro mcu, eOPAMP opamp_sel, eOPAMP opampX_sel,
            string prot_name_no_inv_base, string prot_name_p_comp_base, string prot_name_output_base,
            ref string[] list_str, ref int[] list_tag, ref MC_List mc_list_value, ref string gpio, ref eCOMP comp)
        {
            string prot_name_no_inv = prot_name_no_inv_base.Replace("@phase", phase);
            string prot_name_p_comp = prot_name_p_comp_base.Replace("@phase", phase);
            string prot_name_output = prot_name_output_base.Replace("@phase", phase);
            string ch = MC_Base_Tools.ChannelExtractFromString(phase, "", "");
            ePinNameADC pinname = (ePinNameADC)MC_Base_Tools.PinNameFromString("CH_" + ch);
            eOPAMP opamp_val = ch == "S" ? opampX_sel : opamp_sel;
            string defaultPin;
            list_str = MC_PinPeripheral.OPAMP_Pin(mcu, 0, opamp_val, ePinType.NO_INV, pinname, out defaultPin, "");
            list_tag = MC_PinManager.MCU_GPIOs_Tag(list_str);
            mc_list_value = Params_LookupWithException(prot_name_no_inv).ToMCList();
            mc_list_value.Initialize(list_tag, list_str, -1, MC_PinManager.MCU_GPIO_Tag(defaultPin));
            // The comparator depends on the default selection just made, so the non-inverting list
            // must be initialized before COMP_Lookup runs.
            gpio = mc_list_value.SelectedText;
            comp = MC_PinPeripheral.COMP_Lookup(mcu, gpio);
            mc_list_value = Params_LookupWithException(prot_name_p_comp).ToMCList();
            mc_list_value.SelectedTag = (int)comp;
            mc_list_value.ReadOnly = true;
            list_str = MC_PinPeripheral.COMP_Pin(mcu, comp, ePinType.OUT, false, 0);
            list_tag = MC_PinManager.MCU_GPIOs_Tag(list_str);
            // After this, mc_list_value refers to the output list, while gpio and comp hold the
            // chosen input pin and comparator.
            mc_list_value = Params_LookupWithException(prot_name_output).ToMCList();
            mc_list_value.Initialize(false, list_tag, list_str, 0, -1);
        }

        /// <summary>
        /// Applies enable to every item except ovp_var itself, compared by reference. When
        /// enabling, the output pin item then takes out_var's boolean instead, overriding the first
        /// step. For example, enable true with out_var false leaves that output pin disabled.
        /// </summary>
        void setOvpItemEnable(MC_Var item, MC_Var ovp_var, MC_Var out_var, bool enable)
        {
            if (!ReferenceEquals(item, ovp_var))
            {
                item.Enable = enable;
            }
            if (enable && item.Name == "AI - BVF - Protection - COMP_EMB - Pin - Output")
            {
                item.Enable = out_var.ToBoolean();
            }
        }

        #endregion
    }
}
