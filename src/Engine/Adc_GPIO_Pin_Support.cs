/*
 * Turns pin, ADC-channel and alternate-function selections held in MC_Var lists into named define
 * tokens, appended to a list of KeyValuePair<string, IDefine> that the caller owns. Each public
 * entry point builds the token names, adding a "2" suffix for the second motor where it takes
 * isMotor2. It resolves the selection through MC_PinManager.MCU_GPIO_Both and MC_PinPeripheral,
 * then appends Define_Value entries in a fixed order. The class keeps no state between calls, and
 * entries are only appended, so calling twice with the same names adds duplicate keys.
 */
using System;
using System.Collections.Generic;
using LORBEREX.Engine.Periph;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine
{
  public static class Adc_GPIO_Pin_Support
  {
    public static void definePin(List<KeyValuePair<string, IDefine>> lst, string port_token_name, string pin_token_name, MC_Var gpio_var)
    {
      // The pin name returned by definePortPin is dropped here; only the port and pin tokens are
      // added.
      definePortPin(lst, port_token_name, pin_token_name, gpio_var);
    }

    /// <summary>
    /// Returns the first result of MCU_GPIO_Both, which definePin_AF needs for the
    /// alternate-function lookup. A selected tag of zero or below adds nothing and returns an empty
    /// string.
    /// </summary>
    private static string definePortPin(List<KeyValuePair<string, IDefine>> lst, string port_token_name, string pin_token_name, MC_Var gpio_var)
    {
      string pin = "";
      int iv = gpio_var.ToMCList().SelectedTag;
      if (iv > 0)
      {
        string port = "";
        string gpio_pin = "";
        MC_PinManager.MCU_GPIO_Both(iv, out pin, out port, out gpio_pin);
        lst.Add(new KeyValuePair<string, IDefine>(port_token_name, new Define_Value(port)));
        lst.Add(new KeyValuePair<string, IDefine>(pin_token_name, new Define_Value(gpio_pin)));
      }
      return pin;
    }
    /// <summary>
    /// The AF token is added only when a pin was resolved. A non-empty af_forced is written as
    /// given; otherwise PerifUtils.af looks the value up from the MCU, peripheral, channel and pin.
    /// </summary>
    public static void definePin_AF(List<KeyValuePair<string, IDefine>> lst, string port_token_name, string pin_token_name, string af_token_name, MC_Var gpio_var, string mcu, string periph_name, string channel_name, string af_forced = "")
    {
      string pin = definePortPin(lst, port_token_name, pin_token_name, gpio_var);
      if (!pin.Equals(""))
      {
        if (af_forced.Equals(""))
          lst.Add(new KeyValuePair<string, IDefine>(af_token_name, new Define_Value(PerifUtils.af(mcu, periph_name, channel_name, pin))));
        else
          lst.Add(new KeyValuePair<string, IDefine>(af_token_name, new Define_Value( af_forced)));
      }
    }
    /// <summary>
    /// Builds the four token names and hands them to define_ADC. For example, root "VBUS" with
    /// isMotor2 true and no GPIO root gives VBUS_ADC2, VBUS_CHANNEL2, VBUS_GPIO_PORT2 and
    /// VBUS_GPIO_PIN2. A non-empty tokens_name_gpio_root replaces the root only in the port and pin
    /// names.
    /// </summary>
    public static void defineADC(List<KeyValuePair<string, IDefine>> lst, MC_Var adc_ch_var, string tokens_name_adc_ch_root, bool isMotor2, string tokens_name_gpio_root = "",eIXVIRO32Micro mcu=eIXVIRO32Micro.UNDEFINED)
    {
      string motor = isMotor2 ? "2" : "";
      string tok_root_adc_ch = tokens_name_adc_ch_root;
      string tok_root_gpio = tokens_name_gpio_root != "" ? tokens_name_gpio_root : tok_root_adc_ch;
      Dictionary<string, string> tokens_name = new Dictionary<string, string>()
      {
          { "ADC" ,  tok_root_adc_ch + "_ADC" + motor},
          { "CH"  ,  tok_root_adc_ch + "_CHANNEL" + motor },
          { "PORT",  tok_root_gpio + "_GPIO_PORT" + motor },
          { "PIN" ,  tok_root_gpio + "_GPIO_PIN" + motor},
      };
      define_ADC(lst, adc_ch_var, tokens_name,mcu);
    }

    /// <summary>
    /// Uses the same naming as defineADC but has no ADC key, so only the channel, port and pin
    /// tokens are emitted.
    /// </summary>
    public static void defineADC_onlyChannel(List<KeyValuePair<string, IDefine>> lst, MC_Var adc_ch_var, string tokens_name_adc_ch_root, bool isMotor2, string tokens_name_gpio_root = "", eIXVIRO32Micro mcu = eIXVIRO32Micro.UNDEFINED)
    {
      string motor = isMotor2 ? "2" : "";
      string tok_root_adc_ch = tokens_name_adc_ch_root;
      string tok_root_gpio = tokens_name_gpio_root != "" ? tokens_name_gpio_root : tok_root_adc_ch;
      Dictionary<string, string> tokens_name = new Dictionary<string, string>()
      {
          { "CH"  ,  tok_root_adc_ch + "_CHANNEL" + motor },
          { "PORT",  tok_root_gpio + "_GPIO_PORT" + motor },
          { "PIN" ,  tok_root_gpio + "_GPIO_PIN" + motor},
      };
      define_ADC_onlyChannel(lst, adc_ch_var, tokens_name, mcu);
    }

    private static void define_ADC_onlyChannel(List<KeyValuePair<string, IDefine>> lst, MC_Var adc_ch_var, Dictionary<string, string> tokens_name, eIXVIRO32Micro mcu)
    {
      MC_List adc_channel = (MC_List)adc_ch_var;
      if (adc_channel == null)
      {
        MC_Log.DError("Add Tokens ADC",-1, "Add Tokens ADC failed! Var name [" + adc_ch_var.Name + "] not found");
        throw new Exception();
      }
      // The selected tag encodes both the ADC instance and the channel number, which ADCDecodeTag
      // splits apart. The GPIO is resolved from the whole tag together with the MCU.
      int codeAdc = adc_channel.SelectedTag;

      int channel_numeral;
      eADC adc_enum;
      MC_Base_Tools.ADCDecodeTag(codeAdc, out adc_enum, out channel_numeral);

      string pin;
      string port;
      string mcu_pin;

      MC_PinManager.MCU_GPIO_Both(MC_PinPeripheral.ADCChannelPin(mcu, codeAdc), out pin, out port, out mcu_pin);

      lst.Add(new KeyValuePair<string, IDefine>(tokens_name["CH"], new Define_Value(MC_PinPeripheral.MCU_ADC_Channel(channel_numeral))));
      lst.Add(new KeyValuePair<string, IDefine>(tokens_name["PORT"], new Define_Value(port)));
      lst.Add(new KeyValuePair<string, IDefine>(tokens_name["PIN"], new Define_Value(mcu_pin)));
    }

    private static void define_ADC(List<KeyValuePair<string, IDefine>> lst, MC_Var adc_ch_var, Dictionary<string, string> tokens_name,eIXVIRO32Micro mcu)
    {
      // All four keys are indexed below. Without this check, a missing key could throw after some
      // entries had already been added to the list.
      if (!tokens_name.ContainsKey("ADC") || !tokens_name.ContainsKey("CH") || !tokens_name.ContainsKey("PORT") || !tokens_name.ContainsKey("PIN"))
        throw new Exception("Add ADC failed: missing key[s]");

      MC_List adc_channel = (MC_List)adc_ch_var;
      if (adc_channel == null)
      {
        MC_Log.DError("Add Tokens ADC",-1, "Add Tokens ADC failed! Var name [" + adc_ch_var.Name + "] not found");
        throw new Exception();
      }
      int codeAdc = adc_channel.SelectedTag;

      int channel_numeral;
      eADC adc_enum;
      MC_Base_Tools.ADCDecodeTag(codeAdc, out adc_enum, out channel_numeral);

      string pin;
      string port;
      string mcu_pin;

      MC_PinManager.MCU_GPIO_Both(MC_PinPeripheral.ADCChannelPin(mcu, codeAdc), out pin, out port, out mcu_pin);

      // The ADC token is the enum's name passed through MCU_ADC_Convert; entries go in ADC,
      // channel, port, pin order.
      lst.Add(new KeyValuePair<string, IDefine>(tokens_name["ADC"], new Define_Value(MC_PinPeripheral.MCU_ADC_Convert(adc_enum.ToString()))));
      lst.Add(new KeyValuePair<string, IDefine>(tokens_name["CH"], new Define_Value(MC_PinPeripheral.MCU_ADC_Channel(channel_numeral))));
      lst.Add(new KeyValuePair<string, IDefine>(tokens_name["PORT"], new Define_Value(port)));
      lst.Add(new KeyValuePair<string, IDefine>(tokens_name["PIN"], new Define_Value(mcu_pin)));
    }

    #region GPIO
    /// <summary>
    /// Returns "A0" with empty port and pin when gpio is empty. The first result of MCU_GPIO_Both
    /// becomes the return value and the third becomes pin.
    /// </summary>
    private static string mcu_gpio(string gpio, out string pin,out string port)
    {
      string mcu_pin = "A0";
      pin = "";
      port = "";
      if (gpio != "")
      {
        MC_PinManager.MCU_GPIO_Both(gpio, out mcu_pin, out port, out pin);
      }
      return mcu_pin;
    }
    /// <summary>
    /// A non-empty extra is written under the bare prefix plus motor suffix. Port and pin are
    /// written only as a pair, so if either is empty, neither is added.
    /// </summary>
    private static void AddDefineGPIO(List<KeyValuePair<string, IDefine>> lst, string prefix, string pin, string port, string extra, bool isMotor2)
    {
      string motor = isMotor2 ? "2" : "";
      if(!String.IsNullOrEmpty(extra))
        lst.Add(new KeyValuePair<string, IDefine>(prefix + motor, new Define_Value(extra)));
      if ((!String.IsNullOrEmpty(pin)) && (!String.IsNullOrEmpty(port)))
      {
        lst.Add(new KeyValuePair<string, IDefine>(prefix + "_GPIO_PORT" + motor, new Define_Value( port)));
        lst.Add(new KeyValuePair<string, IDefine>(prefix + "_GPIO_PIN" + motor, new Define_Value( pin)));
      }
    }
    /// <summary>
    /// Adds only the port and pin tokens and returns the MCU pin name, which is "A0" when gpio is
    /// empty.
    /// </summary>
    public static string define4GPIO(List<KeyValuePair<string, IDefine>> lst, string token_name_base, string gpio, bool isMotor2=false)
    {
      string pin;
      string port;
      string mcu_pin = mcu_gpio(gpio, out pin, out port);
      AddDefineGPIO(lst, token_name_base, pin, port, "" , isMotor2);
      return mcu_pin;
    }
    /// <summary>
    /// With tail_gpio set, the MCU pin name is appended to extra: extra "LED_" with a gpio
    /// resolving to "B5" writes LED_B5 under the base token, while an empty gpio appends "A0".
    /// </summary>
    public static string define4GPIO(List<KeyValuePair<string, IDefine>> lst, string token_name_base, string gpio, string extra, bool tail_gpio, bool isMotor2 = false)
    {
      string pin;
      string port;
      string mcu_pin = mcu_gpio(gpio, out pin, out port);
      AddDefineGPIO(lst, token_name_base, pin, port, extra + (tail_gpio ? mcu_pin : ""), isMotor2);
      return mcu_pin;
    }
    /// <summary>
    /// A null variable adds nothing and returns "A0"; otherwise the variable's "#PIN" text is used
    /// as the GPIO name.
    /// </summary>
    public static string define4GPIO(List<KeyValuePair<string, IDefine>> lst, string token_name_base, MC_Var var_list_gpio, bool isMotor2 = false)
    {
      if (var_list_gpio != null)
        return define4GPIO(lst, token_name_base, var_list_gpio.ToString("#PIN"), isMotor2);
      else
        return "A0";
    }
    /// <summary>
    /// Unlike the overload above, a null variable still writes the extra token, ending in "A0" when
    /// tail_gpio is set.
    /// </summary>
    public static string define4GPIO(List<KeyValuePair<string, IDefine>> lst, string token_name_base, MC_Var var_list_gpio, string extra, bool tail_gpio, bool isMotor2 = false)
    {
      string mcu_pin = "A0";
      string pin = "";
      string port = "";
      if (var_list_gpio != null)
        mcu_pin=mcu_gpio(var_list_gpio.ToString("#PIN"), out pin, out port);
      AddDefineGPIO(lst, token_name_base, pin, port, extra + (tail_gpio ? mcu_pin : ""), isMotor2);
      return mcu_pin;
    }

    /// <summary>
    /// Emits the GPIO tokens, then an AF token named base + "_GPIO_AF" plus the motor suffix,
    /// looked up with the fixed channel name "OUT". The AF token is skipped when periph is empty.
    /// </summary>
    public static string define4GPIO_AF(List<KeyValuePair<string, IDefine>> lst, string token_name_base, string mcu, MC_Var var_list_gpio, string extra, bool tail_gpio, string periph, bool isMotor2 = false)
    {
      string pin=define4GPIO(lst,token_name_base, var_list_gpio, extra,tail_gpio,isMotor2);
      if (!String.IsNullOrEmpty(periph) && !pin.Equals(""))
      {
        string af_token_name = token_name_base + "_GPIO_AF" + (isMotor2 ? "2" : "");
        lst.Add(new KeyValuePair<string, IDefine>(af_token_name, new Define_Value(PerifUtils.af(mcu, periph, "OUT", pin))));
      }
      return pin;
    }
    #endregion GPIO
  }
}
