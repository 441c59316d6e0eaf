/*
 * Fills the parameter lists of a single-motor control stage with their choices and defaults, and
 * sets their enabled, visible and read-only states. It covers the motor, encoder, Hall and PFC
 * timers and their pins, the USART and plain GPIO ports, then the current-sensing ADC, op-amps,
 * comparators, and the bus-voltage, temperature and PFC analog inputs. One InitContext instance
 * carries the working lists, MCU value and flags through every section. PcfContext, OpampContext
 * and BvfContext point at that same instance, so their methods can serve as handlers that read its
 * fields when invoked. Each section has its own try/catch that logs and moves on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LORBEREX.IDE;

using LORBEREX.Utility;
using LORBEREX.Engine;
using LORBEREX.Engine.Periph;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        #region Parameters-Initialization
        /// <summary>
        /// Nothing in this override returns false and caught errors are only logged, so the result
        /// is always whatever the base Params_Init returns after Pins_Reset.
        /// </summary>
        public override bool Params_Init()
        {
            // i, s and stml are scratch values reused by every section: s holds the current
            // default peripheral string and stml the remap options derived from it.
            int i;
            string s;
            List<string> stml;
            int def;

            // A single Timer_pin instance serves the motor, encoder, Hall and PFC timers in turn.
            Timer_pin ptim;
            int tim_pin_count;
            eCurrentReadingTopology to_sel;

            // The lists and mc_list_value in ctx are overwritten by almost every step, so each
            // value is only meaningful right after it is set.
            InitContext ctx = new InitContext();
            {
                ctx.stage = this;

                ctx.list_tag = null;
                ctx.list_str = null;
                ctx.mc_list_value = null;

                #region Digital-I/O

                // The digital I/O sections use this family unless the lookup below replaces it
                // with the value read from mcu_new.
                ctx.mcu = eIXVIRO32Micro.IXVIRO32F4XX;
                eIXVIRO32Micro pmt_mcu = eIXVIRO32Micro.IXVIRO32F4XX;
                // gpio starts empty and is only written through the ref parameters of the
                // protection-pin and default-GPIO handlers; the BVF comparator lookup reads it.
                ctx.gpio = "";

                try
                {
                    // If the cast or the frequency read throws, pmt_mcu keeps its IXVIRO32F4XX
                    // default and setup goes on.
                    pmt_mcu = (eIXVIRO32Micro)this.mcu_new.wb_id;
                    var gcf = this.mcu_new.GetCPUFrequency; // just to verify if xml is present
                }
                catch (Exception excpt)
                {
                    // Every catch in this method reports the exception to the UI and logs it with
                    // a section name and -1.
                    MainForm.ExcInfo(excpt);
                    MC_Log.DErrorEx(this, "Init->RALTEVEL sub-family or CPU frequency", -1, excpt.Message);
                }
                //
                Params_LookupWithException("AO - DAC_CH1 - Motor").ReadOnly = true;
                Params_LookupWithException("AO - DAC_CH2 - Motor").ReadOnly = true;

                // The three-shunt topology is fixed here and feeds both the timer's
                // current-sensing string and, later, the PCF ADC allocation.
                to_sel = eCurrentReadingTopology.THREE_SHUNT;

                // One try covers all digital I/O, so an exception in any timer, USART or GPIO step
                // skips every digital step after it while the analog sections still run.
                try
                {
                    #region AO

                    // The GPIO lists are filled twice: from port C for the motor enable pins, then
                    // from port E for DBO, ICL and OCPD.
                    int[] gpio_ports_tag = null;
                    string[] gpio_ports_str = null;
                    char gpio_port_def = '\0';

                    int[] gpio_pins_tag = null;
                    string[] gpio_pins_str = null;

                    #endregion

                    #region Motor-Control_Timer

                    // Digital I/O works with the family read from mcu_new; the analog sections
                    // later switch ctx.mcu to IXVIRO32F303XB.
                    ctx.mcu = pmt_mcu;

                    // The timer is built from the part number; later sections change its
                    // functionality field and read getDefault, the peripheral lists and the remap
                    // list again for EIT, HIT and PFC.
                    ptim = new Timer_pin(mcu_new.pn, "MCT", Utils.current_sensing_str(to_sel));

                    s = ptim.getDefault;
                    stml = ptim.remap_strList(s);
                    // With more than one remap for the default timer, the Remap list is enabled
                    // and the seven channel pin lists are disabled; with one remap the opposite
                    // holds. The same flag later drives the PFC remap and pins before it is reused
                    // for the USART.
                    bool repeated_pwm = stml.Count > 1;

                    // activate/deactivate bkin option
                    ctx.enable = true;

                    // ctx.enable was just set true, so the motor-control timer list is always
                    // enabled.
                    ctx.mc_list_value = Params_LookupWithException("DIO - MCT - Timer") as MC_List;
                    ctx.mc_list_value.Enable = ctx.enable;
                    ctx.list_tag = ptim.getPeriph_tags;
                    ctx.list_str = ptim.getPeriph_str;
                    ctx.mc_list_value.Initialize(ctx.list_tag, ctx.list_str, -1, ptim.getDefault_tags);

                    MC_List pwm_mcList_enbl = Params_LookupWithException("DIO - MCT - Remap") as MC_List;
                    pwm_mcList_enbl.Enable = repeated_pwm;
                    // Each remap string becomes a tag through get_remap_id and a label through
                    // get_remap_description, in stml order; remap lists pass 0 and -1 where the
                    // peripheral lists pass -1 and a default.
                    pwm_mcList_enbl.ToMCList().Initialize(stml.ConvertAll<int>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_id(el); }).ToArray(), stml.ConvertAll<string>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_description(el); }).ToArray(), 0, -1);

                    // i is 0 when several remaps exist and -2 when there is one; every motor pin
                    // call gets it together with the enable flag and the default string s.
                    i = repeated_pwm ? 0 : -2;
                    _InitPins(ctx.mcu, "DIO - MCT - Pin - CH1", !repeated_pwm, s, i);
                    _InitPins(ctx.mcu, "DIO - MCT - Pin - CH2", !repeated_pwm, s, i);
                    _InitPins(ctx.mcu, "DIO - MCT - Pin - CH3", !repeated_pwm, s, i);
                    _InitPins(ctx.mcu, "DIO - MCT - Pin - CH1N", !repeated_pwm, s, i);
                    _InitPins(ctx.mcu, "DIO - MCT - Pin - CH2N", !repeated_pwm, s, i);
                    _InitPins(ctx.mcu, "DIO - MCT - Pin - CH3N", !repeated_pwm, s, i);
                    _InitPins(ctx.mcu, "DIO - MCT - Pin - BKIN", !repeated_pwm, s, i);

                    // lab is empty, so the title reads "Motor Control Timer BKIN" and the text
                    // "BKIN".
                    string lab = "";
                    ctx.mc_list_value = Params_LookupWithException("DIO - MCT - Pin - BKIN") as MC_List;
                    ctx.mc_list_value.Title = "Motor Control Timer BKIN" + lab;
                    ctx.mc_list_value.Text = "BKIN" + lab;

                    // The port letter's char code is the port list's default tag, so 'C' gives 67.
                    gpio_port_def = 'C';
                    gpio_ports_tag = MC_PinManager.MCU_GPIO_Ports_Fill();
                    gpio_ports_str = MC_PinManager.MCU_GPIO_Ports_Str(gpio_ports_tag);
                    gpio_pins_tag = MC_PinManager.MCU_GPIOs_Fill(gpio_port_def);
                    gpio_pins_str = MC_PinManager.MCU_GPIOs_Str(gpio_pins_tag);

                    // The character class matches CH1, CH2 and CH3, giving the three enable port
                    // lists the same port tags with port C preselected.
                    Params_LookupRegex("DIO - MCT - Enb - CH[1,2,3] - Port").ForEach(delegate (MC_Var item)
                    {
                        item.ToMCList().Initialize(gpio_ports_tag, gpio_ports_str, -1, (int)gpio_port_def);
                    });
                    Params_LookupRegex("DIO - MCT - Enb - CH[1,2,3] - Pin").ForEach(delegate (MC_Var item)
                    {
                        // The enable pin lists offer the GPIOs of port C, with C13 as default.
                        item.ToMCList().Initialize(gpio_pins_tag, gpio_pins_str, -1, MC_PinManager.MCU_GPIO_Tag("C13"));
                    });

                    #endregion

                    #region Encoder_Timer

                    // The encoder timer list is filled but disabled, as are its remap list and
                    // both pins, which always get false and -2.
                    ctx.mc_list_value = Params_LookupWithException("DIO - EIT - Timer") as MC_List;
                    ctx.mc_list_value.Enable = false;

                    // After the functionality switch, s holds the encoder default and feeds the
                    // encoder remap list and pins.
                    ptim.functionality = "EIT";
                    s = ptim.getDefault;
                    ctx.list_tag = ptim.getPeriph_tags;
                    ctx.list_str = ptim.getPeriph_str;
                    ctx.mc_list_value.Initialize(ctx.list_tag, ctx.list_str, -1, ptim.getDefault_tags);

                    MC_List enc_remap_mcList_enbl = Params_LookupWithException("DIO - EIT - Remap") as MC_List;
                    enc_remap_mcList_enbl.Enable = false;

                    stml = ptim.remap_strList(s);
                    enc_remap_mcList_enbl.ToMCList().Initialize(stml.ConvertAll<int>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_id(el); }).ToArray(), stml.ConvertAll<string>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_description(el); }).ToArray(), 0, -1);

                    _InitPins(ctx.mcu, "DIO - EIT - Pin - CH1", false, s, -2);
                    _InitPins(ctx.mcu, "DIO - EIT - Pin - CH2", false, s, -2);

                    #endregion

                    #region Hall-Sensors Timer

                    // The Hall timer follows the encoder pattern with three pins, all disabled.
                    ctx.mc_list_value = Params_LookupWithException("DIO - HIT - Timer") as MC_List;
                    ctx.mc_list_value.Enable = false;

                    ptim.functionality = "HIT";
                    s = ptim.getDefault;
                    ctx.list_tag = ptim.getPeriph_tags;
                    ctx.list_str = ptim.getPeriph_str;
                    ctx.mc_list_value.Initialize(ctx.list_tag, ctx.list_str, -1, ptim.getDefault_tags);

                    MC_List hall_remap_mcList_enbl = Params_LookupWithException("DIO - HIT - Remap") as MC_List;
                    hall_remap_mcList_enbl.Enable = false;

                    stml = ptim.remap_strList(s);
                    hall_remap_mcList_enbl.ToMCList().Initialize(stml.ConvertAll<int>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_id(el); }).ToArray(), stml.ConvertAll<string>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_description(el); }).ToArray(), 0, -1);

                    _InitPins(ctx.mcu, "DIO - HIT - Pin - CH1", false, s, -2);
                    _InitPins(ctx.mcu, "DIO - HIT - Pin - CH2", false, s, -2);
                    _InitPins(ctx.mcu, "DIO - HIT - Pin - CH3", false, s, -2);

                    #endregion

                    #region PFC-Timer

                    // Timer-PFC is only available for the F303, F103xE and F103xD
                    ctx.enable = mcu_new.isF303 || mcu_new.isF103_HD;

                    // The PFC timer list and its three pins below take their enable from the
                    // family check above.
                    ctx.mc_list_value = Params_LookupWithException("DIO - PFC - Timer") as MC_List;
                    ctx.mc_list_value.Enable = ctx.enable;

                    MC_List pfc_aux_mcList_enbl = Params_LookupWithException("DIO - PFC - F303TimerAux") as MC_List;
                    MC_List pfc_remap_mcList_enbl = Params_LookupWithException("DIO - PFC - Remap") as MC_List;

                    ptim.functionality = "PFC";
                    s = ptim.getDefault;
                    ctx.list_tag = ptim.getPeriph_tags;
                    ctx.list_str = ptim.getPeriph_str;

                    ctx.mc_list_value.Initialize(ctx.list_tag, ctx.list_str, -1, ptim.getDefault_tags);

                    // s2 is a copy of the PFC default, used only for the mains-sync pin.
                    string s2 = s;
                    {
                        // The F303 auxiliary list is always hidden and the remap list shown. Its
                        // enable reuses repeated_pwm from the motor-control timer, not a count of
                        // PFC remaps.
                        pfc_aux_mcList_enbl.Visible = false;
                        pfc_remap_mcList_enbl.Visible = true;
                        pfc_remap_mcList_enbl.Enable = repeated_pwm;

                        stml = ptim.remap_strList(s);
                        pfc_remap_mcList_enbl.ToMCList().Initialize(stml.ConvertAll<int>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_id(el); }).ToArray(), stml.ConvertAll<string>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_description(el); }).ToArray(), 0, -1);
                    }
                    // Same 0/-2 rule as the motor pins, but each PFC pin is enabled only when the
                    // family check passed and the motor timer had a single remap.
                    tim_pin_count = repeated_pwm ? 0 : -2;
                    _InitPins(ctx.mcu, "DIO - PFC - Pin - PWMOutput", ctx.enable && !repeated_pwm, s, tim_pin_count);
                    _InitPins(ctx.mcu, "DIO - PFC - Pin - ACMainsSynch", ctx.enable && !repeated_pwm, s2, tim_pin_count); // PFC Remap is the same of PWM Output
                    _InitPins(ctx.mcu, "DIO - PFC - Pin - OvercurrentSignal", ctx.enable && !repeated_pwm, s, tim_pin_count);

                    #endregion

                    #region Sm-Usart

                    ctx.enable = true;

                    ctx.mc_list_value = Params_LookupWithException("DIO - Comm - USART") as MC_List;
                    ctx.mc_list_value.Enable = ctx.enable;
                    MC_List usart_baud_mcList_enbl = Params_LookupWithException("DIO - Comm - USART - Baudrate") as MC_List;
                    usart_baud_mcList_enbl.Enable = ctx.enable;

                    Usart_pin pusa = new Usart_pin(mcu_new.pn);
                    s = pusa.getDefault;

                    ctx.mc_list_value.Initialize(pusa.getPeriph_tags, pusa.getPeriph_str, -1, pusa.getDefault_tags);
                    // The baud list takes MC_Base_Tools.USART_BAUDRATE as tags, gets null for
                    // labels and preselects 115200.
                    usart_baud_mcList_enbl.Initialize(MC_Base_Tools.USART_BAUDRATE, null, -1, 115200);

                    stml = pusa.remap_strList(s);
                    // From here repeated_pwm describes the USART remaps; only the USART remap and
                    // pin calls below read it.
                    repeated_pwm = stml.Count > 1;

                    MC_List uar_remap_mcList_enbl = Params_LookupWithException("DIO - Comm - USART - Remap") as MC_List;
                    uar_remap_mcList_enbl.Enable = repeated_pwm;
                    uar_remap_mcList_enbl.ToMCList().Initialize(stml.ConvertAll<int>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_id(el); }).ToArray(), stml.ConvertAll<string>(delegate (string el) { return LORBEREX.Engine.Periph.EnumsUtils.get_remap_description(el); }).ToArray(), 0, -1);

                    // tim_pin_count is 0 when TX and RX follow the remap and -2 when they are
                    // enabled directly.
                    tim_pin_count = repeated_pwm ? 0 : -2;
                    _InitPins(ctx.mcu, "DIO - Comm - USART - Pin - TX", !repeated_pwm, s, tim_pin_count);
                    _InitPins(ctx.mcu, "DIO - Comm - USART - Pin - RX", !repeated_pwm, s, tim_pin_count);

                    #endregion

                    #region DBO-ICL-OCPD

                    // The port E lists are built once and shared by DBO, ICL and OCPD; the default
                    // port tag is 'E', 69.
                    gpio_port_def = 'E';
                    gpio_ports_tag = MC_PinManager.MCU_GPIO_Ports_Fill();
                    gpio_ports_str = MC_PinManager.MCU_GPIO_Ports_Str(gpio_ports_tag);
                    gpio_pins_tag = MC_PinManager.MCU_GPIOs_Fill(gpio_port_def);
                    gpio_pins_str = MC_PinManager.MCU_GPIOs_Str(gpio_pins_tag);

                    // DBO
                    ctx.enable = false;

                    ctx.mc_list_value = Params_LookupWithException("DIO - DBO - Port") as MC_List;
                    MC_List dbo_mcList_enbl = Params_LookupWithException("DIO - DBO - Pin") as MC_List;

                    ctx.mc_list_value.Initialize(gpio_ports_tag, gpio_ports_str, -1, (int)gpio_port_def);
                    // DBO defaults to pin E5, ICL to E4 and OCPD also to E5, so DBO and OCPD start
                    // on the same pin.
                    dbo_mcList_enbl.Initialize(gpio_pins_tag, gpio_pins_str, -1, MC_PinManager.MCU_GPIO_Tag("E5"));

                    // The DBO port and pin are enabled directly, not from ctx.enable.
                    ctx.mc_list_value.Enable = true;
                    dbo_mcList_enbl.Enable = true;

                    // ICL
                    ctx.enable = false;

                    // ICL and OCPD are disabled before their lists are filled; the choices and
                    // defaults are still set.
                    ctx.mc_list_value = Params_LookupWithException("DIO - ICL - Port") as MC_List;
                    ctx.mc_list_value.Enable = ctx.enable;
                    MC_List icl_mcList_enbl = Params_LookupWithException("DIO - ICL - Pin") as MC_List;
                    icl_mcList_enbl.Enable = ctx.enable;

                    ctx.mc_list_value.Initialize(gpio_ports_tag, gpio_ports_str, -1, (int)gpio_port_def);
                    icl_mcList_enbl.Initialize(gpio_pins_tag, gpio_pins_str, -1, MC_PinManager.MCU_GPIO_Tag("E4"));

                    // OCPD
                    ctx.enable = false;

                    ctx.mc_list_value = Params_LookupWithException("DIO - OCPD - Port") as MC_List;
                    ctx.mc_list_value.Enable = ctx.enable;
                    MC_List ocd_mcList_enbl = Params_LookupWithException("DIO - OCPD - Pin") as MC_List;
                    ocd_mcList_enbl.Enable = ctx.enable;

                    ctx.mc_list_value.Initialize(gpio_ports_tag, gpio_ports_str, -1, (int)gpio_port_def);
                    ocd_mcList_enbl.Initialize(gpio_pins_tag, gpio_pins_str, -1, MC_PinManager.MCU_GPIO_Tag("E5"));

                    #endregion
                }
                catch (Exception excpt)
                {
                    // A digital I/O failure is logged as "Init->DigitalIO"; execution continues
                    // with the analog sections.
                    MainForm.ExcInfo(excpt);
                    MC_Log.DErrorEx(this, "Init->DigitalIO", -1, excpt.Message);
                }

                #endregion
            }

            #region AI_PCF_General
            // Both flags start false and reach the stage handlers only by value, so no shown code
            // sets them true.
            ctx.pga_check = false;
            ctx.mcu_hw_ocp_check = false;

            // default IXVIRO32F303XB - if not present the BDL is not available
            ctx.mcu = eIXVIRO32Micro.IXVIRO32F303XB;
            #region AI_PCF_Sens_OPAMP
            // The Internal, External and DAC input kinds become enum-int tags and their names.
            // These are reused for the PCF and BVF comparator inverting-input lists.
            eInputType[] input_lst = { LORBEREX.Engine.eInputType.Internal, LORBEREX.Engine.eInputType.External, LORBEREX.Engine.eInputType.DAC };
            int[] input_lstTag = Array.ConvertAll<eInputType, int>(input_lst, delegate (eInputType value) { return (int)value; });
            string[] input_lstStr = Array.ConvertAll<eInputType, string>(input_lst, delegate (eInputType value) { return value.ToString(); });
            #endregion
            #region AI_PCF_Protection_COMPs
            // The comparator list for ctx.mcu, now IXVIRO32F303XB, is built once. It is shared by
            // the four phase comparator lists and the BVF comparator list.
            eCOMP[] comp_lst = MC_PinPeripheral.COMPs(ctx.mcu, true);
            int[] comp_lstTag = Array.ConvertAll<eCOMP, int>(comp_lst, delegate (eCOMP value) { return (int)value; });
            string[] comp_lstStr = Array.ConvertAll<eCOMP, string>(comp_lst, delegate (eCOMP value) { return value.ToString(); });
            #endregion

            // If this block throws, for example before pcf.ADC_Sel_def is set, the error is logged
            // and the op-amp, BVF, TF and PFC sections still run.
            try
            {
                #region FUNCTION Lamba instancer (delegates)

                // Build the function instances (Lambda). It permits to declare a public method,
                // the method name can be inserted in multiple location of multiple files as now.
                PcfContext pcf = new PcfContext();
                {
                    // From here, pcf.ctx refers to ctx, and its flags are cleared before
                    // the actions are attached.
                    pcf.ctx = ctx;

                    // These are cleared again before the handlers are attached, so OnPga and
                    // OnHwOcp see false unless ctx changes before the parameters invoke them.
                    pcf.ctx.enable = false;
                    pcf.ctx.pga_check = false;
                    pcf.ctx.mcu_hw_ocp_check = false;

                    // Each method group is bound to the ctx instance. When invoked, it forwards
                    // ctx's current enable, mcu and check values to the stage.
                    Params_LookupWithException("AI - PCF - PGA").Actions(pcf.ctx.OnPga);
                    Params_LookupWithException("AI - PCF - HW OCP").Actions(pcf.ctx.OnHwOcp);
                    //
                    Params_LookupRegex("AI - PCF - Sens - Setting").ForEach(delegate (MC_Var obj)
                    {
                        obj.Enable = true;
                    });
                    Params_LookupRegex("AI - PCF - Sens - Pin - ADC Ch").ForEach(delegate (MC_Var obj)
                    {
                        obj.Enable = true;
                    });
                }

                #endregion

                #region Current-Sensing
                // The minimum clock-cycle count from ADCParameters is scaled by ten and rounded by
                // Convert.ToInt32, so 1.5 cycles becomes 15. def receives the default sampling
                // tag.
                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, "PCF", out def, Convert.ToInt32(MC_MMI_Wrapper.ADCParameters(mcu_new, ctx.pga_check).minimum_clockCycle * 10));
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("AI - PCF - Sens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, def);

                // Limitation for IXVIRO32F302K8, there is the possibility to read only 2 regular channell from ADC1.
                // Forse it to be on the ADC1
                Params_LookupWithException("AI - PCF - Sens - Setting - MMI").ReadOnly = true;
                Params_LookupWithException("AI - PCF - Sens - Setting - Sampling Time Converted").ReadOnly = true;

                // The chosen default is stored on pcf, so OnAdcSelection passes it to
                // initAdcSelection when it runs.
                if (ctx.mcu == eIXVIRO32Micro.IXVIRO32F302X8)
                {
                    pcf.ADC_Sel_def = eADC.ADC1;
                }
                else
                {
                    pcf.ADC_Sel_def = eADC.ADC12;
                }
                // The allocation lists are stored in ctx right before attaching, because
                // OnAdcSelection reads ctx.list_tag and ctx.list_str when it runs, not when it is
                // attached.
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "PCF", to_sel);
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag);
                Params_LookupWithException("AI - PCF - Sens - Setting - ADC Peripheral selection").Actions(pcf.OnAdcSelection);

                // Each ADC channel item calls the stage routine with ctx's lists and ADC defaults
                // by ref, so the routine can replace them in the shared context.
                Params_LookupRegex("AI - PCF - Sens - Pin - ADC Ch").ForEach(pcf.ctx.InitCurrentSensingAdcChannel);
                #endregion
            }
            catch (Exception excpt)
            {
                // A failure here is logged as "Init->AI_PCF_General".
                MainForm.ExcInfo(excpt);
                MC_Log.DErrorEx(this, "Init->AI_PCF_General", -1, excpt.Message);
            }

            #region OPAMPs
            try
            {
                #region FUNCTION Lamba instancer (delegates)

                // Build the function instances (Lambda). It permits to declare a public method,
                // the method name can be inserted in multiple location of multiple files as now.
                OpampContext opamp = new OpampContext();
                {
                    // From here, opamp.ctx refers to ctx, and enable is cleared before the
                    // handlers run.
                    opamp.ctx = ctx;

                    // With enable cleared, InitGainParam and InitOpamp pass false plus
                    // ctx.pga_check to the stage.
                    opamp.ctx.enable = false;

                    Params_LookupRegex("AI - PCF - Sens - OPAMP - SettParamGain").ForEach(opamp.ctx.InitGainParam);
                    Params_LookupRegex("AI - PCF - Sens - OPAMP").ForEach(opamp.ctx.InitOpamp);
                }

                #endregion

                // opamp_selectionsList holds the pairs offered in the Selection list; opamp_sel
                // and the X/Y/Z fields are the defaults later handed to the pin and protection
                // handlers.
                eOPAMP[] opamp_selectionsList;

                // OPAMP2 is the only option on IXVIRO32F302X8
                opamp.opampZ_sel = eOPAMP.OPAMP3;
                if (ctx.mcu == eIXVIRO32Micro.IXVIRO32F302X8)
                {
                    opamp_selectionsList = new eOPAMP[] { eOPAMP.OPAMP2 };
                    opamp.opampY_sel = opamp.opampX_sel = opamp.opamp_sel = eOPAMP.OPAMP2;
                }
                else
                {
                    // G431RB, G431CB and G474QE offer OPAMP12 and OPAMP123, defaulting to the
                    // triple with X, Y and Z as OPAMP1, OPAMP2 and OPAMP3.
                    if (ctx.mcu == eIXVIRO32Micro.IXVIRO32G431RB || ctx.mcu == eIXVIRO32Micro.IXVIRO32G431CB || ctx.mcu == eIXVIRO32Micro.IXVIRO32G474QE)
                    {
                        opamp_selectionsList = new eOPAMP[] { eOPAMP.OPAMP12, eOPAMP.OPAMP123 };
                        opamp.opamp_sel = eOPAMP.OPAMP123;
                        opamp.opampX_sel = eOPAMP.OPAMP1;
                        opamp.opampY_sel = eOPAMP.OPAMP2;
                        opamp.opampZ_sel = eOPAMP.OPAMP3;
                    }
                    else
                    {
                        // Other parts offer OPAMP12 and OPAMP34. X and Y follow opamp_sel: OPAMP34
                        // gives OPAMP3 and OPAMP4, OPAMP12 gives OPAMP1 and OPAMP2. Z keeps
                        // OPAMP3.
                        opamp_selectionsList = new eOPAMP[] { eOPAMP.OPAMP12, eOPAMP.OPAMP34 };
                        opamp.opamp_sel = eOPAMP.OPAMP12;
                        opamp.opampX_sel = opamp.opamp_sel == eOPAMP.OPAMP34 ? eOPAMP.OPAMP3 : eOPAMP.OPAMP1;
                        opamp.opampY_sel = opamp.opamp_sel == eOPAMP.OPAMP34 ? eOPAMP.OPAMP4 : eOPAMP.OPAMP2;
                    }
                }
                #region Current-Sensing-Type-Gains
                opamp.gain_type_def = eInputType.Internal; // first available input type
                // The filtering flag is read from the parameter's current boolean and passed to
                // every op-amp pin handler.
                opamp.feedback_net_filtering = Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Feedback net filtering").ToBoolean();
                // Selection tags are the enum ints; labels come from OPAMPText.
                ctx.list_tag = Array.ConvertAll<eOPAMP, int>(opamp_selectionsList, delegate (eOPAMP value) { return (int)value; });
                ctx.list_str = Array.ConvertAll<eOPAMP, string>(opamp_selectionsList, delegate (eOPAMP value) { return MC_Base_Tools.OPAMPText(value); });
                //
                Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Selection").ToMCList().Initialize(ctx.list_tag, ctx.list_str, 0);
                Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Type Gain").ToMCList().Initialize(new int[] { (int)LORBEREX.Engine.eInputType.Internal, (int)LORBEREX.Engine.eInputType.External }, new string[] { LORBEREX.Engine.eInputType.Internal.ToString(), LORBEREX.Engine.eInputType.External.ToString() }, -1, (int)opamp.gain_type_def);

                // G431 and G474 parts get gain factors up to 64 and other parts up to 16, with the
                // same 0 and -1 arguments as the remap lists.
                if (mcu_new.isG431 || mcu_new.isG474)
                {
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList().Initialize(new int[] { 2, 4, 8, 16, 32, 64 }, new string[] { "2", "4", "8", "16", "32", "64" }, 0, -1);
                }
                else
                {
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList().Initialize(new int[] { 2, 4, 8, 16 }, new string[] { "2", "4", "8", "16" }, 0, -1);
                }

                // 220 / 1000 gives a shunt value of 0.22.
                double Rshunt_val = 220.0 / 1000.0;
                // This resistor pair is the default, kept for any gain tag the switch does not
                // match.
                double Z4_val = 5.4e3;
                double Z5_val = 5.4e3;

                // SelectedTag is used only when the list is enabled; otherwise the value is -1.
                MC_List itypegains_list = Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList();
                int intern_gain_value = (itypegains_list.Enable) ? itypegains_list.SelectedTag : -1;
                // Each pair makes 1 + R5/R4 equal the factor: 4 gives 1 + 16.2/5.4 = 4, 8 gives 1
                // + 37.8/5.4 = 8 and 16 gives 1 + 40.5/2.7 = 16. A tag of -1, 32 or 64 matches no
                // case and keeps the 5.4k/5.4k pair.
                switch (intern_gain_value)
                {
                    case 2:
                        Z4_val = 5.4e3; Z5_val = 5.4e3;
                        break;
                    case 4:
                        Z4_val = 5.4e3; Z5_val = 16.2e3;
                        break;
                    case 8:
                        Z4_val = 5.4e3; Z5_val = 37.8e3;
                        break;
                    case 16:
                        Z4_val = 2.7e3; Z5_val = 40.5e3;
                        break;
                }

                // The gain calculator is created with a board name and an empty string, and is
                // used only for its Input and Output values.
                ToolForm_Calc_AmplifyingNetworkGain calcGainDlg = new ToolForm_Calc_AmplifyingNetworkGain("RALTEVEL303C-EVAL", "");
                //
                ToolForm_Calc_AmplifyingNetworkGain.InputType caNets_input = calcGainDlg.Input;

                // R4, R5 and Rshunt are written into the local copy of Input, which is then
                // assigned back to the dialog before Calculate.
                caNets_input.R4 = Z4_val;
                caNets_input.R5 = Z5_val;
                caNets_input.Rshunt = Rshunt_val;
                calcGainDlg.Input = caNets_input;

                caNets_input.Vmcu = mcu_new.supplyVoltage;
                // After Calculate, Validity is set true, the Input parameters are copied from the
                // local caNets_input, and the Output parameters come from calcGainDlg.Output.
                calcGainDlg.Calculate();
                //
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Validity").DirectValue = true;
                //
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax").DirectValue = caNets_input.Imax;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm").DirectValue = caNets_input.Vm;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt").DirectValue = caNets_input.Rshunt;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating").DirectValue = caNets_input.Prating;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu").DirectValue = caNets_input.Vmcu;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - R1").DirectValue = caNets_input.R1;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - R2").DirectValue = caNets_input.R2;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3").DirectValue = caNets_input.R3;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4").DirectValue = caNets_input.R4;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - R5").DirectValue = caNets_input.R5;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using").DirectValue = caNets_input.R3using;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed").DirectValue = caNets_input.R4R5fixed;
                // Out
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain").DirectValue = calcGainDlg.Output.OverallGain;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation").DirectValue = calcGainDlg.Output.OffsetNetworkAttenuation;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain").DirectValue = calcGainDlg.Output.OpampGain;
                //
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol").DirectValue = calcGainDlg.Output.Vout_pol;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min").DirectValue = calcGainDlg.Output.Vout_min;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max").DirectValue = calcGainDlg.Output.Vout_max;
                Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated").DirectValue = calcGainDlg.Output.Pdissipated;
                //
                Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Overall network gain").DirectValue = Params_Lookup("AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain").DirectValue;
                Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Overall network gain").ReadOnly = true;
                //
                calcGainDlg = null;
                #endregion

                #region COMP-PROTECTION
                // Each embedded-comparator item gets setHwOcpEnable with ctx.enable, false since
                // the op-amp block, and mcu_hw_ocp_check.
                Params_LookupRegex("AI - PCF - Protection - COMP_EMB").ForEach(opamp.ctx.InitCompEmb);


                #region Protection-OCP
                // ctx.mcu_hw_ocp_check was cleared earlier in this method.
                Params_LookupWithException("AI - PCF - Protection - Over current using").Enable = ctx.mcu_hw_ocp_check;

                // The sixteen tags 0..15 map by position to the duration labels, so tag 4 shows
                // "24" and tag 9 shows "128".
                ctx.list_tag = new int[]{0, 1, 2, 3, 4, 5, 6, 
                                              7, 8, 9, 10, 11, 12,
                                           13, 14, 15 };
                ctx.list_str = new string[]     {"0", "2", "4", "8", "24", "32", 
                                              "48", "64", "96", "128", "160", "192", 
                                              "256", "320", "384", "512" };
                Params_LookupWithException("AI - PCF - Protection - Digital filter duration").ToMCList().Initialize(ctx.list_tag, ctx.list_str, 0);
                #endregion

                Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToMCList().Initialize(input_lstTag, input_lstStr, 0);

                // All four phase comparator lists share the same tags and labels from the F303XB
                // comparator set.
                Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp").ToMCList().Initialize(true, comp_lstTag, comp_lstStr, 0);
                Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp").ToMCList().Initialize(true, comp_lstTag, comp_lstStr, 0);
                Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp").ToMCList().Initialize(true, comp_lstTag, comp_lstStr, 0);
                Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - single - Comp").ToMCList().Initialize(true, comp_lstTag, comp_lstStr, 0);
                // The inverting-pin choices are tag 0 "none", the A4 GPIO tag "A4", and 1000
                // "DAC".
                Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().Initialize(true,
                    new int[] { 0, MC_PinManager.MCU_GPIO_Tag("A4"), 1000 },
                    new string[] { "none", "A4", "DAC" },
                    -1, 0);
                #endregion

                #region FUNCTION Lamba instancer (delegates)

                // similar to the above Lambda
                {
                    opamp.ch = "";

                    // Each op-amp pin item receives the default selections, gain type and
                    // filtering flag, plus ctx's lists and mc_list_value by ref.
                    Params_LookupRegex("AI - PCF - Sens - OPAMP - Pin").ForEach(opamp.InitOpampPin);

                    string[] protCompNames = { "phase U", "phase V", "phase W", "single" };
                    // The base names contain an "@phase" token, and each is passed to
                    // initProtectionPins together with every phase name.
                    opamp.prot_name_no_inv_base = "AI - PCF - Protection - COMP_EMB - Pin - @phase - No inverting";
                    opamp.prot_name_p_comp_base = "AI - PCF - Protection - COMP_EMB - Pin - @phase - Comp";
                    opamp.prot_name_output_base = "AI - PCF - Protection - COMP_EMB - Pin - @phase - Output";
                    opamp.prot_name_no_inv = "";
                    opamp.prot_name_p_comp = "";
                    opamp.prot_name_output = "";

                    // The calls run for "phase U", "phase V", "phase W" and "single" in that
                    // order, and each can write ctx.gpio and ctx.comp by ref.
                    Array.ForEach(protCompNames, opamp.InitProtectionPins);
                }
                #endregion
            }
            catch (Exception excpt)
            {
                MainForm.ExcInfo(excpt);
                MC_Log.DErrorEx(this, "Init->AI_PCF_OPAMP & COMP", -1, excpt.Message);
            }
            #endregion

            #endregion

            #region AI_BVF

            try
            {
                #region FUNCTION Lamba instancer (delegates)

                // similar to the above Lambda
                BvfContext bvf = new BvfContext();
                {
                    // bvf.ctx is the same object as ctx, so BVF writes below also change the
                    // values that TF and PFC start from.
                    bvf.ctx = ctx;

                    bvf.ctx.enable = true;

                    // Every parameter matching "AI - BVF - Sens" is enabled.
                    Params_LookupRegex("AI - BVF - Sens").ForEach(delegate (MC_Var item) { item.Enable = true; });
                }

                #endregion

                bvf.ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, "BVF", out def);
                bvf.ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(bvf.ctx.list_tag);
                Params_LookupWithException("AI - BVF - Sens - Setting - Sampling Time").ToMCList().Initialize(bvf.ctx.list_tag, bvf.ctx.list_str, -1, def);

                // done in TF that shares the same Pin - default value should be the same
                MC_PinPeripheral.ADCChannelsDefault(bvf.ctx.mcu, 0, "BVF", out bvf.ctx.adc_def, out bvf.ctx.adc_ch_def);

                // The default ADC from ADCChannelsDefault becomes the preselected peripheral tag,
                // and its channel default seeds the channel list below.
                bvf.ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(bvf.ctx.mcu, "BVF");
                bvf.ctx.list_str = MC_Base_Tools.ADCTextArray(bvf.ctx.list_tag);
                Params_LookupWithException("AI - BVF - Sens - Setting - ADC Peripheral selection").ToMCList().Initialize(bvf.ctx.list_tag, bvf.ctx.list_str, -1, (int)bvf.ctx.adc_def);

                // The channel list is adapted to the default ADC only.
                bvf.ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(bvf.ctx.mcu, bvf.ctx.adc_def);
                bvf.ctx.list_str = MC_Base_Tools.ADCChannelsText(bvf.ctx.list_tag, 11, bvf.ctx.mcu);

                Params_LookupWithException("AI - BVF - Sens - Pin - ADC Channel").ToMCList().Initialize(bvf.ctx.list_tag, bvf.ctx.list_str, -1, bvf.ctx.adc_ch_def);

                // The OVP switch and output-enable parameters are kept on bvf for InitProtection,
                // and enable now follows the OVP switch's value.
                bvf.ovp_var = Params_LookupWithException("AI - BVF - Protection - OVP");
                bvf.out_var = Params_LookupWithException("AI - BVF - Protection - Setting - Output enable");
                bvf.ctx.enable = bvf.ovp_var.ToBoolean();

                Params_LookupRegex("AI - BVF - Protection").ForEach(bvf.InitProtection);
                //
                Params_LookupWithException("AI - BVF - Protection - Setting - Inverting input").ToMCList().Initialize(input_lstTag, input_lstStr, 0, -1);
                //
                bvf.ctx.list_str = MC_PinPeripheral.COMP_Pin_Multi(bvf.ctx.mcu, ePinType.NO_INV);
                // Non-inverting pin names from the comparator pin table are turned into GPIO tags;
                // OnBvfNoInverting reads both lists from ctx when it runs.
                bvf.ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(bvf.ctx.list_str);
                // The comparator lookup after this reads ctx.gpio as last written: "" at start, or
                // a value stored by initProtectionPins or initDefaultGpio through its ref
                // parameter.
                Params_LookupWithException("AI - BVF - Protection - COMP_EMB - Pin - No inverting").Actions(bvf.ctx.OnBvfNoInverting);
                //
                bvf.ctx.comp = MC_PinPeripheral.COMP_Lookup(bvf.ctx.mcu, bvf.ctx.gpio);
                bvf.ctx.mc_list_value = Params_LookupWithException("AI - BVF - Protection - COMP_EMB - Pin - Comp").ToMCList();
                // The default comparator comes from the GPIO looked up into bvf.ctx.gpio.
                bvf.ctx.mc_list_value.Initialize(true, comp_lstTag, comp_lstStr, -1, (int)bvf.ctx.comp);
                //
                bvf.ctx.list_str = MC_PinPeripheral.COMP_Pin(bvf.ctx.mcu, bvf.ctx.comp, ePinType.OUT);
                // The output choices are the pins of the chosen comparator, initialized with false
                // as the first argument.
                bvf.ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(bvf.ctx.list_str);
                Params_LookupWithException("AI - BVF - Protection - COMP_EMB - Pin - Output").ToMCList().Initialize(false, bvf.ctx.list_tag, bvf.ctx.list_str, 0);

                // "none" is the only inverting-input choice offered for BVF.
                bvf.ctx.list_str = new string[] { "none" };
                bvf.ctx.list_tag = MC_PinManager.MCU_GPIOs_Tag(bvf.ctx.list_str);
                Params_LookupWithException("AI - BVF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().Initialize(true,
                    bvf.ctx.list_tag, bvf.ctx.list_str,
                    0);
            }
            catch (Exception excpt)
            {
                MainForm.ExcInfo(excpt);
                MC_Log.DErrorEx(this, "Init->AI_BVF", -1, excpt.Message);
            }

            #endregion

            #region AI_TF

            try
            {
                ctx.enable = true; // Temperature feedback is always enabled!

                // Temperature feedback repeats the BVF pattern for sampling time, ADC peripheral
                // and channel.
                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new, "TF", out def);
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("AI - TF - Sens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, def);

                // done in BVF that shares the same Pin - default value should be the same
                MC_PinPeripheral.ADCChannelsDefault(ctx.mcu, 0, "TF", out ctx.adc_def, out ctx.adc_ch_def);

                // ctx and bvf.ctx are one object, so ADCChannelsDefault has just replaced the BVF
                // adc_def and adc_ch_def; the BVF lists were filled before that.
                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "TF");
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag);
                Params_LookupWithException("AI - TF - Sens - Setting - ADC Peripheral selection").ToMCList().Initialize(true, ctx.list_tag, ctx.list_str, -1, (int)ctx.adc_def);

                ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ctx.mcu, ctx.adc_def);
                ctx.list_str = MC_Base_Tools.ADCChannelsText(ctx.list_tag, 11, ctx.mcu);

                Params_LookupWithException("AI - TF - Sens - Pin - ADC Channel").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, ctx.adc_ch_def);
            }
            catch (Exception excpt)
            {
                MainForm.ExcInfo(excpt);
                MC_Log.DErrorEx(this, "Init->AI_TF", -1, excpt.Message);
            }

            #endregion

            #region AI_PFC

            try
            {
                // Current sensing
                ctx.enable = true;

                // The chained assignment sets the Enable of all three current-sensing parameters
                // to ctx.enable, true here.
                Params_LookupWithException("AI - PFC - CurrSens - Setting - Sampling Time").Enable
                    = Params_LookupWithException("AI - PFC - CurrSens - Setting - ADC Peripheral selection").Enable
                    = Params_LookupWithException("AI - PFC - CurrSens - Pin - ADC Channel").Enable
                    = ctx.enable;

                // This overload takes no function name and returns no default, and the list gets 0
                // as its third argument.
                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new);
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("AI - PFC - CurrSens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, 0);

                // The "PFC_CS" defaults are requested with -1, where BVF and TF pass 0.
                MC_PinPeripheral.ADCChannelsDefault(ctx.mcu, -1, "PFC_CS", out ctx.adc_def, out ctx.adc_ch_def);

                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "PFC");
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag);
                Params_LookupWithException("AI - PFC - CurrSens - Setting - ADC Peripheral selection").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)ctx.adc_def);

                ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ctx.mcu, ctx.adc_def);
                ctx.list_str = MC_Base_Tools.ADCChannelsText(ctx.list_tag, 11, ctx.mcu);
                Params_LookupWithException("AI - PFC - CurrSens - Pin - ADC Channel").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, ctx.adc_ch_def);

                // AC-Voltage sensing
                ctx.enable = true;

                Params_LookupWithException("AI - PFC - ACVoltSens - Setting - Sampling Time").Enable
                    = Params_LookupWithException("AI - PFC - ACVoltSens - Setting - ADC Peripheral selection").Enable
                    = Params_LookupWithException("AI - PFC - ACVoltSens - Pin - ADC Channel").Enable
                    = ctx.enable;

                // The AC-voltage block repeats the current block with "PFC_VS" defaults; both use
                // the "PFC" allocation list.
                ctx.list_tag = MC_Base_Tools.ADCSamplingTimes(mcu_new);
                ctx.list_str = MC_Base_Tools.ADCSamplingTimesTextArray(ctx.list_tag);
                Params_LookupWithException("AI - PFC - ACVoltSens - Setting - Sampling Time").ToMCList().Initialize(ctx.list_tag, ctx.list_str, 0);

                MC_PinPeripheral.ADCChannelsDefault(ctx.mcu, -1, "PFC_VS", out ctx.adc_def, out ctx.adc_ch_def);

                ctx.list_tag = MC_PinPeripheral.ADCs_Allocation_int(ctx.mcu, "PFC");
                ctx.list_str = MC_Base_Tools.ADCTextArray(ctx.list_tag);
                Params_LookupWithException("AI - PFC - ACVoltSens - Setting - ADC Peripheral selection").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, (int)ctx.adc_def);

                ctx.list_tag = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ctx.mcu, ctx.adc_def);
                ctx.list_str = MC_Base_Tools.ADCChannelsText(ctx.list_tag, 11, ctx.mcu);
                Params_LookupWithException("AI - PFC - ACVoltSens - Pin - ADC Channel").ToMCList().Initialize(ctx.list_tag, ctx.list_str, -1, ctx.adc_ch_def);

                // This call runs last inside this try, so a failure in it is logged as
                // "Init->AI_PFC".
                Param_Init_F303_PFC();
            }
            catch (Exception excpt)
            {
                MainForm.ExcInfo(excpt);
                MC_Log.DErrorEx(this, "Init->AI_PFC", -1, excpt.Message);
            }
            #endregion

            // The pins are reset after every section, whether or not any of them threw.
            Pins_Reset();

            return base.Params_Init();
        }
        #endregion

        #region Params_Init contexts
        /// <summary>
        /// State shared by the Params_Init handlers; the handlers read the field values at the
        /// time they run.
        /// </summary>
        private class InitContext
        {
            /// <summary>
            /// Back-reference that every handler uses to call the stage's helper methods.
            /// </summary>
            public MC_CS_PMSM_RALTEVEL_Single stage;
            /// <summary>
            /// The working tag and label lists are overwritten by each section; some handlers read
            /// them and others replace them by ref.
            /// </summary>
            public int[] list_tag;
            public string[] list_str;
            public MC_List mc_list_value;
            public eIXVIRO32Micro mcu;
            public string gpio;
            /// <summary>
            /// enable and the two check flags reach the stage by value in every handler.
            /// </summary>
            public bool enable;
            public bool pga_check;
            public bool mcu_hw_ocp_check;
            /// <summary>
            /// These are out targets of ADCChannelsDefault and ref targets of the channel handler.
            /// </summary>
            public eADC adc_def;
            public int adc_ch_def;
            /// <summary>
            /// comp is set by COMP_Lookup and can be written by the protection-pin handler.
            /// </summary>
            public eCOMP comp;

            /// <summary>
            /// The current enable, mcu and pga_check are passed by value, so the stage cannot
            /// change them here.
            /// </summary>
            public void OnPga(MC_Var obj) { stage.setPgaCheck(obj, enable, mcu, pga_check); }

            public void OnHwOcp(MC_Var obj) { stage.setHwOcpCheck(obj, enable, mcu_hw_ocp_check); }

            /// <summary>
            /// The arguments are passed by ref, so the stage can replace the lists and ADC defaults
            /// held by this shared instance.
            /// </summary>
            public void InitCurrentSensingAdcChannel(MC_Var item) { stage.initCurrentSensingAdcChannel(item, mcu, ref list_tag, ref list_str, ref adc_def, ref adc_ch_def); }

            public void InitGainParam(MC_Var item) { stage.setPgaReadOnly(item, enable, pga_check); }

            public void InitOpamp(MC_Var obj) { stage.setPgaEnable(obj, enable, pga_check); }

            public void InitCompEmb(MC_Var obj) { stage.setHwOcpEnable(obj, enable, mcu_hw_ocp_check); }

            /// <summary>
            /// initDefaultGpio gets the current lists and can store a GPIO into gpio.
            /// </summary>
            public void OnBvfNoInverting(MC_Var obj) { stage.initDefaultGpio(obj, list_tag, list_str, ref gpio); }
        }

        /// <summary>
        /// Adds to the shared context the default ADC chosen by family, for use by OnAdcSelection.
        /// </summary>
        private class PcfContext
        {
            public InitContext ctx;
            public eADC ADC_Sel_def;

            public void OnAdcSelection(MC_Var obj) { ctx.stage.initAdcSelection(obj, ctx.list_tag, ctx.list_str, ADC_Sel_def, ctx.pga_check); }
        }

        /// <summary>
        /// Holds the default op-amp selections, gain type, filtering flag and protection name bases
        /// that the pin and protection handlers pass to the stage.
        /// </summary>
        private class OpampContext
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

            public void InitOpampPin(MC_Var item)
            {
                // Here list_str is passed before list_tag, and both plus mc_list_value go by ref
                // into the shared context.
                ctx.stage.initOpampPin(item, ctx.mcu, opamp_sel, opampX_sel, opampY_sel, opampZ_sel, gain_type_def, feedback_net_filtering, ref ctx.list_str, ref ctx.list_tag, ref ctx.mc_list_value);
            }

            public void InitProtectionPins(string phase)
            {
                // Only opamp_sel and opampX_sel reach the protection routine; Y and Z go only to
                // the pin routine.
                ctx.stage.initProtectionPins(phase, ctx.mcu, opamp_sel, opampX_sel, prot_name_no_inv_base, prot_name_p_comp_base, prot_name_output_base,
                    ref ctx.list_str, ref ctx.list_tag, ref ctx.mc_list_value, ref ctx.gpio, ref ctx.comp);
            }
        }

        /// <summary>
        /// Keeps the OVP and output-enable parameters next to the shared context for the BVF
        /// protection items.
        /// </summary>
        private class BvfContext
        {
            public InitContext ctx;
            public MC_Var ovp_var;
            public MC_Var out_var;

            /// <summary>
            /// ctx.enable is read when the handler runs; it was set from the OVP value just before
            /// the handler was attached.
            /// </summary>
            public void InitProtection(MC_Var item) { ctx.stage.setOvpItemEnable(item, ovp_var, out_var, ctx.enable); }
        }
        #endregion
    }
}
