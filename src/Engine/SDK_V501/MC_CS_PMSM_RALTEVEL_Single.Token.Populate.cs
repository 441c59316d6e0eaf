/*
 * Translates the motor-control configuration parameters of one control stage into name/value
 * define pairs, appended to a caller-supplied list in a fixed order. Token_Populate recalculates
 * the owning chain and reads every setting it needs. It then emits blocks for the PWM, hall,
 * encoder and USART peripherals, the ADC and op-amp routing, the comparator-based over-current and
 * over-voltage protection, and the DAC debug outputs, using the Adc_GPIO_Pin_Support helpers for
 * port, pin and alternate-function entries. Several local strings are reused from block to block,
 * so each block depends on the values the blocks before it left. Any exception in the sequence is
 * reported through MainForm.ExcInfo and turns the result into false, and entries already appended
 * stay in the list.
 */
using System;
using System.Collections.Generic;
using LORBEREX.Utility;
using LORBEREX.IDE;

namespace LORBEREX.Engine.SDK_V501
{

  #region Control Stage
  public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
  {
    /// <summary>
    /// Returns true only when every block below has run without an exception. isMotor2 is passed
    /// through to the ADC helpers and the start/stop button define.
    /// </summary>
    public override bool Token_Populate(List<KeyValuePair<string, IDefine>> lst, bool isMotor2)
    {
          #region init
          // Stays false unless execution reaches the last statement of the try block, so every
          // early exception yields false.
          bool isOk = false;
          // sTemp and iTemp are scratch values reassigned many times below; each block sets them
          // before reading them, so moving a block can pick up a stale value.
          string sTemp = "";
          int iTemp = 0;
          // Both lists are reassigned for each timer/remap pair in turn: motor control, hall,
          // encoder, USART, and then the ADC selections.
          MC_List mc_list = null, mc_list2 = null;
          // info first holds a pin text for the op-amp PGA connect define, then the comparator
          // inverting-input pin for OCP, and finally the OVP pin.
          string info = "";
          #endregion
          try
          {
              // A missing chain ends the method through the catch block, with false and nothing
              // added to the list.
              if (Chain == null)
              {
                  throw new Exception("The motor chain is not available");
              }
              // Runs before any parameter is read, so the lookups below all see values after the
              // chain's calculation.
              Chain.Calculate(null, MC_Var.eChangedWhat.DataValue);

              eCurrentReadingTopology eCurrReadTopol;
              // The identifier of the selected microcontroller is cast once here and then passed
              // to every defineADC helper call.
              eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

              //      Tab1 - Setting
              eCurrReadTopol = (eCurrentReadingTopology)this.Chain.PS.Params_LookupWithException("Current reading topology").ToInt();
              // These flags steer later choices. The PGA flag selects the ADC clock parameters.
              // The two OCP flags drive BKIN2_MODE, INTERNAL_OVERCURRENTPROTECTION and
              // SW_OV_CURRENT_PROT_ENABLING.
              bool isPgaOn = Params_Lookup("AI - PCF - PGA", false).ToBoolean();
              bool isHwOcpOn = Params_Lookup("AI - PCF - HW OCP", false).ToBoolean();
              bool isSwOcpOn = Params_Lookup("AI - PCF - Protection - Over current using", false).ToBoolean();
              // Config.noOVP forces OVP off whatever the parameter says; the && short-circuits, so
              // the parameter is not even read then. The flag feeds BKIN_MODE and
              // INTERNAL_OVERVOLTAGEPROTECTION.
              bool isOvpOn = !Config.noOVP && Params_Lookup("AI - BVF - Protection - OVP", false).ToBoolean();

              //      Tab2 - Debug and Log
              MC_Var pdac1 = Params_LookupWithException("AO - DAC_CH1 - Function");
              // The two DAC function parameters decide whether each channel serves debug output,
              // OCP or OVP later on.
              MC_Var pdac2 = Params_LookupWithException("AO - DAC_CH2 - Function");

              // Both channels start as NotUsed and change only when their parameter is enabled, so
              // a disabled channel never matches Debug, OCP or OVP in the checks below.
              MC_Base_Tools.DAC_Tool.eFunction eFunctionDac1 = MC_Base_Tools.DAC_Tool.eFunction.NotUsed, eFunctionDac2 = MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
              if (pdac1.Enable)
                  eFunctionDac1 = (MC_Base_Tools.DAC_Tool.eFunction)pdac1.ToInt();

              if (pdac2.Enable)
                  eFunctionDac2 = (MC_Base_Tools.DAC_Tool.eFunction)pdac2.ToInt();

              // The motor index is written later as DEFAULT_DAC_MOTOR minus one, so a value of 1
              // becomes 0 in the output.
              int drivedMotor = Params_LookupWithException("AO - DAC_CH1 - Motor").ToInt();
              Params_LookupWithException("AO - DAC_CH2 - Motor").ToInt();
              // Both variable indexes are later turned into names by DAC_Tool.Vars_Str_Get for
              // DEFAULT_DAC_CHANNEL_1 and DEFAULT_DAC_CHANNEL_2.
              int indexDac1 = Params_LookupWithException("AO - DAC_CH1 - Variable").ToInt();
              int indexDac2 = Params_LookupWithException("AO - DAC_CH2 - Variable").ToInt();
              // These pin texts are compared with the comparator inverting pin in External mode,
              // and are used as the pin itself in DAC mode for both OCP and OVP.
              string stDac1 = Params_LookupWithException("AO - DAC_CH1 - Pin").ToMCList().SelectedText;
              string stDac2 = Params_LookupWithException("AO - DAC_CH2 - Pin").ToMCList().SelectedText;

              ////     Phase current reading
              int iTemp1 = Params_Lookup("AI - PCF - Sens - Setting - MMI", false).ToInt();

              // The format "00" pads to at least two digits. A setting of 95 gives
              // "MAX_MODULATION_95_PER_CENT" and 5 gives "MAX_MODULATION_05_PER_CENT". The name is
              // later emitted both as its own define set to TRUE and as the value of
              // MAX_MODULATION_INDEX.
              string maxMod = "MAX_MODULATION_" + iTemp1.ToString("00") + "_PER_CENT";
              // Chain number 1 appends "2", so 95 becomes "MAX_MODULATION_95_PER_CENT2".
              if (Chain.Number == 1)
                  maxMod += "2";

              // Integer division by 10 truncates, so a parameter of 615 gives 61. The three
              // results are emitted near the end as the sampling-time defines.
              int currSamplingTimeClock = Params_Lookup("AI - PCF - Sens - Setting - Sampling Time", false).ToInt() / 10;
              int busVoltageSamplingTimeClock = Params_Lookup("AI - BVF - Sens - Setting - Sampling Time", false).ToInt() / 10;
              int tempSamplingTimeClock = Params_Lookup("AI - TF - Sens - Setting - Sampling Time", false).ToInt() / 10;

              //      Tab4 - Peripherals

              _mcu.addDefine(lst, false);

              #region PWM and Current
              //     Motor Control Timer
              mc_list = (MC_List)Params_LookupWithException("DIO - MCT - Timer");
              // The timer's SelectedText and the remap's SelectedTag feed the two PWM defines
              // below.
              mc_list2 = (MC_List)Params_LookupWithException("DIO - MCT - Remap");
              // The timer text and the part number are reused much later to build the comparator
              // output names for OCP (BKIN2) and OVP (BKIN).
              string mctTmrNum = mc_list.SelectedText;
              string mctProd = mcu_new.pn;

              // The timer text is prefixed, so a selection shown as "TIM1" yields "PWM_TIM1".
              lst.Add(new KeyValuePair<string, IDefine>("PWM_TIMER_SELECTION", new Define_Value("PWM_" + mc_list.SelectedText)));
              // Unlike the hall and encoder remaps, this uses the DefinePWM mode and does not
              // append the timer name.
              lst.Add(new KeyValuePair<string, IDefine>("PWM_TIMER_REMAPPING", new Define_Value(MC_Base_Tools.RemapText(mc_list2.SelectedTag, MC_Base_Tools.eRemapTextMode.DefinePWM))));


              // High-side channels 1 to 3 are defined with an alternate function tied to the
              // selected timer and channel, with an empty suffix.
              Adc_GPIO_Pin_Support.definePin_AF(lst, "PHASE_UH_GPIO_PORT", "PHASE_UH_GPIO_PIN", "PHASE_UH_GPIO_AF", Params_LookupWithException("DIO - MCT - Pin - CH1"), mctProd, mctTmrNum, "CH1", "");
              Adc_GPIO_Pin_Support.definePin_AF(lst, "PHASE_VH_GPIO_PORT", "PHASE_VH_GPIO_PIN", "PHASE_VH_GPIO_AF", Params_LookupWithException("DIO - MCT - Pin - CH2"), mctProd, mctTmrNum, "CH2", "");
              Adc_GPIO_Pin_Support.definePin_AF(lst, "PHASE_WH_GPIO_PORT", "PHASE_WH_GPIO_PIN", "PHASE_WH_GPIO_AF", Params_LookupWithException("DIO - MCT - Pin - CH3"), mctProd, mctTmrNum, "CH3", "");
              // Note the negation: isCompl is true when the "x Driver complemented from high side"
              // parameter is false.
              bool isCompl = !Chain.PS.Params_Lookup("x Driver complemented from high side", false).ToBoolean();
              // When isCompl is true the low-side pins come from the CHxN pin parameters with no
              // suffix. Otherwise they come from the enable-pin parameters and carry the
              // "GPIO_AF_0" suffix.
              string suffix = (isCompl) ? "" : "GPIO_AF_0";
              // This is a template. Replace swaps "CHx" for the channel, so the non-complemented
              // case for channel 2 reads "DIO - MCT - Enb - CH2 - Pin".
              string suffixN = (isCompl) ? "DIO - MCT - Pin - CHxN" : "DIO - MCT - Enb - CHx - Pin";

              // The channel name passed is CH1N, CH2N or CH3N in both cases; only the source
              // parameter and the suffix change with isCompl.
              Adc_GPIO_Pin_Support.definePin_AF(lst, "PHASE_UL_GPIO_PORT", "PHASE_UL_GPIO_PIN", "PHASE_UL_GPIO_AF", Params_LookupWithException(suffixN.Replace("CHx", "CH1")), mctProd, mctTmrNum, "CH1N", suffix);
              Adc_GPIO_Pin_Support.definePin_AF(lst, "PHASE_VL_GPIO_PORT", "PHASE_VL_GPIO_PIN", "PHASE_VL_GPIO_AF", Params_LookupWithException(suffixN.Replace("CHx", "CH2")), mctProd, mctTmrNum, "CH2N", suffix);
              Adc_GPIO_Pin_Support.definePin_AF(lst, "PHASE_WL_GPIO_PORT", "PHASE_WL_GPIO_PIN", "PHASE_WL_GPIO_AF", Params_LookupWithException(suffixN.Replace("CHx", "CH3")), mctProd, mctTmrNum, "CH3N", suffix);

              // The break-input pin is defined with the timer alternate function for BKIN; the
              // emergency-stop names map onto it.
              Adc_GPIO_Pin_Support.definePin_AF(lst, "EMERGENCY_STOP_GPIO_PORT", "EMERGENCY_STOP_GPIO_PIN", "BRKIN_GPIO_AF", Params_LookupWithException("DIO - MCT - Pin - BKIN"), mctProd, mctTmrNum, "BKIN", "");
              Adc_GPIO_Pin_Support.definePin_AF(lst, "EMERGENCY2_STOP_GPIO_PORT", "EMERGENCY2_STOP_GPIO_PIN", "BRKIN2_GPIO_AF", Params_LookupWithException("DIO - MCT - Pin - BKIN"), mctProd, mctTmrNum, "BKIN2", "");

              //     Hall sensor
              mc_list = (MC_List)Params_LookupWithException("DIO - HIT - Timer");
              mc_list2 = (MC_List)Params_LookupWithException("DIO - HIT - Remap");
              // The timer text gets the "HALL_" prefix, in the same way as the PWM selection.
              lst.Add(new KeyValuePair<string, IDefine>("HALL_TIMER_SELECTION", new Define_Value("HALL_" + mc_list.SelectedText)));
              // The value is the RemapText result in Define mode, an underscore, and then the
              // timer text.
              lst.Add(new KeyValuePair<string, IDefine>("HALL_TIMER_REMAPPING", new Define_Value(MC_Base_Tools.RemapText(mc_list2.SelectedTag, MC_Base_Tools.eRemapTextMode.Define) + "_" + mc_list.SelectedText)));

              // Hall inputs are plain GPIO definitions without an alternate-function entry.
              Adc_GPIO_Pin_Support.definePin(lst, "H1_GPIO_PORT", "H1_GPIO_PIN", Params_LookupWithException("DIO - HIT - Pin - CH1"));
              Adc_GPIO_Pin_Support.definePin(lst, "H2_GPIO_PORT", "H2_GPIO_PIN", Params_LookupWithException("DIO - HIT - Pin - CH2"));
              Adc_GPIO_Pin_Support.definePin(lst, "H3_GPIO_PORT", "H3_GPIO_PIN", Params_LookupWithException("DIO - HIT - Pin - CH3"));

              //     Encoder sensor
              mc_list = (MC_List)Params_LookupWithException("DIO - EIT - Timer");
              mc_list2 = (MC_List)Params_LookupWithException("DIO - EIT - Remap");
              // The encoder timer follows the same prefix and remap pattern as the hall timer,
              // with "ENC_" as the prefix.
              lst.Add(new KeyValuePair<string, IDefine>("ENC_TIMER_SELECTION", new Define_Value("ENC_" + mc_list.SelectedText)));
              lst.Add(new KeyValuePair<string, IDefine>("ENC_TIMER_REMAPPING", new Define_Value(MC_Base_Tools.RemapText(mc_list2.SelectedTag, MC_Base_Tools.eRemapTextMode.Define) + "_" + mc_list.SelectedText)));

              Adc_GPIO_Pin_Support.definePin(lst, "ENC_A_GPIO_PORT", "ENC_A_GPIO_PIN", Params_LookupWithException("DIO - EIT - Pin - CH1"));
              Adc_GPIO_Pin_Support.definePin(lst, "ENC_B_GPIO_PORT", "ENC_B_GPIO_PIN", Params_LookupWithException("DIO - EIT - Pin - CH2"));
              // All three checks must hold: the sensor selection converts to 2, the control mode
              // tag is 2, and the Has_Index_pin flag is set. The && chain stops reading at the
              // first failing check.
              bool bHasIndex_pin = DM.Params_Lookup("Main - Sensor selection", false).ToMCList().ToInt() == 2 && DM.Params_Lookup("Control mode", false).ToMCList().SelectedTag == 2 && M.Params_Lookup("Has_Index_pin", false).ToBoolean();
              // The Z-channel pin is defined only in the index case, while ENC_USE_CH3 below is
              // added in either case to report which applied.
              if (bHasIndex_pin)
              {
                  Adc_GPIO_Pin_Support.definePin(lst, "ENC_Z_GPIO_PORT", "ENC_Z_GPIO_PIN", Params_LookupWithException("DIO - EIT - Pin - CH3"));
              }
              lst.Add(new KeyValuePair<string, IDefine>("ENC_USE_CH3", new Define_Boolean(bHasIndex_pin)));

              //     Brake resistor control
              Adc_GPIO_Pin_Support.definePin(lst, "R_BRAKE_GPIO_PORT", "R_BRAKE_GPIO_PIN", Params_LookupWithException("DIO - DBO - Pin"));

              //     Fault in
              Adc_GPIO_Pin_Support.definePin(lst, "OV_CURR_BYPASS_GPIO_PORT", "OV_CURR_BYPASS_GPIO_PIN", Params_LookupWithException("DIO - OCPD - Pin"));

              //     Inrush current limit
              Adc_GPIO_Pin_Support.definePin(lst, "INRUSH_CURRLIMIT_GPIO_PORT", "INRUSH_CURRLIMIT_GPIO_PIN", Params_LookupWithException("DIO - ICL - Pin"));
              #endregion
              #region MMI
              //     ADC

              Adc_GPIO_Pin_Support.defineADC(lst, Params_LookupWithException("AI - PCF - Sens - Pin - ADC Ch - phase U"), "PHASE_U_CURR", isMotor2, "PHASE_U", mcu);
              // Phase U, V and W currents each get their own ADC channel entries, and the
              // single-channel entry uses an empty prefix.
              Adc_GPIO_Pin_Support.defineADC(lst, Params_LookupWithException("AI - PCF - Sens - Pin - ADC Ch - phase V"), "PHASE_V_CURR", isMotor2, "PHASE_V", mcu);
              Adc_GPIO_Pin_Support.defineADC(lst, Params_LookupWithException("AI - PCF - Sens - Pin - ADC Ch - phase W"), "PHASE_W_CURR", isMotor2, "PHASE_W", mcu);
              Adc_GPIO_Pin_Support.defineADC(lst, Params_LookupWithException("AI - PCF - Sens - Pin - ADC Ch - single"), "PHASE_CURRENTS", isMotor2, "", mcu);

              //     Bus voltage
              sTemp = MC_PinPeripheral.MCU_ADC_Convert(MC_Base_Tools.ADCText(((MC_List)Params_LookupWithException("AI - BVF - Sens - Setting - ADC Peripheral selection")).SelectedTag, 1));
              // The bus-voltage ADC peripheral goes through the tag, then ADCText with 1, then
              // MCU_ADC_Convert. REGCONVADC is built from the same parameter and chain further
              // down, so both defines carry the same text.
              lst.Add(new KeyValuePair<string, IDefine>("VBUS_ADC", new Define_Value(sTemp)));
              // Only the channel is defined here, because the peripheral was emitted just above.
              Adc_GPIO_Pin_Support.defineADC_onlyChannel(lst, Params_LookupWithException("AI - BVF - Sens - Pin - ADC Channel"), "VBUS", isMotor2, "", mcu);

              //     Temperature
              sTemp = MC_PinPeripheral.MCU_ADC_Convert(MC_Base_Tools.ADCText(((MC_List)Params_LookupWithException("AI - TF - Sens - Setting - ADC Peripheral selection")).SelectedTag, 1));
              // The temperature ADC peripheral and channel follow the same two-step pattern as the
              // bus voltage.
              lst.Add(new KeyValuePair<string, IDefine>("TEMP_FDBK_ADC", new Define_Value(sTemp)));
              Adc_GPIO_Pin_Support.defineADC_onlyChannel(lst, Params_LookupWithException("AI - TF - Sens - Pin - ADC Channel"), "TEMP_FDBK", isMotor2, "", mcu);


              //     Communication peripheral
              mc_list = (MC_List)Params_LookupWithException("DIO - Comm - USART");
              // USART selection gets the "USE_" prefix. The remap define joins the remap text and
              // the USART text with an underscore through string.Format.
              mc_list2 = (MC_List)Params_LookupWithException("DIO - Comm - USART - Remap");
              lst.Add(new KeyValuePair<string, IDefine>("USART_SELECTION", new Define_Value("USE_" + mc_list.SelectedText)));
              lst.Add(new KeyValuePair<string, IDefine>("USART_REMAPPING", new Define_Value(string.Format("{0}_{1}", LORBEREX.Engine.Periph.EnumsUtils.get_remap_define(mc_list2.SelectedTag), mc_list.SelectedText))));
              // Define_Var is given the baud-rate parameter object itself, not a converted number.
              lst.Add(new KeyValuePair<string, IDefine>("USART_SPEED", new Define_Var(Params_Lookup("DIO - Comm - USART - Baudrate", false))));
              Adc_GPIO_Pin_Support.definePin(lst, "USART_TX_GPIO_PORT", "USART_TX_GPIO_PIN", Params_LookupWithException("DIO - Comm - USART - Pin - TX"));
              Adc_GPIO_Pin_Support.definePin(lst, "USART_RX_GPIO_PORT", "USART_RX_GPIO_PIN", Params_LookupWithException("DIO - Comm - USART - Pin - RX"));

              //     Start/Stop control
              startStopBtn.addDefine(lst, isMotor2);

              // On these families, BKIN carries OVP and BKIN2 carries OCP. On any other MCU, OCP
              // moves to BKIN as an external input and BKIN2 is always NONE.
              if (mcu_new.isF3 || mcu_new.isL476 || mcu_new.isL452 || mcu_new.isG431 || mcu_new.isG474)
              {
                  lst.Add(new KeyValuePair<string, IDefine>("BKIN_MODE", new Define_Value((isOvpOn) ? "INT_MODE" : ("NONE"))));
                  // With software OCP off the result is NONE. With both software and hardware OCP
                  // on it is INT_MODE. With software OCP on and hardware OCP off it is EXT_MODE.
                  lst.Add(new KeyValuePair<string, IDefine>("BKIN2_MODE", new Define_Value((isSwOcpOn) ? (isHwOcpOn ? "INT_MODE" : ("EXT_MODE")) : "NONE")));
              }
              else
              {
                  // OVP has no break input here; only the software OCP flag decides between
                  // EXT_MODE and NONE.
                  lst.Add(new KeyValuePair<string, IDefine>("BKIN_MODE", new Define_Value((isSwOcpOn) ? ("EXT_MODE") : "NONE")));
                  lst.Add(new KeyValuePair<string, IDefine>("BKIN2_MODE", new Define_Value("NONE")));
              }
              #endregion

              #region ADC
              // The current-sensing ADC selection tag decides the ADC pair names and the
              // clock-enable expression below.
              mc_list = (MC_List)Params_LookupWithException("AI - PCF - Sens - Setting - ADC Peripheral selection");
              iTemp = mc_list.SelectedTag;

              #region naming
              // These placeholders stay in force when the tag matches none of the switch cases, so
              // ADC0 names reach the output.
              string adcp1_name = "ADC0";
              string adcp2_name = "ADC0";
              string adcp = "ADC0";
              string adcp_full_name;
              string adcp_full_clock = "RCC_AHBPeriph_ADC00";
              // Each case names a pair of ADCs. ADC_PERIPH is the second ADC only when that ADC
              // was chosen alone, so ADC12 gives ADC1 and ADC2 gives ADC2.
              switch ((eADC)iTemp)
              {
                  case eADC.ADC1:
                  case eADC.ADC2:
                  case eADC.ADC12:
                      adcp1_name = "ADC1";
                      adcp2_name = "ADC2";
                      adcp = ((eADC)iTemp == eADC.ADC2) ? "ADC2" : "ADC1";
                      adcp_full_clock = "RCC_AHBPeriph_ADC12";
                      break;
                  case eADC.ADC3:
                  case eADC.ADC4:
                  case eADC.ADC34:
                      adcp1_name = "ADC3";
                      adcp2_name = "ADC4";
                      adcp = ((eADC)iTemp == eADC.ADC4) ? "ADC4" : "ADC3";
                      adcp_full_clock = "RCC_AHBPeriph_ADC34";
                      break;
                  // ADC1 and ADC3 sit in different clock groups, so the clock value ORs both
                  // enable flags.
                  case eADC.ADC13:
                      adcp1_name = "ADC1";
                      adcp2_name = "ADC3";
                      adcp = "ADC1";
                      adcp_full_clock = "RCC_AHBPeriph_ADC12 | RCC_AHBPeriph_ADC34";
                      break;
                  // A single ADC5 fills all three names, and its clock flag covers the 345 group.
                  case eADC.ADC5:
                      adcp1_name = "ADC5";
                      adcp2_name = "ADC5";
                      adcp = "ADC5";
                      adcp_full_clock = "RCC_AHBPeriph_ADC345";
                      break;
              }
              lst.Add(new KeyValuePair<string, IDefine>("ADC_1_PERIPH", new Define_Value(adcp1_name)));
              lst.Add(new KeyValuePair<string, IDefine>("ADC_2_PERIPH", new Define_Value(adcp2_name)));
              lst.Add(new KeyValuePair<string, IDefine>("ADC_PERIPH", new Define_Value(adcp)));
              lst.Add(new KeyValuePair<string, IDefine>("ADC_AHBPERIPH", new Define_Value(adcp_full_clock)));
              #endregion

              // The clock frequency and divider depend on the MCU and on whether the PGA is on;
              // both values are emitted with an empty unit string.
              ADCParameter _adcParameter = MC_MMI_Wrapper.ADCParameters(mcu_new, isPgaOn);

              lst.Add(new KeyValuePair<string, IDefine>("ADC_CLOCK_WB_FREQ", new Define_Value(_adcParameter.frequency_value, "")));
              lst.Add(new KeyValuePair<string, IDefine>("ADC_CLOCK_WB_DIV", new Define_Value(_adcParameter.frequency_divider, "")));

              // Same conversion as VBUS_ADC above, read again from the same bus-voltage selection.
              mc_list = (MC_List)Params_LookupWithException("AI - BVF - Sens - Setting - ADC Peripheral selection");
              iTemp = mc_list.SelectedTag;
              sTemp = MC_PinPeripheral.MCU_ADC_Convert(MC_Base_Tools.ADCText(iTemp, 1));
              lst.Add(new KeyValuePair<string, IDefine>("REGCONVADC", new Define_Value(sTemp)));
              #endregion

              #region OPAMP

              // The PGA parameter object is passed to Define_Enable directly, while isPgaOn holds
              // its boolean form.
              lst.Add(new KeyValuePair<string, IDefine>("USE_INTERNAL_OPAMP", new Define_Enable(Params_Lookup("AI - PCF - PGA", false))));
              // The gain both names the PGA gain define and chooses follower mode when it equals
              // 1.
              int opampGain = Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToInt();

              string opampX = Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase X - Output").ToMCList().SelectedText;
              string opampY = Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase Y - Output").ToMCList().SelectedText;
              // Phase Z is read only on G431 and G474. Elsewhere the empty text misses the
              // dictionary below and falls back to OPAMP1.
              string opampZ = ((mcu_new.isG431 || mcu_new.isG474) ? Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase Z - Output").ToMCList().SelectedText : "");
              string opampSingle = Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - single - Output").ToMCList().SelectedText;

              // The table maps op-amp output pins to op-amp instances. A pin not in the table,
              // including the empty text, selects OPAMP1; for example "A6" selects OPAMP2.
              Dictionary<string, eOPAMP> dOpPins = new Dictionary<string, eOPAMP>() { { "A2", eOPAMP.OPAMP1 }, { "A6", eOPAMP.OPAMP2 }, { "B1", eOPAMP.OPAMP3 }, { "B12", eOPAMP.OPAMP4 }, { "A8", eOPAMP.OPAMP5 } };
              // From here until the OCP block, adcp1_name, adcp2_name, adcp and adcp_full_name
              // hold op-amp names instead of ADC names.
              adcp1_name = dOpPins.ContainsKey(opampX) ? dOpPins[opampX].ToString() : "OPAMP1";
              adcp2_name = dOpPins.ContainsKey(opampY) ? dOpPins[opampY].ToString() : "OPAMP1";
              adcp = dOpPins.ContainsKey(opampZ) ? dOpPins[opampZ].ToString() : "OPAMP1";
              adcp_full_name = dOpPins.ContainsKey(opampSingle) ? dOpPins[opampSingle].ToString() : "OPAMP1";

              lst.Add(new KeyValuePair<string, IDefine>("OPAMP1_SELECTION", new Define_Value("OPAMP_Selection_" + adcp1_name)));
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP2_SELECTION", new Define_Value("OPAMP_Selection_" + adcp2_name)));
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP3_SELECTION", new Define_Value("OPAMP_Selection_" + adcp)));
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP_SELECTION", new Define_Value("OPAMP_Selection_" + adcp_full_name)));

              // A gain type of 0 counts as external. External gain or feedback filtering both
              // switch the inverting inputs to external mode.
              bool isExternalGainType = Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Type Gain").ToInt() == 0;
              bool isFeedbackFiltering = Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Feedback net filtering").ToBoolean();
              bool isGainExternal = isExternalGainType || isFeedbackFiltering;

              // OPAMP_TYPE_GAIN follows only the gain type, while the inverting-input modes follow
              // isGainExternal. An internal gain with filtering on therefore gives INTERNAL here
              // but EXT_MODE below.
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP_TYPE_GAIN", new Define_Value(isExternalGainType ? "EXTERNAL" : "INTERNAL")));
              lst.Add(new KeyValuePair<string, IDefine>("FEEDBACK_NET_FILTERING", new Define_Boolean(isFeedbackFiltering)));
              sTemp = isGainExternal ? "EXT_MODE" : "INT_MODE";
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP1_INVERTINGINPUT_MODE", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP2_INVERTINGINPUT_MODE", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP3_INVERTINGINPUT_MODE", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP_INVERTINGINPUT_MODE", new Define_Value(sTemp)));
              // fromOUT is passed to every inverting-input define below and equals isGainExternal
              // after the if/else.
              bool fromOUT = true;
              if (isGainExternal)
              {
                  sTemp = "_InvertingInput_P";
                  fromOUT = true;
              }
              else
              {
                  // An internal gain of 1 selects follower mode, and any other gain selects PGA.
                  // With gain 4 and phase Y on A6, OPAMP2 gets "OPAMP2_InvertingInput_PGA".
                  sTemp = (opampGain == 1) ? "_InvertingInput_FOLLOWER" : "_InvertingInput_PGA";

                  fromOUT = false;
              }
              // Each op-amp name is joined to the shared suffix, such as "OPAMP1_InvertingInput_P"
              // in the external case.
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_INVERTINGINPUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase X - Inverting"), adcp1_name + sTemp, fromOUT);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_INVERTINGINPUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting"), adcp2_name + sTemp, fromOUT);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP3_INVERTINGINPUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase Z - Inverting"), adcp + sTemp, fromOUT);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP_INVERTINGINPUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - single - Inverting"), adcp_full_name + sTemp, fromOUT);

              // Three op-amps are used only with the PGA on, a G431 or G474 part, and the op-amp
              // selection tag equal to 7.
              bool use_3op = Params_Lookup("AI - PCF - PGA", false).ToBoolean() && (mcu_new.isG431 || mcu_new.isG474) && Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Selection", false).ToMCList().SelectedTag == 7;
              lst.Add(new KeyValuePair<string, IDefine>("USE_3OPAMPS", new Define_Boolean(use_3op)));
              // In the two-op-amp layout, OPAMP1 and OPAMP2 take non-inverting entries from
              // several phase pins and there is no OPAMP3 non-inverting or output entry.
              if (!use_3op)
              {
                  sTemp = adcp1_name + "_NonInvertingInput_P";

                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_NONINVERTINGINPUT_PHA", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase U - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_NONINVERTINGINPUT_PHB", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_OUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase X - Output"), false);

                  sTemp = adcp2_name + "_NonInvertingInput_P";

                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHA", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHB", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHC", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_OUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase Y - Output"), false);

                  sTemp = adcp_full_name + "_NonInvertingInput_P";

                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP_NONINVERTINGINPUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - single - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP_OUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - single - Output"), false);
              }
              else
              {
                  // In the three-op-amp layout, each op-amp's non-inverting entries all come from
                  // one phase pin: U for OPAMP1, V for OPAMP2 and W for OPAMP3.
                  sTemp = adcp1_name + "_NonInvertingInput_P";

                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_NONINVERTINGINPUT_PHA", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase U - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_NONINVERTINGINPUT_PHB", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase U - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP1_OUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase X - Output"), false);

                  sTemp = adcp2_name + "_NonInvertingInput_P";

                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHA", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHB", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_NONINVERTINGINPUT_PHC", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP2_OUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase Y - Output"), false);

                  sTemp = adcp + "_NonInvertingInput_P";

                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP3_NONINVERTINGINPUT_PHA", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP3_NONINVERTINGINPUT_PHB", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP3_NONINVERTINGINPUT_PHC", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"), sTemp, true);

                  // INVERTERBOARD is emitted only in the three-op-amp case.
                  lst.Add(new KeyValuePair<string, IDefine>("INVERTERBOARD", new Define_Value("ESC_G4")));

                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP3_OUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - phase Z - Output"), false);

                  sTemp = adcp_full_name + "_NonInvertingInput_P";

                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP_NONINVERTINGINPUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - single - No inverting"), sTemp, true);
                  Adc_GPIO_Pin_Support.define4GPIO(lst, "OPAMP_OUT", Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - single - Output"), false);
              }

              // The gain is appended directly, so a gain of 4 gives "OPAMP_OPAMP_PGAGain_4".
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP_PGAGAIN", new Define_Value("OPAMP_OPAMP_PGAGain_" + opampGain)));
              // The single inverting pin, in "#PIN" form, is appended only in the external-gain
              // case, after the single op-amp name and "_PGAConnect_P".
              info = Params_LookupWithException("AI - PCF - Sens - OPAMP - Pin - single - Inverting").ToString("#PIN");
              lst.Add(new KeyValuePair<string, IDefine>("OPAMP_PGACONNECT", new Define_Value(isGainExternal ? adcp_full_name + "_PGAConnect_P" + info : "OPAMP_PGAConnect_No")));
              #endregion

              // Internal over-current protection needs an F3, G431 or G474 part and both OCP
              // flags, while internal over-voltage protection below needs an F3 part with OVP on.
              bool also_3OPAMPS = (mcu_new.isF3 || mcu_new.isG431 || mcu_new.isG474);
              lst.Add(new KeyValuePair<string, IDefine>("INTERNAL_OVERCURRENTPROTECTION", new Define_Enable(also_3OPAMPS && isHwOcpOn && isSwOcpOn)));
              // The threshold is scaled by 65535/3.3 and truncated. A threshold of 0.6 gives 39321
              // / 3.3 = 11915.45, so 11915 is written.
              iTemp = Convert.ToInt32(Math.Truncate((Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold").ToDouble() * 65535) / 3.3));
              lst.Add(new KeyValuePair<string, IDefine>("OCPREF", new Define_Value(iTemp, "")));
              lst.Add(new KeyValuePair<string, IDefine>("INTERNAL_OVERVOLTAGEPROTECTION", new Define_Enable(mcu_new.isF3 && isOvpOn)));
              // The OVP threshold uses the same scaling; 0.9 gives 58981.5 / 3.3 = 17873.18,
              // truncated to 17873.
              iTemp = Convert.ToInt32(Math.Truncate((Params_LookupWithException("AI - BVF - Protection - Setting - Comparator input threshold").ToDouble() * 65535) / 3.3));
              lst.Add(new KeyValuePair<string, IDefine>("OVPREF", new Define_Value(iTemp, "")));

              #region OCP
              eInputType eInt = (eInputType)Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt();
              // Rounding to one decimal lets the equality checks against 0.9, 0.6 and 0.3 match. A
              // value of 0.62 rounds to 0.6, while 0.5 matches none and keeps the plain VREF name.
              double dThrs = Math.Round(Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold").ToDouble(), 1);

              // From here the four names are comparator names in "#V" form. They are used for the
              // selection defines, the non-inverting inputs and the output alternate functions.
              adcp1_name = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp").ToString("#V");
              adcp2_name = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp").ToString("#V");
              adcp = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp").ToString("#V");
              adcp_full_name = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - single - Comp").ToString("#V");
              lst.Add(new KeyValuePair<string, IDefine>("OCPA_SELECTION", new Define_Value("COMP_Selection_" + adcp1_name)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPB_SELECTION", new Define_Value("COMP_Selection_" + adcp2_name)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPC_SELECTION", new Define_Value("COMP_Selection_" + adcp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCP_SELECTION", new Define_Value("COMP_Selection_" + adcp_full_name)));

              // Only External gives EXT_MODE; Internal and DAC both give INT_MODE.
              sTemp = (eInt == eInputType.External) ? "EXT_MODE" : "INT_MODE";
              lst.Add(new KeyValuePair<string, IDefine>("OCPA_INVERTINGINPUT_MODE", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPB_INVERTINGINPUT_MODE", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPC_INVERTINGINPUT_MODE", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCP_INVERTINGINPUT_MODE", new Define_Value(sTemp)));

              // These defaults survive when the input type matches no case, or in DAC mode on
              // G431/G474 with a topology the branches do not handle. Then the three phase pins
              // stay "A4", the settings keep "_InvertingInput_VREF", and no DAC_OUT defines are
              // added.
              sTemp = "_InvertingInput_VREF";

              info = "A4";
              string pinA = "A4";
              string pinB = "A4";
              string pinC = "A4";
              string settingA = sTemp;
              string settingB = sTemp;
              string settingC = sTemp;

              string strAux1 = "";
              string strAux2 = "";
              string strAux3 = "";
              string strAux4 = "";

              switch (eInt)
              {
                  case eInputType.Internal:
                      // The shared VREF name receives a fraction suffix only for the three rounded
                      // thresholds; pins stay A4.
                      sTemp = "COMPX_InvertingInput_VREF";

                      if (dThrs == 0.9)
                          sTemp += "_3_4";
                      if (dThrs == 0.6)
                          sTemp += "_1_2";
                      if (dThrs == 0.3)
                          sTemp += "_1_4";

                      info = "A4";
                      pinA = pinB = pinC = info;
                      settingA = settingB = settingC = sTemp;
                      break;
                  case eInputType.External:
                      // Outside G431 and G474, one inverting pin serves every phase. The DAC input
                      // is chosen by comparing that pin with the DAC channel pins read earlier.
                      if (!mcu_new.isG474 && !mcu_new.isG431)
                      {
                          info = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToString("#PIN");
                          sTemp = "COMPX_InvertingInput_DAC1 //dummy value";
                          // DAC1 is tested first, so if both channel pins match, DAC1 wins. If
                          // neither matches, the fallback string from the line above is kept.
                          if (info == stDac1)
                              sTemp = "COMPX_InvertingInput_DAC1";
                          else if (info == stDac2)
                              sTemp = "COMPX_InvertingInput_DAC2";
                          pinA = pinB = pinC = info;
                          settingA = settingB = settingC = sTemp;
                      }
                      else
                      {
                          // On G431 and G474 each phase has its own inverting pin. All settings
                          // use DAC1, and info keeps the phase U pin for the single comparator.
                          pinA = info = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToString("#PIN");

                          sTemp = "COMPX_InvertingInput_DAC1";
                          settingA = settingB = settingC = sTemp;
                          pinB = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToString("#PIN");
                          pinC = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToString("#PIN");
                      }
                      break;
                  case eInputType.DAC:
                      // Outside G431 and G474, the DAC channel whose function is OCP supplies both
                      // the setting and the pin, and CH1 wins when both are set to OCP. With
                      // neither set, info stays "A4" and the fallback string is kept.
                      if (!mcu_new.isG474 && !mcu_new.isG431)
                      {
                          sTemp = "COMPX_InvertingInput_DAC1 //dummy value";
                          if (eFunctionDac1 == MC_Base_Tools.DAC_Tool.eFunction.OCP)
                          {
                              sTemp = "COMPX_InvertingInput_DAC1";
                              info = stDac1;
                          }
                          else if (eFunctionDac2 == MC_Base_Tools.DAC_Tool.eFunction.OCP)
                          {
                              sTemp = "COMPX_InvertingInput_DAC2";
                              info = stDac2;
                          }
                          settingA = settingB = settingC = sTemp;
                          pinA = pinB = pinC = info;
                          break;
                      }
                      else
                      {
                          // Three-shunt and ICS topologies give each of phases U and V its own
                          // DAC. Three-shunt also gives phase W its own DAC, while ICS leaves W on
                          // DAC1.
                          if (eCurrReadTopol == eCurrentReadingTopology.THREE_SHUNT || eCurrReadTopol == eCurrentReadingTopology.ICS)
                          {
                              string u = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText;
                              // The selected text is split at underscores: the first part names
                              // the DAC, and the second part has "CH" replaced by "OUT". For
                              // example, "DAC3_CH1" gives DAC3 and OUT1. A text without an
                              // underscore makes index 1 throw, which ends in the catch block.
                              string dacName = u.Split('_')[0];
                              strAux1 = u.Split('_')[1].Replace("CH", "OUT");
                              sTemp = string.Format("COMPX_InvertingInput_{0}", dacName);
                              settingA = string.Format("COMPX_InvertingInput_{0}", dacName);

                              lst.Add(new KeyValuePair<string, IDefine>("DAC_OCP_A_M1", new Define_Value(u)));
                              // The OVP DAC define reuses the phase U text.
                              lst.Add(new KeyValuePair<string, IDefine>("DAC_OVP_M1", new Define_Value(u)));

                              string v = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText;
                              dacName = v.Split('_')[0];
                              strAux2 = v.Split('_')[1].Replace("CH", "OUT");
                              settingB = string.Format("COMPX_InvertingInput_{0}", dacName);

                              lst.Add(new KeyValuePair<string, IDefine>("DAC_OCP_B_M1", new Define_Value(v)));

                              // Only three-shunt defines the phase W DAC and calls define_G4_OCP
                              // for all three phases. ICS calls it for A and B only.
                              if (eCurrReadTopol == eCurrentReadingTopology.THREE_SHUNT)
                              {
                                  string w = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText;
                                  dacName = w.Split('_')[0];
                                  strAux3 = w.Split('_')[1].Replace("CH", "OUT");
                                  settingC = string.Format("COMPX_InvertingInput_{0}", dacName);

                                  lst.Add(new KeyValuePair<string, IDefine>("DAC_OCP_C_M1", new Define_Value(w)));

                                  define_G4_OCP(lst, "OCPA_DAC", u);
                                  define_G4_OCP(lst, "OCPB_DAC", v);
                                  define_G4_OCP(lst, "OCPC_DAC", w);
                              }
                              else
                              {
                                  settingC = "COMPX_InvertingInput_DAC1";
                                  define_G4_OCP(lst, "OCPA_DAC", u);
                                  define_G4_OCP(lst, "OCPB_DAC", v);
                              }
                          }
                          else if (eCurrReadTopol == eCurrentReadingTopology.ONE_SHUNT)
                          {
                              // One-shunt routes only the single comparator to the selected DAC.
                              // The three phase settings fall back to DAC1, and the output index
                              // goes to strAux4.
                              string u = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText;
                              string dacName = u.Split('_')[0];
                              strAux4 = u.Split('_')[1].Replace("CH", "OUT");
                              sTemp = string.Format("COMPX_InvertingInput_{0}", dacName);

                              lst.Add(new KeyValuePair<string, IDefine>("DAC_OCP_M1", new Define_Value(u)));
                              lst.Add(new KeyValuePair<string, IDefine>("DAC_OVP_M1", new Define_Value(u)));

                              settingA = "COMPX_InvertingInput_DAC1";
                              settingB = "COMPX_InvertingInput_DAC1";
                              settingC = "COMPX_InvertingInput_DAC1";
                              define_G4_OCP(lst, "OCP_DAC", u);
                          }
                      }
                      break;
              }

              // Phase comparators use their own settings, but the single comparator uses sTemp,
              // the last value the switch left in it.
              lst.Add(new KeyValuePair<string, IDefine>("OCPA_INVERTINGINPUT", new Define_Value(settingA)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPB_INVERTINGINPUT", new Define_Value(settingB)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPC_INVERTINGINPUT", new Define_Value(settingC)));
              lst.Add(new KeyValuePair<string, IDefine>("OCP_INVERTINGINPUT", new Define_Value(sTemp)));
              // Each DAC output define is added only when a G431/G474 DAC branch filled its text;
              // in all other paths these strings stay empty and are skipped.
              if (!String.IsNullOrEmpty(strAux1))
                  lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPA_INVERTINGINPUT_DAC_OUT"), new Define_Value(strAux1)));
              if (!String.IsNullOrEmpty(strAux2))
                  lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPB_INVERTINGINPUT_DAC_OUT"), new Define_Value(strAux2)));
              if (!String.IsNullOrEmpty(strAux3))
                  lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCPC_INVERTINGINPUT_DAC_OUT"), new Define_Value(strAux3)));
              if (!String.IsNullOrEmpty(strAux4))
                  lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCP_INVERTINGINPUT_DAC_OUT"), new Define_Value(strAux4)));

              // The single comparator's pin is info, not one of the phase pins, so it follows
              // whatever the switch last stored there.
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPA_INVERTINGINPUT", pinA, false);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPB_INVERTINGINPUT", pinB, false);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPC_INVERTINGINPUT", pinC, false);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OCP_INVERTINGINPUT", info, false);

              // Each non-inverting input joins the comparator name with "_NonInvertingInput_P".
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPA_NONINVERTINGINPUT", Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting"), adcp1_name + "_NonInvertingInput_P", true);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPB_NONINVERTINGINPUT", Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting"), adcp2_name + "_NonInvertingInput_P", true);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OCPC_NONINVERTINGINPUT", Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting"), adcp + "_NonInvertingInput_P", true);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OCP_NONINVERTINGINPUT", Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - single - No inverting"), adcp_full_name + "_NonInvertingInput_P", true);

              // The output-enable parameter switches all four comparator outputs between EXT_MODE
              // and INT_MODE together.
              sTemp = Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Setting - Output enable").ToBoolean() ? "EXT_MODE" : "INT_MODE";
              lst.Add(new KeyValuePair<string, IDefine>("OCPA_OUTPUT_MODE", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPB_OUTPUT_MODE", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPC_OUTPUT_MODE", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCP_OUTPUT_MODE", new Define_Value(sTemp)));

              //       Output
              sTemp = "COMP_Output_" + mctTmrNum + "BKIN2";
              // The output names the motor timer's BKIN2; with timer text "TIM1" the value is
              // "COMP_Output_TIM1BKIN2". The OVP output below uses BKIN.
              Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OCPA_OUTPUT", mctProd, Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase U - Output"), sTemp, false, adcp1_name, false);
              Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OCPB_OUTPUT", mctProd, Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase V - Output"), sTemp, false, adcp2_name, false);
              Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OCPC_OUTPUT", mctProd, Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - phase W - Output"), sTemp, false, adcp, false);
              Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OCP_OUTPUT", mctProd, Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Pin - single - Output"), sTemp, false, adcp_full_name, false);

              sTemp = "COMP_OutputPol_NonInverted";//enable not linked with parameters and always true
              lst.Add(new KeyValuePair<string, IDefine>("OCPA_OUTPUTPOL", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPB_OUTPUTPOL", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCPC_OUTPUTPOL", new Define_Value(sTemp)));
              lst.Add(new KeyValuePair<string, IDefine>("OCP_OUTPUTPOL", new Define_Value(sTemp)));
              #endregion

              #region OVP
              // adcp now holds the OVP comparator name; the OCP names are no longer used after
              // this point.
              adcp = Params_LookupWithException("AI - BVF - Protection - COMP_EMB - Pin - Comp").ToString("#V");
              lst.Add(new KeyValuePair<string, IDefine>("OVP_SELECTION", new Define_Value("COMP_Selection_" + adcp)));

              // eInt is reused for the OVP inverting-input type; External gives EXT_MODE, and
              // Internal and DAC give INT_MODE.
              eInt = (eInputType)Params_LookupWithException("AI - BVF - Protection - Setting - Inverting input").ToInt();

              sTemp = (eInt == eInputType.External) ? "EXT_MODE" : "INT_MODE";
              lst.Add(new KeyValuePair<string, IDefine>("OVP_INVERTINGINPUT_MODE", new Define_Value(sTemp)));

              // Rounded for the same 0.9, 0.6 and 0.3 equality checks as OCP.
              dThrs = Math.Round(Params_LookupWithException("AI - BVF - Protection - Setting - Comparator input threshold").ToDouble(), 1);

              sTemp = "COMPX_InvertingInput_VREF";
              // Starting empty is what lets the check after the switch catch an unset pin.
              info = "";
              switch (eInt)
              {
                  // Internal mode uses the VREF fraction name with pin A4, as in the OCP case.
                  case eInputType.Internal:
                      sTemp = "COMPX_InvertingInput_VREF";

                      if (dThrs == 0.9)
                          sTemp += "_3_4";
                      if (dThrs == 0.6)
                          sTemp += "_1_2";
                      if (dThrs == 0.3)
                          sTemp += "_1_4";

                      info = "A4";
                      break;
                  case eInputType.External:
                      // External mode builds the name from the comparator, "_InvertingInput_P" and
                      // the pin text, so comparator COMP3 with pin 1 would give
                      // "COMP3_InvertingInput_P1".
                      info = Params_LookupWithException("AI - BVF - Protection - COMP_EMB - Pin - Inverting input").ToString("#PIN");
                      sTemp = adcp + "_InvertingInput_P" + info;
                      break;
                  case eInputType.DAC:
                      sTemp = "COMPX_InvertingInput_DAC1 //dummy value";
                      // With OVP in use, info stays empty until a channel set to OVP is found, so
                      // the check below rejects DAC mode with no channel set to OVP. With OVP off
                      // the CH1 pin stands in.
                      info = Params_LookupWithException("AI - BVF - Protection - Setting - Inverting input").Enable ? "" : stDac1;
                      // CH1 is checked first, so it wins when both channels are set to OVP.
                      if (eFunctionDac1 == MC_Base_Tools.DAC_Tool.eFunction.OVP)
                      {
                          sTemp = "COMPX_InvertingInput_DAC1";
                          info = stDac1;
                      }
                      else if (eFunctionDac2 == MC_Base_Tools.DAC_Tool.eFunction.OVP)
                      {
                          sTemp = "COMPX_InvertingInput_DAC2";
                          info = stDac2;
                      }
                      break;
              }
              // An inverting-input value outside the three handled types, or DAC mode with OVP in
              // use and no channel set to OVP, leaves info empty at this point.
              if (info == "")
                  throw new Exception("Generation failed, the OVP inverting pin is not valid. Check if you are selected DAC and if the OVP is selected in the DAC form");
              // Throwing above means this define is reached only with a pin set.
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OVP_INVERTINGINPUT", info, sTemp, false);

              sTemp = adcp + "_NonInvertingInput_P";
              // The non-inverting input uses the OVP comparator name and the single pin parameter.
              Adc_GPIO_Pin_Support.define4GPIO(lst, "OVP_NONINVERTINGINPUT", Params_LookupWithException("AI - BVF - Protection - COMP_EMB - Pin - No inverting"), sTemp, true);

              sTemp = Params_LookupWithException("AI - BVF - Protection - Setting - Output enable").ToBoolean() ? "EXT_MODE" : "INT_MODE";
              lst.Add(new KeyValuePair<string, IDefine>("OVP_OUTPUT_MODE", new Define_Value(sTemp)));

              //       Output
              sTemp = "COMP_Output_" + mctTmrNum + "BKIN";
              // The OVP comparator output names the motor timer's BKIN, matching BKIN_MODE above.
              Adc_GPIO_Pin_Support.define4GPIO_AF(lst, "OVP_OUTPUT", mctProd, Params_LookupWithException("AI - BVF - Protection - COMP_EMB - Pin - Output"), sTemp, false, adcp, false);

              lst.Add(new KeyValuePair<string, IDefine>("OVP_OUTPUTPOL", new Define_Value("COMP_OutputPol_NonInverted")));
              #endregion

              // Both comparator filters are fixed to high speed and no parameter changes them.
              lst.Add(new KeyValuePair<string, IDefine>("OCP_FILTER", new Define_Value("COMP_Mode_HighSpeed")));
              lst.Add(new KeyValuePair<string, IDefine>("OVP_FILTER", new Define_Value("COMP_Mode_HighSpeed")));

              #region variables
              // The define name is the text built near the top, so each percentage setting
              // produces a different name.
              lst.Add(new KeyValuePair<string, IDefine>(maxMod, new Define_Value("TRUE")));
              lst.Add(new KeyValuePair<string, IDefine>("MAX_MODULATION_INDEX", new Define_Value(maxMod)));//limit the motor speed to max-duty modulation
              // The sampling clocks are the truncated tenths computed near the top.
              lst.Add(new KeyValuePair<string, IDefine>("CURR_SAMPLING_TIME", new Define_Value(currSamplingTimeClock, "")));
              lst.Add(new KeyValuePair<string, IDefine>("VBUS_ADC_SAMPLING_TIME", new Define_Value(busVoltageSamplingTimeClock, "")));
              lst.Add(new KeyValuePair<string, IDefine>("TEMP_ADC_SAMPLING_TIME", new Define_Value(tempSamplingTimeClock, "")));
              lst.Add(new KeyValuePair<string, IDefine>("HIGH_SIDE_BRAKE_STATE", new Define_Value("TURN_OFF")));
              // Define_TurnON is given true when the On over voltage setting is any nonzero value.
              lst.Add(new KeyValuePair<string, IDefine>("LOW_SIDE_BRAKE_STATE", new Define_TurnON(Params_LookupWithException("AI - BVF - Protection - Setting - On over voltage").ToInt() != 0)));
              lst.Add(new KeyValuePair<string, IDefine>("BKIN1_FILTER", new Define_Value("0")));
              // The digital filter duration is written as plain integer text for BKIN2, while
              // BKIN1 stays fixed at 0.
              sTemp = Params_LookupWithException("AI - PCF - Protection - Digital filter duration").ToInt().ToString();
              lst.Add(new KeyValuePair<string, IDefine>("BKIN2_FILTER", new Define_Value(sTemp)));
              // The DAC functionality define is on when either channel is set to Debug, and each
              // channel also gets its own flag.
              lst.Add(new KeyValuePair<string, IDefine>("DAC_FUNCTIONALITY", new Define_Enable(eFunctionDac1 == MC_Base_Tools.DAC_Tool.eFunction.Debug || eFunctionDac2 == MC_Base_Tools.DAC_Tool.eFunction.Debug)));
              lst.Add(new KeyValuePair<string, IDefine>("DEBUG_DAC_CH1", new Define_Enable(eFunctionDac1 == MC_Base_Tools.DAC_Tool.eFunction.Debug)));
              lst.Add(new KeyValuePair<string, IDefine>("DEBUG_DAC_CH2", new Define_Enable(eFunctionDac2 == MC_Base_Tools.DAC_Tool.eFunction.Debug)));

              lst.Add(new KeyValuePair<string, IDefine>("DEFAULT_DAC_CHANNEL_1", new Define_Value(MC_Base_Tools.DAC_Tool.Vars_Str_Get(indexDac1))));
              lst.Add(new KeyValuePair<string, IDefine>("DEFAULT_DAC_CHANNEL_2", new Define_Value(MC_Base_Tools.DAC_Tool.Vars_Str_Get(indexDac2))));
              // The stored motor number is shifted down by one, so 2 becomes 1.
              lst.Add(new KeyValuePair<string, IDefine>("DEFAULT_DAC_MOTOR", new Define_Value(drivedMotor - 1, "")));

              sTemp = Params_LookupWithException("AO - DAC_CH1 - Pin").ToString("#V");

              // Whether the DAC is emulated depends on the part number and the current-reading
              // topology.
              if (MC_Base_Tools.DAC_Tool.isDacEmulated(mcu_new.pn, eCurrReadTopol))
              {
                  // In the emulated case the timer comes from its own parameter, and each Debug
                  // channel gets an emulated channel from its pin.
                  string emulator_tim_selection = Params_Lookup("AO_DAC_Emulater_Timer", false).ToMCList().SelectedText;

                  lst.Add(new KeyValuePair<string, IDefine>("DAC_TIMER_SELECTION", new Define_Value(emulator_tim_selection)));

                  if (eFunctionDac1 == MC_Base_Tools.DAC_Tool.eFunction.Debug)
                  {
                      string e_dac_chn = LORBEREX.Engine.Periph.PerifUtils.DAC_FindChannelFromPin(mcu_new.pn, emulator_tim_selection, Params_LookupWithException("AO - DAC_CH1 - Pin").ToMCList().SelectedText);
                      // An empty or null lookup result falls back to CH3 for channel 1; channel 2
                      // falls back to CH4 below.
                      lst.Add(new KeyValuePair<string, IDefine>("DAC_EMULATED_1", new Define_Value(String.IsNullOrEmpty(e_dac_chn) ? "CH3" : e_dac_chn)));
                  }
                  if (eFunctionDac2 == MC_Base_Tools.DAC_Tool.eFunction.Debug)
                  {
                      string e_dac_chn = LORBEREX.Engine.Periph.PerifUtils.DAC_FindChannelFromPin(mcu_new.pn, emulator_tim_selection, Params_LookupWithException("AO - DAC_CH2 - Pin").ToMCList().SelectedText);
                      lst.Add(new KeyValuePair<string, IDefine>("DAC_EMULATED_2", new Define_Value(String.IsNullOrEmpty(e_dac_chn) ? "CH4" : e_dac_chn)));
                  }
              }
              else
              {
                  // Without emulation the timer is fixed to TIM3 and no DAC_EMULATED defines are
                  // written.
                  lst.Add(new KeyValuePair<string, IDefine>("DAC_TIMER_SELECTION", new Define_Value("TIM3")));
              }



              // Both DAC pins are defined whatever their function, including NotUsed.
              Adc_GPIO_Pin_Support.define4GPIO(lst, "DAC_TIMER_CH1", Params_LookupWithException("AO - DAC_CH1 - Pin"), false);
              Adc_GPIO_Pin_Support.define4GPIO(lst, "DAC_TIMER_CH2", Params_LookupWithException("AO - DAC_CH2 - Pin"), false);
              lst.Add(new KeyValuePair<string, IDefine>("SW_OV_CURRENT_PROT_ENABLING", new Define_Enable(isSwOcpOn)));

              // code_id is written as a plain value with an empty unit string.
              lst.Add(new KeyValuePair<string, IDefine>("CTRBDID", new Define_Value(code_id, "")));
              #endregion
              // Reached only when every block above completed.
              isOk = true;
          }
          catch (Exception ex)
          {
              // The exception is reported and the method returns false; defines appended before
              // the failure remain in the caller's list.
              MainForm.ExcInfo(ex);
          }

          // true means every define above was appended; false means the list may hold only part of
          // them.
          return isOk;
    }
  }
  #endregion
}
