/*
 * Builds the starting option lists, defaults and enable or read-only states of a dual-motor
 * control stage's configuration entries, one region after another: PWM DIO, PFC timer pins, USART,
 * DAC, then per-motor current sensing (ADC, OPAMP gain network, comparator protection), bus
 * voltage, temperature and PFC analog inputs. A single InitContext is shared by every helper
 * context. Its list_tag and list_str act as scratch buffers that a region fills just before
 * handing a callback to an entry, so each callback reads whatever was stored last. Most analog
 * regions run in their own try block that logs a failure and moves on. The method ends by
 * resetting pins and returning the base class result.
 */
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.IDE;
using System.ComponentModel;
using System;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using LORBEREX.Engine.Periph;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        /// <summary>
        /// Initialize all parameters of the stage.
        /// </summary>
        /// <returns>true on success, false otherwise</returns>
        public override bool Params_Init()
        {
            // Every Pcf, Opamp and Bvf helper context below holds this same instance. Flags and
            // scratch lists set in one region (enable, mcu, pga_check_m1, list_tag) are therefore
            // what later callbacks see, unless a later region overwrites them first.
            InitContext ctx = new InitContext();
            ctx.stage = this;
            ctx.list_tag = null;
            ctx.list_str = null;
            ctx.mc_list_value = null;
            MC_List tmp_list = null;
            // This is the fallback MCU. The assignment inside the try below replaces it whenever
            // mcu_new.wb_id can be read and cast.
            ctx.mcu = eIXVIRO32Micro.IXVIRO32F4XX;
            ctx.gpio = "";
            int cmd_id;
            bool iM1;
            string tmp_str;
            List<string> tmp_strList;
            int def_idx = 0;

            try
            {
                // The value is read only inside this try block, so a failure to resolve the
                // sub-family or CPU frequency is logged, ctx.mcu keeps its IXVIRO32F4XX default
                // and the rest of the initialisation still runs.
                ctx.mcu = (eIXVIRO32Micro)mcu_new.wb_id;
                int tmp_CPU_freq = mcu_new.GetCPUFrequency;
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Init->RALTEVEL sub-family or CPU frequency", -1, ex.Message, "");
            }

            #region Setup DIO PWMxH/L
            // The PWM DIO blocks for motor 1 and motor 2 both use the MCU resolved above. These
            // calls and the PFC timer, USART and DAC steps that follow are not inside any try
            // block. An exception from them leaves Params_Init, instead of being logged and
            // skipped like the analog regions.
            Params_Init_DIO(1, ctx.mcu);
            Params_Init_DIO(2, ctx.mcu);
            #endregion

            #region M0 - DIO - PFC - Timer
            {
                // functionality is assigned before getDefault is read on the next line. Any
                // default that depends on it therefore already sees "PFC".
                LORBEREX.Engine.Periph.Timer_pin tpControl = new LORBEREX.Engine.Periph.Timer_pin(mcu_new.pn);
                tpControl.functionality = "PFC";
                string tpControl_default = tpControl.getDefault;

                #region Timer
                // The chained assignment sets both iM1 and ctx.enable to false. With these values
                // the timer list is disabled and the remap list is visible but disabled. cmd_id
                // becomes -2, and each pin call below gets enable = false && !false = false.
                iM1 = ctx.enable = false;
                ctx.mc_list_value = Params_LookupWithException("M0 - DIO - PFC - Timer") as MC_List;
                ctx.mc_list_value.Enable = ctx.enable;
                MC_List timer_list_aux = Params_LookupWithException("M0 - DIO - PFC - F303TimerAux") as MC_List;

                #region F303 is handled outside this
                MC_List timer_remap_aux = Params_LookupWithException("M0 - DIO - PFC - Remap") as MC_List;

                // The timer list takes the pin helper's peripheral tags and texts as a matched
                // pair. The default is given by tag (getDefault_tags), with -1 passed as the index
                // default.
                ctx.list_tag = tpControl.getPeriph_tags;
                ctx.list_str = tpControl.getPeriph_str;
                ctx.mc_list_value.Initialize(ctx.list_tag, ctx.list_str, index_def: -1, tag_def: tpControl.getDefault_tags);

                // ACMainsSynch below receives tmp_str, which holds the same default peripheral
                // that the PWMOutput and OvercurrentSignal pins get.
                tmp_str = tpControl_default;

                // The F303 auxiliary timer list is hidden in this stage, and only the remap list
                // is shown.
                timer_list_aux.Visible = false;
                timer_remap_aux.Visible = true;
                timer_remap_aux.Enable = iM1;

                // Each remap string of the default peripheral becomes one id tag and one
                // description text through EnumsUtils. The two arrays are produced from the same
                // list, so they have equal length and order.
                tmp_strList = tpControl.remap_strList(tpControl_default);
                timer_remap_aux.ToMCList().Initialize(tmp_strList.ConvertAll<int>(el => EnumsUtils.get_remap_id(el)).ToArray(),
                    tmp_strList.ConvertAll<string>(el => EnumsUtils.get_remap_description(el)).ToArray());

                cmd_id = (iM1) ? 0 : -2;
                #endregion

                _InitPins(ctx.mcu, "M0 - DIO - PFC - Pin - PWMOutput", enable: ctx.enable && !iM1, timerPeriph: tpControl_default, cmd_id);
                _InitPins(ctx.mcu, "M0 - DIO - PFC - Pin - ACMainsSynch", enable: ctx.enable && !iM1, timerPeriph: tmp_str, cmd_id);
                _InitPins(ctx.mcu, "M0 - DIO - PFC - Pin - OvercurrentSignal", enable: ctx.enable && !iM1, timerPeriph: tpControl_default, cmd_id);
                #endregion
            }
            #endregion

            #region M0 - DIO - Comm
            // Comm entries are always enabled here. iM1 first means "enabled and an F1 part" and
            // only decides whether the remap list is editable. It is reused further down for a
            // different test.
            ctx.enable = true;
            iM1 = ctx.enable && mcu_new.isF1;

            LORBEREX.Engine.Periph.Usart_pin upControl = new LORBEREX.Engine.Periph.Usart_pin(mcu_new.pn);
            ctx.mc_list_value = Params_LookupWithException("M0 - DIO - Comm - USART") as MC_List;
            ctx.mc_list_value.Enable = ctx.enable;
            MC_List commBaudrate = Params_LookupWithException("M0 - DIO - Comm - USART - Baudrate") as MC_List;
            commBaudrate.Enable = ctx.enable;
            tmp_list = Params_LookupWithException("M0 - DIO - Comm - USART - Remap") as MC_List;
            tmp_list.Enable = iM1;
            // The default USART peripheral is used both to fetch the remap strings and as the
            // peripheral passed to the TX and RX pin setup.
            tmp_str = upControl.getDefault;

            ctx.mc_list_value.Initialize(upControl.getPeriph_tags, upControl.getPeriph_str, index_def: -1, tag_def: upControl.getDefault_tags);
            // The baud rate list comes from USART_BAUDRATE, with 115200 as the default tag.
            commBaudrate.Initialize(MC_Base_Tools.USART_BAUDRATE, tag_def: 115200);

            tmp_strList = upControl.remap_strList(tmp_str);
            // iM1 now means "more than one remap exists". Example: two remap strings give iM1
            // true, so cmd_id is 0 and TX/RX get enable false. A single string gives iM1 false, so
            // cmd_id is -2 and both pins are enabled.
            iM1 = tmp_strList.Count > 1;
            tmp_list.ToMCList().Initialize(tmp_strList.ConvertAll<int>(el => EnumsUtils.get_remap_id(el)).ToArray(),
                tmp_strList.ConvertAll<string>(el => EnumsUtils.get_remap_description(el)).ToArray());

            cmd_id = (iM1) ? 0 : -2;

            _InitPins(ctx.mcu, "M0 - DIO - Comm - USART - Pin - TX", enable: !iM1, timerPeriph: tmp_str, cmd_id);
            _InitPins(ctx.mcu, "M0 - DIO - Comm - USART - Pin - RX", enable: !iM1, timerPeriph: tmp_str, cmd_id);
            #endregion

            #region AO - DAC
            // Both DAC channel entries become editable. No list or default is set for them here.
            Params_LookupWithException("AO - DAC_CH1 - Motor").ReadOnly = false;
            Params_LookupWithException("AO - DAC_CH2 - Motor").ReadOnly = false;
            #endregion

            #region Common settings for analog inputs
            // All four flags start cleared. Each motor's PCF region then sets its own pair to true
            // before registering callbacks. Every callback and filter below reads these flags from
            // the shared context.
            ctx.pga_check_m1 = false;
            ctx.pga_check_m2 = false;
            ctx.mcu_hw_ocp_check_m1 = false;
            ctx.mcu_hw_ocp_check_m2 = false;
            eCurrentReadingTopology topology_m1 = eCurrentReadingTopology.THREE_SHUNT;
            eCurrentReadingTopology topology_m2 = eCurrentReadingTopology.THREE_SHUNT;
            // From here on ctx.mcu is fixed to IXVIRO32F303XB, whatever value was read from
            // mcu_new. Comparator, ADC allocation, OPAMP and pin lookups in the analog regions all
            // use this part. Sampling times and the G431/G474 gain-list test still query mcu_new
            // directly.
            ctx.mcu = eIXVIRO32Micro.IXVIRO32F303XB;

            // The inverting-input choices are shared by M1, M2 and bus voltage protection. The
            // tags are the enum integer values and the texts are the enum names (Internal,
            // External, DAC), kept in the same order.
            eInputType[] inv_input_types = new eInputType[] { eInputType.Internal, eInputType.External, eInputType.DAC };
            int[] inv_input_tags = Array.ConvertAll<eInputType, int>(inv_input_types, value => (int)value);
            string[] inv_input_str = Array.ConvertAll<eInputType, string>(inv_input_types, value => value.ToString());

            // The comparator tags and texts are built once for the fixed MCU. They are reused for
            // all four phase Comp lists of both motors and for the bus voltage Comp list.
            eCOMP[] comps = MC_PinPeripheral.COMPs(ctx.mcu, true);
            int[] comp_tags = Array.ConvertAll<eCOMP, int>(comps, value => (int)value);
            string[] comp_str = Array.ConvertAll<eCOMP, string>(comps, value => value.ToString());
            #endregion

            #region M1 - AI - PCF - General
            try
            {
                PcfContextM1 pcf_m1 = new PcfContextM1();
                pcf_m1.ctx = ctx;
                // The flags are set before the callbacks are registered. OnPgaM1 and OnHwOcpM1
                // copy them into the entries' values, so both entries receive true.
                ctx.enable = true;
                ctx.pga_check_m1 = true;
                ctx.mcu_hw_ocp_check_m1 = true;
                Params_LookupWithException("M1 - AI - PCF - PGA").Actions(ctx.OnPgaM1);
                Params_LookupWithException("M1 - AI - PCF - HW OCP").Actions(ctx.OnHwOcpM1);
                // This blanket enable is not final for the ADC Ch entries. The InitAdcPinM1 pass
                // at the end of this block filters them again and decides their state.
                Params_LookupRegex("M1 - AI - PCF - Sens - Setting", RegexOptions.None).ForEach(obj => obj.Enable = true);
                Params_LookupRegex("M1 - AI - PCF - Sens - Pin - ADC Ch", RegexOptions.None).ForEach(obj => obj.Enable = true);

                // The minimum ADC clock cycle count is multiplied by ten and rounded to an int, so
                // one decimal survives. For example, 1.5 becomes 15. Convert.ToInt32 rounds finer
                // fractions to the nearest value, with ties to even.
                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, "PCF", out def_idx, Convert.ToInt32(MC_MMI_Wrapper.ADCParameters(mcu_new, ctx.pga_check_m1).minimum_clockCycle * 10d));
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                // def_idx, returned through out by ADCSamplingTimes, is passed as the default for
                // the sampling time list.
                Params_LookupWithException("M1 - AI - PCF - Sens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, def_idx);
                Params_LookupWithException("M1 - AI - PCF - Sens - Setting - MMI").ReadOnly = true;
                Params_LookupWithException("M1 - AI - PCF - Sens - Setting - Sampling Time Converted").ReadOnly = true;

                // ADC_Sel_def is set and list_tag/list_str are filled with the allocation list
                // before OnAdcSelection is handed over, because that callback reads all three from
                // the contexts.
                pcf_m1.ADC_Sel_def = eADC.ADC12;
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "PCF", topology_m1, false, null);
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag, 0);
                Params_LookupWithException("M1 - AI - PCF - Sens - Setting - ADC Peripheral selection").Actions(pcf_m1.OnAdcSelection);
                // With pga_check_m1 and mcu_hw_ocp_check_m1 both true, every ADC Ch entry ends
                // disabled. Aux entries are off because of the PGA, Op entries because of HW OCP,
                // and all others because either flag is set.
                Params_LookupRegex("M1 - AI - PCF - Sens - Pin - ADC Ch", RegexOptions.None).ForEach(ctx.InitAdcPinM1);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                // A failure anywhere in this block skips the rest of the M1 PCF setup only. The M2
                // region and all later regions still run, and the method still returns the base
                // result.
                MC_Log.DErrorEx(this, "Init->M1_AI_PCF_General", -1, ex.Message, "");
            }
            #endregion

            #region M2 - AI - PCF - General
            try
            {
                // This region mirrors the M1 block on the M2 flags and entries. The default ADC
                // selection is ADC34 instead of ADC12.
                PcfContextM2 pcf_m2 = new PcfContextM2();
                pcf_m2.ctx = ctx;
                ctx.enable = true;
                ctx.pga_check_m2 = true;
                ctx.mcu_hw_ocp_check_m2 = true;
                Params_LookupWithException("M2 - AI - PCF - PGA").Actions(ctx.OnPgaM2);
                Params_LookupWithException("M2 - AI - PCF - HW OCP").Actions(ctx.OnHwOcpM2);
                Params_LookupRegex("M2 - AI - PCF - Sens - Setting", RegexOptions.None).ForEach(obj => obj.Enable = true);
                Params_LookupRegex("M2 - AI - PCF - Sens - Pin - ADC Ch", RegexOptions.None).ForEach(obj => obj.Enable = true);

                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, "PCF", out def_idx, Convert.ToInt32(MC_MMI_Wrapper.ADCParameters(mcu_new, ctx.pga_check_m2).minimum_clockCycle * 10d));
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("M2 - AI - PCF - Sens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, def_idx);
                Params_LookupWithException("M2 - AI - PCF - Sens - Setting - MMI").ReadOnly = true;
                Params_LookupWithException("M2 - AI - PCF - Sens - Setting - Sampling Time Converted").ReadOnly = true;

                pcf_m2.ADC_Sel_def = eADC.ADC34;
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "PCF", topology_m2, false, null);
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag, 0);
                Params_LookupWithException("M2 - AI - PCF - Sens - Setting - ADC Peripheral selection").Actions(pcf_m2.OnAdcSelection);
                Params_LookupRegex("M2 - AI - PCF - Sens - Pin - ADC Ch", RegexOptions.None).ForEach(ctx.InitAdcPinM2);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Init->M2_AI_PCF_General", -1, ex.Message, "");
            }
            #endregion

            #region M1 - AI - PCF - OPAMP & COMP
            try
            {
                OpampContextM1 opamp_m1 = new OpampContextM1();
                opamp_m1.ctx = ctx;
                ctx.enable = true;
                // Both passes set Enable to enable && pga_check_m1. Running the broader OPAMP
                // pattern after the SettParamGain one therefore leaves the gain entries' Enable
                // unchanged, and their ReadOnly stays true.
                Params_LookupRegex("M1 - AI - PCF - Sens - OPAMP - SettParamGain", RegexOptions.None).ForEach(ctx.InitGainParamM1);
                Params_LookupRegex("M1 - AI - PCF - Sens - OPAMP", RegexOptions.None).ForEach(ctx.InitOpampM1);

                eOPAMP[] opamps = new eOPAMP[] { eOPAMP.OPAMP12, eOPAMP.OPAMP34 };
                // M1 defaults to the OPAMP12 pair. The two conditionals then give opampX_sel =
                // OPAMP1 and opampY_sel = OPAMP2, while opampZ_sel is OPAMP3 whatever the
                // selection.
                opamp_m1.opamp_sel = eOPAMP.OPAMP12;
                opamp_m1.opampX_sel = (opamp_m1.opamp_sel == eOPAMP.OPAMP34) ? eOPAMP.OPAMP3 : eOPAMP.OPAMP1;
                opamp_m1.opampY_sel = (opamp_m1.opamp_sel == eOPAMP.OPAMP34) ? eOPAMP.OPAMP4 : eOPAMP.OPAMP2;
                opamp_m1.opampZ_sel = eOPAMP.OPAMP3;
                opamp_m1.gain_type_def = eInputType.Internal;
                opamp_m1.feedback_net_filtering = Params_LookupWithException("M1 - AI - PCF - Sens - OPAMP - Setting - Feedback net filtering").ToBoolean();

                ctx.list_tag = Array.ConvertAll<eOPAMP, int>(opamps, value => (int)value);
                ctx.list_str = Array.ConvertAll<eOPAMP, string>(opamps, value => MC_Base_Tools.OPAMPText(value, 0));
                // The selection list offers OPAMP12 and OPAMP34. Its default tag is the integer
                // value of opamp_sel, and its texts come from OPAMPText.
                Params_LookupWithException("M1 - AI - PCF - Sens - OPAMP - Setting - Selection").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)opamp_m1.opamp_sel);
                Params_LookupWithException("M1 - AI - PCF - Sens - OPAMP - Setting - Type Gain").ToMCList().Initialize(new int[] { 1, 0 }, new string[] { eInputType.Internal.ToString(), eInputType.External.ToString() }, -1, (int)opamp_m1.gain_type_def);
                // G431 and G474 parts, tested on mcu_new rather than ctx.mcu, get the extra gain
                // factors 32 and 64. Other parts stop at 16. This list is seeded by position 0
                // instead of by tag.
                if (mcu_new.isG431 || mcu_new.isG474)
                {
                    Params_LookupWithException("M1 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList().Initialize(new int[] { 2, 4, 8, 16, 32, 64 }, new string[] { "2", "4", "8", "16", "32", "64" }, 0, -1);
                }
                else
                {
                    Params_LookupWithException("M1 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList().Initialize(new int[] { 2, 4, 8, 16 }, new string[] { "2", "4", "8", "16" }, 0, -1);
                }

                double rshunt = 0.22;
                double r4 = 5400d;
                double r5 = 5400d;
                // The resistor pair follows the selected gain tag. Example: tag 8 gives r4 = 5400
                // and r5 = 37800. A disabled list yields -1, and tags 32 or 64 have no case, so
                // both keep the starting 5400/5400 pair.
                MC_List gain_list = Params_Lookup("M1 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor", false).ToMCList();
                int gain_factor = gain_list.Enable ? gain_list.SelectedTag : -1;
                switch (gain_factor)
                {
                    case 2:
                        r4 = 5400d;
                        r5 = 5400d;
                        break;
                    case 4:
                        r4 = 5400d;
                        r5 = 16200d;
                        break;
                    case 8:
                        r4 = 5400d;
                        r5 = 37800d;
                        break;
                    case 16:
                        r4 = 2700d;
                        r5 = 40500d;
                        break;
                }

                ToolForm_Calc_AmplifyingNetworkGain.InputType gain_input;
                ToolForm_Calc_AmplifyingNetworkGain gain_calc = new ToolForm_Calc_AmplifyingNetworkGain("RALTEVEL303C-EVAL", "");
                // The input is read, edited and assigned back before Calculate. This way the edits
                // reach the calculator even if InputType is a value type.
                gain_input = gain_calc.Input;
                gain_input.R4 = r4;
                gain_input.R5 = r5;
                gain_input.Rshunt = rshunt;
                gain_calc.Input = gain_input;
                gain_calc.Calculate();

                // The validity flag plus every calculator input and output are stored as direct
                // values. The full network description, not only the R4, R5 and Rshunt set above,
                // is thereby available in the SettParamGain entries.
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Validity", false).DirectValue = true;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax", false).DirectValue = gain_input.Imax;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm", false).DirectValue = gain_input.Vm;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt", false).DirectValue = gain_input.Rshunt;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating", false).DirectValue = gain_input.Prating;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu", false).DirectValue = gain_input.Vmcu;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R1", false).DirectValue = gain_input.R1;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R2", false).DirectValue = gain_input.R2;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3", false).DirectValue = gain_input.R3;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R4", false).DirectValue = gain_input.R4;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R5", false).DirectValue = gain_input.R5;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using", false).DirectValue = gain_input.R3using;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed", false).DirectValue = gain_input.R4R5fixed;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain", false).DirectValue = gain_calc.Output.OverallGain;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation", false).DirectValue = gain_calc.Output.OffsetNetworkAttenuation;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain", false).DirectValue = gain_calc.Output.OpampGain;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol", false).DirectValue = gain_calc.Output.Vout_pol;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min", false).DirectValue = gain_calc.Output.Vout_min;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max", false).DirectValue = gain_calc.Output.Vout_max;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated", false).DirectValue = gain_calc.Output.Pdissipated;
                // The overall network gain is read back from the OverallGain entry just written
                // and then locked read-only, so it always matches the stored calculator output.
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - Setting - Overall network gain", false).DirectValue = Params_Lookup("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain", false).DirectValue;
                Params_Lookup("M1 - AI - PCF - Sens - OPAMP - Setting - Overall network gain", false).ReadOnly = true;
                gain_calc = null;

                // Every COMP_EMB entry gets enable && mcu_hw_ocp_check_m1, which is true here. The
                // "Over current using" switch follows the HW OCP flag alone.
                Params_LookupRegex("M1 - AI - PCF - Protection - COMP_EMB", RegexOptions.None).ForEach(ctx.InitCompEmbM1);
                Params_LookupWithException("M1 - AI - PCF - Protection - Over current using").Enable = ctx.mcu_hw_ocp_check_m1;

                // The tags are positions 0 to 15, while the texts grow unevenly. The stored tag is
                // therefore the position, not the shown number: choosing "24" stores 4.
                ctx.list_tag = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
                ctx.list_str = new string[] { "0", "2", "4", "8", "24", "32", "48", "64", "96", "128", "160", "192", "256", "320", "384", "512" };
                Params_LookupWithException("M1 - AI - PCF - Protection - Digital filter duration").ToMCList().Initialize(ctx.list_tag, ctx.list_str, 0, -1);
                Params_LookupWithException("M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToMCList().Initialize(inv_input_tags, inv_input_str, 0, -1);
                Params_LookupWithException("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp").ToMCList().Initialize(true, comp_tags, comp_str, 0, -1);
                Params_LookupWithException("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp").ToMCList().Initialize(true, comp_tags, comp_str, 0, -1);
                Params_LookupWithException("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp").ToMCList().Initialize(true, comp_tags, comp_str, 0, -1);
                Params_LookupWithException("M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp").ToMCList().Initialize(true, comp_tags, comp_str, 0, -1);
                // The default tag 0 selects "none". The phase V and W inverting inputs below offer
                // only the NONE pin tag.
                Params_LookupWithException("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().Initialize(true, new int[] { 0, MC_PinManager.MCU_GPIO_Tag("A4"), 1000 }, new string[] { "none", "A4", "DAC" }, -1, 0);
                Params_LookupWithException("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().Initialize(true, new int[] { MC_PinManager.MCU_GPIO_Tag("NONE") }, new string[] { "none" }, -1, 0);
                Params_LookupWithException("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().Initialize(true, new int[] { MC_PinManager.MCU_GPIO_Tag("NONE") }, new string[] { "none" }, -1, 0);

                opamp_m1.ch = "";
                // With the flags set above and gain_type_def Internal, InitOpampPin disables every
                // OPAMP pin entry. Aux is off because of the PGA, Op and Inp are off because of HW
                // OCP, and the rest are off because either flag is set.
                Params_LookupRegex("M1 - AI - PCF - Sens - OPAMP - Pin", RegexOptions.None).ForEach(opamp_m1.InitOpampPin);

                string[] phases = new string[] { "phase U", "phase V", "phase W", "single" };
                // "@phase" in each base name is replaced by the current phase text inside
                // InitProtectionPins. Example: "phase U" yields "... - Pin - phase U - Comp".
                opamp_m1.prot_name_no_inv_base = "M1 - AI - PCF - Protection - COMP_EMB - Pin - @phase - No inverting";
                opamp_m1.prot_name_p_comp_base = "M1 - AI - PCF - Protection - COMP_EMB - Pin - @phase - Comp";
                opamp_m1.prot_name_output_base = "M1 - AI - PCF - Protection - COMP_EMB - Pin - @phase - Output";
                opamp_m1.prot_name_no_inv = "";
                opamp_m1.prot_name_p_comp = "";
                opamp_m1.prot_name_output = "";
                // Each of the four calls overwrites prot_name_*, ctx.gpio, ctx.comp and the
                // scratch lists. After the loop they hold the values for "single".
                Array.ForEach<string>(phases, opamp_m1.InitProtectionPins);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Init->AI_PCF_OPAMP & COMP", -1, ex.Message, "");
            }
            #endregion

            #region M2 - AI - PCF - OPAMP & COMP
            try
            {
                OpampContextM2 opamp_m2 = new OpampContextM2();
                opamp_m2.ctx = ctx;
                ctx.enable = true;
                Params_LookupRegex("M2 - AI - PCF - Sens - OPAMP - SettParamGain", RegexOptions.None).ForEach(ctx.InitGainParamM2);
                Params_LookupRegex("M2 - AI - PCF - Sens - OPAMP", RegexOptions.None).ForEach(ctx.InitOpampM2);

                eOPAMP[] opamps = new eOPAMP[] { eOPAMP.OPAMP12, eOPAMP.OPAMP34 };
                // M2 defaults to the OPAMP34 pair, so opampX_sel becomes OPAMP3 and opampY_sel
                // OPAMP4. opampZ_sel is also OPAMP3.
                opamp_m2.opamp_sel = eOPAMP.OPAMP34;
                opamp_m2.opampX_sel = (opamp_m2.opamp_sel == eOPAMP.OPAMP34) ? eOPAMP.OPAMP3 : eOPAMP.OPAMP1;
                opamp_m2.opampY_sel = (opamp_m2.opamp_sel == eOPAMP.OPAMP34) ? eOPAMP.OPAMP4 : eOPAMP.OPAMP2;
                opamp_m2.opampZ_sel = eOPAMP.OPAMP3;
                opamp_m2.gain_type_def = eInputType.Internal;
                opamp_m2.feedback_net_filtering = Params_LookupWithException("M2 - AI - PCF - Sens - OPAMP - Setting - Feedback net filtering").ToBoolean();

                ctx.list_tag = Array.ConvertAll<eOPAMP, int>(opamps, value => (int)value);
                ctx.list_str = Array.ConvertAll<eOPAMP, string>(opamps, value => MC_Base_Tools.OPAMPText(value, 0));
                Params_LookupWithException("M2 - AI - PCF - Sens - OPAMP - Setting - Selection").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)opamp_m2.opamp_sel);
                Params_LookupWithException("M2 - AI - PCF - Sens - OPAMP - Setting - Type Gain").ToMCList().Initialize(new int[] { 1, 0 }, new string[] { eInputType.Internal.ToString(), eInputType.External.ToString() }, -1, (int)opamp_m2.gain_type_def);
                if (mcu_new.isG431 || mcu_new.isG474)
                {
                    Params_LookupWithException("M2 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList().Initialize(new int[] { 2, 4, 8, 16, 32, 64 }, new string[] { "2", "4", "8", "16", "32", "64" }, 0, -1);
                }
                else
                {
                    Params_LookupWithException("M2 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList().Initialize(new int[] { 2, 4, 8, 16 }, new string[] { "2", "4", "8", "16" }, 0, -1);
                }

                double rshunt = 0.22;
                double r4 = 5400d;
                double r5 = 5400d;
                MC_List gain_list = Params_Lookup("M2 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor", false).ToMCList();
                int gain_factor = gain_list.Enable ? gain_list.SelectedTag : -1;
                switch (gain_factor)
                {
                    case 2:
                        r4 = 5400d;
                        r5 = 5400d;
                        break;
                    case 4:
                        r4 = 5400d;
                        r5 = 16200d;
                        break;
                    case 8:
                        r4 = 5400d;
                        r5 = 37800d;
                        break;
                    case 16:
                        r4 = 2700d;
                        r5 = 40500d;
                        break;
                }

                ToolForm_Calc_AmplifyingNetworkGain.InputType gain_input;
                ToolForm_Calc_AmplifyingNetworkGain gain_calc = new ToolForm_Calc_AmplifyingNetworkGain("RALTEVEL303C-EVAL", "");
                gain_input = gain_calc.Input;
                gain_input.R4 = r4;
                gain_input.R5 = r5;
                gain_input.Rshunt = rshunt;
                gain_calc.Input = gain_input;
                gain_calc.Calculate();

                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Validity", false).DirectValue = true;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax", false).DirectValue = gain_input.Imax;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm", false).DirectValue = gain_input.Vm;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt", false).DirectValue = gain_input.Rshunt;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating", false).DirectValue = gain_input.Prating;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu", false).DirectValue = gain_input.Vmcu;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R1", false).DirectValue = gain_input.R1;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R2", false).DirectValue = gain_input.R2;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3", false).DirectValue = gain_input.R3;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R4", false).DirectValue = gain_input.R4;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R5", false).DirectValue = gain_input.R5;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using", false).DirectValue = gain_input.R3using;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed", false).DirectValue = gain_input.R4R5fixed;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain", false).DirectValue = gain_calc.Output.OverallGain;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation", false).DirectValue = gain_calc.Output.OffsetNetworkAttenuation;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain", false).DirectValue = gain_calc.Output.OpampGain;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol", false).DirectValue = gain_calc.Output.Vout_pol;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min", false).DirectValue = gain_calc.Output.Vout_min;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max", false).DirectValue = gain_calc.Output.Vout_max;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated", false).DirectValue = gain_calc.Output.Pdissipated;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - Setting - Overall network gain", false).DirectValue = Params_Lookup("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain", false).DirectValue;
                Params_Lookup("M2 - AI - PCF - Sens - OPAMP - Setting - Overall network gain", false).ReadOnly = true;
                gain_calc = null;

                Params_LookupRegex("M2 - AI - PCF - Protection - COMP_EMB", RegexOptions.None).ForEach(ctx.InitCompEmbM2);
                Params_LookupWithException("M2 - AI - PCF - Protection - Over current using").Enable = ctx.mcu_hw_ocp_check_m2;

                ctx.list_tag = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
                ctx.list_str = new string[] { "0", "2", "4", "8", "24", "32", "48", "64", "96", "128", "160", "192", "256", "320", "384", "512" };
                Params_LookupWithException("M2 - AI - PCF - Protection - Digital filter duration").ToMCList().Initialize(ctx.list_tag, ctx.list_str, 0, -1);
                Params_LookupWithException("M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToMCList().Initialize(inv_input_tags, inv_input_str, 0, -1);
                Params_LookupWithException("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp").ToMCList().Initialize(true, comp_tags, comp_str, 0, -1);
                Params_LookupWithException("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp").ToMCList().Initialize(true, comp_tags, comp_str, 0, -1);
                Params_LookupWithException("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp").ToMCList().Initialize(true, comp_tags, comp_str, 0, -1);
                Params_LookupWithException("M2 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp").ToMCList().Initialize(true, comp_tags, comp_str, 0, -1);
                Params_LookupWithException("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().Initialize(true, new int[] { 0, MC_PinManager.MCU_GPIO_Tag("A4"), 1000 }, new string[] { "none", "A4", "DAC" }, -1, 0);
                Params_LookupWithException("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().Initialize(true, new int[] { MC_PinManager.MCU_GPIO_Tag("NONE") }, new string[] { "none" }, -1, 0);
                Params_LookupWithException("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().Initialize(true, new int[] { MC_PinManager.MCU_GPIO_Tag("NONE") }, new string[] { "none" }, -1, 0);

                opamp_m2.ch = "";
                Params_LookupRegex("M2 - AI - PCF - Sens - OPAMP - Pin", RegexOptions.None).ForEach(opamp_m2.InitOpampPin);

                string[] phases = new string[] { "phase U", "phase V", "phase W", "single" };
                opamp_m2.prot_name_no_inv_base = "M2 - AI - PCF - Protection - COMP_EMB - Pin - @phase - No inverting";
                opamp_m2.prot_name_p_comp_base = "M2 - AI - PCF - Protection - COMP_EMB - Pin - @phase - Comp";
                opamp_m2.prot_name_output_base = "M2 - AI - PCF - Protection - COMP_EMB - Pin - @phase - Output";
                opamp_m2.prot_name_no_inv = "";
                opamp_m2.prot_name_p_comp = "";
                opamp_m2.prot_name_output = "";
                // After this loop ctx.gpio holds the pin chosen for M2's "single" phase. It keeps
                // that value until the bus voltage callback replaces it.
                Array.ForEach<string>(phases, opamp_m2.InitProtectionPins);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Init->AI_PCF_OPAMP & COMP", -1, ex.Message, "");
            }
            #endregion

            #region AI - BVF
            try
            {
                BvfContext bvf = new BvfContext();
                bvf.ctx = ctx;
                ctx.enable = true;
                // The Sens entries of both motors are enabled before their lists are filled. The
                // protection entries further down follow the OVP switch instead.
                Params_LookupRegex("M1 - AI - BVF - Sens", RegexOptions.None).ForEach(item => item.Enable = true);
                Params_LookupRegex("M2 - AI - BVF - Sens", RegexOptions.None).ForEach(item => item.Enable = true);

                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, "BVF", out def_idx, 0);
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("M1 - AI - BVF - Sens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, def_idx);
                // The motor 1 default ADC and channel come back through out into the shared
                // context. The channel list is then built from that default ADC, not from any
                // later selection on the entry.
                MC_PinPeripheral.ADCChannelsDefault(ctx.mcu, 1, "BVF", out ctx.adc_def, out ctx.adc_ch_def, false);
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "BVF", null, false, null);
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag, 0);
                Params_LookupWithException("M1 - AI - BVF - Sens - Setting - ADC Peripheral selection").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)ctx.adc_def);
                ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ctx.mcu, ctx.adc_def);
                ctx.list_str = MC_Base_Tools.ADCChannelsText(ctx.list_tag, 11, ctx.mcu);
                Params_LookupWithException("M1 - AI - BVF - Sens - Pin - ADC Channel").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, ctx.adc_ch_def);

                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, "BVF", out def_idx, 0);
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("M2 - AI - BVF - Sens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, def_idx);
                // The motor 2 defaults overwrite ctx.adc_def and ctx.adc_ch_def, so motor 1's
                // values must be used before this line, as they are above.
                MC_PinPeripheral.ADCChannelsDefault(ctx.mcu, 2, "BVF", out ctx.adc_def, out ctx.adc_ch_def, false);
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "BVF", null, false, null);
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag, 0);
                Params_LookupWithException("M2 - AI - BVF - Sens - Setting - ADC Peripheral selection").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)ctx.adc_def);
                ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ctx.mcu, ctx.adc_def);
                ctx.list_str = MC_Base_Tools.ADCChannelsText(ctx.list_tag, 11, ctx.mcu);
                Params_LookupWithException("M2 - AI - BVF - Sens - Pin - ADC Channel").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, ctx.adc_ch_def);

                bvf.ovp_var = Params_LookupWithException("M0 - AI - BVF - Protection - OVP");
                bvf.out_var = Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Output enable");
                // ctx.enable now carries the OVP switch. Example: OVP off disables every
                // protection entry except OVP itself. OVP on enables them, and the comparator
                // output then follows the output-enable entry.
                ctx.enable = bvf.ovp_var.ToBoolean();
                Params_LookupRegex("M0 - AI - BVF - Protection", RegexOptions.None).ForEach(bvf.InitProtection);
                Params_LookupWithException("M0 - AI - BVF - Protection - OVP Acts").ToMCList().Initialize(new int[] { 1, 2 }, new string[] { "Motor 1", "Motor 2" }, 0, -1);
                Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Inverting input").ToMCList().Initialize(inv_input_tags, inv_input_str, 0, -1);

                // The non-inverting pin candidates are placed in the scratch lists right before
                // OnBvfNoInverting is handed over, because that callback initializes the entry
                // from them.
                ctx.list_str = MC_PinPeripheral.COMP_Pin_Multi(ctx.mcu, ePinType.NO_INV, false);
                ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(ctx.list_str);
                Params_LookupWithException("M0 - AI - BVF - Protection - COMP_EMB - Pin - No inverting").Actions(ctx.OnBvfNoInverting);

                // COMP_Lookup reads ctx.gpio, which OnBvfNoInverting sets to the A0 text. Before
                // that callback runs, it still holds the last pin chosen by the M2 protection
                // loop.
                ctx.comp = MC_PinPeripheral.COMP_Lookup(ctx.mcu, ctx.gpio);
                ctx.mc_list_value = Params_LookupWithException("M0 - AI - BVF - Protection - COMP_EMB - Pin - Comp").ToMCList();
                ctx.mc_list_value.Initialize(true, comp_tags, comp_str, -1, (int)ctx.comp);

                // The output pin choices come from the pins of the comparator found above. The
                // inverting input below offers only "none".
                ctx.list_str = MC_PinPeripheral.COMP_Pin(ctx.mcu, ctx.comp, ePinType.OUT, false, 0);
                ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(ctx.list_str);
                Params_LookupWithException("M0 - AI - BVF - Protection - COMP_EMB - Pin - Output").ToMCList().Initialize(false, ctx.list_tag, ctx.list_str, 0, -1);

                ctx.list_str = new string[] { "none" };
                ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(ctx.list_str);
                Params_LookupWithException("M0 - AI - BVF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().Initialize(true, ctx.list_tag, ctx.list_str, 0, -1);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Init->AI_BVF", -1, ex.Message, "");
            }
            #endregion

            #region AI - TF
            try
            {
                // This region has the same layout as the bus voltage Sens block with "TF" keys.
                // Here the ADC selection lists use the Initialize overload with a leading true.
                ctx.enable = true;
                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, "TF", out def_idx, 0);
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("M1 - AI - TF - Sens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, def_idx);
                MC_PinPeripheral.ADCChannelsDefault(ctx.mcu, 1, "TF", out ctx.adc_def, out ctx.adc_ch_def, false);
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "TF", null, false, null);
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag, 0);
                Params_LookupWithException("M1 - AI - TF - Sens - Setting - ADC Peripheral selection").ToMCList().Initialize(true, ctx.list_tag, ctx.list_str, -1, (int)ctx.adc_def);
                ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ctx.mcu, ctx.adc_def);
                ctx.list_str = MC_Base_Tools.ADCChannelsText(ctx.list_tag, 11, ctx.mcu);
                Params_LookupWithException("M1 - AI - TF - Sens - Pin - ADC Channel").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, ctx.adc_ch_def);

                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, "TF", out def_idx, 0);
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("M2 - AI - TF - Sens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, def_idx);
                MC_PinPeripheral.ADCChannelsDefault(ctx.mcu, 2, "TF", out ctx.adc_def, out ctx.adc_ch_def, false);
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "TF", null, false, null);
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag, 0);
                Params_LookupWithException("M2 - AI - TF - Sens - Setting - ADC Peripheral selection").ToMCList().Initialize(true, ctx.list_tag, ctx.list_str, -1, (int)ctx.adc_def);
                ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ctx.mcu, ctx.adc_def);
                ctx.list_str = MC_Base_Tools.ADCChannelsText(ctx.list_tag, 11, ctx.mcu);
                Params_LookupWithException("M2 - AI - TF - Sens - Pin - ADC Channel").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, ctx.adc_ch_def);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Init->AI_TF", -1, ex.Message, "");
            }
            #endregion

            #region AI - PFC
            try
            {
                // The PFC analog inputs are resolved against IXVIRO32F103_HD, not the F303XB part
                // used by the motor regions.
                ctx.mcu = eIXVIRO32Micro.IXVIRO32F103_HD;

                ctx.enable = true;
                Params_LookupWithException("M0 - AI - PFC - CurrSens - Setting - Sampling Time").Enable = ctx.enable;
                Params_LookupWithException("M0 - AI - PFC - CurrSens - Setting - ADC Peripheral selection").Enable = ctx.enable;
                Params_LookupWithException("M0 - AI - PFC - CurrSens - Pin - ADC Channel").Enable = ctx.enable;
                // This ADCSamplingTimes overload takes no region key. Its list is seeded by
                // position 0, whereas the motor regions pass def_idx as the default.
                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, 0);
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("M0 - AI - PFC - CurrSens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, 0, -1);
                // -1 is passed as the motor index, and "PFC_CS" is the lookup key for the current
                // sensing defaults. The AC voltage block uses "PFC_VS".
                MC_PinPeripheral.ADCChannelsDefault(ctx.mcu, -1, "PFC_CS", out ctx.adc_def, out ctx.adc_ch_def, false);
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "PFC", null, false, null);
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag, 0);
                Params_LookupWithException("M0 - AI - PFC - CurrSens - Setting - ADC Peripheral selection").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)ctx.adc_def);
                ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ctx.mcu, ctx.adc_def);
                ctx.list_str = MC_Base_Tools.ADCChannelsText(ctx.list_tag, 11, ctx.mcu);
                Params_LookupWithException("M0 - AI - PFC - CurrSens - Pin - ADC Channel").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, ctx.adc_ch_def);

                ctx.enable = true;
                Params_LookupWithException("M0 - AI - PFC - ACVoltSens - Setting - Sampling Time").Enable = ctx.enable;
                Params_LookupWithException("M0 - AI - PFC - ACVoltSens - Setting - ADC Peripheral selection").Enable = ctx.enable;
                Params_LookupWithException("M0 - AI - PFC - ACVoltSens - Pin - ADC Channel").Enable = ctx.enable;
                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, 0);
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("M0 - AI - PFC - ACVoltSens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, 0, -1);
                MC_PinPeripheral.ADCChannelsDefault(ctx.mcu, -1, "PFC_VS", out ctx.adc_def, out ctx.adc_ch_def, false);
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "PFC", null, false, null);
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag, 0);
                Params_LookupWithException("M0 - AI - PFC - ACVoltSens - Setting - ADC Peripheral selection").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)ctx.adc_def);
                ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ctx.mcu, ctx.adc_def);
                ctx.list_str = MC_Base_Tools.ADCChannelsText(ctx.list_tag, 11, ctx.mcu);
                Params_LookupWithException("M0 - AI - PFC - ACVoltSens - Pin - ADC Channel").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, ctx.adc_ch_def);

                // The F303 PFC setup runs inside this try, so its exceptions are logged under
                // "Init->AI_PFC" as well.
                Param_Init_F303_PFC();
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Init->AI_PFC", -1, ex.Message, "");
            }
            #endregion

            // No path in this method returns false directly. Caught failures are only logged, and
            // the result is whatever the base class initialization returns after the pin reset.
            Pins_Reset(true, false);
            return base.Params_Init();
        }

        private partial class InitContext
        {
            public MC_CS_PMSM_RALTEVEL_Dual stage;
            /// <summary>
            /// These are the scratch tag and text arrays. Each region fills them as a matched pair
            /// just before a callback or an Initialize call reads them.
            /// </summary>
            public int[] list_tag = null;
            public string[] list_str = null;
            public MC_List mc_list_value = null;
            /// <summary>
            /// Read by OnPga*, InitProtectionPins and InitOpampPin. It holds whichever MCU
            /// Params_Init assigned last.
            /// </summary>
            public eIXVIRO32Micro mcu = eIXVIRO32Micro.IXVIRO32F4XX;
            /// <summary>
            /// Written by OnBvfNoInverting and InitProtectionPins, and read by the COMP_Lookup
            /// calls that follow them.
            /// </summary>
            public string gpio = "";
            /// <summary>
            /// The region-wide enable, set again at the start of each region and read by every
            /// Enable callback.
            /// </summary>
            public bool enable;
            public bool pga_check_m1;
            public bool pga_check_m2;
            public bool mcu_hw_ocp_check_m1;
            public bool mcu_hw_ocp_check_m2;
            /// <summary>
            /// Out targets for ADCChannelsDefault. They are overwritten for each motor and for each
            /// of the BVF, TF and PFC blocks.
            /// </summary>
            public eADC adc_def;
            public int adc_ch_def;
            public eCOMP comp;

            /// <summary>
            /// The branches are tested in order, and Contains is case-sensitive. A text holding
            /// both "Aux" and "Op" follows the Aux rule. Aux pins need the PGA off, Op pins need
            /// the PGA on and HW OCP off, and any other pin needs both off.
            /// </summary>
            public void InitAdcPinM1(MC_Var el)
            {
                var tmp_text = el.Text;

                if (tmp_text.Contains("Aux"))
                {
                    if (pga_check_m1)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else if (tmp_text.Contains("Op"))
                {
                    if (mcu_hw_ocp_check_m1 || !pga_check_m1)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else
                {
                    if (pga_check_m1 || mcu_hw_ocp_check_m1)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
            }

            /// <summary>
            /// These are the same rules on the M2 flags. Example: PGA on and HW OCP off would
            /// enable only the Op entries.
            /// </summary>
            public void InitAdcPinM2(MC_Var el)
            {
                var tmp_text = el.Text;

                if (tmp_text.Contains("Aux"))
                {
                    if (pga_check_m2)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else if (tmp_text.Contains("Op"))
                {
                    if (mcu_hw_ocp_check_m2 || !pga_check_m2)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else
                {
                    if (pga_check_m2 || mcu_hw_ocp_check_m2)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
            }

            /// <summary>
            /// PGA and HW OCP entries take the motor's flag as value (as the single stage's
            /// setPgaCheck and setHwOcpCheck).
            /// </summary>
            public void OnPgaM1(MC_Var obj)
            {
                // The PGA entry is disabled on IXVIRO32F302X8. With ctx.mcu fixed to F303XB during
                // these regions, it follows enable alone.
                obj.Enable = enable && mcu != eIXVIRO32Micro.IXVIRO32F302X8;
                obj.DirectValue = pga_check_m1;
            }

            public void OnPgaM2(MC_Var obj)
            {
                obj.Enable = enable && mcu != eIXVIRO32Micro.IXVIRO32F302X8;
                obj.DirectValue = pga_check_m2;
            }

            public void OnHwOcpM1(MC_Var obj)
            {
                // Unlike the PGA entry, the HW OCP entry has no MCU exclusion.
                obj.Enable = enable;
                obj.DirectValue = mcu_hw_ocp_check_m1;
            }

            public void OnHwOcpM2(MC_Var obj)
            {
                obj.Enable = enable;
                obj.DirectValue = mcu_hw_ocp_check_m2;
            }

            /// <summary>
            /// The gain parameters are always read-only and enabled only with the PGA.
            /// </summary>
            public void InitGainParamM1(MC_Var el)
            {
                el.Enable = enable && pga_check_m1;
                el.ReadOnly = true;
            }

            public void InitGainParamM2(MC_Var el)
            {
                el.Enable = enable && pga_check_m2;
                el.ReadOnly = true;
            }

            public void InitOpampM1(MC_Var el)
            {
                // This uses the same rule as the gain parameters, but ReadOnly is left untouched.
                el.Enable = enable && pga_check_m1;
            }

            public void InitOpampM2(MC_Var el)
            {
                el.Enable = enable && pga_check_m2;
            }

            public void InitCompEmbM1(MC_Var el)
            {
                // Comparator protection entries follow the HW OCP flag instead of the PGA.
                el.Enable = enable && mcu_hw_ocp_check_m1;
            }

            public void InitCompEmbM2(MC_Var el)
            {
                el.Enable = enable && mcu_hw_ocp_check_m2;
            }

            /// <summary>
            /// The bus voltage comparator not inverting pin starts on A0, and gpio receives its
            /// text.
            /// </summary>
            public void OnBvfNoInverting(MC_Var obj)
            {
                // The list is seeded by position 0, then the selection is moved to A0's tag. The
                // selected text is what the following COMP_Lookup uses.
                obj.ToMCList().Initialize(list_tag, list_str, 0, -1);
                obj.ToMCList().SelectedTag = MC_PinManager.MCU_GPIO_Tag("A0");
                gpio = obj.ToMCList().SelectedText;
            }
        }

        private partial class PcfContextM1
        {
            public InitContext ctx;
            /// <summary>
            /// Set by Params_Init before OnAdcSelection is registered. M1 uses ADC12.
            /// </summary>
            public eADC ADC_Sel_def;

            public void OnAdcSelection(MC_Var obj)
            {
                obj.ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)ADC_Sel_def);
                // With the PGA on, the ADC is fixed.
                obj.ReadOnly = ctx.pga_check_m1;
            }
        }

        private partial class PcfContextM2
        {
            public InitContext ctx;
            public eADC ADC_Sel_def;

            public void OnAdcSelection(MC_Var obj)
            {
                obj.ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)ADC_Sel_def);
                // With the PGA on, the ADC is fixed.
                obj.ReadOnly = ctx.pga_check_m2;
            }
        }

        private partial class OpampContextM1
        {
            public InitContext ctx;
            /// <summary>
            /// Used for the U, V and W phases. opampX_sel is used when the extracted channel is
            /// "S".
            /// </summary>
            public eOPAMP opamp_sel;
            public eOPAMP opampX_sel;
            public eOPAMP opampY_sel;
            public eOPAMP opampZ_sel;
            /// <summary>
            /// Read by the Op branch of InitOpampPin. External disables the Op pin entries.
            /// </summary>
            public eInputType gain_type_def;
            public bool feedback_net_filtering;
            public string ch;
            public string prot_name_no_inv_base;
            public string prot_name_p_comp_base;
            public string prot_name_output_base;
            public string prot_name_no_inv;
            public string prot_name_p_comp;
            public string prot_name_output;

            public void InitProtectionPins(string phase)
            {
                prot_name_no_inv = prot_name_no_inv_base.Replace("@phase", phase);
                prot_name_p_comp = prot_name_p_comp_base.Replace("@phase", phase);
                prot_name_output = prot_name_output_base.Replace("@phase", phase);

                // The not inverting pin is the OPAMP one; the comparator follows from it.
                string ch = MC_Base_Tools.ChannelExtractFromString(phase, "", "");
                ePinNameADC pinname = (ePinNameADC)MC_Base_Tools.PinNameFromString("CH_" + ch);
                string defaultPin;
                // The OPAMP pin lookup uses opampX_sel for the "S" channel and opamp_sel for all
                // others. The default pin comes back through defaultPin.
                ctx.list_str = MC_PinPeripheral.OPAMP_Pin(ctx.mcu, 0, ch == "S" ? opampX_sel : opamp_sel, ePinType.NO_INV, pinname, out defaultPin, "");
                ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(ctx.list_str);
                ctx.mc_list_value = ctx.stage.Params_LookupWithException(prot_name_no_inv).ToMCList();
                // The non-inverting list defaults to the pin the lookup proposed. Its selected
                // text then picks the comparator.
                ctx.mc_list_value.Initialize(ctx.list_tag, ctx.list_str, -1, MC_PinManager.MCU_GPIO_Tag(defaultPin));
                ctx.gpio = ctx.mc_list_value.SelectedText;
                ctx.comp = MC_PinPeripheral.COMP_Lookup(ctx.mcu, ctx.gpio);
                ctx.mc_list_value = ctx.stage.Params_LookupWithException(prot_name_p_comp).ToMCList();
                // The comparator entry is forced to the looked-up comparator and locked, so it can
                // only change through the non-inverting pin.
                ctx.mc_list_value.SelectedTag = (int)ctx.comp;
                ctx.mc_list_value.ReadOnly = true;
                ctx.list_str = MC_PinPeripheral.COMP_Pin(ctx.mcu, ctx.comp, ePinType.OUT, false, 0);
                ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(ctx.list_str);
                ctx.stage.Params_LookupWithException(prot_name_output).ToMCList().Initialize(false, ctx.list_tag, ctx.list_str, 0, -1);
            }

            /// <summary>
            /// The branches are checked in order: Aux, then Op, then Inp, then everything else. A
            /// text matching an earlier word never reaches the later tests.
            /// </summary>
            public void InitOpampPin(MC_Var el)
            {
                var tmp_text = el.Text;

                if (tmp_text.Contains("Aux"))
                {
                    if (ctx.pga_check_m1)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else if (tmp_text.Contains("Op"))
                {
                    if (ctx.mcu_hw_ocp_check_m1 || !ctx.pga_check_m1 || (gain_type_def == eInputType.External))
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else if (tmp_text.Contains("Inp"))
                {
                    // Inp pins require one of IXVIRO32F303XC, G431RB, G431CB or G474QE. With
                    // ctx.mcu set to F303XB, the middle term is true, so every Inp entry is
                    // disabled during this initialization.
                    if (ctx.mcu_hw_ocp_check_m1
                        || (ctx.mcu != eIXVIRO32Micro.IXVIRO32F303XC && ctx.mcu != eIXVIRO32Micro.IXVIRO32G431RB && ctx.mcu != eIXVIRO32Micro.IXVIRO32G431CB && ctx.mcu != eIXVIRO32Micro.IXVIRO32G474QE)
                        || !ctx.pga_check_m1)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else
                {
                    if (ctx.pga_check_m1 || ctx.mcu_hw_ocp_check_m1)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
            }
        }

        private partial class OpampContextM2
        {
            public InitContext ctx;
            public eOPAMP opamp_sel;
            public eOPAMP opampX_sel;
            public eOPAMP opampY_sel;
            public eOPAMP opampZ_sel;
            public eInputType gain_type_def;
            public bool feedback_net_filtering;
            public string ch;
            public string prot_name_no_inv_base;
            public string prot_name_p_comp_base;
            public string prot_name_output_base;
            public string prot_name_no_inv;
            public string prot_name_p_comp;
            public string prot_name_output;

            /// <summary>
            /// Same pin chain as the M1 helper, applied to the M2 name templates, OPAMP34 and its
            /// OPAMP3 variant for "S".
            /// </summary>
            public void InitProtectionPins(string phase)
            {
                prot_name_no_inv = prot_name_no_inv_base.Replace("@phase", phase);
                prot_name_p_comp = prot_name_p_comp_base.Replace("@phase", phase);
                prot_name_output = prot_name_output_base.Replace("@phase", phase);

                // The not inverting pin is the OPAMP one; the comparator follows from it.
                string ch = MC_Base_Tools.ChannelExtractFromString(phase, "", "");
                ePinNameADC pinname = (ePinNameADC)MC_Base_Tools.PinNameFromString("CH_" + ch);
                string defaultPin;
                ctx.list_str = MC_PinPeripheral.OPAMP_Pin(ctx.mcu, 0, ch == "S" ? opampX_sel : opamp_sel, ePinType.NO_INV, pinname, out defaultPin, "");
                ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(ctx.list_str);
                ctx.mc_list_value = ctx.stage.Params_LookupWithException(prot_name_no_inv).ToMCList();
                ctx.mc_list_value.Initialize(ctx.list_tag, ctx.list_str, -1, MC_PinManager.MCU_GPIO_Tag(defaultPin));
                ctx.gpio = ctx.mc_list_value.SelectedText;
                ctx.comp = MC_PinPeripheral.COMP_Lookup(ctx.mcu, ctx.gpio);
                ctx.mc_list_value = ctx.stage.Params_LookupWithException(prot_name_p_comp).ToMCList();
                ctx.mc_list_value.SelectedTag = (int)ctx.comp;
                ctx.mc_list_value.ReadOnly = true;
                ctx.list_str = MC_PinPeripheral.COMP_Pin(ctx.mcu, ctx.comp, ePinType.OUT, false, 0);
                ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(ctx.list_str);
                ctx.stage.Params_LookupWithException(prot_name_output).ToMCList().Initialize(false, ctx.list_tag, ctx.list_str, 0, -1);
            }

            /// <summary>
            /// Same branch order and rules as the M1 helper, read from the M2 flags.
            /// </summary>
            public void InitOpampPin(MC_Var el)
            {
                var tmp_text = el.Text;

                if (tmp_text.Contains("Aux"))
                {
                    if (ctx.pga_check_m2)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else if (tmp_text.Contains("Op"))
                {
                    if (ctx.mcu_hw_ocp_check_m2 || !ctx.pga_check_m2 || (gain_type_def == eInputType.External))
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else if (tmp_text.Contains("Inp"))
                {
                    if (ctx.mcu_hw_ocp_check_m2
                        || (ctx.mcu != eIXVIRO32Micro.IXVIRO32F303XC && ctx.mcu != eIXVIRO32Micro.IXVIRO32G431RB && ctx.mcu != eIXVIRO32Micro.IXVIRO32G431CB && ctx.mcu != eIXVIRO32Micro.IXVIRO32G474QE)
                        || !ctx.pga_check_m2)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
                else
                {
                    if (ctx.pga_check_m2 || ctx.mcu_hw_ocp_check_m2)
                        el.Enable = false;
                    else
                        el.Enable = true;
                }
            }
        }

        private partial class BvfContext
        {
            public InitContext ctx;
            /// <summary>
            /// ovp_var and out_var must both be assigned before InitProtection runs. The method
            /// compares against the first and dereferences the second.
            /// </summary>
            public MC_Var ovp_var;
            public MC_Var out_var;

            /// <summary>
            /// Every protection entry but OVP itself follows ctx.enable; with OVP on, the
            /// comparator output follows the output enable.
            /// </summary>
            public void InitProtection(MC_Var el)
            {
                // The OVP entry is skipped by reference, so its own state is never tied to the
                // value it supplies. For the output pin entry, the second test replaces the enable
                // just set whenever OVP is on.
                if (!ReferenceEquals(el, ovp_var))
                    el.Enable = ctx.enable;
                if (ctx.enable && el.Name == "M0 - AI - BVF - Protection - COMP_EMB - Pin - Output")
                    el.Enable = out_var.ToBoolean();
            }
        }
    }
}
