/*
 * Turns a project's PFC settings into name/define pairs appended to a caller-owned list.
 * PFC_AddDefine works on the first motor chain only: it adds the generic PFC and AC input defines,
 * then branches on the control-stage MCU family to the F103 or F303 method. Those methods read
 * control-stage parameters, decode ADC channels and pins through two static helpers that share one
 * scratch dictionary, and add fixed constants. Exceptions are caught and turn into a false result,
 * and any entries added before the failure stay in the list.
 */
using System;
using System.Collections.Generic;
using LORBEREX.Utility;
using LORBEREX.Engine.Common;
using LORBEREX.Engine.Periph;

namespace LORBEREX.Engine.Libraries
{
    /// <summary>
    /// Holds the parameter-name prefix and the two decode helpers. Its own PFC_AddDefine adds
    /// nothing and returns false, so only subclasses produce defines.
    /// </summary>
    public class PFC_ExtraToken : I_PFC_ExtraToken
    {
        /// <summary>
        /// Prepended to parameter names before lookup. The F103 branch applies it to every lookup;
        /// the F303 branch applies it only to the DIO - PFC keys, so a non-empty prefix leaves the
        /// F303 AI_PFC and DAC keys unchanged.
        /// </summary>
        protected string prefix;
        public PFC_ExtraToken(string _prefix = "")
        {
            prefix = _prefix;
        }
        /// <summary>
        /// Splits an encoded ADC channel tag into its peripheral and channel number, resolves the
        /// pin that channel maps to on the given MCU, then refills output with the keys ADC, CH,
        /// GPIO, PORT and PIN. A null output returns at once and touches nothing.
        /// </summary>
        protected static void _ADCDecode (Dictionary<string, string> output, eIXVIRO32Micro mcu, int adc_ch)
        {
            if (output == null)
            {
                return;
            }
            int
                ch;
            eADC
                adc;
            // One tag integer yields both the peripheral enum and the channel index; the pin is
            // looked up separately from the same tag on the next call.
            MC_Base_Tools.ADCDecodeTag (adc_ch, out adc, out ch);
            string
                gpio,
                port,
                pin;
            MC_PinManager.MCU_GPIO_Both (MC_PinPeripheral.ADCChannelPin (mcu, adc_ch), out gpio, out port, out pin);
            // Callers reuse one dictionary for several decodes, so clearing first stops keys from
            // an earlier decode from lingering.
            output.Clear ();
            output ["ADC"] = MC_PinPeripheral.MCU_ADC_Convert (adc.ToString ());
            output ["CH"] = MC_PinPeripheral.MCU_ADC_Channel (ch);
            output ["GPIO"] = gpio;
            output ["PORT"] = port;
            output ["PIN"] = pin;
        }
        /// <summary>
        /// Reads the named parameter from obj, formats it with #PIN and splits the result into
        /// GPIO, PORT and PIN entries. On a null output, an empty name or a null obj it returns
        /// early and leaves output unchanged, so the caller would then read the previous decode's
        /// entries.
        /// </summary>
        protected static void _PINGetAndDecode (Dictionary<string, string> output, string name, MC_Object obj)
        {
            if (output == null || name == "" || obj == null)
            {
                return;
            }
            string
                gpio,
                port,
                pin;
            MC_PinManager.MCU_GPIO_Both (obj.Params_Lookup (name, false).ToString ("#PIN"), out gpio, out port, out pin);
            // Only GPIO, PORT and PIN are written, so after this call the dictionary holds no ADC
            // or CH key.
            output.Clear ();
            output ["GPIO"] = gpio;
            output ["PORT"] = port;
            output ["PIN"] = pin;
        }
        public virtual bool PFC_AddDefine(MC_Project prj, List<KeyValuePair<string, IDefine>> lst)
        {
            return false;
        }
    }
    /// <summary>
    /// Fills lst from the project's first motor chain and picks an F1 or F303 define set from the
    /// control-stage MCU.
    /// </summary>
    public class PFC_ExtraToken_5_0 : PFC_ExtraToken
    {
        public PFC_ExtraToken_5_0(string _prefix = "")
            : base(_prefix)
        {
        }

