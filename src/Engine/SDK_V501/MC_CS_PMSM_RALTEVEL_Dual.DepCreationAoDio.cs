/*
 * Builds the dependency graph for a dual-motor control stage's peripheral parameters: DAC outputs,
 * timer, GPIO and USART digital I/O, and a shared analog-input resource.
 * Params_Dependency_Creation is the entry point. It runs the DIO, AO and AI builders in that
 * order, then the base object wiring for CS, and finally subscribes MCU_Changed to the MCU family
 * variable. Each builder looks up parameters by display name and uses chained Dependencies_Add
 * calls to register the variables each one reacts to. It then attaches a check delegate with
 * DepFea_Add, under a key such as "Data", "DataLayt" or "Layt". Almost every wired parameter lists
 * the MCU family variable as a source, so a family change re-runs checks across most of this
 * graph.
 */
namespace LORBEREX.Engine.SDK_V501
{
    using Bin2XML;
    using LORBEREX.Engine;
    using LORBEREX.Engine.Common;
    using LORBEREX.Engine.UI;
    using LORBEREX.IDE;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        /// <summary>
        /// Runs the base parameter check and then resets pin assignments. The base result is
        /// returned unchanged, so the pin reset never changes whether the check passes.
        /// </summary>
        public override bool Params_Check(MC_Var sender)
        {
            bool res = base.Params_Check(sender);
            // A null sender forces a hard pin reset. Nothing in this method clears
            // PinReset_HardRequired, so it keeps whatever value it already has when sender is not
            // null.
            if (sender == null)
            {
                PinReset_HardRequired = true;
            }
            // Runs on every check, as a hard or soft reset depending on the flag.
            Pins_Reset(PinReset_HardRequired);

            return res;
        }

        /// <summary>
        /// Always returns true. The AO builder and the timer and GPIO builders catch and log their
        /// own exceptions. Exceptions from the USART or AI builders reach this method's caller
        /// instead and skip every step after them.
        /// </summary>
        public override bool Params_Dependency_Creation()
        {
            Params_Dependency_Creation_DIO();
            Params_Dependency_Creation_AO();
            Params_Dependency_Creation_AI();
            newObjects_Dependency_Creation(CS);

            MC_Var family_var_m = mcu_new.family_var;

            // Hooks MCU_Changed to the family variable's change event, in addition to the
            // per-parameter checks that list that variable. Each run of this method adds another
            // handler, because += does not look for an existing subscription.
            family_var_m.ValueParams_Changed += new MC_Var.MC_Changed(MCU_Changed);

            return true;
        }

