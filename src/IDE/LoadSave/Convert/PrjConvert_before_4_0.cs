/*
 * Upgrades a project XML document from a pre-4.0 layout by running a fixed sequence of in-place
 * edits after the base conversion. Each step finds drive-management, motor, power-stage or
 * control-stage variables through the inherited XPath helpers. It then rewrites stored values,
 * adds new variables with defaults or choice lists, and records warning or info entries linked to
 * the affected variable. Stage and drive indexes are 1-based in the XPath helpers and 0-based in
 * Var_Link, which is why links use idx - 1 or m - 1. Several steps handle up to two stages, m = 1
 * and m = 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using LORBEREX.Utility;
using LORBEREX.Engine;

namespace LORBEREX.IDE.LoadSave.Convert
{
  public class PrjConvert_before_4_0 : EmptyPrjConvert
  {
    /// <summary>
    /// The base conversion runs first, and then each step edits xmlDoc in place in the order
    /// listed.
    /// </summary>
    protected override void _convert(XmlDocument xmlDoc)
    {
      base._convert( xmlDoc);

      motorType();
      minSpeed();
      maxSpeed();
      PWMFrequency();
      xAllDrive();
      AC_MainInput();
      AC_Input_Freq_OV_UV();
      HFI();
      serialCommunication();
      joystick_LCD();
      start_stop();
    }

    /*            change map and value
     * ____________________________________________________
     *| pre                    | after                     
     * this method changes a collection of values
     * for a single variate in the MC part
     */
    private void motorType()
    {
      // Each matched motor value changes from a boolean to an integer: "true" becomes "1", while
      // "false" or a missing value becomes "0".
      foreach (XmlNode node in xmlDoc.SelectNodes(get_xPathMotorComplete("I/SM-PMSM")))
      {
        bool val = XMLTools.getAttrib(node, "value", false);
        setValue(node, XmlConvert.ToString(System.Convert.ToInt32(val)));
      }
    }

    /*            add variate
     * ____________________________________________________
     *| pre                    | after  
     *                           for each minSpeed node in Drive Management
     *                            minDrive = 0
     */
    private void minSpeed()
    {
      List<string>  list = new List<string> { "Main - Min allowed speed", "Aux - Min allowed speed" };
      // Resets both the main and the auxiliary minimum speed in every drive found.
      list.ForEach(el => 
      {
        foreach (XmlNode node in xmlDoc.SelectNodes(get_xPathDriveComplete(el)))
          setValue(node, "0");
      });
    }
    /*            taken from the values present in MC: 
     *                         at any instance of the variable
     *                           drv values = mtr value
     */
    private void maxSpeed()
    {
      // idx counts drive nodes from 1, so the n-th drive is paired by position with the n-th motor
      // and the n-th drive's auxiliary variable.
      int idx = 1;
      foreach (XmlNode node_drv in xmlDoc.SelectNodes(get_xPathDriveComplete("Main - Max allowed speed")))
      {
        try
        {
          XmlNode node_mtr = xmlDoc.SelectSingleNode(get_xPathMotorComplete("Max Rated Speed", idx));
          // The main maximum takes the motor's Max Rated Speed. The auxiliary maximum of the same
          // drive then copies the value just written, so both end equal.
          setValue(node_drv, XMLTools.getAttrib(node_mtr, "value", ""));
          node_mtr = xmlDoc.SelectSingleNode(get_xPathDriveComplete("Aux - Max allowed speed", idx));
          setValue(node_mtr, XMLTools.getAttrib(node_drv, "value", ""));
        }
        catch { }
        // idx advances even after a swallowed failure, so later drives keep their positional
        // pairing.
        idx++;
      }
    }
    /*                  change values
     * ____________________________________________________
     *| pre                    | after   
     * for each pwmFreq node in drive management
     * - Check if pwmFreq / Torque and Flux execution rate is >=3500
     *   if not change pwmFreq and execution rate and log the changes
    */
    private void PWMFrequency()
    {
      int idx = 1;
      foreach (XmlNode pwmNode in xmlDoc.SelectNodes(get_xPathDriveComplete("PWM frequency")))
      {
        try
        {
          XmlNode er_Node = xmlDoc.SelectSingleNode(get_xPathDriveComplete("Torque&Flux - Execution rate", idx));
          // The stored execution rate is zero-based: a stored 0 means ratio 1 and a stored 4 means
          // ratio 5.
          int ratio = XMLTools.getAttrib(er_Node, "value", 0) + 1;
          int pwmFreq = XMLTools.getAttrib(pwmNode, "value", 16000);
          // Integer division: PWM 16000 with ratio 5 gives 3200, which is below 3500, so this
          // drive is changed.
          if (System.Convert.ToInt32(pwmFreq / ratio) < 3500)
          {
            // With ratio 1 there is no divisor left to lower, so the PWM frequency itself is
            // raised to 3500.
            if (ratio == 1)
            {
              setValue(pwmNode, "3500");
              addLog(new WarningLog("'Drive Management'->'PWM frequency' set to value 3500", new Var_Link(idx - 1, "DM", "PWM frequency")));
            }
            else
            {
              int _pwmFreq = 3500;
              int _ratio = 1;
              // Tries ratios from ratio - 1 down to 1 and keeps the first where pwmFreq / i
              // reaches 3500, storing that quotient as the new PWM value. Example: 16000 with
              // ratio 5 stops at i = 4, giving PWM 4000 and a stored rate of 3. If no i reaches
              // 3500, _ratio stays 1 and _pwmFreq ends as pwmFreq / 1.
              for (int i = ratio - 1; i > 0; i--)
              {
                _pwmFreq = System.Convert.ToInt32(pwmFreq / i);
                if (_pwmFreq >= 3500)
                {
                  _ratio = i;
                  break;
                }
              }
              setValue(pwmNode, _pwmFreq.ToString());
              // Written back zero-based, matching how it was read.
              setValue(er_Node, (_ratio - 1).ToString());
              // Each warning is added only when its value actually differs from the original.
              if (_pwmFreq != pwmFreq)
                addLog(new WarningLog("'Drive Management'->'PWM frequency' set to value " + _pwmFreq.ToString(), new Var_Link(idx - 1, "DM", "PWM frequency")));
              if (_ratio != ratio)
                addLog(new WarningLog("'Drive Management'->'Execution rate' set to value " + _ratio.ToString(), new Var_Link(idx - 1, "DM", "Torque&Flux - Execution rate")));
            }
          }
        }
        catch { }
        idx++;
      }
    }
    /*       add variate
     *    encapsulated variates 
     * __________________________________________________________________
     *|  pre                         | after
     * create an array of array with the three variate that
     * compose xAllDrive: UVW
     * get the node from the power stage
     * insert xAllDrive with a value set to true if all the variates
     * are equal to one another, and log the info
     */
    private void xAllDrive()
    {
      List<List<string>> xAllDrive_UVW = new List<List<string>>
      {
        new List<string> { "U Driver enabling signal polarity" , "V Driver enabling signal polarity" , "W Driver enabling signal polarity" },
        new List<string> { "U Driver Low side driving signal polarity" , "V Driver Low side driving signal polarity" , "W Driver Low side driving signal polarity" },
        new List<string> { "U High side driving signal polarity", "V High side driving signal polarity" , "W High side driving signal polarity" },
        new List<string> { "U Driver enabling signal enable", "V Driver enabling signal enable", "W Driver enabling signal enable" },
      };
      // m takes the values 1 and 2; a missing power stage is skipped.
      for (int m = 1;m < 3; m++)
      {
        XmlNode node = xmlDoc.SelectSingleNode(get_xPathPower(m));
        if (node != null)
        {
          // True only when, in each of the four signal groups, U, V and W hold the same value.
          bool boolVal = xAllDrive_UVW.ConvertAll(el => checkEqualUVW(m, el)).TrueForAll(el => el);
          addSimpleVar(node, "xAllDrive", "MC_Bool", XmlConvert.ToString(boolVal));
          // Logged for every present stage, whether the result is true or false.
          addLog(new WarningLog("'Power Stage'->'Force same values for U,V,W Driver' set to value " + boolVal.ToString(),
                                new Var_Link(m - 1, "DM", "xAllDrive")));
        }
      }
    }
    /*                 change and move variate
     *     value name change | movement
     * __________________________________________________________________
     *|  pre                         | after
     * Create a lis of comboboxElemnt that will represent
     * the values of the variate in question, and gather the Power_stage node
     * Argument the pre and post MC Management naming description 
     * for AC_Main_Freq expects key 50 and 60 and value can be anything
     * 
     * if the node isnt empty insert the defines values as a comboboxElement
     * and add the required AC_Min_Input_Voltage and AC_Max_Input_Voltage
    */
    private void AC_MainInput()
    { 
      List<KeyValuePair<string,string>> example_1 = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("50", "50"), new KeyValuePair<string, string>("60", "60") };
      // Each present power stage gets the 50/60 choice list set to "0" and the fixed voltage
      // defaults 185 and 265.
      for (int m = 1; m < 3; m++)
      {
        XmlNode node = xmlDoc.SelectSingleNode(get_xPathPower(m));
        if (node != null)
        {
          addListVar(node, "AC_Main_Freq", "0", example_1);
          addSimpleVar(node, "AC_Min_Input_Voltage", "MC_Int", "185");
          addSimpleVar(node, "AC_Max_Input_Voltage", "MC_Int", "265");
        }
      }
    }
    /*            remove and move plus add
     * ____________________________________________________
     *| pre                    | after
     * for each of the 50/60 variables in the mc management
     * search and insert in the power_stage node the new 
     * corresponding variable and new _FromPs boolean variables
    */
    private void AC_Input_Freq_OV_UV()
    {
      List<KeyValuePair<string, string>> example_1 = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("50", "50"), new KeyValuePair<string, string>("60", "60") };
      XmlNode node;
      int AC_Input_Freq = 0;
      int AC_Input_OverVoltage = 340;
      int AC_Input_UnderVoltage = 160;
      for (int m = 1; m < 3; m++)
      {
        node = xmlDoc.SelectSingleNode(get_xPathPower(m));
        if (node != null)
        {
          // The PFC values are read only from drive 1, so a second stage receives the same values
          // as the first; missing nodes give 0, 340 and 160.
          if (m == 1)
          {
            AC_Input_Freq = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathDriveComplete("PFC - AC Mains frequency", m)), "value", 0);
            AC_Input_OverVoltage = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathDriveComplete("PFC - Maximum input voltage", m)), "value", 340);
            AC_Input_UnderVoltage = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathDriveComplete("PFC - Minimum input voltage", m)), "value", 160);
          }
          addListVar(node, "AC_Input_Freq", XmlConvert.ToString(AC_Input_Freq), example_1);
          // Each _FromPS flag is true when the value equals its default. For example, a PFC
          // maximum input voltage of 400 gives AC_Input_OverVoltage 400 and
          // AC_Input_OverVoltage_FromPS false.
          addSimpleVar(node, "AC_Input_Freq_FromPS", "MC_Bool", XmlConvert.ToString(AC_Input_Freq == 0));

          addSimpleVar(node, "AC_Input_OverVoltage", "MC_Int", XmlConvert.ToString(AC_Input_OverVoltage));
          addSimpleVar(node, "AC_Input_OverVoltage_FromPS", "MC_Bool", XmlConvert.ToString(AC_Input_OverVoltage == 340));

          addSimpleVar(node, "AC_Input_UnderVoltage", "MC_Int", XmlConvert.ToString(AC_Input_UnderVoltage));
          addSimpleVar(node, "AC_Input_UnderVoltage_FromPS", "MC_Bool", XmlConvert.ToString(AC_Input_UnderVoltage == 160));
        }
      }
    }
    /*          add or modify        
     *  pre                      |         after
     * ____________________________________________________
     * for all the mainbord:2 
     * search and insert into drive management node
     * 
     * modify the Main_Sensor_selection node and increase
     * all the content of the _value_ by one if value > 1
    */
    private void HFI()
    {
      // Drives 1 and 2 each receive the same fixed set of HFI defaults when present.
      for (int m = 1; m < 3; m++)
      {
        XmlNode node = xmlDoc.SelectSingleNode(get_xPathDrive(m));
        if (node != null)
        {
          addSimpleVar(node, "Main_HFI_Frequency"               , "MC_Int"    , "400");
          addSimpleVar(node, "Main_HFI_Amplitude"               , "MC_Int"    , "25");
          addSimpleVar(node, "Main_HFI_P_dividend"              , "MC_Int"    , "800");
          addSimpleVar(node, "Main_HFI_P_divisor"               , "MC_Int"    , "16384");
          addSimpleVar(node, "Main_HFI_I_dividend"              , "MC_Int"    , "400");
          addSimpleVar(node, "Main_HFI_I_divisor"               , "MC_Int"    , "32768");
          addSimpleVar(node, "Main_HFI_PLL_KP"                  , "MC_Double" , "0.0006");
          addSimpleVar(node, "Main_HFI_PLL_KI"                  , "MC_Double" , "0.004");
          addSimpleVar(node, "Main_HFI_MinSpeed_ObsReset"       , "MC_Int"    , "402");
          addSimpleVar(node, "Main_HFI_InitialScan_Frequency"   , "MC_Int"    , "10");
          addSimpleVar(node, "Main_HFI_InitialScan_RotationNumber"  , "MC_Int"    , "3");
          addSimpleVar(node, "Main_HFI_NS_Detection_WaitBefore" , "MC_Int"    , "6");
          addSimpleVar(node, "Main_HFI_NS_Detection_WaitAfter" , "MC_Int"    , "4");
          addSimpleVar(node, "Main_HFI_NS_Detection_PulseNum"   , "MC_Int"    , "20");
          addSimpleVar(node, "Main_HFI_NS_Detection_PulseSkipped" , "MC_Int"    , "10");
          addSimpleVar(node, "Main_HFI_NS_Detection_Amplitude"  , "MC_Int"    , "0");
          addSimpleVar(node, "Main_HFI_NS_Detection_MinSatDiff" , "MC_Int"    , "0");
          addSimpleVar(node, "Main_HFI_Consecutive_succesful_start_up_output_tests", "MC_Int", "2");
          addSimpleVar(node, "Main_HFI_STO_THRESHOLD", "MC_Int", "580");
          addSimpleVar(node, "Main_STO_HFI_THRESHOLD", "MC_Int", "460");
          addSimpleVar(node, "Main_HFI_Estimated_speed_Band_tolerance_UL", "MC_Double", "106.25");
          addSimpleVar(node, "Main_HFI_Estimated_speed_Band_tolerance_LL", "MC_Double", "93.75");

          addSimpleVar(node, "Main_HFI_Debug"                   , "MC_Bool"   , "false");

          XmlNode node_1 = xmlDoc.SelectSingleNode(get_xPathDriveComplete("Main - Sensor selection", m));
          List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>
          {
             new KeyValuePair<string, string>( "0"  , "Sensor-less (Observer+PLL)" ),
             new KeyValuePair<string, string>( "1"  , "Sensor-less (Observer+Cordic)"),
             new KeyValuePair<string, string>( "5"  , "Sensor-less (HFI+Observer)" ),
             new KeyValuePair<string, string>( "2"  , "Quadrature encoder" ),
             new KeyValuePair<string, string>( "3"  , "Hall sensors" ),
          };
          int val_1 = XMLTools.getAttrib(node_1, "value", 0);
          // Stored selections above 1 move up by one, so 2 becomes 3 and 3 becomes 4; 0 and 1 are
          // unchanged.
          if (val_1 > 1)
          {
            setValue(node_1, XmlConvert.ToString(val_1 + 1));
          }
          // The variable's first child is replaced by a choice list built from values, in the
          // order listed.
          node_1.RemoveChild(node_1.FirstChild);
          node_1.AppendChild(createListItems(values));
        }
      }
      
    }
    /// <summary>
    /// Works on drive 1 only and returns without changes when it is absent.
    /// </summary>
    private void serialCommunication()
    {
      XmlNode node = xmlDoc.SelectSingleNode(get_xPathDrive(1));
      if (node == null) return;

      // Read before the old setting is forced to true below; reading it afterwards would always
      // give true.
      bool boolVal = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathDriveComplete("Serial communication", 1)), "value", false);
      List<KeyValuePair<string, string>> values_CH1_motors = new List<KeyValuePair<string, string>>
      {
         new KeyValuePair<string, string>( "1" , "M1" ),
         new KeyValuePair<string, string>( "2" , "M2" ),
      };
      List<KeyValuePair<string, string>> values_CH1_variates = new List<KeyValuePair<string, string>>
      {
        new KeyValuePair<string, string>( "35" , "Ia" ),
        new KeyValuePair<string, string>( "36" , "Ib" ),
        new KeyValuePair<string, string>( "37" , "Ialpha" ),
        new KeyValuePair<string, string>( "38" , "Ibeta" ),
        new KeyValuePair<string, string>( "39" , "Iq" ),
        new KeyValuePair<string, string>( "40" , "Id" ),
        new KeyValuePair<string, string>( "41" , "Iq reference" ),
        new KeyValuePair<string, string>( "42" , "Id reference" ),
        new KeyValuePair<string, string>( "43" , "Vq" ),
        new KeyValuePair<string, string>( "44" , "Vd" ),
        new KeyValuePair<string, string>( "45" , "Valpha" ),
        new KeyValuePair<string, string>( "46" , "Vbeta" ),
        new KeyValuePair<string, string>( "47" , "Measured electrical angle" ),
        new KeyValuePair<string, string>( "48" , "Measured rotor speed" ),
        new KeyValuePair<string, string>( "49" , "Observer electrical angle (PLL)" ),
        new KeyValuePair<string, string>( "50" , "Observer rotor speed (PLL)" ),
        new KeyValuePair<string, string>( "51" , "Observer Ialpha (PLL)" ),
        new KeyValuePair<string, string>( "52" , "Observer Ibeta (PLL)" ),
        new KeyValuePair<string, string>( "53" , "Observer BEMF alpha (PLL)" ),
        new KeyValuePair<string, string>( "54" , "Observer BEMF beta (PLL)" ),
        new KeyValuePair<string, string>( "55" , "Observer electrical angle (CORDIC)" ),
        new KeyValuePair<string, string>( "56" , "Observer rotor speed (CORDIC)" ),
        new KeyValuePair<string, string>( "57" , "Observer Ialpha (CORDIC)" ),
        new KeyValuePair<string, string>( "58" , "Observer Ibeta (CORDIC)" ),
        new KeyValuePair<string, string>( "59" , "Observer BEMF alpha (CORDIC)" ),
        new KeyValuePair<string, string>( "60" , "Observer BEMF beta (CORDIC)" ),
        new KeyValuePair<string, string>( "61" , "User defined DAC 1" ),
        new KeyValuePair<string, string>( "62" , "User defined DAC 2" ),
        new KeyValuePair<string, string>( "93" , "HFI electrical angle" ),
        new KeyValuePair<string, string>( "94" , "HFI rotor speed" ),
        new KeyValuePair<string, string>( "95" , "HFI debug current" ),
        new KeyValuePair<string, string>( "96" , "HFI debug angle" )
      };

      setValue(xmlDoc.SelectSingleNode(get_xPathDriveComplete("Serial communication", 1)), "true");
      addSimpleVar(node, "Serial_Communication_Enable"          , "MC_Bool"       , XmlConvert.ToString(boolVal));
      // The CH1 and CH2 variable choices share one list, and both default to "0".
      addListVar(node, "SC_Uni_CH1_Motor", "0", values_CH1_motors);
      addListVar(node, "SC_Uni_CH1_Variable", "0", values_CH1_variates);
      addSimpleVar(node, "SC_Uni_CH2_Enable"                    , "MC_Bool"       , "true");
      addListVar(node, "SC_Uni_CH2_Variable", "0", values_CH1_variates);

      // Logged only when the old setting was true.
      if (boolVal)
      {
        addLog(new InfoLog("'Drive Management'->'Serial Communication' set to value Bidirectional",
                        new Var_Link(0, "DM", "Serial_Communication")));
      }
    }
    private void joystick_LCD()
    {
      XmlNode node = xmlDoc.SelectSingleNode(get_xPathDrive(1));
      if (node == null) return;

      // The old flag moves into Joystick_LCD_Enable, while the new Joystick_LCD is always true;
      // the entry is logged only when the flag was set.
      bool boolVal = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathDriveComplete("Joystick, LCD, button", 1)), "value", false);

      addSimpleVar(node, "Joystick_LCD_Enable"                  , "MC_Bool"       , XmlConvert.ToString(boolVal));
      addSimpleVar(node, "Joystick_LCD"                         , "MC_Bool"       , "true");
      if (boolVal)
      {
        addLog(new InfoLog("'Drive Management'->'Joystick, LCD' set to FULL",
                        new Var_Link(0, "DM", "Joystick_LCD")));
      }
    }
    private void start_stop()
    {
      List<KeyValuePair<string, string>> example_0 = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("0", "Active low"), new KeyValuePair<string, string>("1", "Active high") };
      List<KeyValuePair<string, string>> example_1 = new List<KeyValuePair<string, string>>
      {
        new KeyValuePair<string, string>("65", "GPIOA"), new KeyValuePair<string, string>("66", "GPIOB"),
        new KeyValuePair<string, string>("67", "GPIOC"), new KeyValuePair<string, string>("68", "GPIOD"),
        new KeyValuePair<string, string>("69", "GPIOE"), new KeyValuePair<string, string>("70", "GPIOF"),
        new KeyValuePair<string, string>("71", "GPIOG"), new KeyValuePair<string, string>("72", "GPIOH"),
        new KeyValuePair<string, string>("73", "GPIOI")
      };

      List<KeyValuePair<string, string>> example_2 = new List<KeyValuePair<string, string>>
      {
        new KeyValuePair<string, string>("100", "A0"), new KeyValuePair<string, string>("101", "A1"),
        new KeyValuePair<string, string>("102", "A2"), new KeyValuePair<string, string>("103", "A3"),
        new KeyValuePair<string, string>("104", "A4"), new KeyValuePair<string, string>("105", "A5"),
        new KeyValuePair<string, string>("106", "A6"), new KeyValuePair<string, string>("107", "A7"),
        new KeyValuePair<string, string>("108", "A8"), new KeyValuePair<string, string>("109", "A9"),
        new KeyValuePair<string, string>("110", "A10"), new KeyValuePair<string, string>("111", "A11"),
        new KeyValuePair<string, string>("112", "A12"), new KeyValuePair<string, string>("113", "A13"),
        new KeyValuePair<string, string>("114", "A14"), new KeyValuePair<string, string>("115", "A15"),
      };
      XmlNode node = xmlDoc.SelectSingleNode(get_xPathDrive(1));
      if (node == null) return;

      // Start_Stop_Button copies the same old flag of drive 1 that joystick_LCD reads.
      bool boolVal = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathDriveComplete("Joystick, LCD, button", 1)), "value", false);

      addSimpleVar(node, "Start_Stop_Button", "MC_Bool"  , XmlConvert.ToString(boolVal));

      node = xmlDoc.SelectSingleNode(get_xPathControl());
      // When the control stage is missing, only Start_Stop_Button is added.
      if (node == null) return;

      // When a second drive exists, names get the "M0 - " prefix, for example "M0 - DIO - BTN -
      // Port"; otherwise they have no prefix.
      string mtr = xmlDoc.SelectSingleNode(get_xPathDrive(2)) == null ? "" : "M0 - ";
      addListVar(node, mtr + "DIO - BTN - Port"     , "0", example_1);
      addListVar(node, mtr + "DIO - BTN - Pin"      , "0", example_2);
      addListVar(node, mtr + "DIO - BTN - polarity" , "0", example_0);

      // These three info entries are added whenever the control stage exists, independent of the
      // old flag.
      addLog(new InfoLog("'Control stage'->'Start/Stop button Port' value is set to PORTA",
                      new Var_Link(0, "CS", mtr + "DIO - BTN - Port")));
      addLog(new InfoLog("'Control stage'->'Start/Stop button Pin' value is set to A0",
                      new Var_Link(0, "CS", mtr + "DIO - BTN - Pin")));
      addLog(new InfoLog("'Control stage'->'Start/Stop button Polarity' value is set to Active low",
                      new Var_Link(0, "CS", mtr + "DIO - BTN - polarity")));
    }
    /// <summary>
    /// Reads each named variable of power stage m as a boolean, where a missing value gives false,
    /// and returns true when all match the first. An empty list returns true without indexing,
    /// because All on an empty list never calls its predicate.
    /// </summary>
    private bool checkEqualUVW(int m, List<string> uvw)
    {
      List<bool> uvw_bool = uvw.ConvertAll(el => XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathPowerComplete(el, m)), "value", false));
      return uvw_bool.All(el => el == uvw_bool[0]);
    }
  }
}