        /// <summary>
        /// Adds the generic PFC defines twice, once plain and once with the CPU frequency, then the
        /// AC input defines, then the MCU-specific set. The result reflects only the MCU-specific
        /// step. An MCU that is neither F1 nor F303 still gets the generic entries but returns
        /// false. An exception, such as from an empty chain list or a power stage that is not an
        /// MC_PowerStage, is swallowed; it also yields false, and whatever was already appended
        /// stays in lst.
        /// </summary>
        public override bool PFC_AddDefine(MC_Project prj, List<KeyValuePair<string, IDefine>> lst)
        {
            bool
                suc = false;
            if (prj == null)
            {
                return false;
            }
            try
            {
                MC_MotorChain
                    chain = prj.MC_Chains [0];
                PFC
                    pfc = (chain.PS as MC_PowerStage).pfc;
                MC_ControlStage
                    cs = chain.CS as MC_ControlStage;
                pfc.addDefine(lst);
                pfc.addDefine(lst, cs.mcu_new.GetCPUFrequency);
                (chain.PS as MC_PowerStage).acInput.addDefine(lst);
                if (cs.mcu_new.isF1)
                {
                    suc = PFC_Define_F103(prj, lst);
                }
                else if (cs.mcu_new.isF303)
                {
                    suc = PFC_Define_F303(prj, lst);
                }
            }
            catch (Exception)
            {
            }
            return suc;
        }
        /// <summary>
        /// Adds the F103 define set, with the prefix on every control-stage parameter name. An
        /// exception from any lookup ends the method through the catch, returning false with the
        /// earlier entries already in lst.
        /// </summary>
        private bool PFC_Define_F103(MC_Project prj, List<KeyValuePair<string, IDefine>> lst)
        {
            bool
                suc = false;
            if (prj == null)
            {
                return false;
            }
            try
            {
                MC_ControlStage
                    cs = prj.MC_Chains [0].CS as MC_ControlStage;
                int
                    val = -1;
                string
                    sval = "";
                // Scratch dictionary shared by every decode below. Each decode clears and refills
                // it, so every dic read must come right after the decode whose result it needs.
                Dictionary<string, string>
                    dic = new Dictionary<string, string> ();
                // The current-sense channel becomes ICHANNEL, IPORT and IPIN. The ADC and GPIO
                // entries from the decode are not used in this method.
                val = cs.Params_LookupWithException (prefix + "AI - PFC - CurrSens - Pin - ADC Channel").ToInt ();
                _ADCDecode (dic, (eIXVIRO32Micro) cs.mcu_new.wb_id, val);
                lst.Add (new KeyValuePair<string, IDefine>("ICHANNEL", new Define_Value(dic["CH"])));
                lst.Add (new KeyValuePair<string, IDefine>("IPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("IPIN", new Define_Value(dic["PIN"])));
                val = cs.Params_LookupWithException (prefix + "AI - PFC - CurrSens - Setting - Sampling Time").ToInt ();
                // One sampling-time setting yields three forms: a define text, a real-time text
                // and the raw value divided by ten. The division is integer division, so 75 gives
                // 7.
                lst.Add (new KeyValuePair<string, IDefine>("ISAMPLINGTIME", new Define_Value(MC_Base_Tools.ADCSamplingTimesTextDefine (val))));
                lst.Add (new KeyValuePair<string, IDefine>("ISAMPLINGTIMEREAL", new Define_Value(MC_Base_Tools.ADCSamplingTimesText (val))));
                lst.Add (new KeyValuePair<string, IDefine>("ISAMPLINGTIMEVALUE", new Define_Value(val / 10, "")));
                val = cs.Params_LookupWithException (prefix + "AI - PFC - ACVoltSens - Pin - ADC Channel").ToInt ();
                _ADCDecode (dic, (eIXVIRO32Micro) cs.mcu_new.wb_id, val);
                lst.Add (new KeyValuePair<string, IDefine>("VMCHANNEL", new Define_Value(dic["CH"])));
                lst.Add (new KeyValuePair<string, IDefine>("VMPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("VMPIN", new Define_Value(dic["PIN"])));
                val = cs.Params_LookupWithException (prefix + "AI - PFC - ACVoltSens - Setting - Sampling Time").ToInt ();
                lst.Add (new KeyValuePair<string, IDefine>("VMSAMPLINGTIME", new Define_Value(MC_Base_Tools.ADCSamplingTimesTextDefine (val))));
                lst.Add (new KeyValuePair<string, IDefine>("VMSAMPLINGTIMEVALUE", new Define_Value(val / 10, "")));
                // Timer name and remap index are read with the non-throwing lookup. The remap
                // index becomes the TIMREMAPPING text through the PFC define mode.
                sval = cs.Params_Lookup (prefix + "DIO - PFC - Timer", false).ToString ("#V");
                val = cs.Params_Lookup (prefix + "DIO - PFC - Remap", false).ToInt ();
                lst.Add (new KeyValuePair<string, IDefine>("PFCTIMER", new Define_Value(sval)));
                lst.Add (new KeyValuePair<string, IDefine>("TIMREMAPPING", new Define_Value(MC_Base_Tools.RemapText (val, MC_Base_Tools.eRemapTextMode.DefinePFC))));
                // Each pin decode replaces dic, so its PORT and PIN are copied into lst before the
                // next decode runs.
                _PINGetAndDecode (dic, prefix + "DIO - PFC - Pin - PWMOutput", cs);
                lst.Add (new KeyValuePair<string, IDefine>("PWMPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("PWMPIN", new Define_Value(dic["PIN"])));
                _PINGetAndDecode (dic, prefix + "DIO - PFC - Pin - ACMainsSynch", cs);
                lst.Add (new KeyValuePair<string, IDefine>("SYNCPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("SYNCPIN", new Define_Value(dic["PIN"])));
                _PINGetAndDecode (dic, prefix + "DIO - PFC - Pin - OvercurrentSignal", cs);
                lst.Add (new KeyValuePair<string, IDefine>("FAULTPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("FAULTPIN", new Define_Value(dic["PIN"])));
                // val now holds the CPU frequency and is used unchanged for ETRFILTER and TIM_CLK,
                // so it must not be reassigned between those two uses.
                val = cs.mcu_new.GetCPUFrequency;
                PFC
                    pfc = (prj.MC_Chains [0].PS as MC_PowerStage).pfc;
                // The int cast truncates the product of frequency and switch-on duration toward
                // zero. For example, 72 times 0.5 gives 36, and 72 times 0.3 gives 21.6, which
                // becomes 21.
                lst.Add (new KeyValuePair<string, IDefine>("ETRFILTER", new Define_Value((int) (val * pfc.switchOnDurationOCP_pin), "")));
                lst.Add (new KeyValuePair<string, IDefine>("PFC_ADC", new Define_Value(cs.Params_Lookup(prefix + "AI - PFC - CurrSens - Setting - ADC Peripheral selection", false).ToMCList().SelectedText)));
                // From here on the entries are fixed values. The mains frequency thresholds are
                // expressions over MAINSFREQ, which this method does not add.
                lst.Add (new KeyValuePair<string, IDefine>("PID_CURR_KD_DEFAULT", new Define_Value(1, "")));
                lst.Add (new KeyValuePair<string, IDefine>("PID_VOLT_KD_DEFAULT", new Define_Value(1, "")));
                lst.Add (new KeyValuePair<string, IDefine>("CURR_KDDIV", new Define_Value(16384, "")));
                lst.Add (new KeyValuePair<string, IDefine>("VOLT_KDDIV", new Define_Value(16384, "")));
                lst.Add (new KeyValuePair<string, IDefine>("MAINSFREQHYST", new Define_Value(50, "")));
                lst.Add (new KeyValuePair<string, IDefine>("MAINSFREQLOWTH", new Define_Value("(MAINSFREQ-MAINSFREQHYST)")));
                lst.Add (new KeyValuePair<string, IDefine>("MAINSFREQHITH", new Define_Value("(MAINSFREQ+MAINSFREQHYST)")));
                lst.Add (new KeyValuePair<string, IDefine>("ETRFAULT", new Define_Value("ENABLE")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTIPOLARITY", new Define_Value("EXTI_Trigger_Falling")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTIPORTSOURCE", new Define_Value("GPIO_PortSourceGPIOD")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTIPINSOURCE", new Define_Value("GPIO_PinSource2")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTILINE", new Define_Value("EXTI_Line2")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTIIRQN", new Define_Value("EXTI2_IRQn")));
                // A frequency of 72 gives SYSCLK_FREQ_72MHz.
                lst.Add (new KeyValuePair<string, IDefine>("TIM_CLK", new Define_Value(string.Format ("SYSCLK_FREQ_{0}MHz", val))));
                lst.Add (new KeyValuePair<string, IDefine>("VOLTDIFFERENTIAL_TERM_ENABLING", new Define_Value("DISABLE")));
                suc = true;
            }
            catch (Exception)
            {
            }
            return suc;
        }
        /// <summary>
        /// Adds the F303 define set: internal op-amp, comparator-based overcurrent protection with
        /// its reference levels, break input and alternate-function pins. Failure handling matches
        /// the F103 method, so any exception returns false and leaves partial entries in lst.
        /// </summary>
        private bool PFC_Define_F303(MC_Project prj, List<KeyValuePair<string, IDefine>> lst)
        {
            bool
                suc = false;
            if (prj == null)
            {
                return false;
            }
            try
            {
                int
                    val = -1;
                string
                    sval = "";
                MC_ControlStage
                    cs = prj.MC_Chains [0].CS as MC_ControlStage;
                PFC
                    pfc = (prj.MC_Chains [0].PS as MC_PowerStage).pfc;
                Dictionary<string, string>
                    dic = new Dictionary<string, string> ();
                // use_opamp is read once here and later also decides which network gain scales the
                // current references.
                bool
                    use_opamp = cs.Params_LookupWithException ("AI_PFC_CST_PGA").ToBoolean ();
                lst.Add (new KeyValuePair<string, IDefine>("PFC_USE_INTERNAL_OPAMP", new Define_Enable(use_opamp)));
                // Embedded hardware OCP takes priority: INT_MODE if it is set, otherwise EXT_MODE
                // if external protection is set, otherwise NONE.
                sval = cs.Params_Lookup ("AI_PFC_OCP_Embedded_HW", false).ToBoolean () ? "INT_MODE" : 
                    cs.Params_Lookup ("AI_PFC_OCP_ExternalProtection", false).ToBoolean () ? "EXT_MODE" : "NONE";
                lst.Add (new KeyValuePair<string, IDefine>("PFC_BKIN_MODE", new Define_Value(sval)));
                lst.Add (new KeyValuePair<string, IDefine>("PFC_ADC", new Define_Value(cs.Params_Lookup("AI_PFC_CS_ADC", false).ToMCList().SelectedText)));
                val = cs.Params_LookupWithException ("AI_PFC_CS_Pin_ADC_Channel").ToInt ();
                _ADCDecode (dic, (eIXVIRO32Micro) cs.mcu_new.wb_id, val);
                lst.Add (new KeyValuePair<string, IDefine>("ICHANNEL", new Define_Value(dic["CH"])));
                lst.Add (new KeyValuePair<string, IDefine>("IPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("IPIN", new Define_Value(dic["PIN"])));
                val = cs.Params_LookupWithException ("AI_PFC_CS_Sampling_Time").ToInt ();
                lst.Add (new KeyValuePair<string, IDefine>("ISAMPLINGTIME", new Define_Value(MC_Base_Tools.ADCSamplingTimesTextDefine (val))));
                lst.Add (new KeyValuePair<string, IDefine>("ISAMPLINGTIMEREAL", new Define_Value(MC_Base_Tools.ADCSamplingTimesText (val))));
                // Only the define-text form of the voltage sampling time is added, and it is read
                // before the voltage channel.
                val = cs.Params_LookupWithException ("AI_PFC_ACVoltage_Sampling_Time").ToInt ();
                lst.Add (new KeyValuePair<string, IDefine>("VMSAMPLINGTIME", new Define_Value(MC_Base_Tools.ADCSamplingTimesTextDefine (val))));
                val = cs.Params_LookupWithException ("AI_PFC_ACVoltage_Pin_ADC_Channel").ToInt ();
                _ADCDecode (dic, (eIXVIRO32Micro) cs.mcu_new.wb_id, val);
                lst.Add (new KeyValuePair<string, IDefine>("VMCHANNEL", new Define_Value(dic["CH"])));
                lst.Add (new KeyValuePair<string, IDefine>("VMPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("VMPIN", new Define_Value(dic["PIN"])));
                // sval holds the PFC timer name until PWM_AF uses it below.
                sval = cs.Params_Lookup (prefix + "DIO - PFC - Timer", false).ToString ("#V");
                _PINGetAndDecode (dic, prefix + "DIO - PFC - Pin - PWMOutput", cs);
                lst.Add (new KeyValuePair<string, IDefine>("PWMPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("PWMPIN", new Define_Value(dic["PIN"])));
                // The alternate function is looked up from the part number, the timer name,
                // channel CH1 and the GPIO from the PWM pin decode just above. Placing another
                // decode in between would pass the wrong GPIO.
                lst.Add (new KeyValuePair<string, IDefine>("PWM_AF", new Define_Value(PerifUtils.af (cs.mcu_new.pn, sval, "CH1", dic ["GPIO"]))));
                _PINGetAndDecode (dic, prefix + "DIO - PFC - Pin - OvercurrentSignal", cs);
                lst.Add (new KeyValuePair<string, IDefine>("BKINPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("BKINPIN", new Define_Value(dic["PIN"])));
                _PINGetAndDecode (dic, prefix + "DIO - PFC - Pin - ACMainsSynch", cs);
                lst.Add (new KeyValuePair<string, IDefine>("SYNCPORT", new Define_Value(dic["PORT"])));
                lst.Add (new KeyValuePair<string, IDefine>("SYNCPIN", new Define_Value(dic["PIN"])));
                // Uses a separate auxiliary timer parameter with channel CH2, plus the GPIO from
                // the mains-sync decode on the previous lines.
                lst.Add (new KeyValuePair<string, IDefine>("SYNC_AF", new Define_Value(PerifUtils.af (cs.mcu_new.pn, cs.Params_Lookup (prefix + "DIO - PFC - F303TimerAux", false).ToString ("#V"), "CH2", dic ["GPIO"]))));
                // The same selection parameter is read twice. Its integer index 0 means EXT_MODE
                // and any other index means INT_MODE, while its selected text names the op-amp in
                // the derived strings.
                string
                    inp_mode = cs.Params_LookupWithException ("AI_PFC_Sens_OPAMP_Selection").ToInt () == 0 ? "EXT_MODE" : "INT_MODE";
                string
                    selection = cs.Params_LookupWithException ("AI_PFC_Sens_OPAMP_Selection").ToMCList ().SelectedText;
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_SELECTION", new Define_Value(string.Format ("OPAMP_Selection_{0}", selection))));
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_INVERTINGINPUT_MODE", new Define_Value(inp_mode)));
                // The gain is embedded as an integer in the define text, so a gain of 4 gives
                // OPAMP_OPAMP_PGAGain_4.
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_PGAGAIN", new Define_Value(string.Format ("OPAMP_OPAMP_PGAGain_{0}", cs.Params_LookupWithException ("AI_PFC_Sens_OPAMP_Internal_gain_factor").ToInt ()))));
                string
                    gpio, port, pin;
                MC_PinManager.MCU_GPIO_Both (cs.Params_LookupWithException ("AI_PFC_Sens_OPAMP_Pin_Inv").ToString ("#PIN"), out gpio, out port, out pin);
                // With selection text S and decoded gpio G the define reads S_InvertingInput_PG.
                // The non-inverting form below follows the same pattern.
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_INVERTINGINPUT", new Define_Value(string.Format ("{0}_InvertingInput_P{1}", selection, gpio))));
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_INVERTINGINPUT_GPIO_PORT", new Define_Value(port)));
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_INVERTINGINPUT_GPIO_PIN", new Define_Value(pin)));
                MC_PinManager.MCU_GPIO_Both (cs.Params_LookupWithException ("AI_PFC_Sens_OPAMP_Pin_NoInv").ToString ("#PIN"), out gpio, out port, out pin);
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_NONINVERTINGINPUT", new Define_Value(string.Format ("{0}_NonInvertingInput_P{1}", selection, gpio))));
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_NONINVERTINGINPUT_GPIO_PORT", new Define_Value(port)));
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_NONINVERTINGINPUT_GPIO_PIN", new Define_Value(pin)));
                MC_PinManager.MCU_GPIO_Both (cs.Params_LookupWithException ("AI_PFC_Sens_OPAMP_Pin_Out").ToString ("#PIN"), out gpio, out port, out pin);
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_OUT_GPIO_PORT", new Define_Value(port)));
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_OUT_GPIO_PIN", new Define_Value(pin)));
                string
                    protection = cs.Params_LookupWithException ("AI_PFC_Protection_Pin_Comp").ToMCList ().SelectedText;
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_SELECTION", new Define_Value(string.Format ("COMP_Selection_{0}", protection))));
                lst.Add (new KeyValuePair<string, IDefine>("BKINFILTER", new Define_Value(cs.Params_LookupWithException ("AI_PFC_Protection_DigitalFilter").ToInt (), "")));
                // High polarity is chosen when embedded hardware OCP is on or the PFC overcurrent
                // polarity equals 1; otherwise it is low.
                sval = cs.Params_LookupWithException ("AI_PFC_OCP_Embedded_HW").ToBoolean () || pfc.overCurrentSignalPolarity.ToInt () == 1 ? "TIM_BreakPolarity_High" : "TIM_BreakPolarity_Low";
                lst.Add (new KeyValuePair<string, IDefine>("BKINPOLARITY", new Define_Value(sval)));
                var
                input = (eInputType) cs.Params_LookupWithException ("AI_PFC_Protection_InvertingInput").ToInt ();
                // Only the External input type gives EXT_MODE; Internal and DAC both give
                // INT_MODE.
                inp_mode = input == eInputType.External ? "EXT_MODE" : "INT_MODE";
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_INVERTINGINPUT_MODE", new Define_Value(inp_mode)));
                // Both DAC pin texts are read up front because the External case compares against
                // them and the DAC case reuses them.
                string
                    dac1pin = cs.Params_LookupWithException ("AO - DAC_CH1 - Pin").ToMCList ().SelectedText,
                    dac2pin = cs.Params_LookupWithException ("AO - DAC_CH2 - Pin").ToMCList ().SelectedText;
                // The threshold is rounded to one decimal before the exact comparisons below. So
                // 0.94 becomes 0.9 and matches, while 0.5 matches nothing and leaves the plain
                // VREF name without a suffix.
                double
                    limit = Math.Round (cs.Params_LookupWithException ("AI_PFC_Protection_CurrentThreshold").ToDouble (), 1);
                // Each case sets sval and gpio, which then feed OCP_PFC_INVERTINGINPUT and the
                // port and pin decode after the switch.
                switch (input)
                {
                case eInputType.Internal:
                    sval = "COMPX_InvertingInput_VREF";
                    if (limit == 0.9)
                        sval += "_3_4";
                    else if (limit == 0.6)
                        sval += "_1_2";
                    else if (limit == 0.3)
                        sval += "_1_4";
                    // The internal reference case fixes the pin at A4 for the port and pin decode.
                    gpio = "A4";
                    break;
                case eInputType.External:
                    gpio = cs.Params_LookupWithException ("AI_PFC_Protection_Pin_Inv").ToString ("#PIN");
                    // The configured inverting pin is matched against the DAC1 pin text first,
                    // then DAC2. With no match, the fixed DAC1 fallback string is used and gpio
                    // keeps the configured pin.
                    if (gpio == dac1pin)
                        sval = "COMPX_InvertingInput_DAC1";
                    else if (gpio == dac2pin)
                        sval = "COMPX_InvertingInput_DAC2";
                    else
                        sval = "COMPX_InvertingInput_DAC1 //dummy value";
                    break;
                case eInputType.DAC:
                    MC_Var
                    dac1 = cs.Params_LookupWithException ("AO - DAC_CH1 - Function"),
                    dac2 = cs.Params_LookupWithException ("AO - DAC_CH2 - Function");
                    // A DAC channel qualifies only if it is enabled and its function value is 4;
                    // DAC1 is checked first. When neither qualifies, gpio is not reassigned and
                    // keeps the value from the op-amp output pin decode.
                    if (dac1.Enable && dac1.ToInt () == 4)
                    {
                        sval = "COMPX_InvertingInput_DAC1";
                        gpio = dac1pin;
                    }
                    else if (dac2.Enable && dac2.ToInt () == 4)
                    {
                        sval = "COMPX_InvertingInput_DAC2";
                        gpio = dac2pin;
                    }
                    else
                        sval = "COMPX_InvertingInput_DAC1 //dummy value";
                    break;
                }
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_INVERTINGINPUT", new Define_Value(sval)));
                // gpio is passed in and then overwritten with the decoded GPIO text in the same
                // call.
                MC_PinManager.MCU_GPIO_Both (gpio, out gpio, out port, out pin);
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_INVERTINGINPUT_GPIO_PORT", new Define_Value(port)));
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_INVERTINGINPUT_GPIO_PIN", new Define_Value(pin)));
                MC_PinManager.MCU_GPIO_Both (cs.Params_LookupWithException ("AI_PFC_Protection_Pin_NoInv").ToString ("#PIN"), out gpio, out port, out pin);
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_NONINVERTINGINPUT", new Define_Value(string.Format ("{0}_NonInvertingInput_P{1}", protection, gpio))));
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_NONINVERTINGINPUT_GPIO_PORT", new Define_Value(port)));
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_NONINVERTINGINPUT_GPIO_PIN", new Define_Value(pin)));
                // An enabled output picks EXT_MODE and a disabled one picks INT_MODE. The
                // alternate function below combines the comparator name, OUT and the output pin's
                // GPIO.
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_OUTPUT_MODE", new Define_Value(cs.Params_LookupWithException ("AI_PFC_Protection_Output_Enable").ToBoolean () ? "EXT_MODE" : "INT_MODE")));
                MC_PinManager.MCU_GPIO_Both (cs.Params_LookupWithException ("AI_PFC_Protection_Pin_Out").ToString ("#PIN"), out gpio, out port, out pin);
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_OUTPUT_GPIO_PORT", new Define_Value(port)));
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_OUTPUT_GPIO_PIN", new Define_Value(pin)));
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_OUTPUT_GPIO_AF", new Define_Value(PerifUtils.af (cs.mcu_new.pn, protection, "OUT", gpio))));
                // Scales a current to an integer reference: current times shunt resistance times
                // gain, divided by the MCU supply voltage, times 65536. Convert.ToInt32 rounds to
                // the nearest integer. For 10, 0.01, gain 2 and supply 3.3: 0.2 / 3.3 × 65536 ≈
                // 3971.9, giving 3972. A result outside the int range, such as from a zero supply
                // voltage, throws OverflowException, and the catch turns that into false.
                Func<double, double, double, int>
                fconv = (double ocThreshold, double netGain, double mcuVoltage) => {
                    return Convert.ToInt32 (ocThreshold * pfc.shuntResistor.ToDouble () * netGain / mcuVoltage * 65536);
                };
                // The absolute value means a negative gain setting still gives positive
                // references. The op-amp overall gain applies when use_opamp is set; otherwise the
                // PFC network gain applies.
                var
                    ng = Math.Abs (use_opamp ? cs.Params_LookupWithException ("AI_PFC_Sens_OPAMP_Overall_NetworkGain").ToDouble () : pfc.networkGain.ToDouble ());
                // The reference uses the unrounded threshold parameter, not the rounded limit that
                // chose the VREF suffix above.
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_REF", new Define_Value(fconv (cs.Params_LookupWithException ("AI_PFC_Protection_CurrentThreshold").ToDouble (), ng, cs.mcu_new.supplyVoltage), "")));
                lst.Add (new KeyValuePair<string, IDefine>("SWOVERCURRENTTH", new Define_Value(fconv (pfc.sw_overCurrentThreshold.ToDouble (), ng, cs.mcu_new.supplyVoltage), "")));
                lst.Add (new KeyValuePair<string, IDefine>("NOMINALCURRENT", new Define_Value(fconv (pfc.nominalCurrent.ToDouble (), ng, cs.mcu_new.supplyVoltage), "")));
                lst.Add (new KeyValuePair<string, IDefine>("TIM_CLK", new Define_Value(string.Format ("SYSCLK_FREQ_{0}MHz", cs.mcu_new.GetCPUFrequency))));
                lst.Add (new KeyValuePair<string, IDefine>("PID_CURR_KD_DEFAULT", new Define_Value(1, "")));
                lst.Add (new KeyValuePair<string, IDefine>("PID_VOLT_KD_DEFAULT", new Define_Value(1, "")));
                lst.Add (new KeyValuePair<string, IDefine>("CURR_KDDIV", new Define_Value(16384, "")));
                lst.Add (new KeyValuePair<string, IDefine>("VOLT_KDDIV", new Define_Value(16384, "")));
                lst.Add (new KeyValuePair<string, IDefine>("MAINSFREQHYST", new Define_Value(50, "")));
                lst.Add (new KeyValuePair<string, IDefine>("MAINSFREQLOWTH", new Define_Value("(MAINSFREQ-MAINSFREQHYST)")));
                lst.Add (new KeyValuePair<string, IDefine>("MAINSFREQHITH", new Define_Value("(MAINSFREQ+MAINSFREQHYST)")));
                // Unlike the F103 set, ETRFAULT is DISABLE and ETRFILTER is a fixed 0. These and
                // the other entries to the end do not depend on any parameter.
                lst.Add (new KeyValuePair<string, IDefine>("ETRFAULT", new Define_Value("DISABLE")));
                lst.Add (new KeyValuePair<string, IDefine>("ADCINITIALIZED", new Define_Value("FALSE")));
                lst.Add (new KeyValuePair<string, IDefine>("TIMREMAPPING", new Define_Value("GPIO_PartialRemap_TIM3")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTIPOLARITY", new Define_Value("EXTI_Trigger_Falling")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTIPORTSOURCE", new Define_Value("GPIO_PortSourceGPIOB")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTIPINSOURCE", new Define_Value("GPIO_PinSource5")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTILINE", new Define_Value("EXTI_Line5")));
                lst.Add (new KeyValuePair<string, IDefine>("EXTIIRQN", new Define_Value("EXTI9_5_IRQn")));
                lst.Add (new KeyValuePair<string, IDefine>("ETRFILTER", new Define_Value("0")));
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_OUTPUT", new Define_Value("COMP_Output_TIM16BKIN")));
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_OUTPUTPOL", new Define_Value("COMP_OutputPol_NonInverted")));
                lst.Add (new KeyValuePair<string, IDefine>("OCP_PFC_FILTER", new Define_Value("COMP_Mode_HighSpeed")));
                lst.Add (new KeyValuePair<string, IDefine>("PFC_OPAMP_PGACONNECT", new Define_Value("OPAMP_PGAConnect_No")));
                lst.Add(new KeyValuePair<string, IDefine>("VOLTDIFFERENTIAL_TERM_ENABLING", new Define_Value("DISABLE")));
                suc = true;
            }
            catch (Exception)
            {
            }
            return suc;
        }
    }
}
