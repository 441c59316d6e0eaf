/*
 * Registers which configuration variables of this control stage are re-evaluated when other
 * variables change, and which check routine runs on them. Each method looks up variables by
 * display name, either locally or in the PS and DM stages. It attaches source variables with the
 * kind of change that triggers them (data value, layout enable or both), then attaches a check
 * routine with DepFea_Add. Analog output ties the two DAC channels' function, motor, variable and
 * pin settings to each other and to the MCU family. Digital I/O chains each timer, GPIO and USART
 * group from MCU family and feature enables to peripheral, remap and pins, so an upstream change
 * re-checks everything below it. Analog input only calls four group methods in sequence.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        #region Variable dependencies creation

        /// <summary>
        /// Creates the dependencies between the options fot analog output
        /// </summary>
        public void Params_Dependency_Creation_AO()
        {
            try
            {
                MC_Var MCU_family = mcu_new.family_var;
                MC_Var mainParam = Params_Lookup("AO - DAC_CH1 - Function");
                MC_Var auxParam = Params_Lookup("AO - DAC_CH2 - Function");
                MC_Var mainMotor = Params_Lookup("AO - DAC_CH1 - Motor");
                MC_Var auxMotor = Params_Lookup("AO - DAC_CH2 - Motor");
                MC_Var mainVariable = Params_Lookup("AO - DAC_CH1 - Variable");
                MC_Var auxVariable = Params_Lookup("AO - DAC_CH2 - Variable");

                MC_Var mainPin = Params_Lookup("AO - DAC_CH1 - Pin");
                MC_Var auxPin = Params_Lookup("AO - DAC_CH2 - Pin");

                // Nothing has been registered yet at this point, so returning here leaves every AO
                // variable with no dependencies at all rather than only some of them.
                if(MCU_family==null || mainParam==null || auxParam==null || mainMotor==null || auxMotor==null || mainVariable==null || auxVariable==null || mainPin==null || auxPin==null)
                {
                    MC_Log.DError("AO Dep Creation", -1, "AO Dep creation failed, at least a var is null");
                    return;
                }
                DM.Params_Lookup("Main - Sensor selection").ToInt();
                int sensorAux = DM.Params_Lookup("Aux - Enable auxiliary sensor").ToBoolean() ? DM.Params_Lookup("Aux - Sensor selection").ToInt() : (-1);
                int topology = (PS.Params_Lookup("Current reading topology") as MC_List).SelectedTag;
                int pinHitType = Params_Lookup("DIO - HIT - Timer").ToMCList().SelectedTag;
                int pinEitType = Params_Lookup("DIO - EIT - Timer").ToMCList().SelectedTag;

                // The channel 1 function is re-evaluated when any of these changes value: the MCU
                // family, the channel 2 function, the current reading topology, the main and
                // auxiliary sensor choices, or the HIT and EIT timer selections.
                mainParam.Dependencies_Add(new MC_Var[] { MCU_family, auxParam, PS.Params_Lookup("Current reading topology"), DM.Params_Lookup("Main - Sensor selection"), DM.Params_Lookup("Aux - Enable auxiliary sensor"), DM.Params_Lookup("Aux - Sensor selection"), Params_Lookup("DIO - HIT - Timer"), Params_Lookup("DIO - EIT - Timer") }, MC_Var.eChangedWhat.DataValue);

                // On G474 and G431 parts the channel 1 function also follows the three COMP_EMB
                // inverting-input pin settings; other families do not register these.
                if (mcu_new.isG474 || mcu_new.isG431)
                {
                    mainParam.Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - Inverting input", MC_Var.eChangedWhat.DataValue);
                    mainParam.Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", MC_Var.eChangedWhat.DataValue);
                    mainParam.Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", MC_Var.eChangedWhat.DataValue);
                }
                // The check is attached after all the sources, including the conditional ones, so
                // one routine covers every source above.
                mainParam.DepFea_Add("Data", Params_DepCheck_AO);

                // Channel 2's function follows channel 1's, and channel 1 already follows channel
                // 2, so a change to either function re-checks the other. The inline labels number
                // each source by its position in the array, so inserting or reordering entries
                // shifts those positions.
                auxParam.Dependencies_Add(/*0:Closed, 1:Listfull*/new MC_Var[] { MCU_family, /*1*/mainParam }, MC_Var.eChangedWhat.DataValue)
                    .DepFea_Add("Data", Params_DepCheck_AO);

                // The two motor selections list each other as sources, so changing either motor
                // re-runs the check on the other; both also follow both channel functions.
                mainMotor.Dependencies_Add(/*0:Closed 1-3:Listfull*/ new MC_Var[] { MCU_family, /*1-2*/mainParam, auxParam, /*3*/auxMotor }, MC_Var.eChangedWhat.DataValue)
                    .DepFea_Add("Data", Params_DepCheck_AO);

                auxMotor.Dependencies_Add(/*0:Closed 1-3:Listfull*/new MC_Var[] { MCU_family, /*1-2*/mainParam, auxParam, /*3*/mainMotor }, MC_Var.eChangedWhat.DataValue)
                    .DepFea_Add("Data", Params_DepCheck_AO);

                // Each channel's variable follows only its own channel's function, unlike the
                // motor selections.
                mainVariable.Dependencies_Add(/*0:Closed, 1:Listfull*/new MC_Var[] { MCU_family, /*1*/mainParam }, MC_Var.eChangedWhat.DataValue)
                        .DepFea_Add("Data", Params_DepCheck_AO);

                auxVariable.Dependencies_Add(/*0:Closed, 1:Listfull*/new MC_Var[] { MCU_family,/*1*/auxParam }, MC_Var.eChangedWhat.DataValue)
                        .DepFea_Add("Data", Params_DepCheck_AO);

                // Channel 1's pin also follows AO_DAC_Emulater_Timer, which is looked up by name
                // here and was not part of the null check above.
                mainPin.Dependencies_Add(/*0:Closed, 1:Listfull, 2:Layout*/new MC_Var[] { MCU_family, /*1*/mainParam,/*2*/Params_Lookup("AO_DAC_Emulater_Timer") }, MC_Var.eChangedWhat.DataValue)
                        .DepFea_Add("Data", Params_DepCheck_AO);

                // Channel 2's pin follows channel 1's pin but not the reverse, so only a change to
                // channel 1's pin re-checks channel 2's pin.
                auxPin.Dependencies_Add(new MC_Var[] { MCU_family,/** 1*/auxParam , /** 2*/mainPin, /** 3*/Params_Lookup("AO_DAC_Emulater_Timer") }, MC_Var.eChangedWhat.DataValue)
                        .DepFea_Add("Data", Params_DepCheck_AO);
                // The emulator timer follows the MCU family and the current reading topology, and
                // it shares the check routine used by the channel settings.
                Params_Lookup("AO_DAC_Emulater_Timer").Dependencies_Add(new MC_Var[] { MCU_family, /** 1*/PS.Params_Lookup("Current reading topology") }, MC_Var.eChangedWhat.DataValue).
                                DepFea_Add("Data", Params_DepCheck_AO);
            }
            catch (Exception e)
            {
                // The exception is shown and logged but not rethrown, so registrations made before
                // the failure stay in place and the caller carries on.
                IDE.MainForm.ExcInfo(e);
                MC_Log.DErrorEx(this, "Check Creation", -1, e.Message, "Creation of the dependencies in " + "params_Dependency_Creation_AO" + " has problems;" + e.Message);
            }
        }

        /// <summary>
        /// Creates the variable dependencies between digital inputs and outputs
        /// </summary>
        public void Params_Dependency_Creation_DIO()
        {
            // Runs the timer, GPIO and USART groups in this order. The first two catch their own
            // exceptions; the USART method has no handler, so a failure there propagates out of
            // this method.
            Params_Dependency_Creation_DIO_TIM();
            Params_Dependency_Creation_DIO_GPIO();
            Params_Dependency_Creation_DIO_USART();
        }

        public void Params_Dependency_Creation_DIO_TIM_Detail(string func)
        {
            // With func "HIT" this gives "DIO - HIT - ", so the lookups below resolve "DIO - HIT -
            // Timer", "DIO - HIT - Remap" and the pin pattern "DIO - HIT - Pin".
            string rootName = "DIO - " + func + " - ";
            MC_List timerSelect = null;
            MC_List remapSelec = null;
            MC_List[] pinsSelect = null;
            timerSelect = this.Params_Lookup(rootName + "Timer") as MC_List;
            // A missing timer variable, or one that is not an MC_List, ends this function with an
            // exception, and the caller's single try block then skips every function after it.
            if (timerSelect == null) throw new Exception("Invalid root name: " + rootName);

            //remapSelec
            remapSelec = this.Params_Lookup(rootName + "Remap") as MC_List;

            // The name is used as a regular-expression pattern, so every pin variable whose name
            // matches is collected. When none match, only a warning is logged and pinsSelect stays
            // null, which skips the pin loop at the end.
            List<MC_Var> pinsNodes = Params_LookupRegex(rootName + "Pin");
            if (pinsNodes.Count == 0)
                MC_Log.DWarningEx(this, "Check Creation", -1, "No pins found for " + rootName + " timer");
            else
                pinsSelect = Array.ConvertAll<MC_Var, MC_List>(pinsNodes.ToArray(), item => item.ToMCList());

            MC_Var mcu_var = mcu_new.family_var;
            // For every func the timer selection follows the MCU family; the switch below adds the
            // sources specific to each func.
            timerSelect.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue);
            switch (func)
            {
                case "MCT":
                    // For MCT, each variable matching the channel 1 enable pattern follows the MCU
                    // family, the power stage's U driver enabling signal and its
                    // xAllDriver_signal_enable flag.
                    Params_LookupRegex(rootName + "Enb - CH1").ForEach(item =>
                    {
                        item.Dependencies_Add(/*0*/mcu_var, MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add(/*1*/Chain, "PS", "U Driver enabling signal enable", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add(/*2*/Chain, "PS", "xAllDriver_signal_enable", MC_Var.eChangedWhat.DataValue);
                        // A pin variable also follows its matching port, found by swapping Pin for
                        // Port in the name. For example, "DIO - MCT - Enb - CH1 - Pin" depends on
                        // "DIO - MCT - Enb - CH1 - Port".
                        if (item.Name.IndexOf("Pin") != -1)
                        {
                            item.Dependencies_Add(item.Name.Replace("Pin", "Port"), MC_Var.eChangedWhat.DataValue);
                        }
                        // func is passed along at registration, so the enabler check receives the
                        // function name with each call.
                        item.DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT_Enabler, func);
                    });
                    Params_LookupRegex(rootName + "Enb - CH2").ForEach(item =>
                    {
                        item.Dependencies_Add(/*0*/mcu_var, MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add(/*1*/Chain, "PS", "V Driver enabling signal enable", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add(/*2*/Chain, "PS", "xAllDriver_signal_enable", MC_Var.eChangedWhat.DataValue);
                        if (item.Name.IndexOf("Pin") != -1)
                        {
                            item.Dependencies_Add(item.Name.Replace("Pin", "Port"), MC_Var.eChangedWhat.DataValue);
                            // The channel 2 enable pin also follows the channel 1 enable pin
                            // through the CS chain.
                            item.Dependencies_Add(Chain, "CS", "DIO - MCT - Enb - CH1 - Pin", MC_Var.eChangedWhat.DataValue);
                        }
                        item.DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT_Enabler, func);
                    });
                    Params_LookupRegex(rootName + "Enb - CH3").ForEach(item =>
                    {
                        item.Dependencies_Add(/*0*/mcu_var, MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add(/*1*/Chain, "PS", "W Driver enabling signal enable", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add(/*2*/Chain, "PS", "xAllDriver_signal_enable", MC_Var.eChangedWhat.DataValue);
                        if (item.Name.IndexOf("Pin") != -1)
                        {
                            item.Dependencies_Add(item.Name.Replace("Pin", "Port"), MC_Var.eChangedWhat.DataValue);
                            // Channel 3 likewise follows the channel 1 enable pin, not the channel
                            // 2 pin.
                            item.Dependencies_Add(Chain, "CS", "DIO - MCT - Enb - CH1 - Pin", MC_Var.eChangedWhat.DataValue);
                        }
                        item.DepFea_Add("Data", Params_DepCheck_DIO_TIM_MCT_Enabler, func);
                    });
                    break;
                case "HIT":
                case "EIT":
                    // HIT and EIT timers follow the main and auxiliary sensor selections, the
                    // auxiliary sensor enable and the current reading topology, which are the same
                    // inputs the AO channel 1 function watches.
                    timerSelect.Dependencies_Add("DM", "Main - Sensor selection", MC_Var.eChangedWhat.DataValue).Dependencies_Add("DM", "Aux - Sensor selection", MC_Var.eChangedWhat.DataValue).Dependencies_Add("DM", "Aux - Enable auxiliary sensor", MC_Var.eChangedWhat.DataValue)
                        .Dependencies_Add("PS", "Current reading topology", MC_Var.eChangedWhat.DataValue);
                    break;
                case "PFC":
                    // The PFC timer follows the power stage's PFC enable. F303TimerAux follows the
                    // MCU family and that same enable, and its check is keyed "PFC_F303TimerAux"
                    // instead of func.
                    timerSelect.Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue);
                    this.Params_Lookup(rootName + "F303TimerAux").Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue).Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var,
                        MC_Var.eChangedWhat.DataValue).DepFea_Add("DataLayt", Params_DepCheck_DIO_TIM_Periph, "PFC_F303TimerAux");
                    break;
            }
            // The timer's check is attached after the switch, so it also covers the sources
            // specific to each func.
            timerSelect.DepFea_Add("Data", Params_DepCheck_DIO_TIM_Periph, func);
            // Remap follows the timer on both value and layout-enable changes, so a change in the
            // timer's layout state re-runs the remap check, which is registered under "DataLayt".
            remapSelec.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue).Dependencies_Add(timerSelect, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable).Dependencies_Add("PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add("DataLayt", Params_DepCheck_DIO_TIM_Periph, func);

            if (pinsSelect != null)
            Array.ForEach(pinsSelect, item =>
            {
                // Each pin follows the MCU family, the timer and the remap at positions 0, 1 and
                // 2, with the timer watched for layout-enable changes as well.
                item.Dependencies_Add(/** 0*/mcu_var, MC_Var.eChangedWhat.DataValue).Dependencies_Add(/** 1*/timerSelect, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable).Dependencies_Add(/** 2*/remapSelec, MC_Var.eChangedWhat.DataValue);
                // Only the first matching branch applies. The MCT break-input pin follows the
                // hardware over-current options, complementary channel pins follow the
                // driver-complemented setting, and on F303 parts the PFC pins follow F303TimerAux.
                if (item.Name == "DIO - MCT - Pin - BKIN")
                    item.Dependencies_Add("AI - PCF - HW OCP", MC_Var.eChangedWhat.DataValue).Dependencies_Add("AI - PCF - Protection - Over current using", MC_Var.eChangedWhat.DataValue);
                else if (System.Text.RegularExpressions.Regex.IsMatch(item.Name, "DIO - MCT - Pin - CH[1,2,3]N"))
                    item.Dependencies_Add("PS", "x Driver complemented from high side", MC_Var.eChangedWhat.DataValue);
                else if (mcu_new.isF303 && item.Name.Contains("DIO - PFC - Pin"))
                    item.Dependencies_Add("DIO - PFC - F303TimerAux", MC_Var.eChangedWhat.DataValue);
                item.DepFea_Add("DataLayt", Params_DepCheck_DIO_TIM_Pins, func);
            });
        }

        public void Params_Dependency_Creation_DIO_TIM()
        {
            try
            {
                // All four run inside one try block. If EIT's lookup throws, HIT and PFC are never
                // registered, while MCT's registrations remain.
                Params_Dependency_Creation_DIO_TIM_Detail("MCT");
                Params_Dependency_Creation_DIO_TIM_Detail("EIT");
                Params_Dependency_Creation_DIO_TIM_Detail("HIT");
                Params_Dependency_Creation_DIO_TIM_Detail("PFC");
            }
            catch (Exception e)
            {
                IDE.MainForm.ExcInfo(e);
                MC_Log.DErrorEx(this, "Check Creation", -1, e.Message, "Creation of the dependencies in " + "Params_Dependency_Creation_DIO_TIM" + " has problems;" + e.Message);
            }
        }
        public void Params_Dependency_Creation_DIO_USART()
        {
            MC_List periphUsart = null;
            MC_List remapUsart = null;
            MC_List pinTx = null;
            MC_List pinRx = null;
            MC_Var mcu_var = mcu_new.family_var;

            // This method has no exception handler, so a failing lookup or conversion propagates
            // to Params_Dependency_Creation_DIO.
            periphUsart = Params_Lookup("DIO - Comm - USART").ToMCList();
            MC_List baudrate = Params_Lookup("DIO - Comm - USART - Baudrate").ToMCList();
            remapUsart = Params_Lookup("DIO - Comm - USART - Remap").ToMCList();
            pinTx = Params_Lookup("DIO - Comm - USART - Pin - TX").ToMCList();
            pinRx = Params_Lookup("DIO - Comm - USART - Pin - RX").ToMCList();

            // The USART peripheral follows the MCU family and the serial communication enable.
            periphUsart.Dependencies_Add(/** 0*/mcu_var, MC_Var.eChangedWhat.DataValue).
                Dependencies_Add(/** 1*/serialCommunication._useIt, MC_Var.eChangedWhat.DataValue).
                DepFea_Add("Data", Params_DepCheck_DIO_USART_Periph);
            // Baudrate listens only for the peripheral's layout-enable change, and its check is
            // keyed "Layt" while still using the peripheral check routine.
            baudrate.Dependencies_Add(periphUsart, MC_Var.eChangedWhat.LaytEnable).DepFea_Add("Layt", Params_DepCheck_DIO_USART_Periph);

            remapUsart.Dependencies_Add(/** 0*/mcu_var, MC_Var.eChangedWhat.DataValue).Dependencies_Add(/** 1*/periphUsart, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable).
                DepFea_Add("DataLayt", Params_DepCheck_DIO_USART_Periph);

            // TX and RX follow the MCU family, the peripheral and the remap at positions 0 to 2.
            // RX also follows the serial communication type at position 3, so only RX is
            // re-checked when the type changes.
            pinTx.Dependencies_Add(/** 0*/mcu_var, MC_Var.eChangedWhat.DataValue).Dependencies_Add(/** 1*/periphUsart, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable).Dependencies_Add(/** 2*/remapUsart, MC_Var.eChangedWhat.DataValue).
                DepFea_Add("DataLayt", Params_DepCheck_DIO_USART_Pins);
            pinRx.Dependencies_Add(/** 0*/mcu_var, MC_Var.eChangedWhat.DataValue).Dependencies_Add(/** 1*/periphUsart, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable).Dependencies_Add(/** 2*/remapUsart, MC_Var.eChangedWhat.DataValue).Dependencies_Add(/** 3*/serialCommunication._type, MC_Var.eChangedWhat.DataValue).
                DepFea_Add("DataLayt", Params_DepCheck_DIO_USART_Pins);
        }

        public void Params_Dependency_Creation_DIO_GPIO()
        {
            try
            {
                // Each of the three outputs is a port-then-pin pair. The port follows feature
                // options in PS or DM, and the pin follows its port's value and layout-enable
                // state with a "DataLayt" check.
                Params_Lookup("DIO - DBO - Port").Dependencies_Add("PS", "Dissipative brake enable", MC_Var.eChangedWhat.DataValue).Dependencies_Add("DM", "On over voltage", MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", Params_DepCheck_DIO_GPIO_Port);
                Params_Lookup("DIO - DBO - Pin").Dependencies_Add("DIO - DBO - Port", MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable).DepFea_Add("DataLayt", Params_DepCheck_DIO_GPIO_Pin);
                // The ICL port follows the inrush current limiter enable as a variable object
                // rather than by stage and name.
                Params_Lookup("DIO - ICL - Port").Dependencies_Add((this.PS as MC_PowerStage).inrushCurrentLimiter._useIt, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", Params_DepCheck_DIO_GPIO_Port);
                Params_Lookup("DIO - ICL - Pin").Dependencies_Add("DIO - ICL - Port", MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable).DepFea_Add("DataLayt", Params_DepCheck_DIO_GPIO_Pin);
                Params_Lookup("DIO - OCPD - Port").Dependencies_Add("PS", "Over-current protection disabling network", MC_Var.eChangedWhat.DataValue).Dependencies_Add("DM", "On over voltage", MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", Params_DepCheck_DIO_GPIO_Port);
                Params_Lookup("DIO - OCPD - Pin").Dependencies_Add("DIO - OCPD - Port", MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable).DepFea_Add("DataLayt", Params_DepCheck_DIO_GPIO_Pin);
            }
            catch (Exception e)
            {
                // One try block covers all three pairs, so a failed lookup skips every pair after
                // it.
                IDE.MainForm.ExcInfo(e);
                MC_Log.DErrorEx(this, "Check Creation", -1, e.Message, "Creation of the dependencies in " + "Params_Dependency_Creation_DIO_GPIO" + " has problems;" + e.Message);
            }
        }

        /// <summary>
        /// Creates the variable dependencies between analog inputs
        /// </summary>
        public void Params_Dependency_Creation_AI()
        {
            // There is no handler here, so an exception escaping one of these calls skips the
            // calls after it.
            Params_Dependency_Creation_AI_PCF();
            Params_Dependency_Creation_AI_BVF();
            Params_Dependency_Creation_AI_TF();
            Params_Dependency_Creation_AI_PFC();
        }

        #endregion
    }
}
