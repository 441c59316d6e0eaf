/*
 * Describes a dual-motor control stage's pin and analog-input assignments as named groups of
 * key/value text, and decides whether they match the stored control_board_info entries.
 * get_board_info reads each setting through Params_Lookup. Per-motor groups come from keys
 * prefixed with the motor name, and for M1 only it adds shared MCU, serial, start/stop and PFC
 * groups. fn_Filter yields a function naming which groups apply under the current drive and
 * power-stage settings. isControlBoard runs both the stored info and get_board_info output through
 * CheckControlBoard.get_info with that filter and compares them per motor. MCU_Changed reruns
 * MCU-time checks, and G4_DAC_Configuration resets DAC function selections when a comparator
 * inverting input names a DAC1 channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORBEREX.Utility;

namespace LORBEREX.Engine.SDK_V501
{
    /// <summary>
    /// Predefined PMSM Dual Motor control stage through RALTEVEL.
    /// </summary>
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        /// <summary>
        /// crt selects which current-sensing keys are read: exactly 0 reads the "single" keys, and
        /// any other value reads the phase keys. motor is spliced into every per-motor key, so it
        /// must match the prefix used in the parameter names, and only the exact string "M1" adds
        /// the shared groups. Every value is the current selection's text or a formatted number, so
        /// the result reflects the settings at call time.
        /// </summary>
        public override Dictionary<string, List<KeyValuePair<string, string>>> get_board_info(int crt, string motor = "M1")
        {
            // Maps group name to an ordered list of pairs. Each group name is assigned once, and
            // some groups are extended later with AddRange.
            var m = new Dictionary<string, List<KeyValuePair<string, string>>>();
            // Two key styles are built: motor_2 gives spaced names such as "M2 - DIO - MCT - Pin -
            // CH1", and motor_3 gives underscore names such as "M2_AI_BVF_R3".
            string motor_2 = $"{motor} - ";
            string motor_3 = $"{motor}_";
            // Shared groups come from board-wide objects and "M0 - " keys, so they are built only
            // for M1. An "M2" call returns a dictionary without mcu, serial_communication,
            // start_stop or pfc.
            if (motor == "M1")
            {
                m["mcu"] = mcu_new.get_info(false);
                m["serial_communication"] = serialCommunication.get_info(false);
                // USART baud rate and TX/RX pin texts are appended after the entries of the list
                // returned by serialCommunication.get_info.
                m["serial_communication"].AddRange(
                    new[]{
                        new KeyValuePair<string,string>("sc_usart_baudrate",Params_Lookup("M0 - DIO - Comm - USART - Baudrate",false).ToMCList().SelectedText),
                        new KeyValuePair<string,string>("sc_usart_tx",Params_Lookup("M0 - DIO - Comm - USART - Pin - TX",false).ToMCList().SelectedText),
                        new KeyValuePair<string,string>("sc_usart_rx",Params_Lookup("M0 - DIO - Comm - USART - Pin - RX",false).ToMCList().SelectedText)
                    }
                    );

                m["start_stop"] = start_stop_btn.get_info(false);
                // The two PFC analog entries go through adc_string_2_pin like the other ADC
                // channel entries, while the three digital pins keep the raw selection text.
                m["pfc"] = new List<KeyValuePair<string, string>>{
                    new KeyValuePair<string,string>("pfc_pwm",Params_Lookup("M0 - DIO - PFC - Pin - PWMOutput",false).ToMCList().SelectedText),
                    new KeyValuePair<string,string>("pfc_main",Params_Lookup("M0 - DIO - PFC - Pin - ACMainsSynch",false).ToMCList().SelectedText),
                    new KeyValuePair<string,string>("pfc_ocs",Params_Lookup("M0 - DIO - PFC - Pin - OvercurrentSignal",false).ToMCList().SelectedText),
                    new KeyValuePair<string,string>("ai_pfc_f103_current_adc_ch",MC_Base_Tools.adc_string_2_pin(Params_Lookup("M0 - AI - PFC - CurrSens - Pin - ADC Channel",false).ToMCList().SelectedText)),           
                    new KeyValuePair<string,string>("ai_pfc_f103_voltage_adc_ch",MC_Base_Tools.adc_string_2_pin(Params_Lookup("M0 - AI - PFC - ACVoltSens - Pin - ADC Channel",false).ToMCList().SelectedText)),

                };
            }
            // From here every group is per motor and is built for both M1 and M2 calls.
            m["current_sensing"] = new List<KeyValuePair<string, string>>{
                new KeyValuePair<string,string>("mct_ch1",Params_Lookup(motor_2+"DIO - MCT - Pin - CH1",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("mct_ch2",Params_Lookup(motor_2+"DIO - MCT - Pin - CH2",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("mct_ch3",Params_Lookup(motor_2+"DIO - MCT - Pin - CH3",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("mct_bkin",Params_Lookup(motor_2+"DIO - MCT - Pin - BKIN",false).ToMCList().SelectedText),

            };
            m["current_sensing_no_enabler"] = new List<KeyValuePair<string, string>>{
                new KeyValuePair<string,string>("mct_ch1n",Params_Lookup(motor_2+"DIO - MCT - Pin - CH1N",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("mct_ch2n",Params_Lookup(motor_2+"DIO - MCT - Pin - CH2N",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("mct_ch3n",Params_Lookup(motor_2+"DIO - MCT - Pin - CH3N",false).ToMCList().SelectedText),
            };
            // Enabler and non-enabler pin groups are both always built. fn_Filter decides whether
            // they are reported, using the same main-sensor set for both.
            m["current_sensing_enabler"] = new List<KeyValuePair<string, string>>{
                new KeyValuePair<string,string>("mct_enabler_ch1_pin",Params_Lookup(motor_2+"DIO - MCT - Enb - CH1 - Pin",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("mct_enabler_ch2_pin",Params_Lookup(motor_2+"DIO - MCT - Enb - CH2 - Pin",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("mct_enabler_ch3_pin",Params_Lookup(motor_2+"DIO - MCT - Enb - CH3 - Pin",false).ToMCList().SelectedText),
            };          
            m["dbo"] = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string,string>("dbo_pin",Params_Lookup(motor_2+"DIO - DBO - Pin",false).ToMCList().SelectedText)
            };

            // Encoder and hall groups are built on every call regardless of the chosen sensor;
            // fn_Filter selects between them by sensor number.
            m["encoder"] = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string,string>("eit_ch1",Params_Lookup(motor_2+"DIO - EIT - Pin - CH1",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("eit_ch2",Params_Lookup(motor_2+"DIO - EIT - Pin - CH2",false).ToMCList().SelectedText),
            };

            m["hall"] = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string,string>("hall_ch1",Params_Lookup(motor_2+"DIO - HIT - Pin - CH1",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("hall_ch2",Params_Lookup(motor_2+"DIO - HIT - Pin - CH2",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("hall_ch3",Params_Lookup(motor_2+"DIO - HIT - Pin - CH3",false).ToMCList().SelectedText),
            };

            m["icl"] = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string,string>("icl_pin",Params_Lookup(motor_2+"DIO - ICL - Pin",false).ToMCList().SelectedText)
            };


            m["ocp_disabling"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string,string>("ocpd_pin",Params_Lookup(motor_2+"DIO - OCPD - Pin",false).ToMCList().SelectedText)
            };

            // Booleans become "True" or "False" via bool.ToString. The R3 value uses format "0.0",
            // so 4.7 gives "4.7" and 10 gives "10.0", with the decimal separator following the
            // current culture.
            m["ai_bus_voltage"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string,string>("ai_bvf_ch",MC_Base_Tools.adc_string_2_pin(Params_Lookup(motor_2+"AI - BVF - Sens - Pin - ADC Channel",false).ToMCList().SelectedText)),
                new KeyValuePair<string,string>("ai_bvf_use_r3",Params_Lookup(motor_3+"AI_BVF_useR3",false).ToBoolean().ToString()),

                new KeyValuePair<string,string>("ai_bvf_r3",Params_Lookup(motor_3+"AI_BVF_R3",false).ToDouble().ToString("0.0"))
            };

            m["ai_temperature"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string,string>("ai_tf_ch",MC_Base_Tools.adc_string_2_pin(Params_Lookup(motor_2+"AI - TF - Sens - Pin - ADC Channel",false).ToMCList().SelectedText))
            };


            // Holds three setting entries here, and pin entries are appended below according to
            // crt, giving 6 entries when crt is 0 and 12 otherwise.
            m["ai_opamp"] = new List<KeyValuePair<string, string>>{
                new KeyValuePair<string,string>("ai_opamp_gain",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Setting - Type Gain",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("ai_opamp_gain_factor",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Setting - Internal gain factor",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("ai_opamp_feedback",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Setting - Feedback net filtering",false).ToBoolean().ToString()),
            };

            // Same pattern as ai_opamp: three settings now, then 3 pin entries for crt 0 or 9 for
            // any other crt.
            m["ai_protection"] = new List<KeyValuePair<string, string>>{
                new KeyValuePair<string,string>("ai_protection_inv_input",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Setting - Inverting input",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("ai_protection_inv_input_pin",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - Inverting input",false).ToMCList().SelectedText),
                new KeyValuePair<string,string>("ai_protection_output",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Setting - Output enable",false).ToBoolean().ToString()),
            };

            // Starts empty so both branches can append. It ends with one ADC entry for crt 0 and
            // three otherwise.
            m["ai_current_sensing"] = new List<KeyValuePair<string, string>>();
            // Only exactly 0 takes the single path; 1, 2 or a negative value all take the
            // three-phase path.
            if (crt == 0)
            {
                m["ai_current_sensing"].AddRange(
                    new List<KeyValuePair<string,string>>{
                          new KeyValuePair<string,string>("ai_pcf_ch_s",MC_Base_Tools.adc_string_2_pin(Params_Lookup(motor_2+"AI - PCF - Sens - Pin - ADC Ch - single",false).ToMCList().SelectedText)),    
                    }
                    );
                m["ai_opamp"].AddRange(
                    new List<KeyValuePair<string,string>>{
                          new KeyValuePair<string,string>("ai_opamp_single_no_inv",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - single - No inverting",false).ToMCList().SelectedText),
                          new KeyValuePair<string,string>("ai_opamp_single_inv",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - single - Inverting",false).ToMCList().SelectedText),
                          new KeyValuePair<string,string>("ai_opamp_single_out",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - single - Output",false).ToMCList().SelectedText),
                    }
                    );
                m["ai_protection"].AddRange(
                    new List<KeyValuePair<string,string>>{
                          new KeyValuePair<string,string>("ai_protection_single_comp",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - single - Comp",false).ToMCList().SelectedText),
                          new KeyValuePair<string,string>("ai_protection_single_no_inv",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - single - No inverting",false).ToMCList().SelectedText),
                          new KeyValuePair<string,string>("ai_protection_single_out",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - single - Output",false).ToMCList().SelectedText),
                    }
                    );
            }
            else
            {
                // ADC and comparator entries use phase keys U/V/W, while the op-amp inverting and
                // output pins use X/Y/Z keys.
                m["ai_current_sensing"].AddRange(
                 new List<KeyValuePair<string,string>>{
                      new KeyValuePair<string,string>("ai_pcf_ch_u",MC_Base_Tools.adc_string_2_pin(Params_Lookup(motor_2+"AI - PCF - Sens - Pin - ADC Ch - phase U",false).ToMCList().SelectedText)),
                      new KeyValuePair<string,string>("ai_pcf_ch_v",MC_Base_Tools.adc_string_2_pin(Params_Lookup(motor_2+"AI - PCF - Sens - Pin - ADC Ch - phase V",false).ToMCList().SelectedText)),
                      new KeyValuePair<string,string>("ai_pcf_ch_w",MC_Base_Tools.adc_string_2_pin(Params_Lookup(motor_2+"AI - PCF - Sens - Pin - ADC Ch - phase W",false).ToMCList().SelectedText)),
                 }
                 );
                m["ai_opamp"].AddRange(
                 new List<KeyValuePair<string,string>>{
                      new KeyValuePair<string,string>("ai_opamp_ph_u_no_inv",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - phase U - No inverting",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_opamp_ph_v_no_inv",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - phase V - No inverting",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_opamp_ph_w_no_inv",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - phase W - No inverting",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_opamp_ph_x_inv",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - phase X - Inverting",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_opamp_ph_y_inv",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_opamp_ph_z_inv",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - phase Z - Inverting",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_opamp_ph_x_out",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - phase X - Output",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_opamp_ph_y_out",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - phase Y - Output",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_opamp_ph_z_out",Params_Lookup(motor_2+"AI - PCF - Sens - OPAMP - Pin - phase Z - Output",false).ToMCList().SelectedText),
                 }
                 );
                m["ai_protection"].AddRange(
                 new List<KeyValuePair<string,string>>{
                      new KeyValuePair<string,string>("ai_protection_ph_u_comp",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_protection_ph_v_comp",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_protection_ph_w_comp",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",false).ToMCList().SelectedText),


                      new KeyValuePair<string,string>("ai_protection_ph_u_no_inv",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_protection_ph_v_no_inv",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_protection_ph_w_no_inv",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_protection_ph_u_out",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - phase U - Output",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_protection_ph_v_out",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - phase V - Output",false).ToMCList().SelectedText),
                      new KeyValuePair<string,string>("ai_protection_ph_w_out",Params_Lookup(motor_2+"AI - PCF - Protection - COMP_EMB - Pin - phase W - Output",false).ToMCList().SelectedText),
                 }
                 );
            }

            return m;

        }

        /// <summary>
        /// True only when both chains' power stages are MC_PowerStage and each motor's filtered
        /// board info equals that motor's filtered stored info.
        /// </summary>
        public override bool isControlBoard
        {
            get {


                // An as-cast yields null when a chain's PS is some other type, and that makes the
                // property false.
                var _psM1  = M1Chain.PS as MC_PowerStage;
                var _psM2  = M2Chain.PS as MC_PowerStage;
                if (_psM1 == null || _psM2 == null)
                {
                    return false;
                }
                

                // Topology is read as an integer. The value 0 selects the single-entry layout in
                // both control_board_info.info (via ct_1 == 0) and get_board_info, so both sides
                // use the same layout.
                int ct_1 = _psM1.Params_Lookup("Current reading topology",false).ToInt();
                int ct_2 = _psM2.Params_Lookup("Current reading topology", false).ToInt();

                // Both sides pass through the same fn_Filter, so only the groups it names take
                // part in the comparison. get_board_info uses its default motor "M1" here, and
                // "M2" on the next line.
                bool m1 = CheckControlBoard.get_info(control_board_info["M1"].info(ct_1 == 0), fn_Filter) == CheckControlBoard.get_info(this.get_board_info(ct_1), fn_Filter);
                bool m2 = CheckControlBoard.get_info(control_board_info["M2"].info(ct_2 == 0), fn_Filter) == CheckControlBoard.get_info(this.get_board_info(ct_2, "M2"), fn_Filter);

                // Uses the non-short-circuit &, and both comparisons above have already run
                // whatever m1 is.
                return m1 & m2;

            }
        }

        /// <summary>
        /// Each read returns a new function, and the settings it depends on are read when that
        /// function is invoked, not when the property is read.
        /// </summary>
        public override Func<List<string>> fn_Filter
        {
            get
            {

                // The lambda captures this stage, so M1Chain, M2Chain and theMC_Project are read
                // at invocation time.
                return () =>
                {

                    MC_PowerStage ps;
                    MC_DriveManagement dm;
                    string prefix;
                    // A one-motor project reads M1's power stage, drive management and "M1 - "
                    // keys. Any other motor count reads M2's, so a dual-motor project is filtered
                    // by M2's settings.
                    if (theMC_Project.NumMotors == 1)
                    {
                        ps = M1Chain.PS as MC_PowerStage;
                        dm = M1Chain.DM as MC_DriveManagement;
                        prefix = "M1 - ";
                    }
                    else
                    {
                        ps = M2Chain.PS as MC_PowerStage;
                        dm = M2Chain.DM as MC_DriveManagement;
                        prefix = "M2 - ";
                    }
                    // Without both objects, the base class filter is returned instead of the list
                    // below.
                    if (ps == null || dm == null)
                    {
                        return base.fn_Filter();
                    }
                    // Shared predicate for groups that are always listed.
                    Func<bool> __;
                    __ = new Func<bool>(() =>
                    {
                        return true;
                    });

                    // The sensor selection is read as an integer and cast to eTypeSensor, and the
                    // sets below compare its integer value.
                    eTypeSensor mainSensor = (eTypeSensor)dm.Params_Lookup("Main - Sensor selection", false).ToInt();

                    // With the auxiliary sensor disabled, auxSensor is UNKNOWN, and the aux
                    // encoder and hall entries then test that value.
                    eTypeSensor auxSensor = dm.Params_Lookup("Aux - Enable auxiliary sensor", false).ToBoolean() ? (eTypeSensor)dm.Params_Lookup("Aux - Sensor selection", false).ToInt() : eTypeSensor.UNKNOWN;

                    // The topology is read here as the list's SelectedTag, whereas isControlBoard
                    // reads the same key with ToInt. icl is listed when this tag is 1 or 2.
                    var crtTopo = ps.Params_Lookup("Current reading topology", false).ToMCList().SelectedTag;
                    var crRegularTimer = Params_Lookup(prefix + "DIO - HIT - Timer", false).ToMCList().SelectedTag;
                    var crAuxTimer = Params_Lookup(prefix + "DIO - EIT - Timer", false).ToMCList().SelectedTag;


                    // Order here is the order of the returned names. "encoder" and "hall" each
                    // appear twice, once for the main sensor and once for the aux sensor, so a
                    // name can occur twice in the output when both select it. "pfc" is included
                    // only when the MCU family is F3, the one of the PFC timer. "ai_opamp" and
                    // "ai_protection" follow the motor's PGA and embedded HW OCP switches.
                    var __list =
                                  new List<KeyValuePair<Func<bool>, string>>{
                                      new KeyValuePair<Func<bool>, string>(__, "mcu"),
                                      new KeyValuePair<Func<bool>, string>(__, "current_sensing"),

                                      new KeyValuePair<Func<bool>, string>(__, "ai_current_sensing"),
                                      new KeyValuePair<Func<bool>, string>(__, "ai_bus_voltage"),



                                      new KeyValuePair<Func<bool>, string>(()=>{ return new int[]{0,1,3,4,5}.ToList().Exists(el=> el==(int)mainSensor); }, "current_sensing_enabler"),
                                      new KeyValuePair<Func<bool>, string>(()=>{ return new int[]{0,1,3,4,5}.ToList().Exists(el=> el==(int)mainSensor); }, "current_sensing_no_enabler"),

                                      new KeyValuePair<Func<bool>, string>(()=>{ return serialCommunication.isPresentOnBoard && serialCommunication.useIt; }, "serial_communication"),

                                      new KeyValuePair<Func<bool>, string>(()=>{ return new int[]{3,5}.ToList().Exists(el=> el==(int)mainSensor);},"encoder"),
                                      new KeyValuePair<Func<bool>, string>(()=>{ return new int[]{4}.ToList().Exists(el=> el==(int)mainSensor);},"hall"),

                                      new KeyValuePair<Func<bool>, string>(()=>{ return new int[]{3,5}.ToList().Exists(el=> el==(int)auxSensor);},"encoder"),
                                      new KeyValuePair<Func<bool>, string>(()=>{ return new int[]{4}.ToList().Exists(el=> el==(int)auxSensor);},"hall"),

                                      new KeyValuePair<Func<bool>, string>(()=>{ return new int[]{1,2}.ToList().Exists(el=> el==crtTopo);},"icl"),

                                      new KeyValuePair<Func<bool>, string>(()=>{ return ps.Params_Lookup("Dissipative brake enable",false).ToBoolean(); },"dbo"),

                                      new KeyValuePair<Func<bool>, string>(()=>{ return ps.Params_Lookup("Over-current protection disabling network",false).ToBoolean(); },"ocp_disabling"),

                                      new KeyValuePair<Func<bool>, string>(()=>{ return start_stop_btn.useIt; }, "start_stop"),
                                       new KeyValuePair<Func<bool>, string>(()=>{ return mcu_new.isF3;}, "pfc"),
                                       
                                       new KeyValuePair<Func<bool>, string>(__, "ai_temperature"),

                                        new KeyValuePair<Func<bool>, string>(()=>{ return Params_Lookup(prefix + "AI - PCF - PGA",false).ToBoolean();}, "ai_opamp"),
                                        new KeyValuePair<Func<bool>, string>(()=>{ return Params_Lookup(prefix + "AI - PCF - HW OCP",false).ToBoolean();}, "ai_protection")
                                  };

                    // Where is lazy, so each predicate runs once during the ToList below, in list
                    // order. The dbo and ocp_disabling power-stage flags and the PGA and HW OCP
                    // flags are read at that point.
                    var __where = __list.Where(el =>
                    {
                        return el.Key.Invoke();
                    });


                    // Only names are returned, in list order. Example: main sensor 4 gives mcu,
                    // current_sensing, ai_current_sensing, ai_bus_voltage,
                    // current_sensing_enabler, current_sensing_no_enabler, hall and
                    // ai_temperature. Any enabled optional groups are added at their list
                    // positions, plus aux entries if UNKNOWN's value is 3, 4 or 5.
                    return __where.Select(el => el.Value).ToList();


                };
            }
        }

        /// <summary>
        /// Acts only on changes that include DataValue, and needs a project with at least one
        /// chain. It then creates the checks for the MCU_Changed time and validates each one in
        /// LOG_MESSAGE mode.
        /// </summary>
        public void MCU_Changed(MC_Var sender, MC_Var.eChangedWhat what)
        {

            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {

                if (theMC_Project != null && theMC_Project.MC_Chains != null && theMC_Project.MC_Chains.Count>0)
                {
                    List<MC_Check> my = new List<MC_Check>();
                    // Check_Creation fills the empty list passed in with the checks for the given
                    // time.
                    Check_Creation(my, MC_Object.eCheckTime.MCU_Changed);
                    foreach (var m in my)
                    {
                        // Every check is validated against MC_Chains[0], even in a dual-motor
                        // project.
                        m.Validate(theMC_Project.MC_Chains[0], MC_Check.eMode.LOG_MESSAGE, false);
                    }
                    my.Clear();
                    my = null;
                }
            }
        }

        /// <summary>
        /// Collects comparator inverting-input pin names for each motor whose inverting-input
        /// setting is 2 and whose HW OCP flag is on. That gives three names per motor, up to six in
        /// total. If any name is "DAC1_CH1" or "DAC1_CH2", both DAC channel function selections are
        /// set to tag 0.
        /// </summary>
        private void G4_DAC_Configuration()
        {
            // muHas and muFalse hold the M1 and M2 tests of whether the inverting-input setting
            // equals 2.
            bool muHas = Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == 2;
            bool muFalse = Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == 2;

            List<string> opArray = new List<string>();
            if (muHas && Params_Lookup("M1 - AI - PCF - HW OCP", false).ToBoolean())
            {
                opArray.Add(
                    Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input", false).ToMCList().SelectedText
                    );
                // Phase V and W are read from keys of their own, whereas get_board_info reads only
                // the first inverting-input pin per motor.
                opArray.Add(
                    Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", false).ToMCList().SelectedText
                    );
                opArray.Add(
                   Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", false).ToMCList().SelectedText
                    );
            }
            if (muFalse && Params_Lookup("M2 - AI - PCF - HW OCP", false).ToBoolean())
            {
                opArray.Add(
                   Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input", false).ToMCList().SelectedText
                    );
                opArray.Add(
                    Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", false).ToMCList().SelectedText
                    );
                opArray.Add(
                   Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", false).ToMCList().SelectedText
                    );
            }

            // Example: M1 with setting 2, HW OCP on and first pin "DAC1_CH2" triggers the reset
            // even when M2 adds no names. A motor whose setting is anything other than 2
            // contributes no names.
            if (opArray.Exists(el => el == "DAC1_CH1") || opArray.Exists(el => el == "DAC1_CH2"))
            {
                // Both channels are reset together, even when only one of the two DAC1 names
                // matched.
                Params_LookupWithException("AO - DAC_CH1 - Function").ToMCList().SelectedTag = 0;
                Params_LookupWithException("AO - DAC_CH2 - Function").ToMCList().SelectedTag = 0;
            }
        }
    }
}
