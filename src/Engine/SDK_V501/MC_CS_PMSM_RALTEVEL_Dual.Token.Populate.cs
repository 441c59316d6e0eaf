/*
 * Builds the list of define entries that describe one motor's hardware setup by reading user
 * parameters and appending key/value pairs to the caller's list. Token_Populate runs once per
 * motor. The isMotor2 flag picks the M1 or M2 motor chain and the "M1 - " or "M2 - " parameter
 * prefix, while "M0 - " and "AO - " parameters are read the same way on both passes. Only the
 * motor 1 pass adds the MCU, USART and start/stop button entries, so a complete set needs both
 * passes. Entries are appended in a fixed order: timers and pins, ADC and op-amp routing,
 * comparator-based over-current and over-voltage protection, then miscellaneous settings. Any
 * exception stops generation, is reported through MainForm.ExcInfo and yields false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORBEREX;
using LORBEREX.Utility;
using LORBEREX.IDE;
using LORBEREX.Engine.Periph;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        //TOKEN
        public override bool Token_Populate(List<KeyValuePair<string, IDefine>> lst, bool isMotor2)
        {
            // The motor selection is stored in the instance field before any define is built, so
            // other members of the class that read _isMotor2 see the current pass. Nothing resets
            // it afterwards, even when generation fails.
            this._isMotor2 = isMotor2;
            // Stays false unless every step below completes; it is set to true only at the very
            // end of the try block.
            bool result = false;
            string sVar = "";
            int nVar = 0;
            // listVar and remapVar are reused in turn for the PWM, hall, encoder, USART and ADC
            // selections. Each block reassigns them before use, so a value read from them belongs
            // only to the block that just set it.
            MC_List listVar = null;
            MC_List remapVar = null;
            // Everything below runs in one try block. A failed lookup, an invalid cast, an
            // out-of-range array index, or the explicit throws for a missing chain or OVP pin all
            // land in the catch. Entries already appended stay in lst and the method returns
            // false.
            try
            {
                // n is 1 or 2. It goes into the parameter prefix, into the comparisons with the
                // DAC and OVP motor mappings, and into keys that are built directly, such as
                // DAC_OCP_A_M1.
                int n = isMotor2 ? 2 : 1;
                // If the chain for the chosen motor is missing, generation stops before anything
                // is added to lst.
                MC_MotorChain motorChain = n == 1 ? M1Chain : M2Chain;
                if (motorChain == null)
                    throw new Exception("The motor M" + n + " chain is not available");

                // Per-motor parameters carry this prefix. On the second motor "M2 - AI - PCF -
                // PGA" is read where the first motor reads "M1 - AI - PCF - PGA".
                string prefix = "M" + n + " - ";
                // The numeric wb_id of the MCU is cast to the micro enum and passed to every
                // defineADC call below.
                eIXVIRO32Micro micro = (eIXVIRO32Micro)mcu_new.wb_id;

                eCurrentReadingTopology current_reading_topology;

                // The current reading topology comes from the chain's power stage parameters. It
                // later chooses between the one-shunt path and the three-shunt or ICS paths, both
                // in the op-amp section and in the G474 DAC comparator section.
                current_reading_topology = (eCurrentReadingTopology)motorChain.PS.Params_LookupWithException("Current reading topology").ToInt();

                // The PGA flag decides whether the non-inverting op-amp pins come from parameters
                // or from fixed values. It is also one of the two inputs of the ADC clock helper.
                bool bInternalOpampAttenuationEnabled = Params_Lookup(prefix + "AI - PCF - PGA", false).ToBoolean();
                // These two flags together choose the BKIN/BKIN2 modes and
                // INTERNAL_OVERCURRENTPROTECTION. The HW OCP flag changes nothing in those defines
                // unless the software over-current flag is also set.
                bool bOverCurrentProtection = Params_Lookup(prefix + "AI - PCF - HW OCP", false).ToBoolean();
                bool bSWOverCurrentProtection = Params_Lookup(prefix + "AI - PCF - Protection - Over current using", false).ToBoolean();
                // Over-voltage protection counts as enabled only when Config.noOVP is false and
                // the shared M0 OVP parameter is set. With noOVP set, BKIN_MODE on F3/G474 parts
                // becomes NONE and INTERNAL_OVERVOLTAGEPROTECTION is disabled, whatever the
                // parameter says.
                bool bOverVoltageProtection = Config.noOVP == false && Params_Lookup("M0 - AI - BVF - Protection - OVP", false).ToBoolean();
                // The two DAC channels are configured once rather than per motor, so both passes
                // read the same AO parameters.
                MC_Var dac1_Var = Params_LookupWithException("AO - DAC_CH1 - Function");
                MC_Var dac2_Var = Params_LookupWithException("AO - DAC_CH2 - Function");
                MC_Base_Tools.DAC_Tool.eFunction eDACchannel1 = MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                MC_Base_Tools.DAC_Tool.eFunction eDACchannel2 = MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                // A disabled DAC channel keeps the NotUsed function whatever value is stored. It
                // therefore never qualifies as the OCP, OVP or Debug source in the comparisons
                // below.
                if (dac1_Var.Enable) eDACchannel1 = (MC_Base_Tools.DAC_Tool.eFunction)dac1_Var.ToInt();
                if (dac2_Var.Enable) eDACchannel2 = (MC_Base_Tools.DAC_Tool.eFunction)dac2_Var.ToInt();
                // Each motor mapping is compared with n. For the OCP search a channel matches when
                // the mapping equals n or 3; for the OVP search it must equal n exactly.
                // DAC_mapped_on1 also feeds DEFAULT_DAC_MOTOR.
                int DAC_mapped_on1 = Params_LookupWithException("AO - DAC_CH1 - Motor").ToInt();
                int DAC_mapped_on2 = Params_LookupWithException("AO - DAC_CH2 - Motor").ToInt();
                int DAC1_Var_selected = Params_LookupWithException("AO - DAC_CH1 - Variable").ToInt();
                int DAC2_Var_selected = Params_LookupWithException("AO - DAC_CH2 - Variable").ToInt();
                // The selected DAC pin texts are compared with the external comparator inverting
                // pin to tell DAC1 from DAC2. They also serve as the inverting pin for DAC-driven
                // comparators.
                string DAC_pin_1_txt = Params_LookupWithException("AO - DAC_CH1 - Pin").ToMCList().SelectedText;
                string DAC_pin_2_txt = Params_LookupWithException("AO - DAC_CH2 - Pin").ToMCList().SelectedText;

                int MMI = Params_Lookup(prefix + "AI - PCF - Sens - Setting - MMI", false).ToInt();
                // The index is padded to two digits: an MMI of 95 gives MAX_MODULATION_95_PER_CENT
                // and an MMI of 5 gives MAX_MODULATION_05_PER_CENT. On motor 2 a trailing 2 is
                // appended, giving MAX_MODULATION_95_PER_CENT2.
                string strMMI = "MAX_MODULATION_" + MMI.ToString("00") + "_PER_CENT";
                if (n == 2) strMMI += "2";

                // Each sampling time parameter is divided by 10 with integer division. A stored 75
                // becomes 7, and anything below 10 becomes 0.
                int curr_sampl_time = Params_Lookup(prefix + "AI - PCF - Sens - Setting - Sampling Time", false).ToInt() / 10;
                int vbus_sampl_time = Params_Lookup(prefix + "AI - BVF - Sens - Setting - Sampling Time", false).ToInt() / 10;
                int temp_fdbk_sampl_time = Params_Lookup(prefix + "AI - TF - Sens - Setting - Sampling Time", false).ToInt() / 10;

                // MCU-level defines are added only on the motor 1 pass, so running both passes
                // does not add them twice.
                if (isMotor2 == false) mcu_new.addDefine(lst, false);

                listVar = (MC_List)Params_LookupWithException(prefix + "DIO - MCT - Timer");
                remapVar = (MC_List)Params_LookupWithException(prefix + "DIO - MCT - Remap");
                // The PWM timer text is kept in its own variable because listVar is reassigned
                // below. It is still needed for the alternate-function lookup of the phase pins
                // and for the comparator output names that target this timer's break inputs.
                string MCtimerText = listVar.SelectedText;

                string MCU = mcu_new.pn;
                // The timer define is the selected text with a PWM_ prefix, so a selection shown
                // as TIM1 becomes PWM_TIM1. The remap uses the DefinePWM text mode and gets no
                // timer suffix, unlike the hall and encoder remaps.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PWM_TIMER_SELECTION"), new Define_Value("PWM_" + listVar.SelectedText)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PWM_TIMER_REMAPPING"), new Define_Value(MC_Base_Tools.RemapText(remapVar.SelectedTag, MC_Base_Tools.eRemapTextMode.DefinePWM))));

                // High-side phase pins get their alternate function from the MCU part number, the
                // PWM timer text and the channel name CH1 to CH3.
                Adc_GPIO_Pin_Support.definePin_AF(lst, defineKey("PHASE_UH_GPIO_PORT"), defineKey("PHASE_UH_GPIO_PIN"), defineKey("PHASE_UH_GPIO_AF"), Params_LookupWithException(prefix + "DIO - MCT - Pin - CH1"), MCU, MCtimerText, "CH1", "");
                Adc_GPIO_Pin_Support.definePin_AF(lst, defineKey("PHASE_VH_GPIO_PORT"), defineKey("PHASE_VH_GPIO_PIN"), defineKey("PHASE_VH_GPIO_AF"), Params_LookupWithException(prefix + "DIO - MCT - Pin - CH2"), MCU, MCtimerText, "CH2", "");
                Adc_GPIO_Pin_Support.definePin_AF(lst, defineKey("PHASE_WH_GPIO_PORT"), defineKey("PHASE_WH_GPIO_PIN"), defineKey("PHASE_WH_GPIO_AF"), Params_LookupWithException(prefix + "DIO - MCT - Pin - CH3"), MCU, MCtimerText, "CH3", "");
                //
                bool complementedChannel = !motorChain.PS.Params_Lookup("x Driver complemented from high side", false).ToBoolean();
                // complementedChannel is the negation of the power stage flag. When low sides are
                // not driven from the high side, it is true: the low-side pins are the timer CHxN
                // outputs and no alternate function is forced. Otherwise the low sides are
                // separate enable pins forced to GPIO_AF_0.
                string af3 = complementedChannel ? "" : "GPIO_AF_0";
                // The CHx placeholder is replaced for each phase. For motor 1, phase U, the key
                // becomes "M1 - DIO - MCT - Pin - CH1N" in the complemented case, or "M1 - DIO -
                // MCT - Enb - CH1 - Pin" otherwise.
                string driveChannel = prefix + (complementedChannel ? "DIO - MCT - Pin - CHxN" : "DIO - MCT - Enb - CHx - Pin");
                Adc_GPIO_Pin_Support.definePin_AF(lst, defineKey("PHASE_UL_GPIO_PORT"), defineKey("PHASE_UL_GPIO_PIN"), defineKey("PHASE_UL_GPIO_AF"), Params_LookupWithException(driveChannel.Replace("CHx", "CH1")), MCU, MCtimerText, "CH1N", af3);
                Adc_GPIO_Pin_Support.definePin_AF(lst, defineKey("PHASE_VL_GPIO_PORT"), defineKey("PHASE_VL_GPIO_PIN"), defineKey("PHASE_VL_GPIO_AF"), Params_LookupWithException(driveChannel.Replace("CHx", "CH2")), MCU, MCtimerText, "CH2N", af3);
                Adc_GPIO_Pin_Support.definePin_AF(lst, defineKey("PHASE_WL_GPIO_PORT"), defineKey("PHASE_WL_GPIO_PIN"), defineKey("PHASE_WL_GPIO_AF"), Params_LookupWithException(driveChannel.Replace("CHx", "CH3")), MCU, MCtimerText, "CH3N", af3);

                // The emergency stop pin is resolved against the BKIN channel of the PWM timer.
                Adc_GPIO_Pin_Support.definePin_AF(lst, defineKey("EMERGENCY_STOP_GPIO_PORT"), defineKey("EMERGENCY_STOP_GPIO_PIN"), defineKey("BRKIN_GPIO_AF"), Params_LookupWithException(prefix + "DIO - MCT - Pin - BKIN"), MCU, MCtimerText, "BKIN");

                // The second emergency stop define reads the same BKIN pin parameter but is
                // resolved against the BKIN2 channel of the timer.
                Adc_GPIO_Pin_Support.definePin_AF(lst, defineKey("EMERGENCY2_STOP_GPIO_PORT"), defineKey("EMERGENCY2_STOP_GPIO_PIN"), defineKey("BRKIN2_GPIO_AF"), Params_LookupWithException(prefix + "DIO - MCT - Pin - BKIN"), MCU, MCtimerText, "BKIN2");


                // Hall sensor timer defines follow the PWM pattern with a HALL_ prefix.
                listVar = (MC_List)Params_LookupWithException(prefix + "DIO - HIT - Timer");
                remapVar = (MC_List)Params_LookupWithException(prefix + "DIO - HIT - Remap");
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HALL_TIMER_SELECTION"), new Define_Value("HALL_" + listVar.SelectedText)));
                // The hall remap uses the Define text mode and appends an underscore and the timer
                // text, so the remap value names the timer as well.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HALL_TIMER_REMAPPING"), new Define_Value(MC_Base_Tools.RemapText(remapVar.SelectedTag, MC_Base_Tools.eRemapTextMode.Define) + "_" + listVar.SelectedText)));

                Adc_GPIO_Pin_Support.definePin(lst, defineKey("H1_GPIO_PORT"), defineKey("H1_GPIO_PIN"), Params_LookupWithException(prefix + "DIO - HIT - Pin - CH1"));
                Adc_GPIO_Pin_Support.definePin(lst, defineKey("H2_GPIO_PORT"), defineKey("H2_GPIO_PIN"), Params_LookupWithException(prefix + "DIO - HIT - Pin - CH2"));
                Adc_GPIO_Pin_Support.definePin(lst, defineKey("H3_GPIO_PORT"), defineKey("H3_GPIO_PIN"), Params_LookupWithException(prefix + "DIO - HIT - Pin - CH3"));

                // Encoder timer defines repeat the hall pattern with the ENC_ prefix and the same
                // remap construction.
                listVar = (MC_List)Params_LookupWithException(prefix + "DIO - EIT - Timer");
                remapVar = (MC_List)Params_LookupWithException(prefix + "DIO - EIT - Remap");
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENC_TIMER_SELECTION"), new Define_Value("ENC_" + listVar.SelectedText)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENC_TIMER_REMAPPING"), new Define_Value(MC_Base_Tools.RemapText(remapVar.SelectedTag, MC_Base_Tools.eRemapTextMode.Define) + "_" + listVar.SelectedText)));

                Adc_GPIO_Pin_Support.definePin(lst, defineKey("ENC_A_GPIO_PORT"), defineKey("ENC_A_GPIO_PIN"), Params_LookupWithException(prefix + "DIO - EIT - Pin - CH1"));
                Adc_GPIO_Pin_Support.definePin(lst, defineKey("ENC_B_GPIO_PORT"), defineKey("ENC_B_GPIO_PIN"), Params_LookupWithException(prefix + "DIO - EIT - Pin - CH2"));
                // The index channel is used only when all three conditions hold: sensor selection
                // value 2, control mode tag 2, and the motor reporting an index pin.
                bool useEncCh3 = (motorChain.DM.Params_Lookup("Main - Sensor selection", false).ToMCList().ToInt() == 2 &&
                    motorChain.DM.Params_Lookup("Control mode", false).ToMCList().SelectedTag == 2 && motorChain.M.Params_Lookup("Has_Index_pin", false).ToBoolean());
                // The Z pin defines are added only when the index channel is used. ENC_USE_CH3 is
                // added in both cases, so the flag is always present.
                if (useEncCh3)
                    Adc_GPIO_Pin_Support.definePin(lst, defineKey("ENC_Z_GPIO_PORT"), defineKey("ENC_Z_GPIO_PIN"), Params_LookupWithException(prefix + "DIO - EIT - Pin - CH3"));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENC_USE_CH3"), new Define_Boolean(useEncCh3)));

                // The brake, over-current bypass and inrush limiter pins are plain GPIO defines
                // with no alternate function.
                Adc_GPIO_Pin_Support.definePin(lst, defineKey("R_BRAKE_GPIO_PORT"), defineKey("R_BRAKE_GPIO_PIN"), Params_LookupWithException(prefix + "DIO - DBO - Pin"));

                Adc_GPIO_Pin_Support.definePin(lst, defineKey("OV_CURR_BYPASS_GPIO_PORT"), defineKey("OV_CURR_BYPASS_GPIO_PIN"), Params_LookupWithException(prefix + "DIO - OCPD - Pin"));
                Adc_GPIO_Pin_Support.definePin(lst, defineKey("INRUSH_CURRLIMIT_GPIO_PORT"), defineKey("INRUSH_CURRLIMIT_GPIO_PIN"), Params_LookupWithException(prefix + "DIO - ICL - Pin"));

                //
                Adc_GPIO_Pin_Support.defineADC(lst, Params_LookupWithException(prefix + "AI - PCF - Sens - Pin - ADC Ch - phase U"), "PHASE_U_CURR", n == 2, "PHASE_U", micro);
                // Each phase current channel, plus the single-shunt channel below, gets ADC
                // defines. The n == 2 flag tells the helper which motor the entries belong to.
                Adc_GPIO_Pin_Support.defineADC(lst, Params_LookupWithException(prefix + "AI - PCF - Sens - Pin - ADC Ch - phase V"), "PHASE_V_CURR", n == 2, "PHASE_V", micro);
                Adc_GPIO_Pin_Support.defineADC(lst, Params_LookupWithException(prefix + "AI - PCF - Sens - Pin - ADC Ch - phase W"), "PHASE_W_CURR", n == 2, "PHASE_W", micro);
                // The single-shunt entry is emitted on every pass with an empty last argument,
                // whatever topology is selected.
                Adc_GPIO_Pin_Support.defineADC(lst, Params_LookupWithException(prefix + "AI - PCF - Sens - Pin - ADC Ch - single"), "PHASE_CURRENTS", n == 2, "", micro);
                //
                sVar = MC_PinPeripheral.MCU_ADC_Convert(MC_Base_Tools.ADCText(((MC_List)Params_LookupWithException(prefix + "AI - BVF - Sens - Setting - ADC Peripheral selection")).SelectedTag, 1));
                // The bus voltage ADC name is produced from the selected tag through ADCText and
                // then converted for the MCU. Only the channel is defined separately by the next
                // call.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("VBUS_ADC"), new Define_Value(sVar)));
                Adc_GPIO_Pin_Support.defineADC_onlyChannel(lst, Params_LookupWithException(prefix + "AI - BVF - Sens - Pin - ADC Channel"), "VBUS", n == 2, "", micro);
                //
                sVar = MC_PinPeripheral.MCU_ADC_Convert(MC_Base_Tools.ADCText(((MC_List)Params_LookupWithException(prefix + "AI - TF - Sens - Setting - ADC Peripheral selection")).SelectedTag, 1));
                // Temperature feedback follows the same two-step pattern as the bus voltage, using
                // its own peripheral selection.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("TEMP_FDBK_ADC"), new Define_Value(sVar)));
                Adc_GPIO_Pin_Support.defineADC_onlyChannel(lst, Params_LookupWithException(prefix + "AI - TF - Sens - Pin - ADC Channel"), "TEMP_FDBK", n == 2, "", micro);

                //
                if (isMotor2 == false) //For usart only for M1
                {
                    // The USART, its pins, its speed and the start/stop button are read from
                    // shared M0 parameters and defined only on the motor 1 pass.
                    listVar = (MC_List)Params_LookupWithException("M0 - DIO - Comm - USART");
                    remapVar = (MC_List)Params_LookupWithException("M0 - DIO - Comm - USART - Remap");
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("USART_SELECTION"), new Define_Value("USE_" + listVar.SelectedText)));
                    // The remap define joins the remap define name of the selected tag and the
                    // USART text with an underscore.
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("USART_REMAPPING"), new Define_Value(String.Format("{0}_{1}", remapVar.SelectedTag.get_remap_define(), listVar.SelectedText))));
                    // The baudrate is wrapped as the raw parameter object rather than a formatted
                    // string.
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("USART_SPEED"), new Define_Var(Params_Lookup("M0 - DIO - Comm - USART - Baudrate", false))));

                    Adc_GPIO_Pin_Support.definePin(lst, defineKey("USART_TX_GPIO_PORT"), defineKey("USART_TX_GPIO_PIN"), Params_LookupWithException("M0 - DIO - Comm - USART - Pin - TX"));
                    Adc_GPIO_Pin_Support.definePin(lst, defineKey("USART_RX_GPIO_PORT"), defineKey("USART_RX_GPIO_PIN"), Params_LookupWithException("M0 - DIO - Comm - USART - Pin - RX"));
                    //
                    startStopBtn.addDefine(lst, isMotor2);
                }

                #region G474 BKIN2 define
                // On F3 and G474 parts, BKIN carries over-voltage and BKIN2 carries over-current.
                // With SW OCP on, BKIN2 is INT_MODE when HW OCP is on and EXT_MODE when it is off.
                // With SW OCP off, BKIN2 is NONE.
                if (mcu_new.isF3 || mcu_new.isG474)
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("BKIN_MODE"), new Define_Value(bOverVoltageProtection ? "INT_MODE" : "NONE")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("BKIN2_MODE"), new Define_Value((bSWOverCurrentProtection == false ? "NONE" : (bOverCurrentProtection ? "INT_MODE" : "EXT_MODE")))));
                }
                else
                {
                    // On other parts, BKIN carries only over-current, as EXT_MODE when SW OCP is
                    // on. BKIN2 is always NONE there.
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("BKIN_MODE"), new Define_Value((bSWOverCurrentProtection ? "EXT_MODE" : "NONE"))));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("BKIN2_MODE"), new Define_Value("NONE")));
                }
                #endregion

                #region ADC Common

                // The converter pair for current sensing comes from the current feedback
                // peripheral selection, whose tag is cast to eADC below.
                listVar = (MC_List)Params_LookupWithException(prefix + "AI - PCF - Sens - Setting - ADC Peripheral selection");
                nVar = listVar.SelectedTag;

                // These defaults are emitted unchanged for any tag outside the switch cases,
                // including the RCC_AHBPeriph_ADC00 clock text.
                string use_ADC1_str = "ADC1";
                string use_ADC2_str = "ADC2";
                string use_ADC_str = "ADC1";
                string ADC_AHBPeripheral_str = "RCC_AHBPeriph_ADC00";

                // Each case sets the converter pair, the single converter and the AHB clock enable
                // text. ADC4 gives ADC_1_PERIPH ADC3, ADC_2_PERIPH ADC4, ADC_PERIPH ADC4 and
                // RCC_AHBPeriph_ADC34. ADC34 gives the same pair but picks ADC3 as the single
                // converter.
                switch ((eADC)nVar)
                {
                    case eADC.ADC1:
                    case eADC.ADC2:
                    case eADC.ADC12:
                        use_ADC1_str = "ADC1";
                        use_ADC2_str = "ADC2";
                        use_ADC_str = nVar == (int)eADC.ADC2 ? use_ADC2_str : use_ADC1_str;
                        ADC_AHBPeripheral_str = "RCC_AHBPeriph_ADC12";
                        break;
                    case eADC.ADC3:
                    case eADC.ADC4:
                    case eADC.ADC34:
                        use_ADC1_str = "ADC3";
                        use_ADC2_str = "ADC4";
                        use_ADC_str = nVar == (int)eADC.ADC4 ? use_ADC2_str : use_ADC1_str;
                        ADC_AHBPeripheral_str = "RCC_AHBPeriph_ADC34";
                        break;
                    // ADC13 pairs converters from two clock groups, so both AHB clock enables are
                    // ORed into one value.
                    case eADC.ADC13:
                        use_ADC1_str = "ADC1";
                        use_ADC2_str = "ADC3";
                        use_ADC_str = use_ADC1_str;
                        ADC_AHBPeripheral_str = "RCC_AHBPeriph_ADC12 | RCC_AHBPeriph_ADC34";
                        break;
                    // ADC5 has no partner, so the pair and the single converter all name ADC5.
                    case eADC.ADC5:
                        use_ADC1_str = use_ADC2_str = use_ADC_str = "ADC5";
                        ADC_AHBPeripheral_str = "RCC_AHBPeriph_ADC345";
                        break;
                    default:
                        break;
                }
                // All four ADC defines are emitted before the use_ADC strings are overwritten with
                // op-amp names further down.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ADC_1_PERIPH"), new Define_Value(use_ADC1_str)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ADC_2_PERIPH"), new Define_Value(use_ADC2_str)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ADC_PERIPH"), new Define_Value(use_ADC_str)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ADC_AHBPERIPH"), new Define_Value(ADC_AHBPeripheral_str)));

                //Internal or external Clock source of ADC
                ADCParameter adcClock = MC_MMI_Wrapper.ADCParameters(mcu_new, bInternalOpampAttenuationEnabled);


                // The clock frequency and divider come from a helper that takes the MCU and the
                // PGA flag. Enabling the internal op-amp can therefore change both values.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ADC_CLOCK_WB_FREQ"), new Define_Value(adcClock.frequency_value, "")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ADC_CLOCK_WB_DIV"), new Define_Value(adcClock.frequency_divider, "")));


                //for Vbus and Temperature feedback
                listVar = (MC_List)Params_LookupWithException(prefix + "AI - BVF - Sens - Setting - ADC Peripheral selection");
                // The regular conversion ADC follows the bus voltage peripheral selection, the
                // same one that produced VBUS_ADC, and not the temperature selection.
                nVar = listVar.SelectedTag;
                sVar = MC_PinPeripheral.MCU_ADC_Convert(MC_Base_Tools.ADCText(nVar, 1));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("REGCONVADC"), new Define_Value(sVar)));

                // USE_INTERNAL_OPAMP wraps the same PGA parameter that set
                // bInternalOpampAttenuationEnabled.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("USE_INTERNAL_OPAMP"), new Define_Enable(Params_Lookup(prefix + "AI - PCF - PGA", false))));
                // The internal gain factor chooses between the follower and PGA inverting input
                // names and also forms the OPAMP_PGAGAIN value.
                int OPM_Gain = Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToInt();
                // The selected output pin texts identify, through the table below, which op-amp
                // serves the X, Y and single current paths.
                string OPX_In = Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase X - Output").ToMCList().SelectedText;
                string OPY_In = Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase Y - Output").ToMCList().SelectedText;
                string OPS_In = Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - single - Output").ToMCList().SelectedText;

                // The keys are the selected output pin texts of the amplifiers. A pin missing from
                // this table, such as the empty text of an unused amplifier, falls back to OPAMP1.
                Dictionary<string, eOPAMP> OPAMPMap = new Dictionary<string, eOPAMP>()
                {
                    { "A2", eOPAMP.OPAMP1},
                    { "A6", eOPAMP.OPAMP2},
                    { "B1", eOPAMP.OPAMP3},
                    { "B12", eOPAMP.OPAMP4},
                    { "A8", eOPAMP.OPAMP5}


                };

                // From here on the use_ADC strings hold op-amp names, not converter names. An X
                // output on B1 gives OPAMP3, so OPAMP1_SELECTION becomes OPAMP_Selection_OPAMP3.
                use_ADC1_str = OPAMPMap.ContainsKey(OPX_In) ? OPAMPMap[OPX_In].ToString() : "OPAMP1";
                use_ADC2_str = OPAMPMap.ContainsKey(OPY_In) ? OPAMPMap[OPY_In].ToString() : "OPAMP1";
                use_ADC_str = OPAMPMap.ContainsKey(OPS_In) ? OPAMPMap[OPS_In].ToString() : "OPAMP1";


                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP1_SELECTION"), new Define_Value("OPAMP_Selection_" + use_ADC1_str)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_SELECTION"), new Define_Value("OPAMP_Selection_" + use_ADC2_str)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP_SELECTION"), new Define_Value("OPAMP_Selection_" + use_ADC_str)));

                // The external gain setting is read as an integer and compared with the External
                // member of eInputType.
                bool bAmp_External_Setting = Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Setting - Type Gain").ToInt() == (int)eInputType.External;
                bool bFilter_Setting = Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Setting - Feedback net filtering").ToBoolean();

                // The inverting input counts as external when either the gain network is external
                // or feedback filtering is on.
                bool bOpAmpInvertingInputExternal = bAmp_External_Setting || bFilter_Setting;
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP_TYPE_GAIN"), new Define_Value(bAmp_External_Setting ? "EXTERNAL" : "INTERNAL")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("FEEDBACK_NET_FILTERING"), new Define_Boolean(bFilter_Setting)));
                // One mode value is shared by the pair and the single op-amp defines.
                sVar = bOpAmpInvertingInputExternal ? "EXT_MODE" : "INT_MODE";
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP1_INVERTINGINPUT_MODE"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_INVERTINGINPUT_MODE"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP_INVERTINGINPUT_MODE"), new Define_Value(sVar)));

                bool bIsInvertingInput = false;
                // With an external inverting input, the helper gets the _InvertingInput_P suffix
                // and a true inverting-pin flag. Otherwise the suffix depends on the gain.
                if (bOpAmpInvertingInputExternal)
                {
                    sVar = "_InvertingInput_P";
                    bIsInvertingInput = true;
                }
                else
                {
                    // A gain of 1 gives the follower suffix and any other gain the PGA suffix, so
                    // OPAMP3 with gain 4 becomes OPAMP3_InvertingInput_PGA.
                    sVar = OPM_Gain == 1 ? "_InvertingInput_FOLLOWER" : "_InvertingInput_PGA";
                    bIsInvertingInput = false;
                }
                // Each inverting input define joins the op-amp name chosen from the table with the
                // suffix. The pin parameter is the matching X, Y or single inverting pin.
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_INVERTINGINPUT", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase X - Inverting"), use_ADC1_str + sVar, bIsInvertingInput, isMotor2);
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_INVERTINGINPUT", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting"), use_ADC2_str + sVar, bIsInvertingInput, isMotor2);
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP_INVERTINGINPUT", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - single - Inverting"), use_ADC_str + sVar, bIsInvertingInput, isMotor2);

                // With the PGA enabled, OPAMP1 phases A and B use the configured U and V
                // non-inverting pins. OPAMP2 uses either fixed or configured pins, depending on
                // the shared resources flag and the topology.
                if (bInternalOpampAttenuationEnabled)
                {
                    sVar = use_ADC1_str + "_NonInvertingInput_P";
                    Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_NONINVERTINGINPUT_PHA", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase U - No inverting"), sVar, true, isMotor2);
                    Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_NONINVERTINGINPUT_PHB", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"), sVar, true, isMotor2);

                    // From here sVar holds the non-inverting input name of the Y-path op-amp for
                    // the OPAMP2 defines.
                    sVar = use_ADC2_str + "_NonInvertingInput_P";
                    

                    // Without shared resources, OPAMP2 phase A is fixed to the PA1 input. Phase B
                    // is fixed to PD14 for one shunt and otherwise comes from the V pin. Phase C
                    // always comes from the W pin.
                    if (!Params_Lookup("M0 - AI - PCF - Shared resources motors", false).ToBoolean())
                    {
                        lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHA"), new Define_Value("OPAMP1_NonInvertingInput_PA1")));
                        lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHA_GPIO_PORT"), new Define_Value("GPIOA")));
                        lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHA_GPIO_PIN"), new Define_Value("GPIO_Pin_1")));

                        if (current_reading_topology == eCurrentReadingTopology.ONE_SHUNT)
                        {
                            lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHB"), new Define_Value("OPAMP2_NonInvertingInput_PD14")));
                            lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHB_GPIO_PORT"), new Define_Value("GPIOD")));
                            lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHB_GPIO_PIN"), new Define_Value("GPIO_Pin_14")));
                        }
                        else
                        {
                            // This reuses the V pin that OPAMP1 phase B also received above, now
                            // under the Y-path op-amp name.
                            Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHB", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"), sVar, true, isMotor2);
                        }
                        Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHC", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"), sVar, true, isMotor2);
                    }
                    else
                    {
                        // With shared resources, phase B is fixed to PD14 and phases A and C come
                        // from the U and W pins.
                        lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHB"), new Define_Value("OPAMP2_NonInvertingInput_PD14")));
                        lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHB_GPIO_PORT"), new Define_Value("GPIOD")));
                        lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHB_GPIO_PIN"), new Define_Value("GPIO_Pin_14")));

                        Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHA", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase U - No inverting"), sVar, true, isMotor2);
                        Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHC", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"), sVar, true, isMotor2);

                    }

                    
                }
                else
                {
                    // Without the PGA, every non-inverting input gets fixed values: OPAMP1 uses
                    // PA1 and PA7, and all three OPAMP2 phases use PD14. The configured
                    // non-inverting pins are not read in this branch.
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP1_NONINVERTINGINPUT_PHA"), new Define_Value("OPAMP1_NonInvertingInput_PA1")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP1_NONINVERTINGINPUT_PHA_GPIO_PORT"), new Define_Value("GPIOA")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP1_NONINVERTINGINPUT_PHA_GPIO_PIN"), new Define_Value("GPIO_Pin_1")));

                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP1_NONINVERTINGINPUT_PHB"), new Define_Value("OPAMP1_NonInvertingInput_PA7")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP1_NONINVERTINGINPUT_PHB_GPIO_PORT"), new Define_Value("GPIOA")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP1_NONINVERTINGINPUT_PHB_GPIO_PIN"), new Define_Value("GPIO_Pin_7")));

                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHA"), new Define_Value("OPAMP2_NonInvertingInput_PD14")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHA_GPIO_PORT"), new Define_Value("GPIOD")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHA_GPIO_PIN"), new Define_Value("GPIO_Pin_14")));

                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHB"), new Define_Value("OPAMP2_NonInvertingInput_PD14")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHB_GPIO_PORT"), new Define_Value("GPIOD")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHB_GPIO_PIN"), new Define_Value("GPIO_Pin_14")));

                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHC"), new Define_Value("OPAMP2_NonInvertingInput_PD14")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHC_GPIO_PORT"), new Define_Value("GPIOD")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP2_NONINVERTINGINPUT_PHC_GPIO_PIN"), new Define_Value("GPIO_Pin_14")));

                }


                // Output pin defines for the pair are emitted whatever the PGA setting.
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_OUT", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase X - Output"), isMotor2);
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_OUT", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - phase Y - Output"), isMotor2);

                // The single op-amp's non-inverting name is built from use_ADC_str, which now
                // holds the single op-amp name from the table.
                sVar = use_ADC_str + "_NonInvertingInput_P";
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP_NONINVERTINGINPUT", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - single - No inverting"), sVar, true, n == 2);

                Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP_OUT", Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - single - Output"), n == 2);

                // The gain is appended as a number, so a gain factor of 4 gives
                // OPAMP_OPAMP_PGAGain_4.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP_PGAGAIN"), new Define_Value("OPAMP_OPAMP_PGAGain_" + OPM_Gain)));
                string PGAConnectedPin = Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Pin - single - Inverting").ToString("#PIN");
                // PGACONNECT names the single op-amp and the single inverting pin only when the
                // inverting input is external. Otherwise it is the constant OPAMP_PGAConnect_No.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OPAMP_PGACONNECT"), new Define_Value(bOpAmpInvertingInputExternal ? (use_ADC_str + "_PGAConnect_P" + PGAConnectedPin) : "OPAMP_PGAConnect_No")));

                //
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("INTERNAL_OVERCURRENTPROTECTION"), new Define_Enable((mcu_new.isF3 || mcu_new.isG474) & bOverCurrentProtection & bSWOverCurrentProtection)));

                // INTERNAL_OVERCURRENTPROTECTION above uses & on booleans, so all three conditions
                // must hold. The threshold voltage is scaled to a 16-bit value over 3.3 V and
                // truncated: 0.5 V gives 0.5 * 65535 / 3.3 = 9929.5, which becomes 9929.
                int DACvalue = Convert.ToInt32(Math.Truncate(Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold").ToDouble() * 65535.0 / 3.3));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPREF"), new Define_Value(DACvalue, "")));
                #endregion

                #region OVERVOLTAGE
                // The shared OVP target is compared with n. Only the pass for the selected motor
                // enables internal over-voltage protection and can turn the low-side brake on.
                bool bActOnThisMotor = Params_LookupWithException("M0 - AI - BVF - Protection - OVP Acts").ToInt() == n;
                // Internal OVP requires an F3 part, the OVP flag and this motor being the target.
                // A G474 part alone does not qualify here, unlike the over-current case.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("INTERNAL_OVERVOLTAGEPROTECTION"), new Define_Enable(mcu_new.isF3 && bOverVoltageProtection && bActOnThisMotor)));
                // OVPREF uses the same 16-bit scaling as OCPREF, applied to the shared M0
                // threshold.
                DACvalue = Convert.ToInt32(Math.Truncate(Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Comparator input threshold").ToDouble() * 65535.0 / 3.3));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OVPREF"), new Define_Value(DACvalue, "")));
                #endregion

                #region OCP - G48x comparator setup


                // The inverting input type picks one of the switch cases below. A value that
                // matches no case keeps the defaults set just before the switch.
                eInputType invInputType = (eInputType)Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt();

                #region OCP Inverting input Comp

                // The threshold is rounded to one decimal before the exact comparisons. 0.62
                // becomes 0.6 and selects the 1/2 reference; 0.5 matches none and leaves plain
                // COMPX_InvertingInput_VREF.
                double InvertingInputThreshold = Math.Round(Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold").ToDouble(), 1);
                // The comparator IDs, formatted with #V, prefix both the selection defines and the
                // non-inverting input names.
                string phaseU_Comp_ID = Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp").ToString("#V");
                string phaseV_Comp_ID = Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp").ToString("#V");
                string phaseW_Comp_ID = Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp").ToString("#V");
                string comp_ID = Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - single - Comp").ToString("#V");
                //comparators channels
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPA_SELECTION"), new Define_Value("COMP_Selection_" + phaseU_Comp_ID)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPB_SELECTION"), new Define_Value("COMP_Selection_" + phaseV_Comp_ID)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPC_SELECTION"), new Define_Value("COMP_Selection_" + phaseW_Comp_ID)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCP_SELECTION"), new Define_Value("COMP_Selection_" + comp_ID)));


                //inverting input
                sVar = (invInputType == eInputType.External) ? "EXT_MODE" : "INT_MODE";
                // One inverting mode is shared by the three phase comparators and the single
                // comparator.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPA_INVERTINGINPUT_MODE"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPB_INVERTINGINPUT_MODE"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPC_INVERTINGINPUT_MODE"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCP_INVERTINGINPUT_MODE"), new Define_Value(sVar)));

                // These defaults are a bare _InvertingInput_VREF name and pin A4. They reach the
                // defines whenever the switch makes no assignment, for example a G474 DAC setup
                // with a topology other than one shunt, three shunt or ICS.
                sVar = "_InvertingInput_VREF";
                string phaseU_Pin = "A4";
                string phaseV_Pin = "A4";
                string phaseW_Pin = "A4";
                string comp_Pin = "A4";

                string phaseU_invInputName = sVar;
                string phaseV_invInputName = sVar;
                string phaseW_invInputName = sVar;
                string comp_invInputName = sVar;

                // The DAC output strings are filled only in the G474 DAC branch. Empty values
                // suppress the matching _DAC_OUT defines after the switch.
                string comp_Dacoutput = "";
                string phaseV_Dacoutput = "";
                string phaseW_Dacoutput = "";
                string phaseU_Dacoutput = "";


                switch (invInputType)
                {
                    case eInputType.Internal:
                        {
                            // The three suffixes come from distinct exact values, so at most one
                            // is appended.
                            sVar = "COMPX_InvertingInput_VREF";
                            if (InvertingInputThreshold == 0.9) sVar += "_3_4";
                            if (InvertingInputThreshold == 0.6) sVar += "_1_2";
                            if (InvertingInputThreshold == 0.3) sVar += "_1_4";

                            // All four comparators share pin A4 and the same internal reference
                            // name.
                            phaseU_Pin = phaseV_Pin
                                = phaseW_Pin
                                = comp_Pin = comp_Pin = "A4";
                            phaseU_invInputName = phaseV_invInputName
                                = phaseW_invInputName
                                = comp_invInputName
                                = comp_invInputName
                                = sVar;
                            break; //internal
                        }

                    case eInputType.External:
                        {
                            // On parts other than G474, all comparators share one external pin.
                            // The name is DAC1 or DAC2 when the pin text equals the first or
                            // second DAC pin text. Otherwise it keeps the fallback text assigned
                            // just before the checks.
                            if (!mcu_new.isG474)
                            {
                                comp_Pin = Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToString("#PIN");
                                sVar = "COMPX_InvertingInput_DAC1 //dummy value";
                                if (comp_Pin == DAC_pin_1_txt)
                                {
                                    sVar = "COMPX_InvertingInput_DAC1";
                                }
                                else if (comp_Pin == DAC_pin_2_txt)
                                {
                                    sVar = "COMPX_InvertingInput_DAC2";
                                }
                                phaseU_Pin = 
                                    phaseV_Pin = 
                                    phaseW_Pin = comp_Pin;
                                phaseU_invInputName
                                    = phaseV_invInputName
                                    = phaseW_invInputName
                                    = comp_invInputName = sVar;
                            }
                            else
                            {
                                // On G474, the single comparator and phase U share the main
                                // inverting pin, phases V and W have their own pins, and all four
                                // names are DAC1.
                                phaseU_Pin = comp_Pin = Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToString("#PIN");
                                comp_invInputName =
                                phaseU_invInputName =
                                phaseV_invInputName =
                                phaseW_invInputName = "COMPX_InvertingInput_DAC1";
                                phaseV_Pin = Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToString("#PIN");
                                phaseW_Pin = Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToString("#PIN");
                            }
                            break;
                        }

                    case eInputType.DAC:
                        {
                            // Outside G474, the first channel whose function is OCP and whose
                            // mapping is n or 3 supplies both the name and the pin; channel 1 is
                            // checked first. If no channel qualifies, the pin stays A4 and the
                            // name keeps the fallback text.
                            if (!mcu_new.isG474)
                            {
                                sVar = "COMPX_InvertingInput_DAC1 //dummy value";
                                if (eDACchannel1 == MC_Base_Tools.DAC_Tool.eFunction.OCP && (DAC_mapped_on1 == n || DAC_mapped_on1 == 3))
                                {
                                    sVar = "COMPX_InvertingInput_DAC1"; comp_Pin = DAC_pin_1_txt;
                                }
                                else if (eDACchannel2 == MC_Base_Tools.DAC_Tool.eFunction.OCP && (DAC_mapped_on2 == n || DAC_mapped_on2 == 3))
                                {
                                    sVar = "COMPX_InvertingInput_DAC2"; comp_Pin = DAC_pin_2_txt;
                                }

                                comp_invInputName
                                    = phaseU_invInputName
                                    = phaseV_invInputName
                                    = phaseW_invInputName = sVar;
                                phaseU_Pin
                                    = phaseV_Pin
                                    = phaseW_Pin = comp_Pin;
                            }
                            else
                            {
                                // For three shunt and ICS on G474, each selected text is split on
                                // the underscore. The first part names the comparator input, and
                                // the second becomes the DAC output with CH replaced by OUT: a
                                // text such as DAC3_CH1 gives COMPX_InvertingInput_DAC3 and OUT1.
                                // A text without an underscore makes the index [1] access throw,
                                // which ends generation through the catch.
                                if (current_reading_topology == eCurrentReadingTopology.THREE_SHUNT || current_reading_topology == eCurrentReadingTopology.ICS)
                                {
                                    string[] string_phaseU = ((Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input")).ToMCList().SelectedText).Split('_');

                                    sVar = String.Format("COMPX_InvertingInput_{0}", string_phaseU[0]);
                                    // Phase W receives the U name here and is replaced below,
                                    // either by its own parsed value or by DAC1.
                                    comp_invInputName = phaseU_invInputName = phaseW_invInputName = sVar;

                                    // The DAC_OCP and DAC_OVP keys that follow embed the motor
                                    // number directly instead of going through defineKey. Motor 1
                                    // gives DAC_OCP_A_M1 and motor 2 gives DAC_OCP_A_M2.
                                    phaseU_Dacoutput = string_phaseU[1].Replace("CH", "OUT");
                                    //First view
                                    lst.Add(new KeyValuePair<string, IDefine>(String.Format("DAC_OCP_A_M{0}", n), new Define_Value(((Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input")).ToMCList().SelectedText))));

                                    //Overvoltage view
                                    lst.Add(new KeyValuePair<string, IDefine>(String.Format("DAC_OVP_M{0}", n), new Define_Value(((Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input")).ToMCList().SelectedText))));

                                    //First view
                                    string[] string_phaseV = ((Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V")).ToMCList().SelectedText).Split('_');
                                    sVar = String.Format("COMPX_InvertingInput_{0}", string_phaseV[0]);
                                    phaseV_invInputName = sVar;
                                    phaseV_Dacoutput = string_phaseV[1].Replace("CH", "OUT");

                                    lst.Add(new KeyValuePair<string, IDefine>(String.Format("DAC_OCP_B_M{0}", n), new Define_Value(((Params_Lookup(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", false)).ToMCList().SelectedText))));
                                    // Only three shunt has a third phase comparator, so it adds
                                    // the W defines and the C DAC setup. ICS sets the W name to
                                    // DAC1 and sets up A and B only.
                                    if (current_reading_topology == eCurrentReadingTopology.THREE_SHUNT)
                                    {
                                        //First view
                                        string[] string_phaseW = ((Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W")).ToMCList().SelectedText).Split('_');
                                        sVar = String.Format("COMPX_InvertingInput_{0}", string_phaseW[0]);
                                        phaseW_invInputName = sVar;
                                        phaseW_Dacoutput = string_phaseW[1].Replace("CH", "OUT");
                                        lst.Add(new KeyValuePair<string, IDefine>(String.Format("DAC_OCP_C_M{0}", n), new Define_Value(((Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W")).ToMCList().SelectedText))));

                                        //parametrs to define G4 OCP
                                        define_G4_OCP(lst, "OCPA_DAC", n == 2, ((Params_Lookup(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", false)).ToMCList().SelectedText));
                                        define_G4_OCP(lst, "OCPB_DAC", n == 2, ((Params_Lookup(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", false)).ToMCList().SelectedText));
                                        define_G4_OCP(lst, "OCPC_DAC", n == 2, ((Params_Lookup(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", false)).ToMCList().SelectedText));
                                    }
                                    else
                                    {
                                        phaseW_invInputName = "COMPX_InvertingInput_DAC1";
                                        //parametrs to define G4 OCP
                                        define_G4_OCP(lst, "OCPA_DAC", n == 2, ((Params_Lookup(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", false)).ToMCList().SelectedText));
                                        define_G4_OCP(lst, "OCPB_DAC", n == 2, ((Params_Lookup(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", false)).ToMCList().SelectedText));
                                    }
                                }
                                else
                                if (current_reading_topology == eCurrentReadingTopology.ONE_SHUNT)
                                {
                                    //1)Comp_invInput current channel
                                    string[] string_comp = (Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input")).ToMCList().SelectedText.Split('_');
                                    // For one shunt, only the single comparator gets a parsed
                                    // input name and DAC output. The three phase comparators are
                                    // given DAC1 names, and no phase DAC outputs are set.
                                    sVar = String.Format("COMPX_InvertingInput_{0}", string_comp[0]);
                                    comp_invInputName = sVar;

                                    comp_Dacoutput = string_comp[1].Replace("CH", "OUT");

                                    lst.Add(new KeyValuePair<string, IDefine>(String.Format("DAC_OCP_M{0}", n), new Define_Value(((Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input")).ToMCList().SelectedText))));

                                    lst.Add(new KeyValuePair<string, IDefine>(String.Format("DAC_OVP_M{0}", n), new Define_Value(((Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input")).ToMCList().SelectedText))));

                                    phaseU_invInputName
                                        = phaseV_invInputName
                                        = phaseW_invInputName = "COMPX_InvertingInput_DAC1";

                                    define_G4_OCP(lst, "OCP_DAC", n == 2, ((Params_Lookup(prefix + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", false)).ToMCList().SelectedText));
                                }
                            }
                        }
                        break;
                }
                // The four inverting input names are emitted whichever branch ran, including
                // defaults left untouched by the switch.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPA_INVERTINGINPUT"), new Define_Value(phaseU_invInputName)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPB_INVERTINGINPUT"), new Define_Value(phaseV_invInputName)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPC_INVERTINGINPUT"), new Define_Value(phaseW_invInputName)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCP_INVERTINGINPUT"), new Define_Value(comp_invInputName)));

                // DAC output defines appear only for non-empty values, and only the G474 DAC
                // branch produces those.
                if (!String.IsNullOrEmpty(phaseU_Dacoutput))
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPA_INVERTINGINPUT_DAC_OUT"), new Define_Value(phaseU_Dacoutput)));
                }
                if (!String.IsNullOrEmpty(phaseV_Dacoutput))
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPB_INVERTINGINPUT_DAC_OUT"), new Define_Value(phaseV_Dacoutput)));
                }
                if (!String.IsNullOrEmpty(phaseW_Dacoutput))
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPC_INVERTINGINPUT_DAC_OUT"), new Define_Value(phaseW_Dacoutput)));
                }
                if (!String.IsNullOrEmpty(comp_Dacoutput))
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCP_INVERTINGINPUT_DAC_OUT"), new Define_Value(comp_Dacoutput)));
                }

                //inverting input pin
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPA_INVERTINGINPUT", phaseU_Pin, n == 2);
                // The inverting pins go to the helper as plain pin texts here, not as parameter
                // objects.
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPB_INVERTINGINPUT", phaseV_Pin, n == 2);
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPC_INVERTINGINPUT", phaseW_Pin, n == 2);

                Adc_GPIO_Pin_Support.define4GPIO(lst, "OCP_INVERTINGINPUT", comp_Pin, n == 2);

                #endregion

                //non inverting
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPA_NONINVERTINGINPUT", Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting"), phaseU_Comp_ID + "_NonInvertingInput_P", true, isMotor2);
                // Each non-inverting input name is the comparator ID followed by
                // _NonInvertingInput_P, paired with that comparator's configured pin.
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPB_NONINVERTINGINPUT", Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting"), phaseV_Comp_ID + "_NonInvertingInput_P", true, isMotor2);
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPC_NONINVERTINGINPUT", Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting"), phaseW_Comp_ID + "_NonInvertingInput_P", true, isMotor2);
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OCP_NONINVERTINGINPUT", Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - single - No inverting"), comp_ID + "_NonInvertingInput_P", true, isMotor2);

                //Output mode
                sVar = Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Setting - Output enable").ToBoolean() ? "EXT_MODE" : "INT_MODE";
                // The output mode is EXT_MODE when output enable is set and INT_MODE otherwise,
                // shared by all four comparators.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPA_OUTPUT_MODE"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPB_OUTPUT_MODE"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPC_OUTPUT_MODE"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCP_OUTPUT_MODE"), new Define_Value(sVar)));

                //Output pin

                sVar = "COMP_Output_" + MCtimerText + "BKIN2";

                // All over-current comparator outputs target the BKIN2 input of the PWM timer: the
                // name is COMP_Output_TIM1BKIN2 when the timer text is TIM1. This matches the
                // BKIN2_MODE chosen for over-current above.
                Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OCPA_OUTPUT", MCU, Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - phase U - Output"), sVar, false, phaseU_Comp_ID, isMotor2);
                Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OCPB_OUTPUT", MCU, Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - phase V - Output"), sVar, false, phaseV_Comp_ID, isMotor2);
                Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OCPC_OUTPUT", MCU, Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - phase W - Output"), sVar, false, phaseW_Comp_ID, isMotor2);
                Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OCP_OUTPUT", MCU, Params_LookupWithException(prefix + "AI - PCF - Protection - COMP_EMB - Pin - single - Output"), sVar, false, comp_ID, isMotor2);

                //Output Polarity
                sVar = "COMP_OutputPol_NonInverted";
                // Output polarity is fixed to non-inverted for all four comparators.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPA_OUTPUTPOL"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPB_OUTPUTPOL"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPC_OUTPUTPOL"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCP_OUTPUTPOL"), new Define_Value(sVar)));
                #endregion

                #region OVP - G48x comparator setup

                // The over-voltage comparator is configured from shared M0 parameters, so both
                // passes emit the same OVP values under their own keys.
                comp_ID = Params_LookupWithException("M0 - AI - BVF - Protection - COMP_EMB - Pin - Comp").ToString("#V");
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OVP_SELECTION"), new Define_Value("COMP_Selection_" + comp_ID)));

                // The OVP inverting type is read separately from the over-current one, and its
                // mode follows the same External test.
                invInputType = (eInputType)Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Inverting input").ToInt();

                sVar = (invInputType == eInputType.External) ? "EXT_MODE" : "INT_MODE";
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OVP_INVERTINGINPUT_MODE"), new Define_Value(sVar)));

                InvertingInputThreshold = Math.Round(Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Comparator input threshold").ToDouble(), 1);
                sVar = "COMPX_InvertingInput_VREF";
                // An empty pin is the failure marker checked after the switch. It stays empty for
                // an inverting type that matches no case, or when the chosen pin text is itself
                // empty.
                comp_Pin = "";

                switch (invInputType)
                {
                    case eInputType.Internal:
                        {
                            sVar = "COMPX_InvertingInput_VREF";
                            if (InvertingInputThreshold == 0.9) sVar += "_3_4";
                            if (InvertingInputThreshold == 0.6) sVar += "_1_2";
                            if (InvertingInputThreshold == 0.3) sVar += "_1_4";
                            comp_Pin = "A4";
                            break; //internal
                        }

                    case eInputType.External:
                        {
                            comp_Pin = Params_LookupWithException("M0 - AI - BVF - Protection - COMP_EMB - Pin - Inverting input").ToString("#PIN");
                            // An external input name joins the comparator ID, _InvertingInput_P
                            // and the pin text, in the form ID_InvertingInput_P followed by the
                            // pin.
                            sVar = comp_ID + "_InvertingInput_P" + comp_Pin;
                            break;
                        }

                    case eInputType.DAC:
                        // For the DAC type, the pin defaults to the first DAC pin even when no
                        // channel is mapped to OVP for this motor. A channel qualifies only if its
                        // function is OVP and its mapping equals n exactly, with channel 1 checked
                        // first.
                        sVar = "COMPX_InvertingInput_DAC1 //dummy value";
                        comp_Pin = DAC_pin_1_txt;
                        if (eDACchannel1 == MC_Base_Tools.DAC_Tool.eFunction.OVP && DAC_mapped_on1 == n)
                        {
                            sVar = "COMPX_InvertingInput_DAC1";
                            comp_Pin = DAC_pin_1_txt;
                        }
                        else if (eDACchannel2 == MC_Base_Tools.DAC_Tool.eFunction.OVP && DAC_mapped_on2 == n)
                        {
                            sVar = "COMPX_InvertingInput_DAC2";
                            comp_Pin = DAC_pin_2_txt;
                        }
                        break;
                }
                // The exception is caught below, so this ends generation with a reported error and
                // a false result.
                if (comp_Pin == "") throw new Exception("Generation failed, the OVP inverting pin is not valid. Check if you are selected DAC and if the OVP is selected in the DAC form");
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OVP_INVERTINGINPUT", comp_Pin, sVar, false, isMotor2);

                //non inverting
                sVar = comp_ID + "_NonInvertingInput_P";
                Adc_GPIO_Pin_Support.define4GPIO(lst, "OVP_NONINVERTINGINPUT", Params_Lookup("M0 - AI - BVF - Protection - COMP_EMB - Pin - No inverting", false), sVar, true, isMotor2);

                //Output mode
                sVar = Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Output enable").ToBoolean() ? "EXT_MODE" : "INT_MODE";
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OVP_OUTPUT_MODE"), new Define_Value(sVar)));

                //Output pin
                sVar = "COMP_Output_" + MCtimerText + "BKIN";

                // The OVP output targets the BKIN input of the PWM timer, matching the BKIN mode
                // chosen for over-voltage.
                Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OVP_OUTPUT", MCU, Params_Lookup("M0 - AI - BVF - Protection - COMP_EMB - Pin - Output", false), sVar, false, comp_ID, isMotor2);
                //Output Polarity
                sVar = "COMP_OutputPol_NonInverted";
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OVP_OUTPUTPOL"), new Define_Value(sVar)));


                #endregion

                #region Filtering

                // Both comparator filters are fixed to high-speed mode.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCP_FILTER"), new Define_Value("COMP_Mode_HighSpeed")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OVP_FILTER"), new Define_Value("COMP_Mode_HighSpeed")));


                #endregion

                #region Misc

                // The modulation index and sampling times computed at the start of the method are
                // emitted here.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("MAX_MODULATION_INDEX"), new Define_Value(strMMI)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CURR_SAMPLING_TIME"), new Define_Value(curr_sampl_time, "")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("VBUS_ADC_SAMPLING_TIME"), new Define_Value(vbus_sampl_time, "")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("TEMP_ADC_SAMPLING_TIME"), new Define_Value(temp_fdbk_sampl_time, "")));

                // The high-side brake state is always off.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HIGH_SIDE_BRAKE_STATE"), new Define_Value("TURN_OFF")));
                // The low-side brake turns on only when the shared over-voltage action is non-zero
                // and this motor is the OVP target. Otherwise it is off.
                sVar = (Params_LookupWithException("M0 - AI - BVF - Protection - Setting - On over voltage").ToInt() == 0 || !bActOnThisMotor) ? "TURN_OFF" : "TURN_ON";
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("LOW_SIDE_BRAKE_STATE"), new Define_Value(sVar)));

                // The BKIN1 filter is fixed at 0. BKIN2 uses this motor's digital filter duration,
                // converted to an integer and then to text.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("BKIN1_FILTER"), new Define_Value("0")));
                string digitalFilter = Params_LookupWithException(prefix + "AI - PCF - Protection - Digital filter duration").ToInt().ToString();
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("BKIN2_FILTER"), new Define_Value(digitalFilter)));


                // DAC debug functionality is enabled when either channel's function is Debug, and
                // each channel also gets its own debug flag.
                sVar = eDACchannel1 == MC_Base_Tools.DAC_Tool.eFunction.Debug || eDACchannel2 == MC_Base_Tools.DAC_Tool.eFunction.Debug ? "ENABLE" : "DISABLE";
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DAC_FUNCTIONALITY"), new Define_Value(sVar)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DEBUG_DAC_CH1"), new Define_Enable((eDACchannel1 == MC_Base_Tools.DAC_Tool.eFunction.Debug))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DEBUG_DAC_CH2"), new Define_Enable((eDACchannel2 == MC_Base_Tools.DAC_Tool.eFunction.Debug))));
                // The default DAC variables are looked up by each channel's selected variable
                // index.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DEFAULT_DAC_CHANNEL_1"), new Define_Value(MC_Base_Tools.DAC_Tool.Vars_Str_Get(DAC1_Var_selected))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DEFAULT_DAC_CHANNEL_2"), new Define_Value(MC_Base_Tools.DAC_Tool.Vars_Str_Get(DAC2_Var_selected))));

                // The motor mapping of channel 1 is stored one lower, so motor 1 gives 0 and motor
                // 2 gives 1.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DEFAULT_DAC_MOTOR"), new Define_Value(DAC_mapped_on1 - 1, "")));

                // comp_ID is reused here for the #V text of the shared OVP output enable setting.
                // Only the text C8 selects DAC_PWM_FULL_REMAP; any other value gives NO_REMAP.
                comp_ID = (Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Output enable").ToString("#V"));

                sVar = comp_ID == "C8" ? "DAC_PWM_FULL_REMAP" : "NO_REMAP";
                // The DAC timer is always TIM3, and its two channel pins come from the shared DAC
                // pin parameters.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DAC_TIMER_SELECTION"), new Define_Value("TIM3")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DAC_TIMER_REMAPPING"), new Define_Value(sVar)));

                Adc_GPIO_Pin_Support.define4GPIO(lst, "DAC_TIMER_CH1", Params_Lookup("AO - DAC_CH1 - Pin", false), isMotor2);
                Adc_GPIO_Pin_Support.define4GPIO(lst, "DAC_TIMER_CH2", Params_Lookup("AO - DAC_CH2 - Pin", false), isMotor2);

                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SW_OV_CURRENT_PROT_ENABLING"), new Define_Enable(bSWOverCurrentProtection)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CTRBDID"), new Define_Value(code_id, "")));
                #endregion



                // Reached only when no step threw.
                result = true;
            }
            catch (Exception exc)
            {
                // The exception is reported through the main form and not rethrown. Callers learn
                // of the failure only from the false return, while lst keeps whatever was appended
                // before the failure.
                MainForm.ExcInfo(exc);
            }
            return result;
        }

    }
}
