/*
 * Fills the configuration choice lists for a dual-driver PMSM control stage. One method covers the
 * PFC current-sensing ADC, op-amp and comparator-protection parameters plus the PFC AC-voltage
 * inputs. A second covers, for one motor, the timer, remap and GPIO parameters for power enable
 * and the digital inputs and outputs. Every step follows the same path: look up a named parameter,
 * treat it as an MC_List, and call Initialize with parallel tag and text arrays plus a default.
 * Enable and ReadOnly are then set where needed. Some defaults are read back from lists already
 * initialized, so the order of calls matters.
 */
#region Namespaces.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.XPath;
using LORBEREX.Utility;
using LORBEREX.Engine.Periph;
using LORBEREX.Engine.UI;
using LORBEREX.IDE;
#endregion

namespace LORBEREX.Engine.SDK_V501
{
    // This class contains the RALTEVEL - Control Stage for Control Method PMSM - Motor Control Stage - Dual driver.
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        // RALTEVEL - Control Stage - F303. Embedded feature: PFC current sensing.
        private void Param_Init_F303_PFC()
        {
            // Every peripheral and pin query in this method passes this fixed MCU value, while the
            // two sampling-time lists are built from mcu_new.
            eIXVIRO32Micro mcu_value = eIXVIRO32Micro.IXVIRO32F303XB;
            int[] tags;
            string[] strs;
            // Set through out parameters, first by the channel adaptation call and later by
            // ADCChannelsDefault, and each time used right away as the default channel tag.
            int default_tag = -1;

            // Timing.
            tags = MC_Base_Tools.ADCSamplingTimes(mcu_new, 0);
            // The texts are derived from the tags, so the two arrays line up index by index, as
            // Initialize pairs them.
            strs = MC_Base_Tools.ADCSamplingTimesTextArray(tags);
            Params_Lookup("AI_PFC_CS_Sampling_Time").ToMCList().Initialize(tags, strs, -1, 75);

            // PFC current sensing: ADC and pins.
            eADC adc_pfc;
            // ADC4 is both the default of the ADC instance list and the ADC that the channel
            // adaptation call below starts from.
            eADC adc_pfc_Default = eADC.ADC4;

            // ADC Instances.
            tags = MC_PinPeripheral.ADCs_Allocation_int(mcu_value, "PFC", null);
            // ADCTextArray turns each allocated ADC tag into its display text in the same order.
            strs = MC_Base_Tools.ADCTextArray(tags, 0);
            Params_Lookup("AI_PFC_CS_ADC").ToMCList().Initialize(tags, strs, -1, (int)adc_pfc_Default);

            // ADCs. Pins.
            ePinNameADC adc_pin_name = (ePinNameADC)MC_Base_Tools.PinNameFromString("CH_S");
            // Reports through out parameters the ADC it settled on and the default channel tag,
            // both for a one-shunt topology and the "PFC_S" role.
            tags = MC_PinPeripheral.ADCChannelsAdaptationEx(mcu_value, 0, adc_pfc_Default, eCurrentReadingTopology.ONE_SHUNT, adc_pin_name, "PFC_S", out adc_pfc, out default_tag);
            strs = MC_Base_Tools.ADCChannelsText(tags, 11, mcu_value);
            Params_Lookup("AI_PFC_CS_Pin_ADC_Channel").ToMCList().Initialize(tags, strs, -1, default_tag);

            #region Sensing parameters.
            // Op-Amps.
            eOPAMP[] opamp_all = new eOPAMP[] { eOPAMP.OPAMP1, eOPAMP.OPAMP2, eOPAMP.OPAMP3, eOPAMP.OPAMP4 };
            // OPAMP4 is the list default and also the op-amp every pin query below is made for, so
            // changing it moves all the op-amp and protection pin defaults together.
            eOPAMP opamp_def_value = eOPAMP.OPAMP4;
            // The tags are the enum integer values of the four op-amps, and the texts come from
            // OPAMPText in the same order.
            tags = Array.ConvertAll(opamp_all, value => (int)value);
            strs = Array.ConvertAll(opamp_all, value => MC_Base_Tools.OPAMPText(value, 0));
            Params_Lookup("AI_PFC_Sens_OPAMP_Selection").ToMCList().Initialize(tags, strs, -1, (int)opamp_def_value);
            // Internal gain factor.
            tags = new int[] { 2, 4, 8, 16 };
            // This list has its own two-entry arrays, tag 1 for Internal and tag 0 for External,
            // and does not use the gain tags just assigned.
            Params_Lookup("AI_PFC_Sens_OPAMP_Gain").ToMCList().Initialize(new int[] { 1, 0 }, new string[] { eInputType.Internal.ToString(), eInputType.External.ToString() }, -1, 0);
            // Takes the 2/4/8/16 tags set two lines up and no texts, so the assignment of tags
            // must stay ahead of this call.
            Params_Lookup("AI_PFC_Sens_OPAMP_Internal_gain_factor").ToMCList().Initialize(tags, null, 0, -1);
            // Op-Amp: NoInv, Inv and Out pins.
            string tmp_pinname;
            // OPAMP_Pin returns the candidate pin names and, through tmp_pinname, the default pin
            // name, which is then turned into its GPIO tag for the default.
            strs = MC_PinPeripheral.OPAMP_Pin(mcu_value, 0, opamp_def_value, ePinType.NO_INV, adc_pin_name, out tmp_pinname, "OPAMP");
            // Pin names become GPIO tags so that tags and texts describe the same pins index by
            // index.
            tags = MC_PinManager.MCU_GPIOs_Tag(strs);
            Params_Lookup("AI_PFC_Sens_OPAMP_Pin_NoInv").ToMCList().Initialize(tags, strs, -1, MC_PinManager.MCU_GPIO_Tag(tmp_pinname));
            strs = MC_PinPeripheral.OPAMP_Pin(mcu_value, 0, opamp_def_value, ePinType.INV, adc_pin_name, out tmp_pinname, "OPAMP");
            tags = MC_PinManager.MCU_GPIOs_Tag(strs);
            Params_Lookup("AI_PFC_Sens_OPAMP_Pin_Inv").ToMCList().Initialize(tags, strs, -1, MC_PinManager.MCU_GPIO_Tag(tmp_pinname));
            strs = MC_PinPeripheral.OPAMP_Pin(mcu_value, 0, opamp_def_value, ePinType.OUT, adc_pin_name, out tmp_pinname, "OPAMP");
            tags = MC_PinManager.MCU_GPIOs_Tag(strs);
            MC_List opPinOut = Params_Lookup("AI_PFC_Sens_OPAMP_Pin_Out").ToMCList();
            opPinOut.Initialize(tags, strs, -1, MC_PinManager.MCU_GPIO_Tag(tmp_pinname));
            // The output pin list is filled like the two input lists but locked against editing.
            opPinOut.ReadOnly = true;
            #endregion  // Sensing parameters.

            #region Protection parameters.
            // These enum values are used as both tags and texts for the comparator inverting-input
            // list.
            eInputType[] in_values = new eInputType[] { eInputType.Internal, eInputType.External, eInputType.DAC };
            int[] in_tags = Array.ConvertAll(in_values, value => (int)value);
            string[] in_strs = Array.ConvertAll(in_values, value => value.ToString());
            // The comparator tags and texts come from the same array, so they stay aligned one to
            // one.
            eCOMP[] comp_values = MC_PinPeripheral.COMPs(mcu_value, true);
            int[] comp_tags = Array.ConvertAll(comp_values, value => (int)value);
            string[] comp_strs = Array.ConvertAll(comp_values, value => value.ToString());

            // Digital filter samples.
            tags = new int[] { 0x0, 0x1, 0x2, 0x3, 0x4, 0x5, 0x6, 0x7, 0x8, 0x9, 0xa, 0xb, 0xc, 0xd, 0xe, 0xf };
            // Display text for each 4-bit tag, for example tag 0x4 shows "24" and tag 0xf shows
            // "512".
            strs = new string[] { "0", "2", "4", "8", "24", "32", "48", "64", "96", "128", "160", "192", "256", "320", "384", "512" };
            Params_Lookup("AI_PFC_Protection_DigitalFilter").ToMCList().Initialize(tags, strs, 0, -1);
            // Inverting input.
            Params_Lookup("AI_PFC_Protection_InvertingInput").ToMCList().Initialize(in_tags, in_strs, 0, -1);
            // Positive terminals of comparators.
            Params_Lookup("AI_PFC_Protection_Pin_Comp").ToMCList().Initialize(true, comp_tags, comp_strs, 0, -1);
            // Inverting input pin.
            Params_Lookup("AI_PFC_Protection_Pin_Inv").ToMCList().Initialize(true, new int[] { 0, MC_PinManager.MCU_GPIO_Tag("A4"), 1000 }, new string[] { "none", "A4", "DAC" }, -1, 0);
            // Positive terminals of protection. I.e., OPAMP4.
            strs = MC_PinPeripheral.OPAMP_Pin(mcu_value, 0, opamp_def_value, ePinType.NO_INV, adc_pin_name, out tmp_pinname, "PROTECTION");
            // Same query as the op-amp non-inverting pin but with the "PROTECTION" role, giving
            // the pins that can feed the protection comparator.
            tags = MC_PinManager.MCU_GPIOs_Tag(strs);
            MC_List ppnoninv = Params_Lookup("AI_PFC_Protection_Pin_NoInv").ToMCList();
            ppnoninv.Initialize(tags, strs, -1, MC_PinManager.MCU_GPIO_Tag(tmp_pinname));
            // Read only after the list is initialized, so the selected text is the default pin
            // just set.
            string comp_origin = ppnoninv.SelectedText;
            // The comparator is derived from the chosen non-inverting pin rather than picked
            // freely, which is why the comparator list is then locked.
            eCOMP comp = MC_PinPeripheral.COMP_Lookup(mcu_value, comp_origin);
            MC_List compList = Params_Lookup("AI_PFC_Protection_Pin_Comp").ToMCList();
            // The comparator list was initialized earlier with all comparators, so this selection
            // has an entry to match before it is made read-only.
            compList.SelectedTag = (int)comp;
            compList.ReadOnly = true;
            // The output pin choices follow from the comparator just selected, so this must come
            // after the selection above.
            strs = MC_PinPeripheral.COMP_Pin(mcu_value, comp, ePinType.OUT, false);
            tags = MC_PinManager.MCU_GPIOs_Tag(strs);
            Params_Lookup("AI_PFC_Protection_Pin_Out").ToMCList().Initialize(false, tags, strs, 0, -1);
            #endregion  // Protection parameters.

            #region PFC AC voltage: timing, ADC, pins.
            // Timing.
            tags = MC_Base_Tools.ADCSamplingTimes(mcu_new, 0);
            strs = MC_Base_Tools.ADCSamplingTimesTextArray(tags);
            // Built like the current-sensing sampling time, with the same trailing -1 and 75.
            Params_LookupWithException("AI_PFC_ACVoltage_Sampling_Time").ToMCList().Initialize(tags, strs, -1, 75);
            // ADC Instances.
            MC_PinPeripheral.ADCChannelsDefault(mcu_value, -1, "PFC_VS", out adc_pfc, out default_tag);
            tags = MC_PinPeripheral.ADCs_Allocation_int(mcu_value, "PFC");
            strs = MC_Base_Tools.ADCTextArray(tags, 0);
            // The default ADC here is the one ADCChannelsDefault just returned, not the ADC4 used
            // for current sensing.
            Params_LookupWithException("AI_PFC_ACVoltage_ADC").ToMCList().Initialize(tags, strs, -1, (int)adc_pfc);
            // ADCs. Pins.
            tags = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(mcu_value, adc_pfc);
            strs = MC_Base_Tools.ADCChannelsText(tags, 11, mcu_value);
            Params_LookupWithException("AI_PFC_ACVoltage_Pin_ADC_Channel").ToMCList().Initialize(tags, strs, -1, default_tag);
            #endregion  // PFC AC voltage: timing, ADC, pins.
        }

