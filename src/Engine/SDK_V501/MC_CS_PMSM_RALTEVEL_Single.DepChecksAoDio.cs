/*
 * Decides which configuration sections are active and keeps the analog output (DAC) and digital
 * I/O timer, pin and port parameters consistent with the selected MCU, power stage and drive
 * management settings. fn_Filter returns a delegate that checks a table of condition and section
 * name pairs, and the private EN_ and HAS_ helpers supply those conditions by reading Chain.PS and
 * Chain.DM at call time. The Params_DepCheck_ methods share one callback signature. Each records
 * its tag in func_called when that is non-null, reads the changed item's Dependencies by position,
 * refills the item's list and then sets Enable, ReadOnly, Visible or the title. MCU_Changed reruns
 * the checks registered for the MCU_Changed time against the project's first chain. Exceptions in
 * these callbacks are shown and logged, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using LORBEREX.IDE;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.Common;
using LORBEREX.Engine.Periph;
using LORBEREX.Engine.SDK_V501;
using LORBEREX.Utility;


namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single: MC_ControlStage
    {

        /// <summary>
        /// Each access builds a new delegate. All parameter reads and all conditions run only when
        /// that delegate is invoked, so the returned names reflect the settings at call time.
        /// </summary>
        public override Func<List<string>> fn_Filter
        {
            get
            {
                return () =>
                        {
                                #region PS
                                // If the chain's power stage or drive management is missing or is
                                // not the expected type, the base class filter decides instead.
                                MC_PowerStage ps = this.Chain.PS as MC_PowerStage;
                                MC_DriveManagement dm = this.Chain.DM as MC_DriveManagement;
                                if (ps == null || dm == null)
                                {
                                    return base.fn_Filter();
                                }

                                Func<bool> cond_always_true = () => { return true; };
                                eTypeSensor sel_mainsensor = (eTypeSensor)dm.Params_Lookup("Main - Sensor selection", false).ToInt();
                                eTypeSensor sel_auxsensor = !dm.Params_Lookup("Aux - Enable auxiliary sensor", false).ToBoolean() ? (eTypeSensor)(-1) :
                                    (eTypeSensor)dm.Params_Lookup("Aux - Sensor selection", false).ToInt();
                                eCurrentReadingTopology sel_ps_topology = (eCurrentReadingTopology)((MC_List)ps.Params_Lookup("Current reading topology", false)).SelectedTag;

                                bool isDIO_Internal57ChannelPresent = Params_Lookup("DIO - HIT - Timer", false).ToMCList().SelectedTag == (int)eTIM.TIM7;
                                bool isDIO_External57ChannelPresent = Params_Lookup("DIO - EIT - Timer", false).ToMCList().SelectedTag == (int)eTIM.TIM7;
                                // Each entry pairs a condition with a section name, and the output
                                // keeps this list order. For example, with the U driver enabling
                                // signal parameter true, "current_sensing_enabler" is returned and
                                // "current_sensing_no_enabler" is not. "encoder" and "hall" are
                                // then dropped whatever sensors are selected, because both also
                                // need EN_EMUL() to be false. "icl" and "dbo" share one condition,
                                // so they always appear together.
                                List<KeyValuePair<Func<bool>, string>> parList = new List<KeyValuePair<Func<bool>, string>>()
                                {
                                    new KeyValuePair<Func<bool>,string>(cond_always_true, "mcu"),
                                            #region PS
                                            new KeyValuePair<Func<bool>,string>(cond_always_true, "current_sensing"),
                                            new KeyValuePair<Func<bool>,string>(cond_always_true, "ai_current_sensing"),
                                            new KeyValuePair<Func<bool>,string>(cond_always_true, "ai_bus_voltage"),
                                            new KeyValuePair<Func<bool>,string>(EN_EMUL, "current_sensing_enabler"),
                                            new KeyValuePair<Func<bool>,string>(() => EN_EMUL() == false, "current_sensing_no_enabler"),

                                            #endregion
                                            new KeyValuePair<Func<bool>,string>(()=> { return serialCommunication.isPresentOnBoard && serialCommunication.useIt;}, "serial_communication"),
                                            new KeyValuePair<Func<bool>,string>(() => EN_ENCODER && EN_EMUL() == false, "encoder"),
                                            new KeyValuePair<Func<bool>,string>(() => EN_HALL() && EN_EMUL() == false, "hall"),
                                            new KeyValuePair<Func<bool>,string>(() => EN_AXE_FDBK() || EN_HW_PROT_ONLY(), "icl"),
                                            new KeyValuePair<Func<bool>,string>(() => EN_AXE_FDBK() || EN_HW_PROT_ONLY(), "dbo"),
                                            new KeyValuePair<Func<bool>,string>(() => EN_AXE_FDBK(), "ocp_disabling"),
                                            new KeyValuePair<Func<bool>,string>(()=> { return start_stop_btn.useIt;}, "start_stop"),
                                            new KeyValuePair<Func<bool>,string>(()=> { return ps.temperatureSensing.useIt;}, "ai_temperature"),
                                            new KeyValuePair<Func<bool>,string>(()=> { return Params_Lookup("AI - PCF - PGA", false).ToBoolean();}, "ai_opamp"),
                                            new KeyValuePair<Func<bool>,string>(()=> { return Params_Lookup("AI - PCF - HW OCP", false).ToBoolean();}, "ai_protection"),
                                            new KeyValuePair<Func<bool>,string>(HAS_PFC, "pfc"),
                                };

                                // Where runs each condition once per invocation, in list order,
                                // and Select keeps only the names. If serial communication and PFC
                                // are the only optional features in use and the enabling signal is
                                // off, the result is mcu, current_sensing, ai_current_sensing,
                                // ai_bus_voltage, current_sensing_no_enabler,
                                // serial_communication, pfc.
                                List<string> liststr = parList.Where((el) => { return el.Key(); }).
                                        Select((el) => { return el.Value; }).ToList();

                                return liststr;
                                #endregion
                        };
            }
        }

        #region fn_Filter conditions
        /// <summary>
        /// True when the sensor is the main one or the enabled auxiliary one.
        /// </summary>
        private bool SensorUsed(eTypeSensor sensor)
        {
            // Reads drive management from the chain at each call. The auxiliary sensor counts only
            // while its enable flag is true. With main HALL_SENSORS and an enabled auxiliary
            // ENCODER, both EN_HALL and EN_ENCODER are true.
            MC_Object dm = Chain.DM;
            return (eTypeSensor)dm.Params_Lookup("Main - Sensor selection", false).ToInt() == sensor
                || (dm.Params_Lookup("Aux - Enable auxiliary sensor", false).ToBoolean() && (eTypeSensor)dm.Params_Lookup("Aux - Sensor selection", false).ToInt() == sensor);
        }

        /// <summary>
        /// Written as a property, unlike the other conditions, so fn_Filter uses it without
        /// parentheses.
        /// </summary>
        private bool EN_ENCODER { get { return SensorUsed(eTypeSensor.ENCODER); } }

        private bool EN_HALL() { return SensorUsed(eTypeSensor.HALL_SENSORS); }

        /// <summary>
        /// The driver enabling signals are used, so the enabler pins stand for the complemented
        /// outputs.
        /// </summary>
        private bool EN_EMUL() { return Chain.PS.Params_Lookup("U Driver enabling signal enable", false).ToBoolean(); }

        /// <summary>
        /// The over-current protection disabling network acts on over voltage.
        /// </summary>
        private bool EN_AXE_FDBK()
        {
            // Both parts must hold: the power stage parameter for the disabling network is set,
            // and the drive management over-voltage reaction equals TURN_ON_LOW_SIDES. The result
            // gates "ocp_disabling" on its own and "icl" and "dbo" together with EN_HW_PROT_ONLY.
            return Chain.PS.Params_Lookup("Over-current protection disabling network", false).ToBoolean()
                && Chain.DM.Params_Lookup("On over voltage", false).ToInt() == (int)eOverc_OV.TURN_ON_LOW_SIDES;
        }

        /// <summary>
        /// The hardware protections of the power stage: dissipative brake or inrush current limiter.
        /// </summary>
        private bool EN_HW_PROT_ONLY()
        {
            // Either the brake parameter or the inrush limiter's useIt is enough to turn this on.
            MC_PowerStage ps = Chain.PS as MC_PowerStage;
            return ps.Params_Lookup("Dissipative brake enable", false).ToBoolean() || ps.inrushCurrentLimiter.useIt;
        }

        /// <summary>
        /// Gates the "pfc" section through HAS_PFC in the fn_Filter table.
        /// </summary>
        private bool HAS_PFC() { return (Chain.PS as MC_PowerStage).pfc.useIt; }
        #endregion

        /// <summary>
        /// Change handler for the MCU parameter: it rebuilds the checks tied to the MCU_Changed
        /// time and runs them once, each time the value changes.
        /// </summary>
        public void MCU_Changed(MC_Var sender, MC_Var.eChangedWhat what)
        {

            var MString = "MCU_Changed";

            try
            {
                // Reacts only when the change flags include DataValue. Changes to other aspects
                // are ignored.
                if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                {
                    // Validation always targets MC_Chains[0], so it is skipped unless the project
                    // exists and has at least one chain.
                    if (theMC_Project != null && theMC_Project.MC_Chains != null &&
                                theMC_Project.MC_Chains.Count > 0)
                    {
                        List<MC_Check> checks = new List<MC_Check>();
                        // Check_Creation fills the empty list with the checks that belong to
                        // eCheckTime.MCU_Changed. The list is local, so each change starts from a
                        // fresh set.
                        Check_Creation(checks, MC_Object.eCheckTime.MCU_Changed);
                        // Each check runs in LOG_MESSAGE mode against the first chain. A check
                        // that throws stops the loop and ends in the catch below.
                        foreach (var check in checks) { check.Validate(theMC_Project.MC_Chains[0], MC_Check.eMode.LOG_MESSAGE, false); }
                        checks.Clear();
                        checks = null;
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception is shown and logged with the handler name, then swallowed, so the
                // caller's change notification goes on.
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + MString, -1, ex.Message, "");
            }
        }

        #region WS 16195
        /// <summary>
        /// If DAC1 or DAC2 is used, disable FDCM for G4 devices
        /// </summary>
        void G4_DAC_Configuration()
        {
            // The comparator pins are collected only when the inverting input setting equals the
            // DAC input type and hardware OCP is on. Otherwise the list stays empty and the AO
            // functions are left unchanged.
            bool isOCP_configured_with_port = Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == (int)eInputType.DAC;
            List<string> Protection_comparators_input = new List<string>();
            if (isOCP_configured_with_port && Params_Lookup("AI - PCF - HW OCP", false).ToBoolean())
            {
                Protection_comparators_input.Add(Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input", false).ToMCList().SelectedText);
                Protection_comparators_input.Add(Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", false).ToMCList().SelectedText);
                Protection_comparators_input.Add(Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", false).ToMCList().SelectedText);
            }

            // If any phase comparator takes its inverting input from DAC1 channel 1 or 2, both AO
            // DAC function selectors are set to NotUsed. Because the caller runs this last, this
            // overrides any function chosen earlier in the same call.
            if (Protection_comparators_input.Exists(el => el == "DAC1_CH1") || Protection_comparators_input.Exists(el => el == "DAC1_CH2"))
            {
                Params_LookupWithException("AO - DAC_CH1 - Function").ToMCList().SelectedTag = (int)MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                Params_LookupWithException("AO - DAC_CH2 - Function").ToMCList().SelectedTag = (int)MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
            }
        }
        #endregion 

        /// <summary>
        /// Dependency callback for the AO (DAC) parameters. Only the block whose list is the same
        /// object as item is rebuilt. The channel function tags are worked out on every call,
        /// because the motor, variable and pin blocks depend on them. Keep this order: functions
        /// first, then the same-function alert and sync, then motor, variables and pins.
        /// </summary>
        public void Params_DepCheck_AO(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // The tag is used in the log text if the body throws.
            if (func_called != null) { func_called = "AO"; }

            MC_List item_func_ch1 = null;
            MC_List item_func_ch2 = null;
            MC_List item_func_ch1_motor = null;
            MC_List item_func_ch2_motor = null;
            MC_List item_func_ch1_var = null;
            MC_List item_func_ch2_var = null;

            try
            {
                #region Initialization 
                // A null item does nothing: no list is touched and no flag changes.
                if (item != null)
                {
                    int[] tagItems;
                    string[] strItem;
                    int ch1_tag = -1;
                    int ch2_tag = -1;
                    eCurrentReadingTopology dac_ps_topology = (eCurrentReadingTopology)((MC_List)PS.Params_Lookup("Current reading topology", false)).SelectedTag;

                    // Channel availability depends on both the MCU and the power stage current
                    // reading topology. The result gates every Enable set below.
                    bool ch1_enable = MC_Base_Tools.DAC_Tool.IsEnabled(mcu_new, dac_ps_topology, 1);
                    bool ch2_enable = MC_Base_Tools.DAC_Tool.IsEnabled(mcu_new, dac_ps_topology, 2);
                    // Channel 2 follows channel 1 only when channel 2 exists, the DAC is not
                    // emulated, and the MCU is none of the listed families. When true, the channel
                    // 2 function is copied from channel 1 and made read-only.
                    bool ch2_enable_sync = ch2_enable && !MC_Base_Tools.DAC_Tool.isDacEmulated(mcu_new.pn, dac_ps_topology) &&
                            mcu_new.isF3 == false && mcu_new.isF072 == false && mcu_new.isL476 == false && mcu_new.isL452 == false &&
                            mcu_new.isF746 == false && mcu_new.isF769 == false && mcu_new.isG431 == false && mcu_new.isG474 == false &&
                            mcu_new.isF446 == false;

                    // The emulation timer item holds one entry. TIM3 is used when the DAC is not
                    // emulated.
                    if (item.Name == "AO_DAC_Emulater_Timer")
                    {
                        string
                                def_dac_emu_timer = "TIM3";
                        // When emulated, the current selection is kept if the MCU lists it among
                        // its emulation timers for this topology. Otherwise FirstOrDefault gives
                        // null and the MCU's default timer is used instead.
                        if (MC_Base_Tools.DAC_Tool.isDacEmulated(mcu_new.pn, dac_ps_topology))
                        {
                            def_dac_emu_timer = item.ToMCList().SelectedText;
                            if (string.IsNullOrEmpty(PerifUtils.GetDAC_EmulatedTimers(mcu_new.pn, dac_ps_topology).FirstOrDefault((el) =>
                            {
                                return el == def_dac_emu_timer;
                            })))
                            {
                                def_dac_emu_timer = PerifUtils.GetDAC_EmulatedTimersDefault(mcu_new.pn, dac_ps_topology);
                            }
                        }

                        // The list is built with that single timer name, and its tag is the timer
                        // ID from EnumsUtils.
                        item.ToMCList().InitializeIfNeed(
                                new int[] { EnumsUtils.getTIMER_ID(def_dac_emu_timer) },
                                new string[] { def_dac_emu_timer }
                                , 0, -1, 0, -1);
                    }

                    // functions
                    item_func_ch1 = Params_LookupWithException("AO - DAC_CH1 - Function").ToMCList();
                    // Lookups with exception throw if a parameter is missing, which sends the
                    // whole call to the catch.
                    item_func_ch2 = Params_LookupWithException("AO - DAC_CH2 - Function").ToMCList();
                    // Item identity, not name, picks the block. For channel 1 the function list is
                    // built for channel ID 1 and enabled only if the channel exists.
                    if (item == item_func_ch1)
                    {
                        var funcs = MC_Base_Tools.DAC_Tool.Functions(mcu_new, 1, true);// 1 is CH ID
                        tagItems = MC_Base_Tools.DAC_Tool.Functions_Tag(funcs, 1);     // 1 is CH ID
                        strItem = MC_Base_Tools.DAC_Tool.Functions_Str(funcs, 1);      // 1 is CH ID
                        item_func_ch1.InitializeIfNeedPersistent(tagItems, strItem, 0, -1);
                        item_func_ch1.Enable = ch1_enable;
                    }
                    // A value of -1 stands for an unavailable channel, so later comparisons treat
                    // it as no function.
                    ch1_tag = ch1_enable ? item_func_ch1.SelectedTag : -1;

                    if (item == item_func_ch2)
                    {
                        var funcs = MC_Base_Tools.DAC_Tool.Functions(mcu_new, 2, true);// 2 is CH ID
                        tagItems = MC_Base_Tools.DAC_Tool.Functions_Tag(funcs, 2);     // 2 is CH ID
                        strItem = MC_Base_Tools.DAC_Tool.Functions_Str(funcs, 2);      // 2 is CH ID
                        item_func_ch2.InitializeIfNeedPersistent(tagItems, strItem, 0, -1);
                        // In sync mode channel 2 is given channel 1's function before its Enable
                        // and ReadOnly flags are set.
                        if (ch2_enable_sync)
                        {
                            item_func_ch2.SelectedTag = ch1_tag;
                        }
                        item_func_ch2.Enable = ch2_enable;
                        item_func_ch2.ReadOnly = ch2_enable_sync;
                    }
                    // Read after the possible copy above, so in sync mode it already equals
                    // ch1_tag when item is the channel 2 function.
                    ch2_tag = ch2_enable ? item_func_ch2.SelectedTag : -1;

                    // the alert
                    if (ch1_tag == ch2_tag)
                    {
                        // OVP, PFC OCP and OCP may sit on only one channel. When both channels
                        // hold one of these, channel 2 is reset to NotUsed and a warning is
                        // logged. Other shared functions, such as Debug, are allowed here.
                        if (ch1_tag == (int)MC_Base_Tools.DAC_Tool.eFunction.OVP)
                        {
                            item_func_ch2.SelectedTag = (int)MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                            MC_Log.Warning("Selection", -1, "OVP can't be selected in both channels, to select it in the ch2 before unselect it in the ch1 ", "");
                        }
                        if (ch1_tag == (int)MC_Base_Tools.DAC_Tool.eFunction.OCP_PFC)
                        {
                            item_func_ch2.SelectedTag = (int)MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                            MC_Log.Warning("Selection", -1, "PFC OCP can't be selected in both channels, to select it in the ch2 before unselect it in the ch1 ", "");
                        }
                        if (ch1_tag == (int)MC_Base_Tools.DAC_Tool.eFunction.OCP)
                        {
                            item_func_ch2.SelectedTag = (int)MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                            MC_Log.Warning("Selection", -1, "OCP can't be selected in both channels", "");
                        }
                    }

                    // the rule of syncing more-than-1-channel devices, sync ch2 with ch1.
                    if (ch2_enable_sync && ch1_tag != (int)MC_Base_Tools.DAC_Tool.eFunction.OVP)
                    {
                        // Sync applies unless channel 1 holds OVP. For example, channel 1 OCP with
                        // sync gives channel 2 OCP again after the reset above, and ch2_tag is
                        // updated to match.
                        item_func_ch2.SelectedTag = ch1_tag;
                        ch2_tag = ch1_tag;
                    }

                    // functions type
                    item_func_ch1_motor = Params_LookupWithException("AO - DAC_CH1 - Motor").ToMCList();
                    // The motor selector is pinned to M2 and made read-only. Each write happens
                    // only when the value differs. The selector is enabled only when the channel
                    // exists and has a function other than NotUsed.
                    if (item == item_func_ch1_motor)
                    {
                        if (item_func_ch1_motor.ToInt() != (int)MC_Base_Tools.DAC_Tool.eFunction_Motor.M2)
                        {
                            item_func_ch1_motor.DirectValue = (int)MC_Base_Tools.DAC_Tool.eFunction_Motor.M2;
                        }
                        if (item_func_ch1_motor.ReadOnly == false)
                        {
                            item_func_ch1_motor.ReadOnly = true;
                        }
                        item_func_ch1_motor.Enable = ch1_enable && ch1_tag != (int)MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                    }

                    item_func_ch2_motor = Params_LookupWithException("AO - DAC_CH2 - Motor").ToMCList();
                    // Same rule as channel 1, driven by ch2_enable and ch2_tag.
                    if (item == item_func_ch2_motor)
                    {
                        if (item_func_ch2_motor.ToInt() != (int)MC_Base_Tools.DAC_Tool.eFunction_Motor.M2)
                        {
                            item_func_ch2_motor.DirectValue = (int)MC_Base_Tools.DAC_Tool.eFunction_Motor.M2;
                        }
                        if (item_func_ch2_motor.ReadOnly == false)
                        {
                            item_func_ch2_motor.ReadOnly = true;
                        }
                        item_func_ch2_motor.Enable = ch2_enable && ch2_tag != (int)MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                    }

                    // variables
                    item_func_ch1_var = Params_LookupWithException("AO - DAC_CH1 - Variable").ToMCList();
                    // The variable list applies only to the Debug function, so any other function
                    // leaves it disabled.
                    if (item == item_func_ch1_var)
                    {
                        tagItems = MC_Base_Tools.DAC_Tool.Vars_Tag();
                        strItem = MC_Base_Tools.DAC_Tool.Vars_Str();
                        item_func_ch1_var.InitializeIfNeedPersistent(tagItems, strItem, 0, -1);
                        item_func_ch1_var.Enable = ch1_enable && ch1_tag == (int)MC_Base_Tools.DAC_Tool.eFunction.Debug; ;
                    }

                    item_func_ch2_var = Params_LookupWithException("AO - DAC_CH2 - Variable").ToMCList();
                    if (item == item_func_ch2_var)
                    {
                        tagItems = MC_Base_Tools.DAC_Tool.Vars_Tag();
                        strItem = MC_Base_Tools.DAC_Tool.Vars_Str();
                        item_func_ch2_var.InitializeIfNeedPersistent(tagItems, strItem, 0, -1);
                        item_func_ch2_var.Enable = ch2_enable && ch2_tag == (int)MC_Base_Tools.DAC_Tool.eFunction.Debug;
                        // In sync mode the channel 2 variable stays read-only even when enabled,
                        // since it mirrors channel 1.
                        item_func_ch2_var.ReadOnly = (item_func_ch2_var.Enable == false) || ch2_enable_sync;
                    }

                    // Pins
                    MC_List item_ch1_Pin = Params_LookupWithException("AO - DAC_CH1 - Pin").ToMCList();
                    // set_DAC_pin rebuilds the list for the channel's function. A list with one or
                    // no entries, such as the "--" placeholder, is made read-only.
                    if (item == item_ch1_Pin)
                    {
                        set_DAC_pin(item_ch1_Pin, (MC_Base_Tools.DAC_Tool.eFunction)ch1_tag, dac_ps_topology, 1, ch1_enable);
                        item_ch1_Pin.ReadOnly = item_ch1_Pin.Items.Length <= 1;
                    }

                    MC_List item_ch2_Pin = Params_LookupWithException("AO - DAC_CH2 - Pin").ToMCList();
                    if (item == item_ch2_Pin)
                    {
                        string dac_emu_timer = Params_Lookup("AO_DAC_Emulater_Timer", false).ToMCList().SelectedText;

                        // If the emulation timer has only one channel and both channels are set to
                        // Debug, channel 2 is set to NotUsed through DirectValue. Its pin list
                        // then becomes the "--" placeholder.
                        if (PerifUtils.getChannels(mcu_new.pn, dac_emu_timer).Count == 1 && ch1_tag == ch2_tag && ch1_tag == (int)MC_Base_Tools.DAC_Tool.eFunction.Debug)
                        {
                            ch2_tag = (int)MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                            item_func_ch2.DirectValue = ch2_tag;
                        }
                        set_DAC_pin(item_ch2_Pin, (MC_Base_Tools.DAC_Tool.eFunction)ch2_tag, dac_ps_topology, 2, ch2_enable);
                        item_ch2_Pin.ReadOnly = item_ch2_Pin.Items.Length <= 1;
                    }

                    // G4
                    if (mcu_new.isG474 || mcu_new.isG431)
                    {
                        G4_DAC_Configuration();
                    }


                }
                #endregion

            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// set the DAC pin
        /// </summary>
        /// <param name="item"></param>
        /// <param name="ch_function"></param>
        /// <param name="crt"></param>
        /// <param name="channel"> 1 or 2, (DAC CH ID)</param>
        /// <param name="ch_enable"></param>
        void set_DAC_pin(MC_List item, MC_Base_Tools.DAC_Tool.eFunction ch_function, eCurrentReadingTopology crt, int channel, bool ch_enable)
        {
            // There are three cases. Debug uses real DAC pins, or the pins of the emulation timer
            // when the DAC is emulated. A disabled channel or NotUsed gets a single "--" entry
            // with tag 0. Any other function gets the channel's DAC pins.
            int[] tagItems = new int[0];
            string[] strItem = new string[0];

            if (ch_function == MC_Base_Tools.DAC_Tool.eFunction.Debug)
            {
                if (MC_Base_Tools.DAC_Tool.isDacEmulated(mcu_new.pn, crt) == false)
                {
                    strItem = MC_Base_Tools.DAC_Tool.Pins_Str(mcu_new, crt, channel);
                    tagItems = MC_Base_Tools.DAC_Tool.Pins_Tag(mcu_new, crt, channel);
                    item.InitializeIfNeedPersistent(tagItems, strItem, 0, -1);
                }
                else
                {
                    MC_List dac_emu_timer = Params_Lookup("AO_DAC_Emulater_Timer", false).ToMCList();

                    // if dac_emu_timer not initilized, then initialize it
                    if (string.IsNullOrEmpty(dac_emu_timer.SelectedText))
                    {
                        string dac_emu_timer_default = PerifUtils.GetDAC_EmulatedTimersDefault(this.mcu_new.pn, crt);
                        tagItems = new int[] { EnumsUtils.getTIMER_ID(dac_emu_timer_default) };
                        strItem = new string[] { dac_emu_timer_default };
                        dac_emu_timer.InitializeIfNeedPersistent(tagItems, strItem, 0, -1);
                    }

                    // Candidate pins are those the selected emulation timer can drive. Their tags
                    // come from the pin manager's GPIO encoding.
                    List<string> emulatedPins = PerifUtils.DAC_Emulated_Pins(mcu_new.pn, dac_emu_timer.SelectedText);
                    strItem = emulatedPins.ToArray();
                    tagItems = MC_PinManager.MCU_GPIOs_Tag(strItem);

                    // Channel 1 always prefers its default pin for this topology.
                    string tmp_str_channel1 = PerifUtils.GetDAC_EmulatedPinDefault(mcu_new.pn, crt, channel);
                    string str_channel1_selected_pin = tmp_str_channel1;

                    // Channel 2 keeps its current pin if that pin is still a candidate. Otherwise
                    // it falls back to its default pin, then to the first candidate, or null if
                    // there are none.
                    if (channel == 2)
                    {
                        string str_ch2 = item.SelectedText;
                        if (emulatedPins.Contains(str_ch2))
                        {
                            str_channel1_selected_pin = str_ch2;
                        }
                        else if (emulatedPins.Contains(tmp_str_channel1))
                        {
                            str_channel1_selected_pin = tmp_str_channel1;
                        }
                        else
                        {
                            str_channel1_selected_pin = emulatedPins.ElementAtOrDefault(0);
                        }

                        // Channel 1's selected pin text, which is used to find the timer channel
                        // it occupies.
                        string str_timer = Params_LookupWithException("AO - DAC_CH1 - Pin").ToMCList().SelectedText;
                        // to make sure the channel between the selected channels (channel1 and channel2)
                        string str_channel1 = PerifUtils.DAC_FindChannelFromPin(mcu_new.pn, dac_emu_timer.SelectedText, str_timer);
                        string str_channel2 = PerifUtils.DAC_FindChannelFromPin(mcu_new.pn, dac_emu_timer.SelectedText, str_channel1_selected_pin);

                        // If both pins map to the same timer channel, channel 2 moves to another
                        // channel. Channels that sort after the taken one come first, then those
                        // before it. For example, with channels A, B and C and both on B, the
                        // order is C, A, and channel 2 gets C's first pin that is not "--".
                        if (str_channel1 == str_channel2)
                        {
                            List<string> channels_remaining = PerifUtils.getChannels(mcu_new.pn, dac_emu_timer.SelectedText).FindAll((el) => { return el.CompareTo(str_channel2) > 0; })
                                                                .Union(PerifUtils.getChannels(mcu_new.pn, dac_emu_timer.SelectedText).FindAll((el) => { return el.CompareTo(str_channel2) < 0; }))
                                                                .ToList();

                            // Picks the first distinct pin name of that channel, skipping "--".
                            // The result is null when no channels remain.
                            str_channel1_selected_pin = PerifUtils.timer_pins_tag_str(mcu_new.pn, dac_emu_timer.SelectedText, channels_remaining.ElementAtOrDefault(0))
                                        .ConvertAll((el) => { return el.Value; }).Distinct().Where((e) => { return e != "--"; }).FirstOrDefault();
                        }
                    }
                    // The default selection is given by the tag of the chosen pin rather than by
                    // an index.
                    item.InitializeIfNeedPersistent(tagItems, strItem, -1, MC_PinManager.MCU_GPIO_Tag(str_channel1_selected_pin));
                }
            }
            else if ((ch_enable == false) || (ch_function == MC_Base_Tools.DAC_Tool.eFunction.NotUsed))
            {
                item.InitializeIfNeedPersistent(new int[] { 0 }, new string[] { "--" }, 0, -1);
            }
            else
            {
                strItem = MC_Base_Tools.DAC_Tool.Pins_Str(mcu_new, crt, channel);
                tagItems = MC_Base_Tools.DAC_Tool.Pins_Tag(mcu_new, crt, channel);
                item.InitializeIfNeedPersistent(tagItems, strItem, 0, -1);
            }
            // A disabled channel with the Debug function still has its list built but is shown
            // disabled.
            item.Enable = (ch_enable == true) && (ch_function != MC_Base_Tools.DAC_Tool.eFunction.NotUsed);
        }

        /// <summary>
        /// param carries the timer type: "MCT", "HIT", "EIT", "PFC" or "PFC_F303TimerAux". Items
        /// named with "Timer" get the timer peripheral list, and items named with "Remap" get the
        /// remap list of their selected timer. Dependencies are read by index, so their order in
        /// the parameter definition must match. For HIT and EIT: 1 is the main sensor, 2 the
        /// auxiliary sensor, 3 the auxiliary enable flag and 4 the topology.
        /// </summary>
        public void Params_DepCheck_DIO_TIM_Periph(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) { func_called = "DIO_TIM_Periph"; }

            try
            {
                int[] tagPeriph;
                string[] strPeriph;
                bool en_each_item = false;
                string type = "";
                if (item != null && param != null)
                {
                    type = param.ToString();
                    if (item.Name.IndexOf("Timer") != -1)
                    {
                        if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                        {
                            int itemDepCount = item.Dependencies.Count;
                            en_each_item = false;
                            switch (type)
                            {
                                case "MCT":
                                    // The motor control timer is enabled only when the item has
                                    // exactly one dependency.
                                    en_each_item = itemDepCount == 1;
                                    break;
                                case "HIT":
                                    // Enabled when the main sensor is Hall, or when the auxiliary
                                    // sensor is enabled and set to Hall. For example, main ENCODER
                                    // with an enabled auxiliary HALL enables both the HIT and the
                                    // EIT timer.
                                    en_each_item = (itemDepCount == 5) &&
                                        ((item.Dependencies[1].ToInt() == (int)eTypeSensor.HALL_SENSORS)
                                        || (item.Dependencies[3].ToBoolean() && (item.Dependencies[2].ToInt() == (int)eTypeSensor.HALL_SENSORS)));
                                    break;
                                case "EIT":
                                    en_each_item = (itemDepCount == 5) &&
                                        ((item.Dependencies[1].ToInt() == (int)eTypeSensor.ENCODER)
                                        || (item.Dependencies[3].ToBoolean() && (item.Dependencies[2].ToInt() == (int)eTypeSensor.ENCODER)));
                                    break;
                                case "PFC":
                                    // PFC needs SDK support, exactly two dependencies, an F1 or
                                    // F303 part, and dependency 1 true.
                                    en_each_item = !notSupported_inSDK.PFC.isNotSupported && (itemDepCount == 2 && (mcu_new.isF1 || (mcu_new.isF303)) && item.Dependencies[1].ToBoolean());
                                    break;
                                case "PFC_F303TimerAux":
                                    en_each_item = !notSupported_inSDK.PFC.isNotSupported && (itemDepCount == 2 && mcu_new.isF303 && item.Dependencies[1].ToBoolean());
                                    break;
                            }

                            // Only the sensor timers take the topology from dependency 4. Every
                            // other type assumes three-shunt.
                            eCurrentReadingTopology crt = (eCurrentReadingTopology)((type == "EIT" || type == "HIT") ?
                                    item.Dependencies[4].ToInt() : (int)eCurrentReadingTopology.THREE_SHUNT);


                            // Timer_pin lists the candidate peripherals for this part number, type
                            // and current sensing name.
                            Timer_pin module_timer = new Timer_pin(mcu_new.pn,type,Utils.current_sensing_str(crt));
                            tagPeriph = module_timer.getPeriph_tags;
                            strPeriph = module_timer.getPeriph_str;

                            // With no candidates, the list is left as is and the item is disabled.
                            if (tagPeriph.Length > 0)
                            {
                                item.ToMCList().InitializeIfNeedPersistent(tagPeriph, strPeriph, -1, module_timer.getDefault_tags);
                            }
                            else
                            {
                                en_each_item = false;
                            }
                            // Of the five types handled here, only "PFC_F303TimerAux" compares at
                            // or above this string. That item is visible only on F303 parts.
                            if (type.CompareTo("PFC_F303TimerAux") != -1)
                            {
                                item.Visible = mcu_new.isF303;
                            }
                            item.Enable = en_each_item;
                        }
                    }
                    else if (item.Name.IndexOf("Remap") != -1)
                    {
                        if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable))
                        {
                            // Both "PFC" and "PFC_F303TimerAux" pass this comparison, so their
                            // remap items are shown only on F1 parts.
                            if (type.CompareTo("PFC") != -1)
                            {
                                item.Visible = mcu_new.isF1;
                            }

                            // For remap items the topology comes from dependency 2, and dependency
                            // 1 is the timer whose remaps are listed.
                            eCurrentReadingTopology crt = (eCurrentReadingTopology)((type == "EIT" || type == "HIT") ?
                                    item.Dependencies[2].ToInt() : (int)eCurrentReadingTopology.THREE_SHUNT);

                            Timer_pin module_timer = new Timer_pin(mcu_new.pn,type,Utils.current_sensing_str(crt));
                            List<string> remap_list = module_timer.remap_strList(item.Dependencies[1].ToMCList().SelectedText);
                            // A remap choice makes sense only with more than one option and an
                            // enabled timer. The list is rebuilt only in that case.
                            en_each_item = remap_list.Count > 1 && item.Dependencies[1].Enable;

                            if (type.CompareTo("PFC") == 0 && notSupported_inSDK.PFC.isNotSupported)
                            {
                                en_each_item = false;
                            }

                            if (en_each_item)
                            {
                                item.ToMCList().InitializeIfNeedPersistent(remap_list.ConvertAll((el) => { return EnumsUtils.get_remap_id(el); }).ToArray(),
                                    remap_list.ConvertAll((el) => { return EnumsUtils.get_remap_description(el); }).ToArray(), 0, -1);
                            }
                            item.Enable = en_each_item;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// Dependency 1 is the enabler feature flag, and it must be both enabled and true.
        /// Dependency 2 is a flag that copies CH1's enable pin to CH2 and CH3. For pin items,
        /// dependency 3 is the port list, whose selected tag is the port letter.
        /// </summary>
        public void Params_DepCheck_DIO_TIM_MCT_Enabler(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) { func_called = "DIO_TIM_MCT_Enabler"; }

            try
            {
                bool en_mct = true;
                if (item != null)
                {
                    en_mct = item.Dependencies[1].Enable && item.Dependencies[1].ToBoolean();
                    // The copy runs at once when the change came from that flag (matched by name)
                    // and the flag is set.
                    if (dependency != null && item.Dependencies[2].Name == dependency.Name && item.Dependencies[2].ToBoolean())
                    {
                        set_CH2_CH3_as_CH1();
                    }
                    else if (item.Name.IndexOf("Pin") != -1)
                    {
                        // The pin list holds the GPIOs of the selected port. When the copy flag is
                        // set, CH2 and CH3 are refreshed to match.
                        int[] tags = MC_PinManager.MCU_GPIOs_Fill((char)item.Dependencies[3].ToMCList().SelectedTag);
                        string[] strings = MC_PinManager.MCU_GPIOs_Str(tags);
                        item.ToMCList().InitializeIfNeedPersistent(tags, strings, 0, -1);

                        if (item.Dependencies[2].ToBoolean())
                        {
                            set_CH2_CH3_as_CH1();
                        }
                    }
                    item.Enable = en_mct;
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }

        }

        private void set_CH2_CH3_as_CH1()
        {
            // The port tag is read as a character and handed unchanged to CH2 and CH3. For each
            // channel the port is set first, then the pin list is built for that port, and then
            // the pin is selected, so the selected tag exists in the new list.
            char MCT_CH_ENB_PORT = (char)Params_Lookup("DIO - MCT - Enb - CH1 - Port", false).ToMCList().SelectedTag;
            int MCT_CH_ENB_PIN = Params_Lookup("DIO - MCT - Enb - CH1 - Pin", false).ToMCList().SelectedTag;

            int[] tags = MC_PinManager.MCU_GPIOs_Fill(MCT_CH_ENB_PORT);
            string[] strings = MC_PinManager.MCU_GPIOs_Str(tags);

            // Setting CH2 as CH1
            Params_Lookup("DIO - MCT - Enb - CH2 - Port", false).ToMCList().SelectedTag = MCT_CH_ENB_PORT;
            Params_Lookup("DIO - MCT - Enb - CH2 - Pin", false).ToMCList().InitializeIfNeedPersistent(tags, strings, 0, -1);
            Params_Lookup("DIO - MCT - Enb - CH2 - Pin", false).ToMCList().SelectedTag = MCT_CH_ENB_PIN;

            // Setting CH3 as CH1
            Params_Lookup("DIO - MCT - Enb - CH3 - Port", false).ToMCList().SelectedTag = MCT_CH_ENB_PORT;
            Params_Lookup("DIO - MCT - Enb - CH3 - Pin", false).ToMCList().InitializeIfNeedPersistent(tags, strings, 0, -1);
            Params_Lookup("DIO - MCT - Enb - CH3 - Pin", false).ToMCList().SelectedTag = MCT_CH_ENB_PIN;

        }

        /// <summary>
        /// Dependency 1 is the selected timer, 2 its position, and 3 a flag that disables the
        /// complementary outputs and BKIN. Dependency 4 is BKIN's own enable flag. Dependency 3 can
        /// also be the F303 auxiliary PFC timer, checked by name below.
        /// </summary>
        public void Params_DepCheck_DIO_TIM_Pins(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) { func_called = "DIO_TIM_Pins"; }

            try
            {
                bool en_this = true, en_each_GPIO = true, readonly_each_GPIO = false;
                if (item != null && param != null && item.Dependencies.Count > 0)
                {
                    if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable))
                    {
                        if (item.Name == "DIO - MCT - Pin - BKIN")
                        {
                            // BKIN is enabled by its own flag, but only when dependency 3 is
                            // disabled or false. The suffix "2" in its title and text is added on
                            // the F3, L476, G431 and G474 families.
                            en_this = item.Dependencies[4].ToBoolean() && ((item.Dependencies[3].Enable == false) || (item.Dependencies[3].ToBoolean() == false));
                            string extraMotorControlTimer = (mcu_new.isF3 || mcu_new.isL476 || mcu_new.isG431 || mcu_new.isG474) ? "2" : "";
                            item.Title = "Motor Control Timer BKIN" + extraMotorControlTimer;
                            item.Text = "BKIN" + extraMotorControlTimer;
                        }
                        // CH1N to CH3N are enabled only while dependency 3 is false.
                        if (Regex.IsMatch(item.Name, "DIO - MCT - Pin - CH[1,2,3]N"))
                        {
                            en_this = (item.Dependencies[3].ToBoolean() == false);
                        }
                        Timer_pin module_timer = new Timer_pin(mcu_new.pn);
                        // When the position dependency is disabled, the position falls back to
                        // UNK. A non-negative position makes the pin fixed: the list is fully
                        // reinitialized and set read-only.
                        int timer_pos = (item.Dependencies[2].Enable) ? item.Dependencies[2].ToInt() : (int)eTIM.UNK;
                        readonly_each_GPIO = (timer_pos >= 0);
                        en_each_GPIO = readonly_each_GPIO;

                        // The pin is never enabled while the timer selection itself is disabled.
                        en_this = en_this && item.Dependencies[1].Enable;

                        string pin_type = MC_Base_Tools.PinNameExtract(item.Name).ToString();
                        string timer_selected;
                        // On F303 parts, the PFC AC mains sync pin is taken from the auxiliary
                        // timer. Every other pin uses the main timer in dependency 1.
                        if (mcu_new.isF303 && param.ToString().Contains("PFC") && item.Dependencies.Count > 3 &&
                            item.Dependencies[3].Name == "DIO - PFC - F303TimerAux" && pin_type == "ACMainsSynch")
                        {
                            timer_selected = item.Dependencies[3].ToMCList().SelectedText;
                        }
                        else
                        {
                            timer_selected = item.Dependencies[1].ToMCList().SelectedText;
                        }
                        var pins_temp = module_timer.getPins_tag_str(timer_selected, pin_type);
                        // This edits pins_temp in place, before the default is picked, so F0 can
                        // never become the default.
                        removeF0Pin(pins_temp);
                        var default_pin = module_timer.getPins_tag_default(timer_selected, pin_type, timer_pos, pins_temp);
                        int readonly_item = -1;
                        // A default of zero or below means no usable default. The list then gets
                        // readonly index 0 and default -1.
                        if (default_pin <= 0)
                        {
                            readonly_item = 0;
                            default_pin = -1;
                        }
                        // An empty pin list, or PFC without SDK support, leaves the item disabled.
                        if (pins_temp.Count == 0 || (param.ToString().Contains("PFC") && notSupported_inSDK.PFC.isNotSupported))
                        {
                            en_this = false;
                        }

                        if (readonly_each_GPIO)
                        {
                            item.ToMCList().Initialize(pins_temp.ConvertAll((el) => { return el.Key; }).ToArray(),
                                pins_temp.ConvertAll((el) => { return el.Value; }).ToArray(), readonly_item, default_pin);
                        }
                        else
                        {
                            item.ToMCList().InitializeIfNeedPersistent(pins_temp.ConvertAll((el) => { return el.Key; }).ToArray(),
                                pins_temp.ConvertAll((el) => { return el.Value; }).ToArray(), readonly_item, default_pin);
                        }
                        item.Enable = en_this;
                        item.ReadOnly = readonly_each_GPIO;
                    }
                }

            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        private void removeF0Pin(List<KeyValuePair<int, string>> gpios)
        {
            // F0 is kept only when the MCU uses its internal clock.
            if (mcu_new.useInternalClock == false)
            {
                gpios.RemoveAll((el) => { return el.Value == "F0"; });
            }
        }

        public void Params_DepCheck_DIO_GPIO_Port(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) { func_called = "DIO_GPIO_Port"; }

            try
            {
                // Only items whose name contains "Port" react, and only to DataValue changes.
                // Dependency 0 is the enable flag, and a missing dependency leaves the item
                // disabled.
                if (item.Name.IndexOf("Port") >= 0 && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                {
                    bool en_this = false;
                    if (item.Dependencies.Count >= 1)
                    {
                        en_this = item.Dependencies[0].ToBoolean();
                    }

                    if (item.Dependencies.Count >= 2 & en_this)
                    {
                        // The DBO port also needs dependency 1 to equal TURN_ON_R_BRAKE, and the
                        // OCPD port needs TURN_ON_LOW_SIDES. Other port names depend only on
                        // dependency 0.
                        switch (item.Name)
                        {
                            case "DIO - DBO - Port":
                                en_this = item.Dependencies[1].ToInt() == (int)eOverc_OV.TURN_ON_R_BRAKE;
                                break;
                            case "DIO - OCPD - Port":
                                en_this = item.Dependencies[1].ToInt() == (int)eOverc_OV.TURN_ON_LOW_SIDES;
                                break;
                        }
                    }
                    item.Enable = en_this;
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }

        }

    }


 


    
 
}
