/*
 * Adds configuration consistency checks for a motor chain, plus a routine that computes the
 * overall amplifying network gain and stores it. Most checks work the same way. They look up named
 * parameters on the chain's CS, PS or DM stage, compare them, set the result to caller.Result (or
 * a fixed WRN) on a mismatch, and call caller.Notify with a link to the parameter or form the user
 * should change. When `always` is true, the result starts as WRN, so checks that gate Notify on a
 * non-OK result also report their passing message. OverallNetworkGain_Calculate loads saved
 * calculator inputs, runs the gain calculator, and writes its inputs and outputs back into CS and
 * PS parameters.
 */
using System;
using System.Text;
using LORBEREX.Engine.SDK_V501;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        /// <summary>
        /// Compares the over current protection inverting input with the DAC channel functions: the
        /// input is set to DAC exactly when at least one DAC channel has the OCP function. The
        /// check runs only on MCUs that are neither G474 nor G431.
        /// </summary>
        protected MC_Check.eResult Check_014a(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            //Check if the DAC channel configuration is consistent with the over current protection inverting input
            MC_Check.eResult result = always ? MC_Check.eResult.WRN : MC_Check.eResult.OK;
            // The message stays empty unless the MCU branch below runs, so a check skipped by MCU
            // type never notifies, even with `always` set.
            string message = "";
            if ((caller != null) && (chain != null))
            {
                MC_Reference reference = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - Protection - COMP_EMB - Setting - Inverting input");
                MC_Var VarInversioInput = chain.CS.Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input",false);
                MC_Var varDac1 = chain.CS.Params_Lookup("AO - DAC_CH1 - Function", false);
                MC_Var varDac2 = chain.CS.Params_Lookup("AO - DAC_CH2 - Function", false);
                // If any of the three parameters is not found, the method returns caller.Result
                // without notifying, instead of the initial OK/WRN value.
                if ((VarInversioInput == null) || (varDac1 == null) || (varDac2 == null))
                {
                    return caller.Result;
                }
                // A disabled parameter is read as None, 0 or NotUsed, so it can never count as a
                // DAC selection for OCP.
                eInputType invInputOCP = VarInversioInput.Enable ? (eInputType)VarInversioInput.ToInt() : eInputType.None;
                int dac1Function = varDac1.Enable ? varDac1.ToInt() : 0;
                MC_Base_Tools.DAC_Tool.eFunction dac2Function = varDac2.Enable ? (MC_Base_Tools.DAC_Tool.eFunction)varDac2.ToInt() : MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                bool isDacSelectedForOCP = invInputOCP == eInputType.DAC;
                // The CH1 function is compared as the raw integer 2, while CH2 is compared through
                // the eFunction enum.
                bool isDac1SelectedForOCP = dac1Function == 2;
                bool isDac2SelectedForOCP = dac2Function == MC_Base_Tools.DAC_Tool.eFunction.OCP;
                bool isAnyDacSelectedForOCP = isDac1SelectedForOCP || isDac2SelectedForOCP;
                // On G474 and G431 this whole comparison is skipped and the initial result is
                // returned unchanged.
                if(!mcu_new.isG474 && !mcu_new.isG431)
                {
                    message = "OCP and DAC channels are consistency for OCP";
                    // A mismatch goes either way. With the input set to DAC and neither channel
                    // set to OCP, the first message is used. With CH2 set to OCP and the input not
                    // set to DAC, the second message names channel 2 and the input type.
                    if (isDacSelectedForOCP != isAnyDacSelectedForOCP)
                    {
                        // This is used only in the second message, where at least one channel is
                        // OCP. If both channels are OCP, channel 1 is reported.
                        int dacChannelSelected = isDac1SelectedForOCP ? 1 : 2;
                        message = isDacSelectedForOCP ? "No DAC channel set to OCP to cover the Over Current Protection configuration set to DAC" :
                            "DAC channel" + dacChannelSelected + " is set to OCP, but the Over Current Protection configuration is set to " + invInputOCP;
                        result = caller.Result;
                    }
                    if (result != MC_Check.eResult.OK)
                    {
                        // The link points to the inverting input parameter, not to the DAC channel
                        // that disagrees.
                        caller.Notify(result, mode, message, MC_Link.Create(MC_Link.eType.VAR, reference.ReferenceStr));
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Compares the over voltage protection inverting input with the DAC channel functions. It
        /// uses the same rule as Check_014a, but CH1 is matched against the raw value 3, CH2
        /// against eFunction.OVP, and no MCU family is excluded.
        /// </summary>
        protected MC_Check.eResult Check_014b(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            //Check if the DAC channel configuration is consistent with the over voltage protection inverting input
            MC_Check.eResult result = always ? MC_Check.eResult.WRN : MC_Check.eResult.OK;
            string message = "";
            if ((caller != null) && (chain != null))
            {              
                MC_Reference reference = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - BVF - Protection - Setting - Inverting input");
                MC_Var VarInversioInput =
                    chain.CS.Params_Lookup("AI - BVF - Protection - Setting - Inverting input", false);
                MC_Var varDac1 = chain.CS.Params_Lookup("AO - DAC_CH1 - Function",false);
                MC_Var varDac2 = chain.CS.Params_Lookup("AO - DAC_CH2 - Function", false);
                // Any missing parameter returns caller.Result with no notification.
                if ((VarInversioInput==null) || (varDac1==null) || (varDac2==null))
                {
                    return caller.Result;
                }
                // Disabled parameters fall back to None, 0 or NotUsed, so they never count as an
                // OVP selection.
                eInputType invInputOVP = VarInversioInput.Enable ? (eInputType)VarInversioInput.ToInt() : eInputType.None;
                int dac1Function = varDac1.Enable ? varDac1.ToInt() : 0;
                MC_Base_Tools.DAC_Tool.eFunction dac2Function = varDac2.Enable ? (MC_Base_Tools.DAC_Tool.eFunction)varDac2.ToInt() : MC_Base_Tools.DAC_Tool.eFunction.NotUsed;
                bool isDacSelectedForOVP = invInputOVP == eInputType.DAC;
                bool isDac1SelectedForOVP = dac1Function == 3;
                bool isDac2SelectedForOVP = dac2Function == MC_Base_Tools.DAC_Tool.eFunction.OVP;
                bool isAnyDacSelectedForOVP = isDac1SelectedForOVP || isDac2SelectedForOVP;
                message = "OCP and DAC channels are consistency for OVP";
                // Example: the input is not DAC, but CH1 is 3. Then isDacSelectedForOVP is false
                // and isAnyDacSelectedForOVP is true, so the message reports "DAC channel1 is set
                // to OVP" together with the actual input type.
                if (isDacSelectedForOVP != isAnyDacSelectedForOVP)
                {
                    // Only meaningful when some channel is OVP. If both are, channel 1 is named.
                    int dacChannelSelected = isDac1SelectedForOVP ? 1 : 2;
                    message = isDacSelectedForOVP ? "No DAC channel set to OVP to cover the Over Voltage Protection configuration set to DAC" :
                        "DAC channel" + dacChannelSelected + " is set to OVP, but the Over Voltage Protection configuration is set to " + invInputOVP;
                    result = caller.Result;
                }
                if (result!= MC_Check.eResult.OK)
                {
                    // The link targets the BVF inverting input parameter.
                    caller.Notify(result, mode, message, MC_Link.Create(MC_Link.eType.VAR, reference.ReferenceStr));
                }
            }
            return result;
        }



        /// <summary>
        /// Requires exactly one current sensing amplifier choice: the CS "PGA" flag or the PS
        /// "Amplifying network gain available" flag. Both set, or neither set, fails with
        /// caller.Result.
        /// </summary>
        protected MC_Check.eResult Check_015(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            //Check that at least one of the two option for the current sensing is set            
            MC_Check.eResult result = always ? MC_Check.eResult.WRN : MC_Check.eResult.OK;
            string message = "";
            if ((caller != null) && (chain != null))
            {
                MC_Reference reference = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - PGA");
                MC_Var varPga = chain.CS.Params_Lookup("AI - PCF - PGA",false);
                MC_Var varAmplifyingNetworkGainAvailable = chain.PS.Params_Lookup("Amplifying network gain available",false);
                // A missing parameter on either stage returns caller.Result without notification.
                if ((varPga == null) || (varAmplifyingNetworkGainAvailable == null))
                {
                    return caller.Result;
                }
                // Indexes matter below. value[0] is the CS PGA flag and value[1] is the PS
                // external network flag.
                MC_Var[] vars = { varPga, varAmplifyingNetworkGainAvailable };
                bool[] value = new bool[2];
                for (int ivar = 0; ivar < vars.Length; ivar++)
                {
                    value[ivar] = vars[ivar].ToBoolean();
                }

                message = "One between embedded and external opamps selected for current sensing";
                // Truth table: true/true gives "Both", false/false gives "Neither", and true/false
                // or false/true keeps the passing message and the initial result.
                if (value[0] && value[1])
                {
                    message = "Both embedded and external opamps selected for current sensing";
                    result = caller.Result;
                }
                else
                {
                    if (!value[0] && !value[1])
                    {
                        message = "Neither embedded nor external opamps selected for current sensing";
                        result = caller.Result;
                    }
                }
                if (result!= MC_Check.eResult.OK)
                {
                    // The link always targets the CS PGA parameter, whichever combination failed.
                    caller.Notify(result, mode, message, MC_Link.Create(MC_Link.eType.VAR, reference.ReferenceStr));
                }
            }
            return result;
        }

        /// <summary>
        /// Checks the over current comparator choice between the CS "HW OCP" flag and the PS
        /// protection enable flag, then whether over current protection is actually in use. Only
        /// the "both set" case takes its severity from caller.Result; the other two failures are
        /// fixed warnings.
        /// </summary>
        protected MC_Check.eResult Check_016(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            //Check that at least one of the two option for the current comparator is set

            MC_Check.eResult result = always ? MC_Check.eResult.WRN : MC_Check.eResult.OK;
            string message = "";
            if ((caller != null) && (chain != null))
            {
                MC_Reference reference = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - HW OCP");
                MC_Var varOCProtFromCs  = chain.CS.Params_Lookup("AI - PCF - HW OCP", false);
                MC_Var varOCProtFromPs = chain.PS.Params_Lookup("Over current protection enable", false);
                MC_Var varOverCurrentProtection = chain.CS.Params_Lookup("AI - PCF - Protection - Over current using", false);
                // If any of the three parameters is missing, caller.Result is returned with no
                // notification.
                if  ((varOCProtFromCs == null) || (varOCProtFromPs == null) || (varOverCurrentProtection == null))
                {
                    return caller.Result;
                }
                // value[0] is the CS HW OCP flag, value[1] the PS protection enable flag, and
                // value[2] the CS "Over current using" flag.
                MC_Var[] vars = { varOCProtFromCs, varOCProtFromPs, varOverCurrentProtection };
                bool[] value = new bool[3];
                for (int ivar = 0; ivar < vars.Length; ivar++)
                {
                    value[ivar] = vars[ivar].ToBoolean();
                }

                message = "One between embedded and external comparators selected for over current protection";
                // Both comparators selected fails with the caller's severity and keeps the link on
                // the CS HW OCP parameter.
                if (value[0] && value[1])
                {
                    message = "Both embedded and external comparators selected for over current protection";
                    result = caller.Result;
                }
                else
                {
                    // Neither comparator selected is always a WRN regardless of caller.Result, and
                    // the link is moved to the PS enable parameter.
                    if (!value[0] && !value[1])
                    {
                        message = "Neither embedded nor external comparators selected for over current protection";
                        reference = new MC_Reference(chain.Number, MC_Object.eType.PS, "Over current protection enable");
                        result = MC_Check.eResult.WRN;
                    }
                    else
                    {
                        // Exactly one comparator is selected here, but if protection is not in
                        // use, a WRN is raised and the link points at the "Over current using"
                        // parameter.
                        if (!value[2])
                        {
                            reference = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - Protection - Over current using");
                            message = "No over current protection selected";
                            result = MC_Check.eResult.WRN;
                        }
                    }
                }
                if (result != MC_Check.eResult.OK)
                {
                    caller.Notify(result, mode, message, MC_Link.Create(MC_Link.eType.VAR, reference.ReferenceStr));
                }
            }
            return result;
        }

        /// <summary>
        /// Fails when an F030 MCU uses one shunt current reading together with Hall or quadrature
        /// encoder sensing on either the main or the auxiliary sensor.
        /// </summary>
        protected MC_Check.eResult Check_Hall_Encoder_Sensor(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            //Check that Hall sensor, Quadrature encoder sensor and one shunt current reading topology are all selected at the same time

            MC_Check.eResult result = always ? MC_Check.eResult.WRN : MC_Check.eResult.OK;
            string message = "";
            if ((caller != null) && (chain != null))
            {
                // The family variable is taken from the chain's CS stage cast to MC_ControlStage,
                // while the F030 test below uses this instance's own mcu_new.
                MC_Var FamilyMicro = (chain.CS as MC_ControlStage).mcu_new.family_var;
                MC_Var varSensorSelection = chain.DM.Params_Lookup("Main - Sensor selection", false);
                MC_Var varAuxSensorEnable = chain.DM.Params_Lookup("Aux - Enable auxiliary sensor", false);
                MC_Var varAuxSensorSelection = chain.DM.Params_Lookup("Aux - Sensor selection", false);

                // If any lookup is null, caller.Result is returned without notification.
                if (FamilyMicro == null || varSensorSelection == null || varAuxSensorEnable == null || varAuxSensorSelection == null) { return caller.Result; }

                eTypeSensor mainSensor = (eTypeSensor)varSensorSelection.ToInt();
                // The auxiliary sensor counts only when it is enabled. Otherwise it becomes
                // UNKNOWN, which matches neither HALL_SENSORS nor ENCODER.
                eTypeSensor auxSensor = (varAuxSensorEnable.ToBoolean()) ? (eTypeSensor)varAuxSensorSelection.ToInt() : eTypeSensor.UNKNOWN;

                // The topology is read from this instance's PS, not from chain.PS, and is
                // converted straight to the enum.
                eCurrentReadingTopology currentReadingTopology = (eCurrentReadingTopology)PS.Params_Lookup("Current reading topology", false).ToInt();
                // All three conditions must hold. For example, an F030 with main sensor ENCODER
                // and ONE_SHUNT fails, but the same setup with a different topology passes.
                if (mcu_new.isF030 && (mainSensor == eTypeSensor.HALL_SENSORS || mainSensor == eTypeSensor.ENCODER || auxSensor == eTypeSensor.HALL_SENSORS || auxSensor == eTypeSensor.ENCODER) && currentReadingTopology == eCurrentReadingTopology.ONE_SHUNT)
                {
                    message = "Selected library doesn't support Hall or Quadrature Encoder sensors for " + mcu_new.pn + " and one shunt current reading topology selected";
                    result = caller.Result;
                    // Notify is called only inside this branch, so with `always` set and no
                    // conflict, WRN is returned without any notification. The link opens the "mcu"
                    // form for the chain.
                    caller.Notify(result, mode, message, new Form_Link(chain.Number, "mcu", ""));
                }
            }

            return result;
        }

        /// <summary>
        /// Rejects a sensor timer that matches the timer the library reserves for the Bemf observer
        /// on the selected MCU family. The check applies only when the current reading topology
        /// value is 0.
        /// </summary>
        protected MC_Check.eResult Check_019(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            //The timer used internally by the library for the Bemf observer must not be used as sensor timer.

            MC_Check.eResult result = always ? MC_Check.eResult.WRN : MC_Check.eResult.OK;
            string message = "";
            if ((caller != null) && (chain != null))
            {
                MC_Var FamilyMicro = mcu_new.family_var;
                MC_Var varCurrentReadingTopology = chain.PS.Params_Lookup("Current reading topology", false);
                MC_Var varSensorTimerQuadratureEncoder = chain.CS.Params_Lookup("DIO - EIT - Timer", false);
                MC_Var varSensorTimerHallSensors = chain.CS.Params_Lookup("DIO - HIT - Timer", false);

                // If any lookup is null, caller.Result is returned with no notification.
                if (FamilyMicro == null || varCurrentReadingTopology == null || varSensorTimerQuadratureEncoder == null || varSensorTimerHallSensors == null) { return caller.Result; }

                eIXVIRO32Micro fm = FamilyMicro.ToIXVIRO32Micro();
                int currentReadingTopology = varCurrentReadingTopology.ToInt();

                // A disabled timer parameter becomes UNK, so it cannot match a reserved timer.
                eTIM sensorTimerQuadratureEncoder = (varSensorTimerQuadratureEncoder.Enable) ? (eTIM)varSensorTimerQuadratureEncoder.ToMCList().SelectedTag : eTIM.UNK;
                eTIM sensorTimerHallSensors = (varSensorTimerHallSensors.Enable) ? (eTIM)varSensorTimerHallSensors.ToMCList().SelectedTag : eTIM.UNK;
                eTIM TIMuseBemfObserver = eTIM.UNK;

                bool isTIMuseBemfObserver = false;
                string sensorName = "";

                // For any other topology, isTIMuseBemfObserver stays false and only the passing
                // message is built.
                if (currentReadingTopology == 0)
                {
                    // Maps the family to its reserved timer. For example, F103_MD and F401XX
                    // reserve TIM4. Families not listed keep UNK, which disables the conflict
                    // test.
                    switch (fm)
                    {
                        case eIXVIRO32Micro.IXVIRO32F103_LD:
                            {
                                TIMuseBemfObserver = eTIM.TIM3;
                            }
                            break;
                        case eIXVIRO32Micro.IXVIRO32F103_MD:
                            {
                                TIMuseBemfObserver = eTIM.TIM4;
                            }
                            break;
                        case eIXVIRO32Micro.IXVIRO32F103_HD:
                        case eIXVIRO32Micro.IXVIRO32F2XX:
                        case eIXVIRO32Micro.IXVIRO32F4XX:
                        case eIXVIRO32Micro.IXVIRO32F446XC:
                            {
                                TIMuseBemfObserver = eTIM.TIM5;
                            }
                            break;
                        case eIXVIRO32Micro.IXVIRO32F401XX:
                            {
                                TIMuseBemfObserver = eTIM.TIM4;
                            }
                            break;
                    }

                    // The UNK guard prevents a disabled sensor timer (UNK) from matching an
                    // unmapped family (also UNK) and raising a false conflict.
                    bool isTimerUomQuadratureEncoder = ((TIMuseBemfObserver != eTIM.UNK) && (sensorTimerQuadratureEncoder == TIMuseBemfObserver));
                    bool isTimerUomHallSensors = ((TIMuseBemfObserver != eTIM.UNK) && (sensorTimerHallSensors == TIMuseBemfObserver));
                    isTIMuseBemfObserver = isTimerUomQuadratureEncoder || isTimerUomHallSensors;

                    // Both sensors using the reserved timer gives "Both sensors". Otherwise at
                    // most one of the two following ifs is true, because they share the reserved
                    // timer.
                    if (isTimerUomQuadratureEncoder && isTimerUomHallSensors)
                    {
                        sensorName = "Both sensors";
                    }
                    else
                    {
                        if (isTimerUomQuadratureEncoder)
                        {
                            sensorName = "Quadrature encoder sensor";
                        }

                        if (isTimerUomHallSensors)
                        {
                            sensorName = "Hall sensors";
                        }
                    }
                }
                message = "Check timer used in timer sensor selection for " + mcu_new.pn;
                if (isTIMuseBemfObserver)
                {
                    // Example: on F103_LD with the Hall timer set to TIM3, the message reads "TIM3
                    // is not allowed as sensor timer in Hall sensors ...".
                    message = TIMuseBemfObserver + " is not allowed as sensor timer in " + sensorName + " (the library use it internally)";
                    result = caller.Result;
                }
                if (result != MC_Check.eResult.OK)
                {
                    // The link opens the "mcu" form rather than the timer parameter.
                    caller.Notify(result, mode, message, new Form_Link(chain.Number, "mcu", ""));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Fails only on F051 MCUs when the selected USART is number 2.
        /// </summary>
        protected MC_Check.eResult Check_020(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            //Check that the selected USART is not conflicting
            MC_Check.eResult result = always ? MC_Check.eResult.WRN : MC_Check.eResult.OK;
            string message = "";
            if ((caller != null) && (chain != null))
            {
                MC_Reference reference = new MC_Reference(chain.Number, MC_Object.eType.CS, "DIO - Comm - USART");
                MC_Var varUsartPort = chain.CS.Params_Lookup("DIO - Comm - USART",false);
                // The list's SelectedTag is used as the USART number, so a tag of 2 means USART2.
                int nUsart = varUsartPort.ToMCList().SelectedTag;
                bool isUsartConflicting = mcu_new.isF051 && (nUsart == 2);
                message = "Check USART2 (using USART" + nUsart + ") and IXVIRO32F051x is ok ";
                if (isUsartConflicting)
                {
                    message = "Selected library doesn't support USART2 in IXVIRO32F051x";
                    result = caller.Result;
                }
                if (result!= MC_Check.eResult.OK)
                {
                    // The link targets the CS USART parameter.
                    caller.Notify(result, mode, message, MC_Link.Create(MC_Link.eType.VAR, reference.ReferenceStr));
                }
            }
            return result;
        }

        /// <summary>
        /// Compares the embedded comparator input threshold with the last computed offset for this
        /// chain, and fails when the current threshold is zero or the voltage threshold does not
        /// exceed the offset.
        /// </summary>
        protected MC_Check.eResult Check_021(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            //Check if the zero offset and the threshold voltage of embedded comparator are conflicting
            MC_Check.eResult result = always ? MC_Check.eResult.WRN : MC_Check.eResult.OK;
            string message = "";
            if ((caller != null) && (chain != null))
            {
                // Multi-motor projects prefix parameter names with the motor number, for example
                // "M2 - AI - PCF ...". Single projects use no prefix.
                string motorAddress = chain.theProject.Type == MC_Project.eType.SINGLE ? "" : "M" + chain.MotorNum + " - ";
                MC_Reference reference = new MC_Reference(chain.Number, MC_Object.eType.CS, motorAddress + "AI - PCF - Protection - COMP_EMB - Setting - Current threshold");
                MC_Var hwOCPthreshold = chain.CS.Params_Lookup(motorAddress + "AI - PCF - Protection - COMP_EMB - Setting - Current threshold",false);
                MC_Var hwOCPmulticonstant = chain.CS.Params_Lookup(motorAddress + "AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold",false);
                // Both values and the offset are rounded to 3 decimals before comparison, so
                // differences below 0.0005 V compare as equal.
                double comStreshold = Math.Round(hwOCPthreshold.ToDouble(), 3);
                double comMulticonstant = Math.Round(hwOCPmulticonstant.ToDouble(), 3);  
                // LastOffsetCalculated is indexed by chain number, so this check uses whatever
                // offset was last stored for this chain.
                double offsetThreshold = Math.Round(LastOffsetCalculated[chain.Number],3);

                string messageOperation = "greater than";
                // Example: a threshold of 1.600 V against an offset of 1.650 V fails as "lesser
                // than", and 1.650 against 1.650 fails as "equal to". A non-zero 1.700 passes with
                // "greater than".
                if ((comStreshold == 0)||(comMulticonstant <= offsetThreshold))
                {
                    messageOperation = (comMulticonstant == offsetThreshold) ? "equal to" : "lesser than";
                    result = caller.Result;
                }
                // The message is built in every case, but it is only sent when the result is not
                // OK, which also covers `always`.
                message ="Voltage threshold ("+ comMulticonstant + " V) is "+messageOperation+" offset ("+ offsetThreshold +" V)";
                if (result != MC_Check.eResult.OK)
                {
                    caller.Notify(result, mode, message, MC_Link.Create(MC_Link.eType.VAR, reference.ReferenceStr));
                }
            }
            return result;
        }

        /// <summary>
        /// Reports pins shared between the U, V and W driver enable signals when the shared-enable
        /// option is off. Each pair conflicts only if both enables are on and they use the same
        /// port and pin.
        /// </summary>
        protected MC_Check.eResult chech_DriverSignalEnable_CH1_CH2_CH3(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            //Check the Driver Signal Enable

            MC_Check.eResult result = always ? MC_Check.eResult.WRN : MC_Check.eResult.OK;
            string message = string.Empty;
            if ((caller != null) && (chain != null))
            {             
                if (PS != null)
                {
                    // With the shared enable flag set, the method returns immediately with the
                    // initial result and no notification, even when `always` is set.
                    if (PS.Params_Lookup("xAllDriver_signal_enable", false).ToBoolean() == true)//All DRIVERS: 1 SIGNAL
                    {
                        return result;
                    }
                }

                // Port tags are cast to char and pin tags are kept as int, and a pair conflicts
                // only if both port and pin match.
                char udriverEnbPort = (char)Params_Lookup("DIO - MCT - Enb - CH1 - Port", false).ToMCList().SelectedTag;
                int udriverEnbPin = Params_Lookup("DIO - MCT - Enb - CH1 - Pin", false).ToMCList().SelectedTag;
                char vdriverEnbPort = (char)Params_Lookup("DIO - MCT - Enb - CH2 - Port", false).ToMCList().SelectedTag;
                int vdriverEnbPin = Params_Lookup("DIO - MCT - Enb - CH2 - Pin", false).ToMCList().SelectedTag;
                char wdriverEnbPort = (char)Params_Lookup("DIO - MCT - Enb - CH3 - Port", false).ToMCList().SelectedTag;
                int wdriverEnbPin = Params_Lookup("DIO - MCT - Enb - CH3 - Pin", false).ToMCList().SelectedTag;

                // The CS pin settings have already been read at this point. Without a PS stage,
                // the method returns the initial result without comparing them.
                if (PS == null)
                {
                    return result;
                }
                bool udriverEnb = PS.Params_Lookup("U Driver enabling signal enable", false).ToBoolean();
                bool vdriverEnb = PS.Params_Lookup("V Driver enabling signal enable", false).ToBoolean();
                bool wdriverEnb = PS.Params_Lookup("W Driver enabling signal enable", false).ToBoolean();

                bool chan12EnbConflict = udriverEnb && vdriverEnb && udriverEnbPort == vdriverEnbPort && udriverEnbPin == vdriverEnbPin;
                bool chan23EnbConflict = vdriverEnb && wdriverEnb && vdriverEnbPort == wdriverEnbPort && vdriverEnbPin == wdriverEnbPin;
                bool chan13EnbConflict = udriverEnb && wdriverEnb && udriverEnbPort == wdriverEnbPort && udriverEnbPin == wdriverEnbPin;

                // When CH1-CH2 and CH2-CH3 both conflict, all three share a pin. That case is
                // reported first, so the pairwise messages cover only partial overlaps.
                if (chan12EnbConflict && chan23EnbConflict)
                {
                    message = "Driver Signal Enable pins (CH1-CH2-CH3) are in conflict. To use them as shared please, set the flag 'Share signal enable'";
                }
                else if (chan12EnbConflict)
                {
                    message = "Driver Signal Enable pins (CH1-CH2) are in conflict. The three pins could be shared setting the flag 'Share signal enable' or not be in conflict";
                }
                else if (chan23EnbConflict)
                {
                    message = "Driver Signal Enable pins (CH2-CH3) are in conflict. The three pins could be shared setting the flag 'Share signal enable' or not be in conflict";
                }
                else if (chan13EnbConflict)
                {
                    message = "Driver Signal Enable pins (CH1-CH3) are in conflict. The three pins could be shared setting the flag 'Share signal enable' or not be in conflict";
                }

                // Notification depends on a non-empty message, not on the result, so with `always`
                // set and no conflict, WRN is returned without a notification.
                if (!string.IsNullOrEmpty(message))
                {
                    result = caller.Result;
                    // The link always targets the CH1 port parameter, whichever pair conflicts.
                    BaseLink link = new Var_Link(chain.Number, "CS", "DIO - MCT - Enb - CH1 - Port");
                    caller.Notify(result, mode, message, link);
                }
            }
            return result;
        }

        /// <summary>
        /// Use the component AmplyfingNetworkGain to calculate the Overall network gain 
        /// </summary>
        private void OverallNetworkGain_Calculate(int motor)
        {
            // Fcalc is created only after the required inputs and the saved data have been read.
            IDE.ToolForm_Calc_AmplifyingNetworkGain Fcalc = null;
            IDE.ToolForm_Calc_AmplifyingNetworkGain.InputType inputForm = new IDE.ToolForm_Calc_AmplifyingNetworkGain.InputType();

            // If this outer block fails, for example because a required parameter lookup throws,
            // the error is shown and logged, and no gain or saved data is written.
            try
            {
                // input data
                MC_Double varShuntRes = (MC_Double)Chain.PS.Params_LookupWithException("Shunt resistor(s) value");
                MC_List optypeList = Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Type Gain").ToMCList();
                MC_List varOpinternalgain = Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList();

                eInputType optype = (eInputType)optypeList.SelectedTag;
                // A disabled internal gain parameter gives -1, which skips the fixed resistor
                // setup below.
                int internalGain = varOpinternalgain.Enable ? varOpinternalgain.SelectedTag : -1;

                bool validSaved = false;

                // Failures while loading saved inputs are logged but not fatal. If a read throws
                // after Validity was found true, validSaved stays true and the partly filled
                // inputForm is used.
                try
                {
                    validSaved = Chain.CS.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Validity").ToBoolean();
                    if (validSaved)
                    {
                        inputForm.Imax = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax").ToDouble();
                        inputForm.Vm = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm").ToDouble();
                        inputForm.Rshunt = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt").ToDouble();
                        inputForm.Prating = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating").ToDouble();
                        inputForm.Vmcu = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu").ToDouble();
                        inputForm.R1 = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R1").ToDouble();
                        inputForm.R2 = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R2").ToDouble();
                        inputForm.R3 = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3").ToDouble();
                        inputForm.R4 = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4").ToDouble();
                        inputForm.R5 = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R5").ToDouble();
                        inputForm.R3using = Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using").ToBoolean();
                    }
                }
                catch (Exception ex)
                {
                    IDE.MainForm.ExcInfo(ex);
                    MC_Log.DError("Ampl Net Gain", 1, "Error to save data of ampl net gain in the project: " + ex.Message, "");
                }

                Fcalc = new IDE.ToolForm_Calc_AmplifyingNetworkGain("", "");

                // Without valid saved data, the calculator's own Input is used as the starting
                // values.
                if (!validSaved)
                {
                    inputForm = Fcalc.Input;
                }

                // The shunt resistance is always taken from the PS stage, replacing any saved or
                // default value.
                inputForm.Rshunt = varShuntRes.ToDouble();

                // R4R5fixed is reset on every run and set only for the internal amplifier type
                // with a positive gain.
                inputForm.R4R5fixed = false;
                if ((optype == eInputType.Internal) && (internalGain > 0))
                {
                    inputForm.R4R5fixed = true;
                    // Each case gives 1 + R5/R4 equal to the selected gain, for example 1 +
                    // 37800/5400 = 8. Other gain values leave R4 and R5 as loaded but still marked
                    // fixed.
                    switch (internalGain)
                    {
                        case 2:
                            {
                                inputForm.R4 = 5400;
                                inputForm.R5 = 5400;
                            }
                            break;
                        case 4:
                            {
                                inputForm.R4 = 5400;
                                inputForm.R5 = 16200;
                            }
                            break;
                        case 8:
                            {
                                inputForm.R4 = 5400;
                                inputForm.R5 = 37800;
                            }
                            break;

                        case 16:
                            {
                                inputForm.R4 = 2700;
                                inputForm.R5 = 40500;
                            }
                            break;
                    }
                }

                // Input must be assigned before Calculate. The resulting overall gain is written
                // to the CS "Overall network gain" parameter.
                Fcalc.Input = inputForm;
                Fcalc.Calculate();
                ((MC_Double)(Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Overall network gain"))).Value = Fcalc.Output.OverallGain;

                // Input is read back after Calculate so the values saved below are the ones the
                // calculator used.
                inputForm = Fcalc.Input;

                try
                {
                    // Validity is written first, so a write that fails later leaves Validity true
                    // with only part of the inputs updated. The next run then loads that mix.
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Validity").DirectValue = true;

                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax").DirectValue = inputForm.Imax;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm").DirectValue = inputForm.Vm;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt").DirectValue = inputForm.Rshunt;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating").DirectValue = inputForm.Prating;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu").DirectValue = inputForm.Vmcu;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R1").DirectValue = inputForm.R1;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R2").DirectValue = inputForm.R2;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3").DirectValue = inputForm.R3;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4").DirectValue = inputForm.R4;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R5").DirectValue = inputForm.R5;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using").DirectValue = inputForm.R3using;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed").DirectValue = inputForm.R4R5fixed;

                    // The outputs are stored alongside the inputs so the saved set describes the
                    // calculation that produced them.
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain").DirectValue = Fcalc.Output.OverallGain;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation").DirectValue = Fcalc.Output.OffsetNetworkAttenuation;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain").DirectValue = Fcalc.Output.OpampGain;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol").DirectValue = Fcalc.Output.Vout_pol;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min").DirectValue = Fcalc.Output.Vout_min;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max").DirectValue = Fcalc.Output.Vout_max;
                    Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated").DirectValue = Fcalc.Output.Pdissipated;

                    // The overall gain is also copied to the PS "Amplifying network gain"
                    // parameter.
                    PS.Params_LookupWithException("Amplifying network gain").DirectValue = Fcalc.Output.OverallGain;
                }
                catch (Exception ex)
                {
                    // A failure while saving is logged here and does not undo the CS overall gain
                    // already written above.
                    IDE.MainForm.ExcInfo(ex);
                    MC_Log.DError("Ampl Net Gain", 1, "Error to save data of ampl net gain in the project: " + ex.Message, "");
                }

            }
            catch (Exception ex)
            {
                IDE.MainForm.ExcInfo(ex);
                MC_Log.Error("Network Amplifying", -1, ex.Message, ex.Message);
            }
        }

    }

}