        // Digital ins and outs, timers and power-supply stages (for existing driver R3_1, R3_2 and boards):
        public bool Params_Init_DIO(int motor, eIXVIRO32Micro mcu)
        {
            // Becomes true only once every list below is set up, so any exception leaves it false.
            bool ret = false;
            int[] tags = null;
            string[] strs = null;
            bool enable;
            bool isRemapAllowed;
            MC_List mc_list = null;
            string def_remap;
            int reset_index;
            // Prefix for every parameter name of this motor, for example motor 1 gives "M1 - DIO -
            // MCT - Timer".
            string pfx = "M" + motor.ToString() + " - ";
            // The topology is fixed here and only used to build the timer's current-sensing
            // string.
            eCurrentReadingTopology cs_topo = eCurrentReadingTopology.THREE_SHUNT;
            try
            {
                #region Digital IO (1 of 3).
                int[] gpio_ports_tag = null;
                string[] gpio_ports_str = null;
                int[] gpio_pins_tag = null;
                string[] gpio_pins_str = null;
                char gpio_port_def = '\0';
                // One Timer_pin object serves the MCT, EIT and HIT setups in turn, its
                // functionality being switched before each set of tag reads.
                Timer_pin periphTimer = new Timer_pin(mcu_new.pn, "MCT", Utils.current_sensing_str(cs_topo));
                periphTimer.motor = motor;

                // Motor control timer instances.
                enable = true;
                mc_list = (MC_List)Params_LookupWithException(pfx + "DIO - MCT - Timer");
                mc_list.Enable = enable;
                tags = periphTimer.getPeriph_tags;
                strs = periphTimer.getPeriph_str;
                // The default is taken as a tag from the timer object, paired with tags and texts
                // from the same object.
                mc_list.Initialize(tags, strs, -1, periphTimer.getDefault_tags);

                // Motor control timer remapping.
                def_remap = periphTimer.getDefault;
                // Remap options for the default timer, each entry giving one remap id and one
                // description in the same order.
                List<string> tmp = periphTimer.remap_strList(def_remap);
                // Remapping counts as allowed only with two or more options, for example three
                // options give true, and a single option gives false.
                isRemapAllowed = tmp.Count > 1;
                MC_List remap_list = (MC_List)Params_LookupWithException(pfx + "DIO - MCT - Remap");
                remap_list.Enable = isRemapAllowed;
                remap_list.ToMCList().InitializeIfNeedPersistent(
                    tmp.ConvertAll<int>(el => EnumsUtils.get_remap_id(el)).ToArray(),
                    tmp.ConvertAll<string>(el => EnumsUtils.get_remap_description(el)).ToArray(),
                    0, -1);
                // Reset only for timer.
                reset_index = isRemapAllowed ? 0 : -2;

                // MCT Pins CH1/CH2/CH3 and CH1N/CH2N/CH3N.
                _InitPins(mcu, pfx + "DIO - MCT - Pin - CH1", !isRemapAllowed, def_remap, reset_index);
                // When remapping is allowed, the pin lists are disabled and reset_index 0 makes
                // them read-only, and with one option they are enabled with -2 and stay editable.
                _InitPins(mcu, pfx + "DIO - MCT - Pin - CH2", !isRemapAllowed, def_remap, reset_index);
                _InitPins(mcu, pfx + "DIO - MCT - Pin - CH3", !isRemapAllowed, def_remap, reset_index);
                _InitPins(mcu, pfx + "DIO - MCT - Pin - CH1N", !isRemapAllowed, def_remap, reset_index);
                _InitPins(mcu, pfx + "DIO - MCT - Pin - CH2N", !isRemapAllowed, def_remap, reset_index);
                _InitPins(mcu, pfx + "DIO - MCT - Pin - CH3N", !isRemapAllowed, def_remap, reset_index);

                // MCT Pin BKIN.
                _InitPins(mcu, pfx + "DIO - MCT - Pin - BKIN", !isRemapAllowed, def_remap, reset_index);
                string bkin_title_tag = "";
                // The BKIN list is looked up again after _InitPins so its Title and Text can be
                // set on the same object.
                mc_list = (MC_List)Params_LookupWithException(pfx + "DIO - MCT - Pin - BKIN");

                mc_list.Title = "Motor Control Timer BKIN" + bkin_title_tag;
                mc_list.Text = "BKIN" + bkin_title_tag;

                // Power stage enable port and pin.
                #region Power port and pin.
                gpio_port_def = 'C';
                // The port list holds all GPIO ports, while the pin list is filled only for the
                // default port C.
                gpio_ports_tag = MC_PinManager.MCU_GPIO_Ports_Fill();
                gpio_ports_str = MC_PinManager.MCU_GPIO_Ports_Str(gpio_ports_tag);
                gpio_pins_tag = MC_PinManager.MCU_GPIOs_Fill(gpio_port_def);
                gpio_pins_str = MC_PinManager.MCU_GPIOs_Str(gpio_pins_tag);
                //
                Params_LookupRegex(pfx + "DIO - MCT - Enb - CH[1,2,3] - Port").ForEach(item =>
                {
                    // The default port tag is the character code of the port letter, so 'C' gives
                    // 67.
                    item.ToMCList().Initialize(gpio_ports_tag, gpio_ports_str, -1, (int)gpio_port_def);
                });
                Params_LookupRegex(pfx + "DIO - MCT - Enb - CH[1,2,3] - Pin").ForEach(item =>
                {
                    // Motor 1 defaults to pin C13, and any other motor number to C14.
                    item.ToMCList().Initialize(gpio_pins_tag, gpio_pins_str, -1, MC_PinManager.MCU_GPIO_Tag(motor == 1 ? "C13" : "C14"));
                });
                #endregion // Power port and pin.

                #region Digital IO (2 of 3).
                // External interrupt. Disabled by default.
                mc_list = (MC_List)Params_LookupWithException(pfx + "DIO - EIT - Timer");
                mc_list.Enable = false;
                // Switching functionality must come before reading the tags so they describe EIT
                // timers instead of MCT timers.
                periphTimer.functionality = "EIT";
                tags = periphTimer.getPeriph_tags;
                strs = periphTimer.getPeriph_str;
                mc_list.Initialize(tags, strs, -1, periphTimer.getDefault_tags);
                MC_List eiTimer_Remap = (MC_List)Params_LookupWithException(pfx + "DIO - EIT - Remap");
                eiTimer_Remap.Enable = false;

                // Remap options for the default EIT timer, filled the same way as for the MCT
                // remap.
                tmp = periphTimer.remap_strList(periphTimer.getDefault);
                eiTimer_Remap.ToMCList().InitializeIfNeedPersistent(
                    tmp.ConvertAll<int>(el => EnumsUtils.get_remap_id(el)).ToArray(),
                    tmp.ConvertAll<string>(el => EnumsUtils.get_remap_description(el)).ToArray(),
                    0, -1);
                // Read after the remap list is built, then used for both EIT pins.
                def_remap = periphTimer.getDefault;

                // EIT Pins CH1 and CH2.
                _InitPins(mcu, pfx + "DIO - EIT - Pin - CH1", enable: false, timerPeriph: def_remap, remap_id: -2);
                // Like CH1, remap_id -2 keeps the pin list editable, though disabled.
                _InitPins(mcu, pfx + "DIO - EIT - Pin - CH2", enable: false, timerPeriph: def_remap, remap_id: -2);

                // HTIM instances. Disabled by default.
                mc_list = (MC_List)Params_LookupWithException(pfx + "DIO - HIT - Timer");
                mc_list.Enable = false;
                // Switched again before the tag reads so the HIT list gets its own timers and
                // default.
                periphTimer.functionality = "HIT";
                def_remap = periphTimer.getDefault;
                tags = periphTimer.getPeriph_tags;
                strs = periphTimer.getPeriph_str;
                mc_list.Initialize(tags, strs, -1, periphTimer.getDefault_tags);
                MC_List htTimer_Remap = (MC_List)Params_LookupWithException(pfx + "DIO - HIT - Remap");
                htTimer_Remap.Enable = false;

                // def_remap was read just after the switch to HIT, so these options belong to the
                // default HIT timer.
                tmp = periphTimer.remap_strList(def_remap);
                htTimer_Remap.Initialize(
                    tmp.ConvertAll<int>(el => EnumsUtils.get_remap_id(el)).ToArray(),
                    tmp.ConvertAll<string>(el => EnumsUtils.get_remap_description(el)).ToArray(),
                    0, -1);

                // HIT Pins CH1, CH2 and CH3. Reset only for timer.
                _InitPins(mcu, pfx + "DIO - HIT - Pin - CH1", enable: false, timerPeriph: def_remap, remap_id: -2);
                // HIT pins follow the EIT pattern: disabled, editable, and left with a single
                // placeholder entry by _InitPins.
                _InitPins(mcu, pfx + "DIO - HIT - Pin - CH2", enable: false, timerPeriph: def_remap, remap_id: -2);
                _InitPins(mcu, pfx + "DIO - HIT - Pin - CH3", enable: false, timerPeriph: def_remap, remap_id: -2);
                #endregion // Digital IO (2 of 3).

                // DBO pin. Disabled by default.
                gpio_port_def = motor == 1 ? 'E' : 'F';
                // The port arrays rebuilt here for port E or F are reused unchanged by the OCPD
                // lists below.
                gpio_ports_tag = MC_PinManager.MCU_GPIO_Ports_Fill();
                gpio_ports_str = MC_PinManager.MCU_GPIO_Ports_Str(gpio_ports_tag);
                gpio_pins_tag = MC_PinManager.MCU_GPIOs_Fill(gpio_port_def);
                gpio_pins_str = MC_PinManager.MCU_GPIOs_Str(gpio_pins_tag);
                enable = false;
                (mc_list = (MC_List)Params_LookupWithException(pfx + "DIO - DBO - Port")).Enable = enable;
                ((MC_List)Params_LookupWithException(pfx + "DIO - DBO - Pin")).Enable = enable;
                // mc_list still holds the DBO port list assigned inside the expression two lines
                // above.
                mc_list.Initialize(gpio_ports_tag, gpio_ports_str, -1, (int)gpio_port_def);
                ((MC_List)Params_LookupWithException(pfx + "DIO - DBO - Pin")).Initialize(gpio_pins_tag, gpio_pins_str, -1, MC_PinManager.MCU_GPIO_Tag(motor == 1 ? "E5" : "F10"));

                // OCPD pin. Disabled by default, same default port and pin as DBO.
                enable = false;
                (mc_list = (MC_List)Params_LookupWithException(pfx + "DIO - OCPD - Port")).Enable = enable;
                ((MC_List)Params_LookupWithException(pfx + "DIO - OCPD - Pin")).Enable = enable;
                // Uses the same port and pin arrays and the same defaults as DBO, with E5 for
                // motor 1 and F10 otherwise.
                mc_list.Initialize(gpio_ports_tag, gpio_ports_str, -1, (int)gpio_port_def);
                ((MC_List)Params_LookupWithException(pfx + "DIO - OCPD - Pin")).Initialize(gpio_pins_tag, gpio_pins_str, -1, MC_PinManager.MCU_GPIO_Tag(motor == 1 ? "E5" : "F10"));

                // ICL pin. Disabled by default.
                gpio_port_def = motor == 1 ? 'E' : 'D';
                // Rebuilt for the ICL default port, E for motor 1 and D otherwise.
                gpio_ports_tag = MC_PinManager.MCU_GPIO_Ports_Fill();
                gpio_ports_str = MC_PinManager.MCU_GPIO_Ports_Str(gpio_ports_tag);
                gpio_pins_tag = MC_PinManager.MCU_GPIOs_Fill(gpio_port_def);
                gpio_pins_str = MC_PinManager.MCU_GPIOs_Str(gpio_pins_tag);
                enable = false;
                (mc_list = (MC_List)Params_LookupWithException(pfx + "DIO - ICL - Port")).Enable = enable;
                ((MC_List)Params_LookupWithException(pfx + "DIO - ICL - Pin")).Enable = enable;
                mc_list.Initialize(gpio_ports_tag, gpio_ports_str, -1, (int)gpio_port_def);
                ((MC_List)Params_LookupWithException(pfx + "DIO - ICL - Pin")).Initialize(gpio_pins_tag, gpio_pins_str, -1, MC_PinManager.MCU_GPIO_Tag(motor == 1 ? "E4" : "D15"));
                #endregion // Digital IO (1 of 3).
                // Reached only if no step above throws.
                ret = true;
            }
            catch (Exception ex)
            {
                // Any failure is both shown and logged with the motor number, and the method then
                // returns false instead of throwing.
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "M" + motor + "Init->DigitalIO", -1, ex.Message);
            }
            return ret;
        }
        /// <summary>
        /// Resets one pin list to a single placeholder entry and sets its Enable and ReadOnly
        /// state, returning the list or null when no parameter has this name.
        /// </summary>
        private MC_List _InitPins(eIXVIRO32Micro mcu, string name, bool enable, string timerPeriph, int remap_id)
        {
            // A non-negative remap_id, as with reset index 0, means the pin follows the timer
            // remap and is made read-only, while -2 leaves it editable.
            bool remap_fromTimer = remap_id >= 0;
            MC_List mc_list = (MC_List)Params_Lookup(name);
            // Params_Lookup can give null here, and then nothing is changed and null is returned.
            if (mc_list != null)
            {
                List<KeyValuePair<int, string>> pins = new List<KeyValuePair<int, string>>();
                // The only entry has tag 0 and text "--", and Initialize is given 0 and -1 for the
                // default.
                pins.Add(new KeyValuePair<int, string>(0, "--"));
                mc_list.Initialize(pins.ConvertAll<int>(el => el.Key).ToArray(), pins.ConvertAll<string>(el => el.Value).ToArray(), 0, -1);
                mc_list.Enable = enable;
                // Set after Initialize, so the list contents are replaced before it is locked or
                // unlocked.
                mc_list.ReadOnly = remap_fromTimer;
            }
            return mc_list;
        }
    }
}
