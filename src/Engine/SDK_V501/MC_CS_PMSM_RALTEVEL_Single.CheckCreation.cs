/*
 * Assembles the validation checks for a single-motor PMSM control stage at three moments
 * (generation, selection and MCU change), and writes defines for a DAC channel's over-current pin.
 * Check_Creation picks a table for the given time that pairs local check methods with numeric ids
 * and severities. It adds standalone check objects straight to the caller's list, then expands the
 * table through MC_Check.CreateNewChecks. Generation reports problems as errors, while selection
 * and MCU change mostly report warnings. define_G4_OCP is separate from the checks: it appends
 * defines saying whether a channel's over-current input is an internal pin or a GPIO.
 */
using static LORBEREX.Engine.MC_Base_Tools;

using System;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        /// <summary>
        /// Appends defines keyed by prefix; for example, prefix "M1_OCP" gives
        /// "M1_OCP_INTERNAL_PIN", plus whatever define4GPIO adds for an external pin.
        /// </summary>
        private void define_G4_OCP(List<KeyValuePair<string, IDefine>> lst, string prefix, string dac_ch)
        {
            // With no channel, nothing is appended, so not even the _INTERNAL_PIN define exists
            // and later code cannot rely on it.
            if (string.IsNullOrEmpty(dac_ch))
            {
                return;
            }

            string ocpPin = DAC_Tool.G4_OCP_int_ext_pin(dac_ch);
            // The match ignores case through ToLower, so any string other than "internal pin" in
            // any casing is treated as a GPIO pin name.
            if (ocpPin.ToLower() != "internal pin")
            {
                lst.Add(new KeyValuePair<string, IDefine>(prefix + "_INTERNAL_PIN", new Define_Boolean(false)));
                Adc_GPIO_Pin_Support.define4GPIO(lst, prefix, ocpPin, false);
            }
            else
            {
                lst.Add(new KeyValuePair<string, IDefine>(prefix + "_INTERNAL_PIN", new Define_Boolean(true)));
            }
        }
        /// <summary>
        /// Only appends to checks and never clears it, and returns true on every path. A time value
        /// outside the three cases adds nothing.
        /// </summary>
        public override bool Check_Creation(List<MC_Check> checks, MC_Object.eCheckTime time)
        {
            MC_Check.Conf[] conf = null;
            List<MC_Check> specific_check = new List<MC_Check>();
            switch (time)
            {
                case MC_Object.eCheckTime.Generation:
                    // Generation table, all ERR except 521. Check_014a and Check_014b share id
                    // 514, so both run as separate checks reported under the same number.
                    conf = new MC_Check.Conf[] {
						new MC_Check.Conf(502, MC_Check.eResult.ERR, Check_002),
                        new MC_Check.Conf(504, MC_Check.eResult.ERR, Check_004),
                        new MC_Check.Conf(506, MC_Check.eResult.ERR, Check_006),
                        new MC_Check.Conf(509, MC_Check.eResult.ERR, Check_009),
                        new MC_Check.Conf(510, MC_Check.eResult.ERR, Check_010),
						new MC_Check.Conf(511, MC_Check.eResult.ERR, Check_011),
						new MC_Check.Conf(514, MC_Check.eResult.ERR, Check_014a),
                        new MC_Check.Conf(514, MC_Check.eResult.ERR, Check_014b),
                        new MC_Check.Conf(515, MC_Check.eResult.ERR, Check_015),
                        new MC_Check.Conf(516, MC_Check.eResult.ERR, Check_016),
                        new MC_Check.Conf(518, MC_Check.eResult.ERR, Check_Hall_Encoder_Sensor),
                        new MC_Check.Conf(519, MC_Check.eResult.ERR, Check_019),
                        new MC_Check.Conf(520, MC_Check.eResult.ERR, Check_020),
						new MC_Check.Conf(521, MC_Check.eResult.WRN, Check_021),
						new MC_Check.Conf(530, MC_Check.eResult.ERR, chech_DriverSignalEnable_CH1_CH2_CH3)};
                    // Standalone checks are added before the table is expanded below, so they come
                    // before the table-derived checks in the list.
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_CurrentReadingTopology_Mcu(702, MC_Check.eResult.ERR));

                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_SpeedSensor(700, MC_Check.eResult.ERR));
                    specific_check.Add(new LORBEREX.Engine.Checks.Common.MC_Check_Min(402, MC_Check.eResult.ERR, new MC_Reference("DM#PFC - Output voltage reference"), new MC_Reference("PS#Max rated voltage"), 0));
                    specific_check.Add(new LORBEREX.Engine.Checks.Common.MC_Check_Min(403, MC_Check.eResult.ERR, new MC_Reference("DM#PFC - Output voltage reference"), new MC_Reference("DM#Over-voltage threshold"), 0));

                    // The PFC checks 710 to 713 are added here with the same severities as in the
                    // selection case, except 710, which stays WRN in both.
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_F303_PFC_NoProtection(710, MC_Check.eResult.WRN));
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_F303_PFC_ADCs(711, MC_Check.eResult.ERR));
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_F303_PFC_DACs(712, MC_Check.eResult.ERR));
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_F303_PFC_OC_Protection(713, MC_Check.eResult.ERR));
                    // Checks 715 to 717 are built from the SDK_V510 namespace, and only 715 is
                    // also used at selection time.
                    checks.Add(new LORBEREX.Engine.SDK_V510.MC_Check_DAC_with_TimEmulated(715, MC_Check.eResult.ERR));
                    checks.Add(new LORBEREX.Engine.SDK_V510.MC_Check_G4_Used_DAC_4_OCP(716, MC_Check.eResult.ERR));
                    checks.Add(new LORBEREX.Engine.SDK_V510.MC_Check_PositioncControl(717, MC_Check.eResult.ERR));
                    break;
                case MC_Object.eCheckTime.Selection:
                    // Selection table: the generation ids without 519, 520 and 521, each
                    // downgraded to WRN so a selection can go on despite findings.
                    conf = new MC_Check.Conf[] {
						new MC_Check.Conf(502, MC_Check.eResult.WRN, Check_002),
                        new MC_Check.Conf(504, MC_Check.eResult.WRN, Check_004),
                        new MC_Check.Conf(506, MC_Check.eResult.WRN, Check_006),
                        new MC_Check.Conf(509, MC_Check.eResult.WRN, Check_009),
                        new MC_Check.Conf(510, MC_Check.eResult.WRN, Check_010),
						new MC_Check.Conf(511, MC_Check.eResult.WRN, Check_011),
						new MC_Check.Conf(514, MC_Check.eResult.WRN, Check_014a),
                        new MC_Check.Conf(514, MC_Check.eResult.WRN, Check_014b),
                        new MC_Check.Conf(515, MC_Check.eResult.WRN, Check_015),
                        new MC_Check.Conf(516, MC_Check.eResult.WRN, Check_016),
                        new MC_Check.Conf(518, MC_Check.eResult.WRN, Check_Hall_Encoder_Sensor),
						new MC_Check.Conf(530, MC_Check.eResult.WRN, chech_DriverSignalEnable_CH1_CH2_CH3)};
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_CurrentReadingTopology_Mcu(702, MC_Check.eResult.WRN));
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_SpeedSensor(700, MC_Check.eResult.WRN));

                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_F303_PFC_NoProtection(710, MC_Check.eResult.WRN));
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_F303_PFC_ADCs(711, MC_Check.eResult.WRN));
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_F303_PFC_DACs(712, MC_Check.eResult.WRN));
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_F303_PFC_OC_Protection(713, MC_Check.eResult.WRN));

                    checks.Add(LORBEREX.Utility.notSupported_inSDK.F2.toCheck(MC_Check.eResult.WRN));
                    checks.Add(new LORBEREX.Engine.SDK_V510.MC_Check_DAC_with_TimEmulated(715, MC_Check.eResult.WRN));
                    break;
                case MC_Object.eCheckTime.MCU_Changed:
                    // MCU change runs only four table checks. Check_012 appears in this table
                    // alone, and 702 is the only standalone check added here.
                    conf = new MC_Check.Conf[] {
						new MC_Check.Conf(509, MC_Check.eResult.WRN, Check_009),
                        new MC_Check.Conf(510, MC_Check.eResult.WRN, Check_010),
                        new MC_Check.Conf(512, MC_Check.eResult.WRN, Check_012),
                        new MC_Check.Conf(518, MC_Check.eResult.WRN, Check_Hall_Encoder_Sensor)};
                    checks.Add(new LORBEREX.Engine.Checks.Check_V4x.MC_Check_CurrentReadingTopology_Mcu(702, MC_Check.eResult.WRN));
                    break;
            }

            // conf stays null for unhandled times, and this guard keeps CreateNewChecks from
            // receiving it.
            if ((conf != null) && (conf.Length > 0))
            {
                // Table checks go after the standalone ones, one per Conf entry, so 514 yields two
                // entries.
                checks.AddRange(MC_Check.CreateNewChecks(conf));
            }

            return true;
        }
    }
}