        /// <summary>
        /// Wires the two DAC channels. For each channel the function, motor, variable and pin
        /// parameters are wired, and every one of the eight is checked by Params_DepCheck_AO under
        /// the "Data" key.
        /// </summary>
        public void Params_Dependency_Creation_AO()
        {
            try
            {
                MC_Var family_var_m = mcu_new.family_var;

                MC_Var ao_config_dac_ch1_function_m = Params_Lookup("AO - DAC_CH1 - Function");
                MC_Var ao_config_dac_ch2_function_m = Params_Lookup("AO - DAC_CH2 - Function");

                MC_Var ao_config_dac_ch1_motor_m = Params_Lookup("AO - DAC_CH1 - Motor");
                MC_Var ao_config_dac_ch2_motor_m = Params_Lookup("AO - DAC_CH2 - Motor");

                MC_Var ao_config_dac_ch1_variable_m = Params_Lookup("AO - DAC_CH1 - Variable");
                MC_Var ao_config_dac_ch2_variable_m = Params_Lookup("AO - DAC_CH2 - Variable");

                MC_Var ao_config_dac_ch1_pin_m = Params_Lookup("AO - DAC_CH1 - Pin");
                MC_Var ao_config_dac_ch2_pin_m = Params_Lookup("AO - DAC_CH2 - Pin");

                // The family variable and all eight lookups must resolve. If any is missing, an
                // error is logged and nothing at all is wired, so no AO check is ever attached
                // rather than only part of them.
                if (family_var_m == null || ao_config_dac_ch1_function_m == null || ao_config_dac_ch2_function_m == null || ao_config_dac_ch1_motor_m == null
                    || ao_config_dac_ch2_motor_m == null || ao_config_dac_ch1_variable_m == null || ao_config_dac_ch2_variable_m == null || ao_config_dac_ch1_pin_m == null
                    || ao_config_dac_ch2_pin_m == null)
                {
                    MC_Log.DError("AO Dep Creation", -1,
                        "AO Dep creation failed, at least a var is null");
                    return;
                }

                // The two channel functions list each other as sources, so changing either one
                // re-runs the check on the other.
                ao_config_dac_ch1_function_m.Dependencies_Add(new MC_Var[]
                {
                    family_var_m,
                    ao_config_dac_ch2_function_m
                }, MC_Var.eChangedWhat.DataValue);

                // Only on G474 parts, channel 1's function also follows six comparator
                // inverting-input pin choices, three per motor. Channel 2's function gets no such
                // sources.
                if (mcu_new.isG474)
                {
                    ao_config_dac_ch1_function_m.Dependencies_Add("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input", MC_Var.eChangedWhat.DataValue);
                    ao_config_dac_ch1_function_m.Dependencies_Add("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", MC_Var.eChangedWhat.DataValue);
                    ao_config_dac_ch1_function_m.Dependencies_Add("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", MC_Var.eChangedWhat.DataValue);
                    ao_config_dac_ch1_function_m.Dependencies_Add("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input", MC_Var.eChangedWhat.DataValue);
                    ao_config_dac_ch1_function_m.Dependencies_Add("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", MC_Var.eChangedWhat.DataValue);
                    ao_config_dac_ch1_function_m.Dependencies_Add("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", MC_Var.eChangedWhat.DataValue);
                }

                // Channel 1's check is attached in its own statement because the G474 sources are
                // added between its first Dependencies_Add and this call.
                ao_config_dac_ch1_function_m.DepFea_Add("Data", new MC_Var.MC_DependencyCheck(Params_DepCheck_AO), null);

                ao_config_dac_ch2_function_m.Dependencies_Add(new MC_Var[]
                {
                    family_var_m,
                    ao_config_dac_ch1_function_m
                }, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", new MC_Var.MC_DependencyCheck(Params_DepCheck_AO), null);
                // Each channel's motor choice follows both functions and the other channel's
                // motor, so the two motor choices re-check each other.
                ao_config_dac_ch1_motor_m.Dependencies_Add(new MC_Var[]
                {
                    family_var_m,
                    ao_config_dac_ch1_function_m,
                    ao_config_dac_ch2_function_m,
                    ao_config_dac_ch2_motor_m
                }, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", new MC_Var.MC_DependencyCheck(Params_DepCheck_AO), null);
                ao_config_dac_ch2_motor_m.Dependencies_Add(new MC_Var[]
                {
                    family_var_m,
                    ao_config_dac_ch1_function_m,
                    ao_config_dac_ch2_function_m,
                    ao_config_dac_ch1_motor_m
                }, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", new MC_Var.MC_DependencyCheck(Params_DepCheck_AO), null);
                // Each variable choice follows only its own channel's function, not the other
                // channel.
                ao_config_dac_ch1_variable_m.Dependencies_Add(new MC_Var[]
                {
                    family_var_m,
                    ao_config_dac_ch1_function_m
                }, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", new MC_Var.MC_DependencyCheck(Params_DepCheck_AO), null);
                ao_config_dac_ch2_variable_m.Dependencies_Add(new MC_Var[]
                {
                    family_var_m,
                    ao_config_dac_ch2_function_m
                }, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", new MC_Var.MC_DependencyCheck(Params_DepCheck_AO), null);

                // Channel 1's pin follows only its own function. Channel 2's pin also follows
                // channel 1's pin, but not the reverse, so a change to channel 2's pin does not
                // re-check channel 1's.
                ao_config_dac_ch1_pin_m.Dependencies_Add(new MC_Var[]
                {
                    family_var_m,
                    ao_config_dac_ch1_function_m
                }, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", new MC_Var.MC_DependencyCheck(Params_DepCheck_AO), null);
                ao_config_dac_ch2_pin_m.Dependencies_Add(new MC_Var[]
                {
                    family_var_m,
                    ao_config_dac_ch2_function_m,
                    ao_config_dac_ch1_pin_m
                }, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", new MC_Var.MC_DependencyCheck(Params_DepCheck_AO), null);
            }
            catch (Exception ex)
            {

                // The exception is reported through the main form, logged, then swallowed. Wiring
                // stops at the failing step, but Params_Dependency_Creation carries on to AI.
                MainForm.ExcInfo(ex);

                MC_Log.DErrorEx(this, "Check Creation", -1, ex.Message);
            }
        }

        /// <summary>
        /// Timers are wired first, then GPIO, then USART. Only the timer and GPIO builders catch
        /// their own exceptions.
        /// </summary>
        public void Params_Dependency_Creation_DIO()
        {
            Params_Dependency_Creation_DIO_TIM();
            Params_Dependency_Creation_DIO_GPIO();
            Params_Dependency_Creation_DIO_USART();
        }

        /// <summary>
        /// Wires one timer function for one motor: the timer choice, its remap choice and every pin
        /// found for it. For motor 1 and "MCT", rootName is "M1 - DIO - MCT - ", so the lookups are
        /// "M1 - DIO - MCT - Timer", "M1 - DIO - MCT - Remap" and the pattern "M1 - DIO - MCT -
        /// Pin".
        /// </summary>
        public void Params_Dependency_Creation_DIO_TIM_Detail(int motor, string func)
        {
            string rootName = "M" + motor + " - DIO - " + func + " - ";
            MC_List timer_list_m = null;
            MC_List remap_list_m = null;
            MC_List[] pins_initial = null;
            // Motor 2 uses M2Chain. Any other number, including 0 for PFC, uses M1Chain.
            var chain = motor == 2 ? M2Chain : M1Chain;

            timer_list_m = (MC_List)Params_Lookup(rootName + "Timer");
            // A missing timer throws. The caller's catch logs it, and every later Detail call in
            // that caller is skipped.
            if (timer_list_m == null)
                throw new Exception("Invalid root name: " + rootName);

            remap_list_m = (MC_List)Params_Lookup(rootName + "Remap");
            // Pins come from a regular-expression lookup, so any number of them may match. Finding
            // none is only a warning; pins_initial then stays null and the pin loop below does not
            // run.
            List<MC_Var> pins = Params_LookupRegex(rootName + "Pin");
            if (pins.Count == 0)
                MC_Log.DWarningEx(this, "Check Creation", -1, "No pins found for " + rootName + " timer");
            else
                pins_initial = Array.ConvertAll(pins.ToArray(), item => item.ToMCList());

            MC_Var family_var_m = mcu_new.family_var;

            // Every timer choice follows the MCU family, whatever the function.
            timer_list_m.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue);
            switch (func)
            {
                // This case wires the CH1 to CH3 driver enable parameters of both motors, whatever
                // the motor argument is. Each one follows the family and its chain's per-phase and
                // all-driver enable flags in the power stage.
                case "MCT":
                    Params_LookupRegex("M1 - DIO - MCT - Enb - CH1").ForEach(item =>
                    {
                        item.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M1Chain, "PS", "U Driver enabling signal enable", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M1Chain, "PS", "xAllDriver_signal_enable", MC_Var.eChangedWhat.DataValue);
                        // For names containing "Pin", the port parameter's name comes from text
                        // replacement. For example, "M1 - DIO - MCT - Enb - CH1 - Pin" becomes "M1
                        // - DIO - MCT - Enb - CH1 - Port", so the pin is re-checked when its port
                        // changes.
                        if (item.Name.IndexOf("Pin") != -1)
                        {
                            item.Dependencies_Add(item.Name.Replace("Pin", "Port"), MC_Var.eChangedWhat.DataValue);
                        }
                        // The check is registered with func as its extra argument, here "MCT".
                        item.DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT_Enabler, func);
                    });

                    Params_LookupRegex("M1 - DIO - MCT - Enb - CH2").ForEach(item =>
                    {
                        item.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M1Chain, "PS", "V Driver enabling signal enable", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M1Chain, "PS", "xAllDriver_signal_enable", MC_Var.eChangedWhat.DataValue);
                        // The CH2 and CH3 enable pins also follow the same motor's CH1 enable pin,
                        // so a CH1 pin change re-checks both of them. CH1 gets no link back to
                        // them.
                        if (item.Name.IndexOf("Pin") != -1)
                        {
                            item.Dependencies_Add(item.Name.Replace("Pin", "Port"), MC_Var.eChangedWhat.DataValue);
                            item.Dependencies_Add(Chain, "CS", "M1 - DIO - MCT - Enb - CH1 - Pin", MC_Var.eChangedWhat.DataValue);
                        }
                        item.DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT_Enabler, func);
                    });

                    Params_LookupRegex("M1 - DIO - MCT - Enb - CH3").ForEach(item =>
                    {
                        item.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M1Chain, "PS", "W Driver enabling signal enable", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M1Chain, "PS", "xAllDriver_signal_enable", MC_Var.eChangedWhat.DataValue);
                        if (item.Name.IndexOf("Pin") != -1)
                        {
                            item.Dependencies_Add(item.Name.Replace("Pin", "Port"), MC_Var.eChangedWhat.DataValue);
                            item.Dependencies_Add(Chain, "CS", "M1 - DIO - MCT - Enb - CH1 - Pin", MC_Var.eChangedWhat.DataValue);
                        }
                        item.DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT_Enabler, func);
                    });

                    Params_LookupRegex("M2 - DIO - MCT - Enb - CH1").ForEach(item =>
                    {
                        item.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M2Chain, "PS", "U Driver enabling signal enable", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M2Chain, "PS", "xAllDriver_signal_enable", MC_Var.eChangedWhat.DataValue);
                        if (item.Name.IndexOf("Pin") != -1)
                        {
                            item.Dependencies_Add(item.Name.Replace("Pin", "Port"), MC_Var.eChangedWhat.DataValue);
                        }
                        item.DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT_Enabler, func);
                    });

