/*
 * Builds the validation checks this dual-motor control stage runs at generation, at selection or
 * after an MCU change, and supplies helpers for OCP defines and driver-enable pins. Check_Creation
 * picks a severity for each moment: mostly ERR at generation, WRN at selection, and a small subset
 * on MCU change. Delegate-based entries are turned into checks by MC_Check.CreateNewChecks and
 * appended after the directly built ones. The driver-enable conflict check reads the CH1 to CH3
 * port and pin choices from this stage and the U/V/W enable flags from the chain's power stage.
 * The two private helpers read the same pin parameters to decide a shared group name and whether a
 * channel's enable setting applies.
 */
using System;
using System.Collections.Generic;

using LORBEREX.Engine.Checks;
using System.Xml.XPath;
using static LORBEREX.Engine.MC_Base_Tools;
using LORBEREX.Engine.Checks.Check_V4x;
using LORBEREX.Engine.SDK_V501;
using LORBEREX.Utility;


namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        /// <summary>
        /// Adds the OCP defines for one DAC channel to lst and adds nothing when dac_ch is null or
        /// empty. It writes prefix_INTERNAL_PIN(+suffix) as true when DAC_Tool reports "internal
        /// pin". Otherwise it writes false and adds GPIO defines for the returned pin. Example:
        /// prefix "OCPA", isMotor2 true, external pin gives the key "OCPA_INTERNAL_PIN2" = false
        /// plus that pin's GPIO defines.
        /// </summary>
        private void define_G4_OCP(List<KeyValuePair<string, IDefine>> lst, string prefix, bool isMotor2, string dac_ch)
        {
            if (string.IsNullOrEmpty(dac_ch))
            {
                return;
            }

            // Motor 2 keys get a trailing "2" so both motors' defines can sit in one list without
            // clashing; motor 1 keys have no suffix.
            string suffix = isMotor2 ? "2" : String.Empty;
            string int_ext = DAC_Tool.G4_OCP_int_ext_pin(dac_ch);
            // ToLower makes the match case-insensitive; any other text is taken as a pin name and
            // passed on to the GPIO define helper.
            if (int_ext.ToLower() != "internal pin")
            {
                lst.Add(new KeyValuePair<string, IDefine>(prefix + "_INTERNAL_PIN" + suffix, new Define_Boolean(false)));
                Adc_GPIO_Pin_Support.define4GPIO(lst, prefix, int_ext, isMotor2);
            }
            else
            {
                lst.Add(new KeyValuePair<string, IDefine>(prefix + "_INTERNAL_PIN" + suffix, new Define_Boolean(true)));
            }
        }

        /// <summary>
        /// Appends the checks for the given moment to checks and returns true. A time not listed in
        /// the switch adds nothing. Directly constructed checks go in first, and the Conf-based
        /// ones are appended at the end.
        /// </summary>
        public override bool Check_Creation(List<MC_Check> checks, MC_Object.eCheckTime time)
        {
            MC_Check.Conf[] confs = null;
            List<MC_Check> checks2 = new List<MC_Check>();

            switch (time)
            {
                case MC_Object.eCheckTime.Generation:
                    // Each Conf binds a check number and severity to a validator delegate. Number
                    // 514 appears twice, so Check_014a and Check_014b both report under the same
                    // id. At generation everything is ERR except 516, 519 and 521.
                    confs = new MC_Check.Conf[] 
                    { 
                        new MC_Check.Conf(702, MC_Check.eResult.ERR, new MC_Check.MC_Validate(MC_Check_VoltageSensing)),
                        new MC_Check.Conf(502, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_002)),
                        new MC_Check.Conf(504, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_004)),
                        new MC_Check.Conf(506, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_006)),
                        new MC_Check.Conf(507, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_007)),
                        new MC_Check.Conf(509, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_009)),
                        new MC_Check.Conf(510, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_010)),
                        new MC_Check.Conf(511, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_011)),
                        new MC_Check.Conf(514, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_014a)),
                        new MC_Check.Conf(514, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_014b)),
                        new MC_Check.Conf(515, MC_Check.eResult.ERR, new MC_Check.MC_Validate(Check_015)),
                        new MC_Check.Conf(516, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_016)),
                        new MC_Check.Conf(519, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_019)),
                        new MC_Check.Conf(521, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_021)),
                        new MC_Check.Conf(530, MC_Check.eResult.ERR, new MC_Check.MC_Validate(chech_DriverSignalEnable_CH1_CH2_CH3)),
                    };

                    // Id 702 is shared by this topology check and the voltage-sensing delegate
                    // above.
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_CurrentReadingTopology_Mcu(702, MC_Check.eResult.ERR));
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_SpeedSensor(700, MC_Check.eResult.ERR));

                    // PFC part
                    checks2.Add(new LORBEREX.Engine.Checks.Common.MC_Check_Min(402, MC_Check.eResult.ERR,
                        new MC_Reference("DM#PFC - Output voltage reference"), new MC_Reference("PS#Max rated voltage"),
                        0, ""));
                    checks2.Add(new LORBEREX.Engine.Checks.Common.MC_Check_Min(403, MC_Check.eResult.ERR,
                        new MC_Reference("DM#PFC - Output voltage reference"), new MC_Reference("DM#Over-voltage threshold"),
                        0, ""));
                    // The PFC checks 710 to 713; 710 is a warning here as well as at selection,
                    // while 711 to 713 are errors only at generation.
                    checks.Add(new MC_Check_F303_PFC_NoProtection(710, MC_Check.eResult.WRN));
                    checks.Add(new MC_Check_F303_PFC_ADCs(711, MC_Check.eResult.ERR));
                    checks.Add(new MC_Check_F303_PFC_DACs(712, MC_Check.eResult.ERR));
                    checks.Add(new MC_Check_F303_PFC_OC_Protection(713, MC_Check.eResult.ERR));

                    // These two checks come from the SDK_V510 namespace and are built with a null
                    // third argument.
                    checks.Add(new SDK_V510.MC_Check_G4_Used_DAC_4_OCP(715, MC_Check.eResult.ERR, null));
                    checks.Add(new SDK_V510.MC_Check_PositioncControl(717, MC_Check.eResult.ERR, null));
                    break;
                case MC_Object.eCheckTime.Selection:
                    // Selection reuses the generation delegates as warnings, leaving out 516, 519
                    // and 521.
                    confs = new MC_Check.Conf[] 
                    { 
                        new MC_Check.Conf(702, MC_Check.eResult.WRN, new MC_Check.MC_Validate(MC_Check_VoltageSensing)),
                        new MC_Check.Conf(502, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_002)),
                        new MC_Check.Conf(504, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_004)),
                        new MC_Check.Conf(506, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_006)),
                        new MC_Check.Conf(507, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_007)),
                        new MC_Check.Conf(509, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_009)),
                        new MC_Check.Conf(510, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_010)),
                        new MC_Check.Conf(511, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_011)),
                        new MC_Check.Conf(514, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_014a)),
                        new MC_Check.Conf(514, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_014b)),
                        new MC_Check.Conf(515, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_015)),
                        new MC_Check.Conf(530, MC_Check.eResult.WRN, new MC_Check.MC_Validate(chech_DriverSignalEnable_CH1_CH2_CH3)),
                    };

                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_CurrentReadingTopology_Mcu(702, MC_Check.eResult.WRN));
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_SpeedSensor(700, MC_Check.eResult.WRN));

                    // PFC part
                    checks.Add(new MC_Check_F303_PFC_NoProtection(710, MC_Check.eResult.WRN));
                    checks.Add(new MC_Check_F303_PFC_ADCs(711, MC_Check.eResult.WRN));
                    checks.Add(new MC_Check_F303_PFC_DACs(712, MC_Check.eResult.WRN));
                    checks.Add(new MC_Check_F303_PFC_OC_Protection(713, MC_Check.eResult.WRN));

                    // Adds the notSupported_inSDK entries F2 and F103_hd_dual as warning checks,
                    // only at selection time.
                    checks.Add(notSupported_inSDK.F2.toCheck(MC_Check.eResult.WRN));
                    checks.Add(notSupported_inSDK.F103_hd_dual.toCheck(MC_Check.eResult.WRN));
                    break;
                case MC_Object.eCheckTime.MCU_Changed:
                    // After an MCU change only 509, 510 and 512 run, plus the current-reading
                    // topology check; 512 appears in no other case.
                    confs = new MC_Check.Conf[] 
                    { 
                        new MC_Check.Conf(509, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_009)),
                        new MC_Check.Conf(510, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_010)),
                        new MC_Check.Conf(512, MC_Check.eResult.WRN, new MC_Check.MC_Validate(Check_012)),
                    };

                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_CurrentReadingTopology_Mcu(702, MC_Check.eResult.WRN));
                    break;
            }

            // confs stays null when time matched no case, so the guard skips CreateNewChecks then.
            if (confs != null && confs.Length > 0) checks.AddRange(MC_Check.CreateNewChecks(confs));
            return true;
        }

        /// <summary>
        /// Validator for check 530. When no conflict is found it returns NONE, or ERR when always
        /// is set. On a conflict it returns caller.Result and notifies with a link to this stage's
        /// CH1 port parameter. A pair conflicts only if both channels are enabled on the power
        /// stage and both port and pin match.
        /// </summary>
        protected MC_Check.eResult chech_DriverSignalEnable_CH1_CH2_CH3(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            // Initial result, kept unchanged whenever no conflict message is produced.
            MC_Check.eResult r = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = string.Empty;

            if (caller != null && chain != null)
            {
                // When the power stage declares one shared enable signal for all drivers, the
                // per-channel pin conflict checks below are skipped and r keeps its initial value
                // (ERR when always is set, NONE otherwise).
                if (chain.PS != null && chain.PS.Params_Lookup("xAllDriver_signal_enable", false).ToBoolean())
                {   // skip the in cs checks !
                    return r;
                }

                // Per-motor parameter prefix, e.g. MotorNum 2 gives "M2 - DIO - MCT - Enb - CH1 -
                // Port".
                string prefix = "M" + chain.MotorNum + " - ";
                // The port list's selected tag is cast to a char and the pin's tag kept as int, so
                // equality means the same port letter and pin number.
                char ch1_port = (char)this.Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Port", false).ToMCList().SelectedTag;
                int ch1_pin = this.Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Pin", false).ToMCList().SelectedTag;
                char ch2_port = (char)this.Params_Lookup(prefix + "DIO - MCT - Enb - CH2 - Port", false).ToMCList().SelectedTag;
                int ch2_pin = this.Params_Lookup(prefix + "DIO - MCT - Enb - CH2 - Pin", false).ToMCList().SelectedTag;
                char ch3_port = (char)this.Params_Lookup(prefix + "DIO - MCT - Enb - CH3 - Port", false).ToMCList().SelectedTag;
                int ch3_pin = this.Params_Lookup(prefix + "DIO - MCT - Enb - CH3 - Pin", false).ToMCList().SelectedTag;

                // A chain with no power stage has no driver enable flags, so the check is skipped.
                if (chain.PS == null)
                {
                    return r;
                }
                bool ch1_enable = chain.PS.Params_Lookup("U Driver enabling signal enable", false).ToBoolean();
                bool ch2_enable = chain.PS.Params_Lookup("V Driver enabling signal enable", false).ToBoolean();
                bool ch3_enable = chain.PS.Params_Lookup("W Driver enabling signal enable", false).ToBoolean();

                // Example: CH1 and CH2 both enabled on port 'A' pin 5 makes ch12_conflict true; a
                // disabled channel never conflicts.
                bool ch12_conflict = ch1_enable && ch2_enable && ch1_port == ch2_port && ch1_pin == ch2_pin;
                bool ch23_conflict = ch2_enable && ch3_enable && ch2_port == ch3_port && ch2_pin == ch3_pin;
                bool ch13_conflict = ch1_enable && ch3_enable && ch1_port == ch3_port && ch1_pin == ch3_pin;

                // Only one message is reported, chosen in this order. ch12 and ch13 true together
                // force ch23 true as well, so the three-way case is always caught by this first
                // test.
                if (ch12_conflict && ch23_conflict)
                {
                    msg = "Driver Signal Enable pins (CH1-CH2-CH3) are in conflict. To use them as shared please, set the flag 'Share signal enable'";
                }
                else if (ch12_conflict)
                {
                    msg = "Driver Signal Enable pins (CH1-CH2) are in conflict. The three pins could be shared setting the flag 'Share signal enable' or not be in conflict";
                }
                else if (ch23_conflict)
                {
                    msg = "Driver Signal Enable pins (CH2-CH3) are in conflict. The three pins could be shared setting the flag 'Share signal enable' or not be in conflict";
                }
                else if (ch13_conflict)
                {
                    msg = "Driver Signal Enable pins (CH1-CH3) are in conflict. The three pins could be shared setting the flag 'Share signal enable' or not be in conflict";
                }

                // Notification happens only when some pair conflicted; otherwise r is returned
                // untouched.
                if (!string.IsNullOrEmpty(msg))
                {
                    r = caller.Result;
                    caller.Notify(r, mode, msg, new Var_Link(chain.Number, "CS", prefix + "DIO - MCT - Enb - CH1 - Port"));
                }
            }

            return r;
        }

        /// <summary>
        /// Returns group when any two enabled channels have equal pin text by
        /// Utils.check_twoPins_SignalEnable_areEqual, and "" otherwise. It also returns "" when the
        /// chain, its control stage or its power stage is null. Only the Pin parameters' selected
        /// text is compared here, not the port lists.
        /// </summary>
        private string _sharedSignalEnableGroup(string prefix, string group, MC_MotorChain chain)
        {
            if (chain == null || chain.CS == null || chain.PS == null)
                return "";
            string sPort_CH1 = this.Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Pin", false).ToMCList().SelectedText;
            string sPort_CH2 = this.Params_Lookup(prefix + "DIO - MCT - Enb - CH2 - Pin", false).ToMCList().SelectedText;
            string sPort_CH3 = this.Params_Lookup(prefix + "DIO - MCT - Enb - CH3 - Pin", false).ToMCList().SelectedText;

            bool ch1_enable = chain.PS.Params_Lookup("U Driver enabling signal enable", false).ToBoolean();
            bool ch2_enable = chain.PS.Params_Lookup("V Driver enabling signal enable", false).ToBoolean();
            bool ch3_enable = chain.PS.Params_Lookup("W Driver enabling signal enable", false).ToBoolean();

            bool ch12 = Utils.check_twoPins_SignalEnable_areEqual(ch1_enable, ch2_enable, sPort_CH1, sPort_CH2);
            bool ch13 = Utils.check_twoPins_SignalEnable_areEqual(ch1_enable, ch3_enable, sPort_CH1, sPort_CH3);
            bool ch23 = Utils.check_twoPins_SignalEnable_areEqual(ch2_enable, ch3_enable, sPort_CH2, sPort_CH3);

            if (!(ch12 || ch13 || ch23))
                return "";
            return group;
        }

        /// <summary>
        /// Tells whether channel ch ("CH1", "CH2" or "CH3") uses its enable signal; any other ch
        /// returns false. Expects chain and chain.PS to be non-null, since both are dereferenced
        /// without a check.
        /// </summary>
        private bool _driver_signal_enable(string prefix, string ch, MC_MotorChain chain)
        {
            bool r = false;

            string sPort_CH1 = this.Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Pin", false).ToMCList().SelectedText;
            string sPort_CH2 = this.Params_Lookup(prefix + "DIO - MCT - Enb - CH2 - Pin", false).ToMCList().SelectedText;
            string sPort_CH3 = this.Params_Lookup(prefix + "DIO - MCT - Enb - CH3 - Pin", false).ToMCList().SelectedText;

            bool ch1_enable = chain.PS.Params_Lookup("U Driver enabling signal enable", false).ToBoolean();
            bool ch2_enable = chain.PS.Params_Lookup("V Driver enabling signal enable", false).ToBoolean();
            bool ch3_enable = chain.PS.Params_Lookup("W Driver enabling signal enable", false).ToBoolean();


            switch (ch)
            {
                // CH1 simply follows the power stage's U enable flag.
                case "CH1":
                    r = ch1_enable;
                    break;
                case "CH2":
                    // With the all-drivers shared flag set, CH2 and CH3 stay false; otherwise
                    // Utils.canShow_twoPins_SignalEnable compares them with the lower-numbered
                    // channels.
                    if (chain.PS.Params_Lookup("xAllDriver_signal_enable", false).ToBoolean() == false)
                        r = Utils.canShow_twoPins_SignalEnable(ch2_enable, ch1_enable, sPort_CH2, sPort_CH1);
                    break;
                case "CH3":
                    if (chain.PS.Params_Lookup("xAllDriver_signal_enable", false).ToBoolean() == false)
                        r = Utils.canShow_twoPins_SignalEnable(ch3_enable, ch1_enable, sPort_CH3, sPort_CH1)
                            & Utils.canShow_twoPins_SignalEnable(ch3_enable, ch2_enable, sPort_CH3, sPort_CH2);
                    break;
            }
            return r;
        }
    }
}
