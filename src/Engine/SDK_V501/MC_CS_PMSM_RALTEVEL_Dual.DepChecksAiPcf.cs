/*
 * Recomputes which current-sensing and over-current-protection settings of each motor are enabled,
 * read only or visible, what choices their lists offer and which value they hold, whenever one of
 * their inputs changes. Each handler takes the changed item and the dependency that triggered the
 * call. It reads the item's positional Dependencies array by fixed index, picks a branch by the
 * item's name with the motor prefix removed, and writes results back onto the item, and sometimes
 * onto other items fetched by full name through Params_Lookup. The handlers share the
 * microcontroller flags in mcu_new, the two motor chains and the LastOffsetCalculated array, so
 * results depend on the selected family and the order of each item's Dependencies must match the
 * indices read here. Apart from the op-amp handler, failures, including a null item, are caught
 * and logged under the name written into func_called.
 */
using LORBEREX.Engine.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Linq;
using LORBEREX.Utility;
using LORBEREX.Engine;
using LORBEREX.IDE;
using System.Text.RegularExpressions;

namespace LORBEREX.Engine.SDK_V501
{

    /// <summary>
    /// MC_ControlStage.
    /// </summary>
	public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {

        /// <summary>
        /// Handles the general PCF flags: PGA, hardware over-current protection, the over-current
        /// protection selector and the digital filter duration. Enable starts from family (F3 or
        /// G474), sensing on in Dependencies[1] and a supported topology in Dependencies[2].
        /// Example: on a part where isF3 and isG474 are both false, with one-shunt sensing on, ena
        /// ends false for every item except "Over current using".
        /// </summary>
        public void Params_DepCheck_AI_PCF_CONF(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // func_called is written only when the caller passed a non-null string; with a null
            // argument the error messages below concatenate it as empty text.
            if (null != func_called)
            {
                func_called = "AI_PCF_CONF";
            }
            try
            {
                if (null != item)
                {
                    bool F3X = this.mcu_new.isF3;
                    bool currentSensingEnabled = item.Dependencies[1].ToBoolean();
                    eCurrentReadingTopology topology = (eCurrentReadingTopology)item.Dependencies[2].ToInt();
                    // ICS counts as supported only when the selected microcontroller reports ICS
                    // support, while one-shunt and three-shunt are always accepted; the other
                    // handlers repeat this rule, so keep them aligned.
                    bool topologySupported = ((topology == eCurrentReadingTopology.ONE_SHUNT) || (topology == eCurrentReadingTopology.THREE_SHUNT) || ((topology == eCurrentReadingTopology.ICS) && mcu_new.is_ICS_supported));
                    bool OPm = item.Dependencies[3].ToBoolean();
                    int motor_number = MotorFromName(item.Name);
                    MotorDifferent(motor_number);
                    bool ena = (F3X || this.mcu_new.isG474) && currentSensingEnabled && topologySupported;
                    // The over-current selector drops the family requirement, so it stays enabled
                    // on any family as long as sensing is on with a supported topology.
                    if (SimpleName(item.Name) == "AI - PCF - Protection - Over current using")
                    {
                        ena = currentSensingEnabled && topologySupported;
                    }
                    // The value-forcing switch is skipped when the change came from the item named
                    // "M0 - AI - PCF - Shared resources motors", unless this item belongs to motor
                    // 2; a null dependency always runs it.
                    if ((null == dependency) || (dependency.Name != "M0 - AI - PCF - Shared resources motors") || (motor_number == 2))
                    {
                        switch (SimpleName(item.Name))
                        {
                            case "AI - PCF - Protection - Digital filter duration":
                                // The filter duration is enabled only when the flag in
                                // Dependencies[5] is also set.
                                ena = ena && item.Dependencies[5].ToBoolean();
                                break;

                            case "AI - PCF - PGA":
                                // Here the PGA value is forced to false; ena is already false on
                                // these families because of the family check above.
                                if (!F3X && !this.mcu_new.isG474)
                                {
                                    item.DirectValue = false;
                                }
                                else if (item.Dependencies[5] == dependency || item.Dependencies[6] == dependency)
                                {
                                    if (dependency.ToBoolean())
                                    {
                                        // With OPm set, a set flag clears both motors' PGA;
                                        // otherwise each flag clears only its own motor's PGA,
                                        // e.g. Dependencies[6] true and Dependencies[5] false
                                        // clears only "M2 - AI - PCF - PGA".
                                        if (OPm)
                                        {
                                            Params_Lookup("M1 - AI - PCF - PGA").DirectValue = false;
                                            Params_Lookup("M2 - AI - PCF - PGA").DirectValue = false;
                                        }
                                        else
                                        {
                                            if (item.Dependencies[5].ToBoolean())
                                            {
                                                Params_Lookup("M1 - AI - PCF - PGA").DirectValue = false;
                                            }
                                            if (item.Dependencies[6].ToBoolean())
                                            {
                                                Params_Lookup("M2 - AI - PCF - PGA").DirectValue = false;
                                            }
                                        }
                                    }
                                    else if (OPm)
                                    {
                                        item.DirectValue = item.Dependencies[4].ToBoolean();
                                    }
                                }
                                else if (OPm)
                                {
                                    item.DirectValue = item.Dependencies[4].ToBoolean();
                                }
                                break;

                            case "AI - PCF - HW OCP":
                                // HW OCP follows Dependencies[4] only on F3 or G474 with OPm; on
                                // those families without OPm it is left alone, and on any other
                                // family it is forced false.
                                if (F3X || this.mcu_new.isG474)
                                {
                                    if (OPm)
                                    {
                                        item.DirectValue = item.Dependencies[4].ToBoolean();
                                    }
                                }
                                else
                                {
                                    item.DirectValue = false;
                                }
                                break;

                            case "AI - PCF - Protection - Over current using":
                                // Only F3 mirrors Dependencies[4] here; a G474 part with OPm keeps
                                // its own value.
                                if (F3X && OPm)
                                {
                                    item.DirectValue = item.Dependencies[4].ToBoolean();
                                }
                                break;

                            default:
                                break;
                        }
                    }

                    // Enable is written after the switch, so it reflects the final ena even when
                    // the switch was skipped.
                    item.Enable = ena;
                }
                else
                {
                    // A null item is reported by throwing into the catch below, which shows it
                    // through MainForm.ExcInfo and logs it with the handler name; nothing is
                    // rethrown to the caller.
                    throw new Exception("DepCheck failed! item is null in " + func_called + " func.");
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// Handles the ADC side of PCF current sensing: sampling time lists, the converted sampling
        /// time, the MMI value, the ADC peripheral selection and the per-phase ADC channel lists.
        /// Nothing is recalculated unless sensing is on with a supported topology, but Enable is
        /// still written at the end.
        /// </summary>
        public void Params_DepCheck_AI_PCF_ADC(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (null != func_called)
            {
                func_called = "AI_PCF_ADC";
            }

            int[] tags;
            string[] texts;
            int defaultTag = 0;
            eADC eadc = eADC.ADC1;
            // eadcTag starts as the ADC1 value; the channel branch that skips ADCChannelsDefault
            // passes this starting value to Initialize as its default.
            int eadcTag = (int)(eadc) | 0;
            eADC default_eadc = eADC.UNK;
            int chsampTime = 0;

            // pfcOnF1 becomes true only on F1 parts when the item in Dependencies[6] is enabled
            // and set and PFC is not marked unsupported; it chooses the F1 allocation and channel
            // lists below.
            bool pfcOnF1 = false;
            try
            {
                if (null != item)
                {
                    eIXVIRO32Micro micro_id = (eIXVIRO32Micro)(this.mcu_new.wb_id);
                    bool F3X = this.mcu_new.isF3;
                    bool currentSensingEnabled = item.Dependencies[1].ToBoolean();
                    eCurrentReadingTopology topology = (eCurrentReadingTopology)item.Dependencies[2].ToInt();
                    bool topologySupported = ((topology == eCurrentReadingTopology.ONE_SHUNT) || (topology == eCurrentReadingTopology.THREE_SHUNT) || ((topology == eCurrentReadingTopology.ICS) && mcu_new.is_ICS_supported));
                    bool ena = currentSensingEnabled && topologySupported;
                    bool sampTimeReadOnly = false;
                    bool top1SHUNT = (topology == eCurrentReadingTopology.ONE_SHUNT);
                    bool top3SHUNT = (topology == eCurrentReadingTopology.THREE_SHUNT);
                    bool topICS = (topology == eCurrentReadingTopology.ICS);
                    bool OPm = (item.Dependencies[3].ToBoolean());
                    int motor_number = MotorFromName(item.Name);
                    // Any motor number other than 2 falls back to the motor 1 chain.
                    MC_MotorChain motor = (motor_number == 2) ? this.M2Chain : this.M1Chain;
                    bool readOnly = false;
                    int minClockCyclesX10 = 0;
                    // With sensing off or an unsupported topology, no case runs and the item only
                    // receives Enable false.
                    if (ena)
                    {
                        string simp_name = SimpleName(item.Name);
                        switch (simp_name)
                        {
                            #region sampling time

                            case "AI - PCF - Sens - Setting - Sampling Time":
                                double desiredFrequency = item.Dependencies[4].ToInt();
                                // sampTimeReadOnly combines the enable state and the value of
                                // Dependencies[5], so a disabled flag counts as off even if it
                                // holds true.
                                sampTimeReadOnly = item.Dependencies[5].Enable && item.Dependencies[5].ToBoolean();
                                // The minimum sampling time is carried as an integer in tenths of
                                // a clock cycle, e.g. a minimum of 2.5 cycles becomes 25;
                                // Convert.ToInt32 rounds halves to even.
                                minClockCyclesX10 = System.Convert.ToInt32(MC_MMI_Wrapper.ADCParameters(mcu_new, sampTimeReadOnly).minimum_clockCycle * 10);
                                // ADCSamplingTimes returns the sampling-time tags for this part
                                // and minimum, and reports through chsampTime the default passed
                                // to the list initializer below.
                                tags = MC_Base_Tools.ADCSamplingTimes(mcu_new, "PCF", out chsampTime, minClockCyclesX10);
                                texts = MC_Base_Tools.ADCSamplingTimesTextArray(tags);
                                item.ToMCList().InitializeIfNeedPersistent(tags, texts, -1, chsampTime);
                                readOnly = false;

                                // Only for motor 2 on F3 with three-shunt sensing and OPm is the
                                // list locked and its selection copied from motor 1's item in
                                // Dependencies[6].
                                if ((motor_number == 2 && mcu_new.isF3 && item.Dependencies[1].ToBoolean() && topology == eCurrentReadingTopology.THREE_SHUNT) && OPm)
                                {
                                    readOnly = true; //we force the same sampling time, because the peripherals or interleaved (F3)
                                    item.ToMCList().SelectedTag = item.Dependencies[6].ToMCList().SelectedTag; //M1
                                }
                                // ReadOnly is reset to false in every other configuration, so
                                // leaving the locked setup makes the list editable again.
                                item.ReadOnly = readOnly;
                                break;
                            case "AI - PCF - Sens - Setting - MMI":
                                // MMICalculate must run before MMIValue is read, so the value
                                // written reflects the chain's current settings.
                                motor.MMICalculate();
                                item.DirectValue = motor.MMIValue;
                                break;
                            case "AI - PCF - Sens - Setting - Sampling Time Converted":
                                {
                                    item.Dependencies[4].ToInt();
                                    // ADCTriggerInterfaceLatency is zero, so the conversion uses
                                    // the sampling cycles alone.
                                    int ADCTriggerInterfaceLatency = 0;
                                    sampTimeReadOnly = item.Dependencies[5].Enable && item.Dependencies[5].ToBoolean();
                                    // Dependencies[6] holds the sampling time in tenths of a
                                    // cycle; the result is 1000 divided by frequency_value, times
                                    // the cycles, rounded to an integer. Example: 25 (2.5 cycles)
                                    // with a frequency_value of 50 gives 1000 / 50 * 2.5 = 50.
                                    double temp = item.Dependencies[6].ToInt() / 10.0;
                                    item.DirectValue = System.Convert.ToInt32((1000.0 / (MC_MMI_Wrapper.ADCParameters(mcu_new, sampTimeReadOnly).frequency_value) * (temp + ADCTriggerInterfaceLatency)));
                                }
                                break;
                            #endregion
                            #region ADC peripheral selection

                            case "AI - PCF - Sens - Setting - ADC Peripheral selection":
                                sampTimeReadOnly = item.Dependencies[4].Enable && item.Dependencies[4].ToBoolean();
                                // defaultTag starts at -1; the F3/G474 OPm path with the
                                // oversampling flag and the F1 path for motor 1 never overwrite
                                // it, so those paths set the selection to -1 at the end.
                                defaultTag = -1;
                                pfcOnF1 = this.mcu_new.isF1 && item.Dependencies[6].Enable && item.Dependencies[6].ToBoolean() && !LORBEREX.Utility.notSupported_inSDK.PFC.isNotSupported;
                                int selT2 = 0;
                                int[] ignore = null;
                                tags = null;
                                if (mcu_new.isF3 || this.mcu_new.isG474)
                                {
                                    // On F3 or G474 with OPm and no oversampling flag, motor 2
                                    // inherits motor 1's selection from Dependencies[7] and is
                                    // locked while that item is enabled; with the flag, the list
                                    // is requested in its oversampling form and locked for either
                                    // motor.
                                    if (OPm)
                                    {
                                        if (!sampTimeReadOnly) //as such OPM AND not oversampling
                                        {
                                            readOnly = false;
                                            if (motor_number == 2)
                                            {
                                                readOnly = (motor_number == 2) && item.Dependencies[7].Enable;
                                                defaultTag = item.Dependencies[7].ToMCList().SelectedTag;
                                            }
                                            else
                                            {
                                                defaultTag = item.ToMCList().SelectedTag;
                                            }
                                            // G431 and other parts get the same list; here the
                                            // list offered when oversampling is off.
                                            tags = MC_PinPeripheral.ADCs_Allocation_int(micro_id, "PCF", topology, false, ignore);
                                        }
                                        else
                                        {
                                            tags = MC_PinPeripheral.ADCs_Allocation_int(micro_id, "PCF", topology, true, ignore);
                                            readOnly = true;
                                        }
                                    }
                                    else
                                    {
                                        // Without OPm but with the oversampling flag, the default
                                        // comes from Dependencies[5].
                                        if (sampTimeReadOnly)
                                        {
                                            defaultTag = item.Dependencies[5].ToMCList().SelectedTag;
                                        }
                                        else
                                        {
                                            defaultTag = item.ToMCList().SelectedTag; //what is used by M1 or not OPM
                                            // For motor 2, motor 1's selection from
                                            // Dependencies[7] is passed as the ignore list, and if
                                            // motor 2 currently holds that same tag the default
                                            // moves to the partner peripheral chosen below.
                                            if (motor_number == 2)
                                            {
                                                selT2 = item.Dependencies[7].ToMCList().SelectedTag; //what is used by M1 or not OPM
                                                ignore = new int[] { selT2 };
                                                if(selT2 == item.ToMCList().SelectedTag) //M2 is using the same ADC
                                                {
                                                    switch (selT2)
                                                    {
                                                        // Tag 3, and any value not listed, leave defaultTag
                                                        // at motor 2's current selection.
                                                        case 3:
                                                        //continue using M1 selection
                                                        break;
                                                        case 1: //M1-ADC1 ; M2-ADC2
                                                            defaultTag = (int)eADC.ADC2; //M2 - ADC2 or M1 - ADC2
                                                        break;
                                                        case 2: //M1-ADC2 ; M2-ADC1
                                                            defaultTag = (int)eADC.ADC1; //M2 - ADC1 or M1 - ADC1
                                                        break;
                                                        case 4: //M1-ADC3 ; M2-ADC4
                                                            defaultTag = (int)eADC.ADC4; //M2 - ADC4 or M1 - ADC4
                                                        break;
                                                        case 8: //M1-ADC4 ; M2-ADC3
                                                        defaultTag = (int)eADC.ADC3; //M2 - ADC3 or M1 - ADC3
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        tags = MC_PinPeripheral.ADCs_Allocation_int(micro_id, "PCF", topology, OPm, ignore);
                                        // The list is read only under the oversampling flag or
                                        // when it offers one entry or none; e.g. a list of {1}
                                        // locks the selection.
                                        readOnly = sampTimeReadOnly || ((tags.Length > 1) ? false : true);
                                    }
                                }
                                else //Other families like F1, not speciic for G474, F3 yet.
                                {
                                    tags = null;
                                    // For motor 2 on other families, the default follows
                                    // Dependencies[7], and a ProtOnV selection of 0 with one-shunt
                                    // sensing narrows the list to the single tag 1.
                                    if (motor_number == 2)
                                    {
                                        defaultTag = item.Dependencies[7].ToMCList().SelectedTag;
                                        if (item.Dependencies[8].ToMCList().SelectedTag == 0) //ProtOnV is NONE 
                                        {
                                            if(topology == eCurrentReadingTopology.ONE_SHUNT)
                                            {
                                                tags = new int[] { 1 };
                                            }
                                        }
                                    }
                                    // Every other case asks for the family list with pfcOnF1 as
                                    // the mode flag and no ignore list.
                                    if(tags == null)
                                    {
                                        tags = MC_PinPeripheral.ADCs_Allocation_int(micro_id, "PCF", topology, pfcOnF1, null); //F1
                                    }
                                    readOnly = sampTimeReadOnly || ((tags.Length > 1) ? false : true);
                                }
                                texts = MC_Base_Tools.ADCTextArray(tags, 0);
                                // The list contents are set up before SelectedTag is written, so
                                // the selection is applied to the list just offered.
                                item.ToMCList().InitializeIfNeed(tags, texts, 0, -1, 0, -1);
                                item.ToMCList().SelectedTag = (defaultTag);
                                item.ReadOnly = readOnly;
                                break;

                            #endregion

                            #region ADC channels

                            // One case serves all four channel items; the channel letter (U, V, W
                            // or S) is read back from the item name.
                            case "AI - PCF - Sens - Pin - ADC Ch - phase U":
                            case "AI - PCF - Sens - Pin - ADC Ch - phase V":
                            case "AI - PCF - Sens - Pin - ADC Ch - phase W":
                            case "AI - PCF - Sens - Pin - ADC Ch - single":
                                int selY = -1;
                                // selY, the pin selection used later to pick the channel, comes
                                // from Dependencies[7] except for phase W, where it stays -1.
                                if (SimpleName(item.Name) != "AI - PCF - Sens - Pin - ADC Ch - phase W")
                                {
                                    selY = item.Dependencies[7].ToMCList().SelectedTag;
                                }
                                sampTimeReadOnly = item.Dependencies[4].Enable && item.Dependencies[4].ToBoolean();
                                default_eadc = (eADC)(item.Dependencies[5].ToInt()); //current selected peripheral
                                string chan1 = MC_Base_Tools.ChannelExtractFromString(item.Name, "", "");
                                // A channel counts as used when S meets one-shunt, U or V meet
                                // ICS, or any non-S letter meets three-shunt; e.g. W under ICS is
                                // unused and gets hidden.
                                bool channelUsed = ((chan1 == "S") && top1SHUNT)
                                                        || (((chan1 == "U") || (chan1 == "V")) && topICS)
                                                        || (chan1 != "S" && top3SHUNT);

                                ena = ena && channelUsed;
                                // On F3 or G474 the W channel is disabled while the oversampling
                                // flag is set; on other families the left operand is already true,
                                // so SW_ena has no effect.
                                bool SW_ena = (!sampTimeReadOnly || (chan1 != "W")) ? true : false;
                                ena = ena && ((!F3X && !this.mcu_new.isG474) | SW_ena);
                                readOnly = sampTimeReadOnly;
                                if (channelUsed)
                                {
                                    pfcOnF1 = this.mcu_new.isF1 && item.Dependencies[6].Enable && item.Dependencies[6].ToBoolean() && !LORBEREX.Utility.notSupported_inSDK.PFC.isNotSupported;
                                    string pcfParam = "PCF_" + chan1;
                                    ePinNameADC current_chan = (ePinNameADC)(MC_Base_Tools.PinNameFromString("CH_" + chan1));
                                    tags = null;

                                    // Without the oversampling flag, the default channel comes
                                    // from ADCChannelsDefault and the list from
                                    // ADCChannelsAdaptation for the peripheral selected in
                                    // Dependencies[5].
                                    if (!sampTimeReadOnly)
                                    {
                                        //all
                                        MC_PinPeripheral.ADCChannelsDefault(micro_id, motor_number, pcfParam, out eadc, out eadcTag, pfcOnF1);
                                        tags = MC_PinPeripheral.ADCChannelsAdaptation(micro_id, motor_number, default_eadc, topology, current_chan, OPm, pfcOnF1, false);
                                        // An empty result is replaced by one tag built as the
                                        // peripheral value shifted left 8 bits with 255 in the low
                                        // byte, e.g. a peripheral value of 2 gives 2 * 256 + 255 =
                                        // 767; the condition is logged and the handler continues.
                                        if (tags == null || tags.Length == 0)
                                        {
                                            //this case we put a dummy ADC selection 
                                            tags = new int[] { ((int)default_eadc << 8) | 255 };
                                            MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, "ADC list empty for this configuration", "");
                                        }
                                        texts = MC_Base_Tools.ADCChannelsText(tags, 11, micro_id);
                                        // ADC_getSameChannelFromListTag receives the current
                                        // selection, the new tags and the default tag, and its
                                        // result becomes the default handed to InitializeIfNeedEx.
                                        eadcTag = MC_PinPeripheral.ADC_getSameChannelFromListTag(micro_id, item.ToMCList().SelectedTag, tags, eadcTag);
                                        item.ToMCList().InitializeIfNeedEx(tags, texts, -1, eadcTag, (dependency == null && (dependency != item.Dependencies[0] || dependency != item.Dependencies[4])));
                                    }
                                    else if (chan1 != "W")
                                    {
                                        //the sampling time is read only by the selected ADC
                                        eADC eX, eY;
                                        MC_PinPeripheral.SplitXY(default_eadc, out eX, out eY);
                                        eADC motor_eadc = ((chan1 == "S") || (chan1 == "U")) ? eX : eY; //current selected peripheral
                                        tags = MC_PinPeripheral.ADCChannels(micro_id, motor_eadc, false);
                                        if (tags == null || tags.Length == 0)
                                        {
                                            //this case we put a dummy ADC selection 
                                            tags = new int[] { ((int)default_eadc << 8) | 255 };
                                            MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, "ADC list empty for this configuration", "");
                                        }
                                        texts = MC_Base_Tools.ADCChannelsText(tags, 11, micro_id);
                                        item.ToMCList().Initialize(tags, texts, -1, eadcTag);
                                        // The selection is then derived from the pin in selY
                                        // through ADCChannelValue rather than kept from the old
                                        // list.
                                        string txtGpio = MC_PinManager.MCU_GPIO_Str(selY);
                                        item.ToMCList().SelectedTag = (MC_PinPeripheral.ADCChannelValue(micro_id, motor_eadc, txtGpio, true));
                                    }
                                    // Under the oversampling flag every used channel is read only,
                                    // and phase W keeps its previous list untouched.
                                    item.ReadOnly = readOnly;
                                }
                                // Visible follows channelUsed alone, so a used channel stays
                                // visible even when ena is false for another reason.
                                item.Visible = channelUsed;
                                break;
                            #endregion
                            default:
                                break;
                        }
                    }
                    item.Enable = ena;
                }
                else
                {
                    throw new Exception("DepCheck failed! item is null in " + func_called + " func.");
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// Fills the inverting input pin list of an over current protection comparator,
        /// according to the kind of inverting input.
        /// </summary>
        /// <param name="invInputType"></param>
        /// <param name="item"></param>
        /// <param name="mcu"></param>
        /// <param name="comp"></param>
        private void fillOCPInvertingInputPin(eInputType invInputType, MC_Var item, eIXVIRO32Micro mcu, eCOMP comp)
        {
            string[] names;
            int[] instTags;

            // None and Internal both collapse to one "none" entry with tag 0; External lists the
            // comparator's inverting-input pins as GPIO tags, or empties the list when no
            // comparator is assigned; DAC takes tags and names from the g4_dac_channels entry for
            // the comparator. Any other input kind leaves the list as it is.
            switch (invInputType)
            {
                case eInputType.None:
                case eInputType.Internal:
                    int def = 0;
                    string noneText = "none";
                    item.ToMCList().InitializeIfNeedPersistent(new int[] { def }, new string[] { noneText }, 0, -1);
                    break;
                case eInputType.External:
                    if (comp == eCOMP.NONE)
                    {
                        item.ToMCList().Clear();
                    }
                    else
                    {
                        names = MC_PinPeripheral.COMP_Pin(mcu, comp, ePinType.INV, false, 0);
                        instTags = MC_PinManager.MCU_GPIOs_Tag(names);
                        item.ToMCList().InitializeIfNeedPersistent(instTags, names, 0, -1);
                    }
                   break;
                case eInputType.DAC:
                    // ConvertAll keeps list order, so names[i] and instTags[i] describe the same
                    // DAC channel.
                    List<KeyValuePair<int, string>> dacChs = MC_Base_Tools.g4_dac_channels[comp];
                    names = dacChs.ConvertAll(el => el.Value).ToArray();
                    instTags = dacChs.ConvertAll(el => el.Key).ToArray();
                    item.ToMCList().InitializeIfNeedPersistent(instTags, names, 0, -1);
                    break;
            }
        }
        /// <summary>
        /// Handles the over-current comparator items: threshold values in the COMP_EMB setting
        /// group and pin lists in the COMP_EMB pin group. ena requires protection in
        /// Dependencies[4], sensing, a supported topology and an F3 or G474 part; without it no
        /// item is recalculated.
        /// </summary>
        public void Params_DepCheck_AI_PCF_COMP(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (null != func_called)
            {
                func_called = "AI_PCF_COMP";
            }
            int[] instTags;
            string[] names;

            int defaultTag = 0;
            try
            {
                if (null != item)
                {
                    int motor_number = MotorFromName(item.Name);
                    // Any motor number other than 1 maps to the motor 2 chain here, the reverse of
                    // the ADC handler's fallback.
                    MC_MotorChain motor = (motor_number == 1) ? this.M1Chain : this.M2Chain;
                    eIXVIRO32Micro micro_id = (eIXVIRO32Micro)(this.mcu_new.wb_id);
                    bool F3X = this.mcu_new.isF3;

                    bool currentSensingEnabled = item.Dependencies[1].ToBoolean();
                    eCurrentReadingTopology topology = (eCurrentReadingTopology)item.Dependencies[2].ToInt();
                    bool topologySupported = ((topology == eCurrentReadingTopology.ONE_SHUNT) || (topology == eCurrentReadingTopology.THREE_SHUNT) || ((topology == eCurrentReadingTopology.ICS) && mcu_new.is_ICS_supported));
                    bool ena = currentSensingEnabled && topologySupported;

                    bool OPM = item.Dependencies[3].ToBoolean();
                    bool protectionEnabled = (item.Dependencies[4].ToBoolean());
                    bool top1SHUNT = (topology == eCurrentReadingTopology.ONE_SHUNT);
                    bool top3SHUNT = (topology == eCurrentReadingTopology.THREE_SHUNT);
                    bool topICS = (topology == eCurrentReadingTopology.ICS);

                    ena = protectionEnabled && currentSensingEnabled && topologySupported && (F3X || this.mcu_new.isG474);

                    string probOC = "";
                    eCOMP comparator = eCOMP.NONE;

                    MotorDifferent(motor_number);
                    if (ena)
                    {
                        var mName = item.Name;
                        // The pattern holds only literal characters, so IsMatch acts as a
                        // substring test on the full, motor-prefixed name.
                        var rMatch = Regex.IsMatch(mName, "AI - PCF - Protection - COMP_EMB - Setting");
                        if (rMatch)
                        {
                            string simp_name = SimpleName(item.Name);
                            switch (simp_name)
                            {
                                case "AI - PCF - Protection - COMP_EMB - Setting - Current threshold":
                                case "AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold":
                                    double Rpfc_top = item.Dependencies[8].ToDouble();
                                    double Rpfc_bot = item.Dependencies[9].ToDouble();
                                    double Rpfc_small = item.Dependencies[10].ToDouble();
                                    bool useOverSamplingOutside = item.Dependencies[11].ToBoolean();
                                    double Kopamp1 = item.Dependencies[12].ToDouble();
                                    double Vref = item.Dependencies[13].ToDouble();
                                    double Rt = Rpfc_top + Kopamp1; //total resistance

                                    double RpfcPar = Rt;
                                    double RpfcParBot = Rpfc_bot;
                                    //if were using oversampling on BOTh cases ( only if isOverSampled )                                                    
                                    if (useOverSamplingOutside)
                                    {
                                        RpfcPar = (Rt * Rpfc_small) / (Rt + Rpfc_small);
                                        RpfcParBot = (Rpfc_bot * Rpfc_small) / (Rpfc_bot + Rpfc_small);
                                    }

                                    // CurrentOffset and CurrentDeviation form the straight line
                                    // between the two threshold items: the input threshold is
                                    // offset plus value times deviation, and the current threshold
                                    // inverts it. Example: Vref 3.3, RpfcPar 10 and Rpfc_bot 10
                                    // give an offset of 3.3 * 10 / 20 = 1.65.
                                    double CurrentOffset = (Vref * RpfcPar) / (Rpfc_bot + RpfcPar);
                                    double CurrentDeviation = (Kopamp1 * RpfcParBot) / (Rpfc_top + RpfcParBot);
                                    if (simp_name == "AI - PCF - Protection - COMP_EMB - Setting - Current threshold")
                                    {
                                        // The current threshold is recomputed only when the input
                                        // kind in Dependencies[6] is not Internal, and in that
                                        // case it is also read only; with Internal it stays
                                        // editable and keeps its value.
                                        item.ReadOnly = (item.Dependencies[6].ToInt() != (int)eInputType.Internal);

                                        bool useOp = item.Dependencies[5].ToBoolean();

                                        if (item.ReadOnly && ena)
                                        {
                                            double MaxCurrent = item.Dependencies[7].ToDouble();
                                            // The offset is stored per motor in
                                            // LastOffsetCalculated before the value is written.
                                            // Example: MaxCurrent 2.65, offset 1.65 and deviation
                                            // 0.5 give (2.65 - 1.65) / 0.5 = 2.0.
                                            LastOffsetCalculated[motor.Number] = CurrentOffset;
                                            item.DirectValue = (MaxCurrent - CurrentOffset) / CurrentDeviation;
                                            // The Check_021 warning is logged only when the change
                                            // came from the comparator input threshold item and
                                            // MaxCurrent does not exceed the offset, which makes
                                            // the computed value zero or negative for a positive
                                            // deviation.
                                            if (dependency != null && dependency.Name.IndexOf("Comparator input threshold") != -1 && (MaxCurrent <= CurrentOffset))
                                            {
                                                new MC_Check(-1, MC_Check.eResult.WRN, Check_021).Validate(motor, MC_Check.eMode.LOG_MESSAGE, true);
                                            }
                                        }
                                    }
                                    else //comparator input threshold
                                    {
                                        // The comparator input threshold is editable only for
                                        // input kind None; for Internal it is recomputed from
                                        // Dependencies[7], e.g. 2.0 with the numbers above gives
                                        // 1.65 + 2.0 * 0.5 = 2.65; for External and DAC it is read
                                        // only and keeps its value.
                                        item.ReadOnly = (item.Dependencies[6].ToInt() != (int)eInputType.None);
                                        bool useOp = item.Dependencies[5].ToBoolean();

                                        if ((item.Dependencies[6].ToInt() == (int)eInputType.Internal) && ena)
                                        {
                                            double odc = item.Dependencies[7].ToDouble();
                                            item.DirectValue = CurrentOffset + (odc * CurrentDeviation);
                                        }
                                    }
                                    break;
                            }
                        }

                        if (Regex.IsMatch(mName, "AI - PCF - Protection - COMP_EMB - Pin"))
                        {
                            if (SimpleName(item.Name) == "AI - PCF - Protection - COMP_EMB - Pin - Inverting input")
                            {
                                // Parts other than G474 get one fixed entry per input kind and the
                                // item is always read only: tag 0 "none", the GPIO tag of pin A4,
                                // or the tag of "DAC".
                                if (!this.mcu_new.isG474)
                                {
                                    eInputType inHand = (eInputType)(item.Dependencies[5].ToInt());
                                    defaultTag = 0;
                                    string txt = "none";
                                    switch (inHand)
                                    {
                                        case eInputType.None:
                                        case eInputType.Internal:
                                            defaultTag = 0;
                                            txt = "none";
                                            break;
                                        case eInputType.External:
                                            txt = "A4";
                                            defaultTag = MC_PinManager.MCU_GPIO_Tag(txt);
                                            break;
                                        case eInputType.DAC:
                                            defaultTag = MC_PinManager.MCU_GPIO_Tag("DAC");
                                            txt = "DAC";
                                            break;
                                    }
                                    item.ToMCList().InitializeIfNeedPersistent(new int[] { defaultTag }, new string[] { txt }, 0, -1);
                                    item.ToMCList().SelectedTag = (defaultTag);
                                    item.ReadOnly = true;
                                }
                                else
                                {
                                    string compid;
                                    // On G474 the comparator comes from the motor's phase U
                                    // comparator item, or from the single comparator item under
                                    // one-shunt sensing, looked up by full name; the item turns
                                    // read only when the resulting list is empty, as after an
                                    // External kind with no comparator.
                                    if (item.Dependencies[2].ToInt() != (int)eCurrentReadingTopology.ONE_SHUNT)
                                    {
                                        compid = (motor_number == 1 ? "M1 - " : "M2 - ") + "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp";
                                        fillOCPInvertingInputPin((eInputType)(item.Dependencies[5].ToInt()), item, micro_id, (eCOMP)(Params_Lookup(compid).ToInt()));
                                    }
                                    else
                                    {
                                        compid = (motor_number == 1 ? "M1 - " : "M2 - ") + "AI - PCF - Protection - COMP_EMB - Pin - single - Comp";
                                        fillOCPInvertingInputPin((eInputType)(item.Dependencies[5].ToInt()), item, micro_id, (eCOMP)(Params_Lookup(compid).ToInt()));
                                    }
                                    item.ReadOnly = item.ToMCList().Count() == 0;
                                }
                            }
                            else if (SimpleName(item.Name) == "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V")
                            {
                                // Phase V's list is rebuilt only for topologies other than
                                // one-shunt; under one-shunt it keeps its previous contents, and
                                // the read-only state follows their count.
                                if (item.Dependencies[2].ToInt() != (int)eCurrentReadingTopology.ONE_SHUNT)
                                {
                                    string compid = (motor_number == 1 ? "M1 - " : "M2 - ") + "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp";
                                    fillOCPInvertingInputPin((eInputType)(item.Dependencies[5].ToInt()), item, micro_id, (eCOMP)(Params_Lookup(compid).ToInt()));
                                }
                                item.ReadOnly = item.ToMCList().Count() == 0;
                            }
                            else if (SimpleName(item.Name) == "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W")
                            {
                                // Phase W is rebuilt only for three-shunt; ICS disables it, and
                                // one-shunt leaves its list as is.
                                if (item.Dependencies[2].ToInt() == (int)eCurrentReadingTopology.THREE_SHUNT)
                                {
                                    string compid = (motor_number == 1 ? "M1 - " : "M2 - ") + "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp";
                                    fillOCPInvertingInputPin((eInputType)(item.Dependencies[5].ToInt()), item, micro_id, (eCOMP)(Params_Lookup(compid).ToInt()));
                                }
                                else if (item.Dependencies[2].ToInt() == (int)eCurrentReadingTopology.ICS)
                                {
                                    ena = false;
                                }
                                item.ReadOnly = item.ToMCList().Count() == 0;
                            }
                            else //inverting not present
                            {
                                // The remaining pin items carry the channel letter in their name;
                                // channelUsed needs a letter, and S pairs with one-shunt while U,
                                // V and W pair with three-shunt or ICS.
                                string chan2 = MC_Base_Tools.ChannelExtractFromString(item.Name, "", "");
                                ePinNameADC cCurr = (ePinNameADC)(MC_Base_Tools.PinNameFromString("CH_" + chan2));

                                bool channelUsed = ((chan2 != "") && ((chan2 == "S") ? top1SHUNT : (top3SHUNT || topICS)));
                                ena = ena && channelUsed;
                                if (ena)
                                {
                                    string itemName = SimpleName(item.Name);
                                    switch (itemName)
                                    {
                                        case "AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting":
                                        case "AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting":
                                        case "AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting":
                                        case "AI - PCF - Protection - COMP_EMB - Pin - single - No inverting":
                                            bool useInverting = item.Dependencies[5].ToBoolean(); //pin

                                            bool useProps = item.Dependencies[6].ToBoolean();
                                            bool noUsedInverting = item.Dependencies[7].ToBoolean();
                                            bool ovs = false;

                                            // When Dependencies[5] marks the inverting pin as
                                            // used, the list depends on the text selected in
                                            // Dependencies[8]: on F3, "A5" and "A3" pick the COMP6
                                            // and COMP3 non-inverting pins, and any other text
                                            // copies Dependencies[8]'s list and locks the item.
                                            if (useInverting) //inverting input could be internal comp and external pin
                                            {
                                                string optCompInv = item.Dependencies[8].ToMCList().SelectedText; //OPA name selected for INV
                                                if (F3X)
                                                {
                                                    defaultTag = -1;
                                                    switch (optCompInv)
                                                    {
                                                        case "A5":
                                                            names = MC_PinPeripheral.COMP_Pin(micro_id, eCOMP.COMP6, ePinType.NO_INV);
                                                            instTags = MC_PinManager.MCU_GPIOs_Tag(names);
                                                            item.ToMCList().InitializeIfNeedPersistent(instTags, names, 0, -1);
                                                            break;
                                                        case "A3":
                                                            names = MC_PinPeripheral.COMP_Pin(micro_id, eCOMP.COMP3, ePinType.NO_INV);
                                                            instTags = MC_PinManager.MCU_GPIOs_Tag(names);
                                                            item.ToMCList().InitializeIfNeedPersistent(instTags, names, 0, -1);
                                                            break;
                                                        default:
                                                            item.ToMCList().CopyIfNeed(item.Dependencies[8].ToMCList());
                                                            ovs = true;
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    // Families other than F3 always copy
                                                    // Dependencies[8]'s list and lock the item.
                                                    item.ToMCList().CopyIfNeed(item.Dependencies[8].ToMCList());
                                                    ovs = true;
                                                }
                                            }
                                            else //not inverting OPA pin -> oversampling used
                                            {
                                                // The pin query receives text such as "M2 " followed
                                                // by the channel enum name when OPM is set or
                                                // protection is on with Dependencies[7] set;
                                                // otherwise it gets the channel enum value itself.
                                                object param2 = (OPM || (protectionEnabled && noUsedInverting)) ? "M" + motor_number + " " + cCurr : (object)cCurr;
                                                names = MC_PinPeripheral.COMP_Pin(micro_id, param2, ePinType.NO_INV, false, motor_number);
                                                instTags = MC_PinManager.MCU_GPIOs_Tag(names);
                                                item.ToMCList().InitializeIfNeedPersistent(instTags, names, 0, -1);
                                            }
                                            // W under ICS is disabled in each of the three pin
                                            // groups, even though channelUsed accepted it.
                                            if((topology == eCurrentReadingTopology.ICS) && (chan2 == "W"))
                                            {
                                                ena = false;
                                            }
                                            // ReadOnly is true only after a copy from
                                            // Dependencies[8]; pin lists built here stay editable.
                                            item.ReadOnly = ovs;
                                            break;
                                        case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                                        case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                                        case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                                        case "AI - PCF - Protection - COMP_EMB - Pin - single - Comp":
                                            // The comparator is looked up from the text selected
                                            // in Dependencies[5], and its enum value becomes the
                                            // selected tag of this display-only item.
                                            probOC = item.Dependencies[5].ToMCList().SelectedText; //OPA name selected for INV
                                            comparator = MC_PinPeripheral.COMP_Lookup(micro_id, probOC);
                                            item.ToMCList().SelectedTag = ((int)(comparator));
                                            if((topology == eCurrentReadingTopology.ICS) && (chan2 == "W"))
                                            {
                                                ena = false;
                                            }
                                            item.ReadOnly = true;
                                            break;
                                        case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Output":
                                        case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Output":
                                        case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Output":
                                        case "AI - PCF - Protection - COMP_EMB - Pin - single - Output":
                                            // The output list follows the comparator number in
                                            // Dependencies[6]: NONE empties it, and the item is
                                            // enabled only while Dependencies[5] is set.
                                            comparator = (eCOMP)(item.Dependencies[6].ToInt());
                                            if (comparator == eCOMP.NONE)
                                            {
                                                item.ToMCList().Clear();
                                            }
                                            else
                                            {
                                                names = MC_PinPeripheral.COMP_Pin(micro_id, comparator, ePinType.OUT);
                                                instTags = MC_PinManager.MCU_GPIOs_Tag(names);
                                                item.ToMCList().InitializeIfNeedPersistent(instTags, names, 0, -1);
                                            }
                                            item.ReadOnly = false;
                                            ena = ena && item.Dependencies[5].ToBoolean();
                                            if((topology == eCurrentReadingTopology.ICS) && (chan2 == "W"))
                                            {
                                                ena = false;
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Enable receives the accumulated ena, which the channel and W checks may have
                    // lowered after the protection check.
                    item.Enable = ena;
                    if (item.ReadOnly == true)
                    {
                        item.ReadOnly = true;
                    }
                }
                else
                {
                    throw new Exception("DepCheck failed! item is null in " + func_called + " func.");
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// Enables or disables the op-amp gain setting from the OPM flag in Dependencies[4] and
        /// changes nothing else; it has no try/catch, and a null item is ignored without logging.
        /// </summary>
        public void Params_DepCheck_AI_PCF_OPAMP_SETTPARAMGAIN(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (null != func_called)
            {
                func_called = "AI_PCF_OPAMP";
            }

            if (null != item)
            {
                bool OPM = item.Dependencies[4].ToBoolean();
                bool ena = OPM;
                item.Enable = ena;
            }
        }

    }


}