                    Params_LookupRegex("M2 - DIO - MCT - Enb - CH2").ForEach(item =>
                    {
                        item.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M2Chain, "PS", "V Driver enabling signal enable", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M2Chain, "PS", "xAllDriver_signal_enable", MC_Var.eChangedWhat.DataValue);
                        if (item.Name.IndexOf("Pin") != -1)
                        {
                            item.Dependencies_Add(item.Name.Replace("Pin", "Port"), MC_Var.eChangedWhat.DataValue);
                            item.Dependencies_Add(Chain, "CS", "M2 - DIO - MCT - Enb - CH1 - Pin", MC_Var.eChangedWhat.DataValue);
                        }
                        item.DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT_Enabler, func);
                    });

                    Params_LookupRegex("M2 - DIO - MCT - Enb - CH3").ForEach(item =>
                    {
                        item.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M2Chain, "PS", "W Driver enabling signal enable", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(M2Chain, "PS", "xAllDriver_signal_enable", MC_Var.eChangedWhat.DataValue);
                        if (item.Name.IndexOf("Pin") != -1)
                        {
                            item.Dependencies_Add(item.Name.Replace("Pin", "Port"), MC_Var.eChangedWhat.DataValue);
                            item.Dependencies_Add(Chain, "CS", "M2 - DIO - MCT - Enb - CH1 - Pin", MC_Var.eChangedWhat.DataValue);
                        }
                        item.DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT_Enabler, func);
                    });

                    break;
                // HIT and EIT timers share this branch. They follow the chain's main and auxiliary
                // sensor settings, the auxiliary sensor enable and the current reading topology.
                case "HIT":
                case "EIT":
                    timer_list_m.Dependencies_Add(chain, "DM", "Main - Sensor selection", MC_Var.eChangedWhat.DataValue).
                                        Dependencies_Add(chain, "DM", "Aux - Sensor selection", MC_Var.eChangedWhat.DataValue).
                                        Dependencies_Add(chain, "DM", "Aux - Enable auxiliary sensor", MC_Var.eChangedWhat.DataValue).
                                        Dependencies_Add(chain, "PS", "Current reading topology", MC_Var.eChangedWhat.DataValue);
                    break;
                // The PFC timer follows the power stage's PFC use flag. A separate "F303TimerAux"
                // parameter follows the family and that flag, and its check gets
                // "PFC_F303TimerAux" as its argument rather than func.
                case "PFC":
                    timer_list_m.Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue);
                    Params_Lookup(rootName + "F303TimerAux").Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue).
                        DepFea_Add("DataLayt", Params_DepCheck_DIO_TIM_Periph, "PFC_F303TimerAux");
                    break;
            }
            // Added after the switch, so every function's timer gets the same check with func as
            // its argument, for example "HIT".
            timer_list_m.DepFea_Add("Data", Params_DepCheck_DIO_TIM_Periph, func);
            // The remap follows the family, the timer's value and layout changes, and the chain's
            // current reading topology. It is checked under the "DataLayt" key.
            remap_list_m.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add(timer_list_m, MC_Var.eChangedWhat.DataValue_DataLayt).
                            Dependencies_Add(chain, "PS", "Current reading topology", MC_Var.eChangedWhat.DataValue).
                            DepFea_Add("DataLayt", Params_DepCheck_DIO_TIM_Periph, func);

            if (pins_initial != null)
            {
                Array.ForEach(pins_initial, item =>
                {
                    // Every pin follows the family, the timer and the remap. The extra sources
                    // below are chosen by the pin's SimpleName.
                    item.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(timer_list_m, MC_Var.eChangedWhat.DataValue_DataLayt).
                        Dependencies_Add(remap_list_m, MC_Var.eChangedWhat.DataValue);

                    // The break-input pin also follows the motor's hardware over-current settings,
                    // whose names RefName builds from the motor number.
                    if (SimpleName(item.Name) == "DIO - MCT - Pin - BKIN")
                    {
                        item.Dependencies_Add(RefName(motor, "Mx - AI - PCF - HW OCP"), MC_Var.eChangedWhat.DataValue)
                            .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - Over current using"), MC_Var.eChangedWhat.DataValue);
                    }
                    else if (Regex.IsMatch(SimpleName(item.Name), "DIO - MCT - Pin - CH[1,2,3]N"))
                    {
                        // The complementary channel pins follow the "x Driver complemented from
                        // high side" flag. The power stage is named by "PS" plus the motor, for
                        // example "PS2".
                        item.Dependencies_Add("PS" + motor, "x Driver complemented from high side", MC_Var.eChangedWhat.DataValue);
                    }
                    else if (item.Name.Contains("DIO - PFC - Pin"))
                    {
                        // PFC pins also follow the M0 "F303TimerAux" parameter, which is wired in
                        // the PFC case above.
                        item.Dependencies_Add("M0 - DIO - PFC - F303TimerAux", MC_Var.eChangedWhat.DataValue);
                    }
                    // Pins are checked under "DataLayt" with func as the argument.
                    item.DepFea_Add("DataLayt", Params_DepCheck_DIO_TIM_Pins, func);
                });
            }
        }

        /// <summary>
        /// Runs Detail for M1 and M2 in the order MCT, EIT, HIT, then M0 PFC, all inside one try.
        /// An exception from any of them skips everything after it, including the MCT timer link at
        /// the end.
        /// </summary>
        public void Params_Dependency_Creation_DIO_TIM()
        {
            try
            {
                //M1 Timers
                Params_Dependency_Creation_DIO_TIM_Detail(1, "MCT");
                Params_Dependency_Creation_DIO_TIM_Detail(1, "EIT");
                Params_Dependency_Creation_DIO_TIM_Detail(1, "HIT");
                
                //M2 Timers
                Params_Dependency_Creation_DIO_TIM_Detail(2, "MCT");
                Params_Dependency_Creation_DIO_TIM_Detail(2, "EIT");
                Params_Dependency_Creation_DIO_TIM_Detail(2, "HIT");

                //M0 Timer
                Params_Dependency_Creation_DIO_TIM_Detail(0, "PFC");

                // The M2 MCT timer follows the M1 MCT timer and gets its own check,
                // Params_DepCheck_DIO_TIM_MCT. This link is added only after both motors' timers
                // are wired.
                Params_Lookup("M2 - DIO - MCT - Timer").Dependencies_Add("M1 - DIO - MCT - Timer", MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT);
            }
            catch (Exception ex)
            {

                // Same handling as the AO builder: the exception is reported and logged, then this
                // builder stops.
                MainForm.ExcInfo(ex);

                MC_Log.DErrorEx(this, "Check Creation", -1,
                    ex.Message);
            }
        }

        /// <summary>
        /// Wires the M0 USART peripheral, its baudrate, its remap and its TX and RX pins. There is
        /// no try here, so any exception leaves through Params_Dependency_Creation_DIO and
        /// Params_Dependency_Creation, and skips the AO and AI builders.
        /// </summary>
        public void Params_Dependency_Creation_DIO_USART()
        {
            MC_List timer_list_m = null;
            MC_List baudrate_list_m = null;
            MC_List remap_list_m = null;
            MC_List pintx_list_m = null;
            MC_List pinrx_list_m = null;
            MC_Var family_var_m = mcu_new.family_var;

            //USART m0
            timer_list_m = Params_Lookup("M0 - DIO - Comm - USART").ToMCList();
            baudrate_list_m = Params_Lookup("M0 - DIO - Comm - USART - Baudrate").ToMCList();
            remap_list_m = Params_Lookup("M0 - DIO - Comm - USART - Remap").ToMCList();
            pintx_list_m = Params_Lookup("M0 - DIO - Comm - USART - Pin - TX").ToMCList();
            pinrx_list_m = Params_Lookup("M0 - DIO - Comm - USART - Pin - RX").ToMCList();

            // The peripheral choice follows the family and the serial-communication enable flag.
            timer_list_m.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                Dependencies_Add(serialCommunication._useIt, MC_Var.eChangedWhat.DataValue).
                DepFea_Add("Data", Params_DepCheck_DIO_USART_Periph);

            // The baudrate follows only the LaytEnable change of the peripheral choice and is
            // checked under the "Layt" key, with no family source.
            baudrate_list_m.Dependencies_Add(timer_list_m, MC_Var.eChangedWhat.LaytEnable).
                    DepFea_Add("Layt", Params_DepCheck_DIO_USART_Periph);

            remap_list_m.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                Dependencies_Add(timer_list_m, MC_Var.eChangedWhat.DataValue_DataLayt).
                DepFea_Add("DataLayt", Params_DepCheck_DIO_USART_Periph);

            // TX and RX pins follow the family, the peripheral (value and layout) and the remap.
            // RX alone also follows the serial-communication type.
            pintx_list_m.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                Dependencies_Add(timer_list_m, MC_Var.eChangedWhat.DataValue_DataLayt).
                Dependencies_Add(remap_list_m, MC_Var.eChangedWhat.DataValue).
                DepFea_Add("DataLayt", Params_DepCheck_DIO_USART_Pins);

            pinrx_list_m.Dependencies_Add(family_var_m, MC_Var.eChangedWhat.DataValue).
                Dependencies_Add(timer_list_m, MC_Var.eChangedWhat.DataValue_DataLayt).
                Dependencies_Add(remap_list_m, MC_Var.eChangedWhat.DataValue).
                Dependencies_Add(serialCommunication._type, MC_Var.eChangedWhat.DataValue).
                DepFea_Add("DataLayt", Params_DepCheck_DIO_USART_Pins);
        }

        /// <summary>
        /// Wires DBO, ICL and OCPD for each motor as port and pin pairs. Each port follows
        /// power-stage or DM settings, and each pin follows its port's value and layout.
        /// </summary>
        public void Params_Dependency_Creation_DIO_GPIO()
        {
            try
            {
                //DB
                Params_Lookup("M1 - DIO - DBO - Port").Dependencies_Add("PS1", "Dissipative brake enable", MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add("DM1", "On over voltage", MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", Params_DepCheck_DIO_GPIO_Port);
                // The chain parts are addressed by name with the motor number appended, for
                // example "PS1" and "DM1".
                Params_Lookup("M1 - DIO - DBO - Pin").Dependencies_Add("M1 - DIO - DBO - Port", MC_Var.eChangedWhat.DataValue_DataLayt).
                    DepFea_Add("DataLayt", Params_DepCheck_DIO_GPIO_Pin);
                Params_Lookup("M2 - DIO - DBO - Port").Dependencies_Add("PS2", "Dissipative brake enable", MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add("DM2", "On over voltage", MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", Params_DepCheck_DIO_GPIO_Port);
                Params_Lookup("M2 - DIO - DBO - Pin").Dependencies_Add("M2 - DIO - DBO - Port", MC_Var.eChangedWhat.DataValue_DataLayt).
                    DepFea_Add("DataLayt", Params_DepCheck_DIO_GPIO_Pin);
                
                //ICL
                Params_Lookup("M1 - DIO - ICL - Port").Dependencies_Add((M1Chain.PS as MC_PowerStage).inrushCurrentLimiter._useIt, MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", Params_DepCheck_DIO_GPIO_Port);
                // ICL ports (M1 above, M2 below) follow each chain's inrush current limiter enable
                // flag. That flag is read directly from the MC_PowerStage object rather than
                // looked up by name.
                Params_Lookup("M1 - DIO - ICL - Pin").Dependencies_Add("M1 - DIO - ICL - Port", MC_Var.eChangedWhat.DataValue_DataLayt).
                    DepFea_Add("DataLayt", Params_DepCheck_DIO_GPIO_Pin);
                Params_Lookup("M2 - DIO - ICL - Port").Dependencies_Add((M2Chain.PS as MC_PowerStage).inrushCurrentLimiter._useIt, MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", Params_DepCheck_DIO_GPIO_Port);
                Params_Lookup("M2 - DIO - ICL - Pin").Dependencies_Add("M2 - DIO - ICL - Port", MC_Var.eChangedWhat.DataValue_DataLayt).
                    DepFea_Add("DataLayt", Params_DepCheck_DIO_GPIO_Pin);

                //OCPD
                Params_Lookup("M1 - DIO - OCPD - Port").Dependencies_Add("PS1", "Over-current protection disabling network", MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add("DM1", "On over voltage", MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", Params_DepCheck_DIO_GPIO_Port);
                // OCPD is wired like DBO: the port follows the power stage's protection-disabling
                // flag and the DM over-voltage setting, and the pin follows the port.
                Params_Lookup("M1 - DIO - OCPD - Pin").Dependencies_Add("M1 - DIO - OCPD - Port", MC_Var.eChangedWhat.DataValue_DataLayt).
                    DepFea_Add("DataLayt", Params_DepCheck_DIO_GPIO_Pin);
                Params_Lookup("M2 - DIO - OCPD - Port").Dependencies_Add("PS2", "Over-current protection disabling network", MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add("DM2", "On over voltage", MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", Params_DepCheck_DIO_GPIO_Port);
                Params_Lookup("M2 - DIO - OCPD - Pin").Dependencies_Add("M2 - DIO - OCPD - Port", MC_Var.eChangedWhat.DataValue_DataLayt).
                    DepFea_Add("DataLayt", Params_DepCheck_DIO_GPIO_Pin);
            }
            catch (Exception ex)
            {

                // The exception is reported and logged; the remaining GPIO pairs after the failure
                // are not wired.
                MainForm.ExcInfo(ex);

                MC_Log.DErrorEx(this, "Check Creation", -1, ex.Message);
            }
        }

        /// <summary>
        /// Runs the shared-resource check first, then current feedback, bus voltage and temperature
        /// per motor as the names list them, then PFC. There is no try here, so an exception stops
        /// the remaining AI builders and leaves Params_Dependency_Creation.
        /// </summary>
        public void Params_Dependency_Creation_AI()
        {
            Params_Dependency_Creation_AI_PCF_SRM();
            Params_Dependency_Creation_AI_PCF(1);
            Params_Dependency_Creation_AI_PCF(2);
            Params_Dependency_Creation_AI_BVF();
            Params_Dependency_Creation_AI_TF(1);
            Params_Dependency_Creation_AI_TF(2);
            Params_Dependency_Creation_AI_PFC();
        }

        public void Params_Dependency_Creation_AI_PCF_SRM()
        {
            // Both chains are needed, because the shared resource reads settings from both power
            // stages.
            if (M1Chain == null || M2Chain == null)
            {
                throw new Exception("Chains not found");
            }
            MC_Var family_var_m = mcu_new.family_var;
            MC_Var cse1_var = M1Chain.PS.Params_Lookup("Current sensing enable");
            MC_Var cse2_var = M1Chain.PS.Params_Lookup("Current reading topology");

            MC_Var cse1_var2 = M2Chain.PS.Params_Lookup("Current sensing enable");
            MC_Var cse2_var2 = M2Chain.PS.Params_Lookup("Current reading topology");

            // The PFC use flag is taken from M1's power stage only.
            MC_Var control_pfc_use_var = (M1Chain.PS as MC_PowerStage).pfc.useIt_var;

            // The shared-resources parameter follows six sources: the family, both motors' current
            // sensing enable and topology, and the PFC flag. It is checked under "Data" by
            // Params_DepCheck_AI_PCF_SRM.
            Params_Lookup("M0 - AI - PCF - Shared resources motors").Dependencies_Add(new MC_Var[]
                {
                    family_var_m,
                    cse1_var,
                    cse2_var,
                    cse1_var2,
                    cse2_var2,
                    control_pfc_use_var
                }, MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", Params_DepCheck_AI_PCF_SRM);
        }

    }
}
