/*
 * Reacts to parameter changes for the analog inputs of a dual-motor control stage: the OPAMP
 * current-sensing settings and pins under "AI - PCF", the PFC ADC choices, the TF and BVF sensing
 * lists, and BVF protection and embedded comparator settings. Each DepCheck method receives one
 * changed MC_Var, reads its Dependencies by fixed index, and then rebuilds its choice list,
 * selection, read-only flag and Enable state from the selected MCU in mcu_new. Each method catches
 * every exception and logs it under the name written into func_called. The Check methods compare a
 * feature requested on a motor chain with the matching power stage capability, and they report a
 * mismatch to the calling MC_Check with a message that AddRefMotor tags with the motor number.
 */
using LORBEREX.Engine.UI;
using LORBEREX.IDE;
using LORBEREX.Properties;
using LORBEREX.Utility;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        /// <summary>
        /// Handles every "AI - PCF - Sens - OPAMP" item, both Setting and Pin names, for either
        /// motor. It starts from one enable flag built from the topology, the MCU family and the
        /// OPAMP option, narrows that flag inside the branch the name selects, and writes it to
        /// item.Enable only at the end. Dependencies[5..7] mean different things in each branch, so
        /// their meaning depends on which item is being checked.
        /// </summary>
        public void Params_DepCheck_AI_PCF_OPAMP(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // The name is stored only when the caller passed a non-null string; a null reference
            // stays null, so the later error text then carries no function name.
            if (func_called != null)
            {
                func_called = "AI_PCF_OPAMP";
            }
            try
            {
                // A null item is turned into an exception so that the catch block below logs it
                // the same way as every other failure.
                if (item == null)
                {
                    throw new Exception("DepCheck failed! item is null in " + func_called + " func.");
                }
                int[] opampTags = null;
                string[] opampTexts = null;
                eIXVIRO32Micro wb_id = (eIXVIRO32Micro)mcu_new.wb_id;
                bool isF3 = mcu_new.isF3;
                // Dependency slots are positional: slot 1 enables current sensing, slot 2 holds
                // the topology, slot 3 is the extra three-shunt option and slot 4 is the OPAMP
                // option.
                bool currentSensingEnabled = item.Dependencies[1].ToBoolean();
                eCurrentReadingTopology topology = (eCurrentReadingTopology)item.Dependencies[2].ToInt();
                // One shunt and three shunts are managed topologies. ICS counts only when the MCU
                // supports it.
                bool isManagedTopology = topology == eCurrentReadingTopology.ONE_SHUNT || topology == eCurrentReadingTopology.THREE_SHUNT || (topology == eCurrentReadingTopology.ICS && mcu_new.is_ICS_supported);
                bool item_OPAMP123 = item.Dependencies[4].ToBoolean();
                bool isOnlyOneSens = topology == eCurrentReadingTopology.ONE_SHUNT;
                bool isThreeSens = topology == eCurrentReadingTopology.THREE_SHUNT;
                bool isICS_Sens = topology == eCurrentReadingTopology.ICS;
                // Worked case: OPAMP option on, sensing on and THREE_SHUNT on a G474 gives true;
                // the same setup with ICS on an MCU that lacks ICS support gives false. When this
                // is false no list is touched and the item is simply disabled.
                bool extra_en = item_OPAMP123 && currentSensingEnabled && isManagedTopology && (isF3 || mcu_new.isG474);
                // extra_param holds only for THREE_SHUNT, even if slot 3 is set under another
                // topology; many branches below switch to fixed pins or lock items when it is
                // true.
                bool extra_param = item.Dependencies[3].ToBoolean() && topology == eCurrentReadingTopology.THREE_SHUNT;
                // The motor number parsed from the item name; several branches act only for motor
                // 2, and the fixed pin table differs between motor 1 and any other motor.
                int iM = MC_CS_PMSM_RALTEVEL_Dual.MotorFromName(item.Name);
                bool isToClF = false;
                if (extra_en)
                {
                    // The match is unanchored, so names that carry a motor prefix still hit this
                    // block; SimpleName then removes that prefix so the switch can compare exact
                    // names.
                    if (Regex.IsMatch(item.Name, "AI - PCF - Sens - OPAMP - Setting"))
                    {
                        string simpleName = MC_CS_PMSM_RALTEVEL_Dual.SimpleName(item.Name);
                        switch (simpleName)
                        {
                            case "AI - PCF - Sens - OPAMP - Setting - Selection":
                                {
                                    int value = 0;
                                    int sel = -1;
                                    int[] additionalInfo = null;
                                    // Motor 2 looks at the selection already made elsewhere so
                                    // that it can avoid a clash. When slot 5 is false the tag
                                    // comes from slot 7, otherwise from slot 6, and it is passed
                                    // to the array builder as additional info.
                                    if (!extra_param && iM == 2)
                                    {
                                        if (!item.Dependencies[5].ToBoolean())
                                        {
                                            value = item.Dependencies[7].ToMCList().SelectedTag;
                                        }
                                        else
                                        {
                                            value = item.Dependencies[6].ToMCList().SelectedTag;
                                        }
                                        additionalInfo = new int[1] { value };
                                        // The selection is moved only when the other tag equals
                                        // this item's current tag. For example, 1 becomes 2 and 4
                                        // becomes 8 (and the reverse). Any other value, or no
                                        // clash, leaves sel at -1, and that value is assigned as
                                        // is below.
                                        if (value == item.ToMCList().SelectedTag)
                                        {
                                            switch (value)
                                            {
                                                case 1:
                                                    sel = 2;
                                                    break;
                                                case 2:
                                                    sel = 1;
                                                    break;
                                                case 4:
                                                    sel = 8;
                                                    break;
                                                case 8:
                                                    sel = 4;
                                                    break;
                                            }
                                        }
                                    }
                                    // The builder receives the MCU, the topology, the three-shunt
                                    // flag, the dual flag and, for motor 2 only, the other motor's
                                    // tag.
                                    opampTags = MC_Base_Tools.OPAMPSelectionArrayInt(wb_id, topology, extra_param, isDual: true, additionalInfo);
                                    // A null array falls back to the single fixed tag, so the list
                                    // always has at least one entry and the item becomes read-only
                                    // below.
                                    if (opampTags == null)
                                    {
                                        opampTags = new int[1] { 12 };
                                    }
                                    opampTexts = MC_Base_Tools.OPAMPText(opampTags, 0);
                                    item.ToMCList().InitializeIfNeedPersistent(opampTags, opampTexts, 0, -1);
                                    // Assigned right after the list is built, so the swap decided
                                    // above wins over whatever the list initialization selected.
                                    item.ToMCList().SelectedTag = sel;
                                    // Locked when the three-shunt option picks the OPAMPs or when
                                    // one or no choice exists, for example the one-entry fallback
                                    // list.
                                    item.ReadOnly = extra_param || opampTags.Length <= 1;
                                    break;
                                }
                            case "AI - PCF - Sens - OPAMP - Setting - Type Gain":
                                // Applies only for motor 2 with the three-shunt option; in every
                                // other case this item keeps its state and only its Enable flag is
                                // updated at the end.
                                if (extra_param && iM == 2)
                                {
                                    eInputType input_gain = (eInputType)item.Dependencies[5].ToMCList().SelectedTag;
                                    // An External input type makes the gain type read-only, and
                                    // None forces tag 1 so the item never stays without a gain
                                    // type.
                                    item.ReadOnly = input_gain == eInputType.External;
                                    if (input_gain == eInputType.None)
                                    {
                                        item.ToMCList().SelectedTag = 1;
                                    }
                                }
                                break;
                            case "AI - PCF - Sens - OPAMP - Setting - Internal gain factor":
                                {
                                    int value = item.ToMCList().SelectedTag;
                                    // G431 and G474 offer gains from 2 to 64; any other MCU offers
                                    // 2 to 16. The current tag is passed as the selection so that
                                    // a still-valid gain survives a rebuild.
                                    if (mcu_new.isG431 || mcu_new.isG474)
                                    {
                                        item.ToMCList().InitializeIfNeedPersistent(new int[6]
                                        {
                                            2,
                                            4,
                                            8,
                                            16,
                                            32,
                                            64
                                        }, new string[6] { "2", "4", "8", "16", "32", "64" }, 0, value);
                                    }
                                    else
                                    {
                                        item.ToMCList().InitializeIfNeedPersistent(new int[4] { 2, 4, 8, 16 }, new string[4] { "2", "4", "8", "16" }, 0, value);
                                    }
                                    // Overrides the shared enable flag: from here on, only slot 5
                                    // equal to 1 decides whether the internal gain factor is
                                    // enabled.
                                    extra_en = item.Dependencies[5].ToInt() == 1;
                                    break;
                                }
                            case "AI - PCF - Sens - OPAMP - Setting - Feedback net filtering":
                                // Filtering stays enabled only when slot 5 equals 1 and the
                                // three-shunt option is off; a disabled item that is still true is
                                // cleared so that no stale setting remains.
                                extra_en = item.Dependencies[5].ToInt() == 1 && !extra_param;
                                if (!extra_en && item.ToBoolean())
                                {
                                    item.DirectValue = false;
                                }
                                break;
                            case "AI - PCF - Sens - OPAMP - Setting - Overall network gain":
                                // The overall gain is recomputed only when the change came from a
                                // gain-type or gain-factor item. A null dependency, or any other
                                // source, leaves the current value unchanged.
                                if (dependency != null && (dependency.Name.IndexOf("Type Gain") != -1 || dependency.Name.IndexOf("Internal gain factor") != -1))
                                {
                                    OverallNetworkGain_Calculate(iM);
                                }
                                break;
                        }
                    }
                    if (Regex.IsMatch(item.Name, "AI - PCF - Sens - OPAMP - Pin"))
                    {
                        // Slot 5 holds the chosen OPAMP group for pin items; saveOPAMP starts
                        // equal to it and is narrowed per phase channel below.
                        eOPAMP opamp_sel = (eOPAMP)item.Dependencies[5].ToInt();
                        eOPAMP saveOPAMP = opamp_sel;
                        string channel = MC_Base_Tools.ChannelExtractFromString(item.Name, "", "");
                        // An empty channel always disables the pin. Channel "S" needs ONE_SHUNT,
                        // and any other channel needs THREE_SHUNT or ICS. For example, a "U" pin
                        // under ONE_SHUNT is disabled and gets no list.
                        extra_en &= channel != "" && (channel == "S" ? isOnlyOneSens : (isThreeSens || isICS_Sens));
                        switch (channel)
                        {
                            // X maps to OPAMP1 under the three-shunt option, to OPAMP3 when the
                            // group is OPAMP34, and to OPAMP1 otherwise.
                            case "X":
                                saveOPAMP = (extra_param ? eOPAMP.OPAMP1 : ((opamp_sel != eOPAMP.OPAMP34) ? eOPAMP.OPAMP1 : eOPAMP.OPAMP3));
                                break;
                            // Y maps to OPAMP3 under the three-shunt option, to OPAMP4 when the
                            // group is OPAMP34, and to OPAMP2 otherwise.
                            case "Y":
                                saveOPAMP = (extra_param ? eOPAMP.OPAMP3 : ((opamp_sel != eOPAMP.OPAMP34) ? eOPAMP.OPAMP2 : eOPAMP.OPAMP4));
                                break;
                            case "Z":
                                // Z changes only for the OPAMP123 group, which gives OPAMP3; in
                                // every other case Z keeps the group value from slot 5.
                                if (opamp_sel == eOPAMP.OPAMP123)
                                {
                                    saveOPAMP = eOPAMP.OPAMP3;
                                }
                                break;
                        }
                        // For the X, Y and Z channels the item's text shows the OPAMP it resolved
                        // to, such as "OPAMP3".
                        if (channel == "X" || channel == "Y" || channel == "Z")
                        {
                            item.Text = saveOPAMP.ToString();
                        }
                        isToClF = false;
                        if (extra_en)
                        {
                            ePinType ptype = MC_Base_Tools.PinTypeExtract(item.Name);
                            if (ptype != ePinType.NONE)
                            {
                                // Input pins must route to the ADC channel named after the phase,
                                // for example "CH_U" for channel U; output pins accept any ADC
                                // channel.
                                ePinNameADC requiredADC = ((ptype != ePinType.OUT) ? ((ePinNameADC)MC_Base_Tools.PinNameFromString("CH_" + channel)) : ePinNameADC.CH_DONTCARE);
                                // An inverting pin stays enabled only when slot 6 is 0 or slot 7
                                // is true; this replaces the topology-based flag computed above.
                                if (ptype == ePinType.INV)
                                {
                                    extra_en = item.Dependencies[6].ToInt() == 0 || item.Dependencies[7].ToBoolean();
                                }
                                string[] pins = null;
                                string defPin = "";
                                // The three-shunt option uses a fixed pin per phase instead of
                                // asking the pin table: non-inverting U, V and W pins and output
                                // pins on channels other than Z. Inverting pins get no fixed pin
                                // and use the table.
                                if (extra_param)
                                {
                                    string cpin = "";
                                    if (ptype != ePinType.OUT)
                                    {
                                        if (ptype == ePinType.NO_INV)
                                        {
                                            switch (channel)
                                            {
                                                case "U":
                                                    // Motor 1 uses the second pin of each pair (A5, A7,
                                                    // B13) and any other motor number uses the first
                                                    // (A1, A3, B0).
                                                    cpin = ((iM != 1) ? "A1" : "A5");
                                                    break;
                                                case "V":
                                                    cpin = ((iM != 1) ? "A3" : "A7");
                                                    break;
                                                case "W":
                                                    cpin = ((iM != 1) ? "B0" : "B13");
                                                    break;
                                            }
                                        }
                                    }
                                    else if (!(channel == "Z"))
                                    {
                                        // The output pin follows the resolved OPAMP: OPAMP1 uses
                                        // A2 and every other OPAMP uses B1.
                                        cpin = ((saveOPAMP == eOPAMP.OPAMP1) ? "A2" : "B1");
                                    }
                                    // An empty cpin means no fixed pin applies, so pins stays null
                                    // and the table lookup below supplies the list.
                                    if (cpin != "")
                                    {
                                        pins = new string[1] { cpin };
                                    }
                                }
                                // Output pins are always locked, and under the three-shunt option
                                // every non-inverting pin is locked too. Inverting pins are never
                                // locked here.
                                isToClF = ptype != ePinType.INV && (extra_param || ptype == ePinType.OUT);
                                if (pins == null)
                                {
                                    // The table returns the candidate pins for this motor, OPAMP,
                                    // pin type and required ADC channel.
                                    pins = MC_PinPeripheral.OPAMP_Pin(wb_id, iM, saveOPAMP, ptype, requiredADC, out defPin, "");
                                }
                                // Tags are derived from the pin names, so list tags and display
                                // texts line up entry for entry.
                                int[] vals = MC_PinManager.MCU_GPIOs_Tag(pins);
                                item.ToMCList().InitializeIfNeedPersistent(vals, pins, 0, -1);
                                // Under ICS the W-phase pin list is still built but the item is
                                // disabled.
                                if (isICS_Sens && channel == "W")
                                {
                                    extra_en = false;
                                }
                            }
                            // Written only on the enabled path, so a disabled pin keeps its
                            // previous read-only state.
                            item.ReadOnly = isToClF;
                        }
                    }
                }
                // Set last so that every narrowing made in the branches above takes effect; if
                // extra_en was false from the start, no list or selection was touched.
                item.Enable = extra_en;
                if (item.ReadOnly)
                {
                    item.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including an out-of-range dependency index, is shown through
                // ExcInfo and logged under the delegate name. The item is left as far as it got
                // before the failure.
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// Enables the PFC analog input items only on F1 parts whose SDK supports PFC, and pins the
        /// two M0 ADC peripheral items to read-only.
        /// </summary>
        public void Params_DepCheck_AI_PFC(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null)
            {
                func_called = "AI_PFC";
            }
            try
            {
                if (item == null)
                {
                    throw new Exception("DepCheck failed! item is null in " + func_called + " func.");
                }
                // Three conditions must all hold: slot 1 is true, the MCU is F1, and PFC is not
                // marked unsupported for the SDK.
                item.Enable = item.Dependencies[1].ToBoolean() && mcu_new.isF1 && !notSupported_inSDK.PFC.isNotSupported;
                if (item.Name == "M0 - AI - PFC - CurrSens - Setting - ADC Peripheral selection" || item.Name == "M0 - AI - PFC - ACVoltSens - Setting - ADC Peripheral selection")
                {
                    // The current and AC voltage sensing items only log a warning when their value
                    // is not 2; the value itself is not changed here.
                    if (item.ToInt() != 2)
                    {
                        MC_Log.Warning("AI Check", -1, "PFC requires ADC2 periph", "");
                    }
                    // These two items are locked on every call, whether or not the warning fired.
                    item.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// Rebuilds the choice lists of the TF sensing items (sampling time, ADC peripheral and ADC
        /// channel) for the motor in the item's name.
        /// </summary>
        public void Params_DepCheck_AI_TF(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null)
            {
                func_called = "AI_TF";
            }
            try
            {
                bool extra_en = false;
                // Only value changes are handled. On any other change kind Enable is not written,
                // so it keeps its last state.
                if (item != null && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                {
                    int depCnt = item.Dependencies.Count;
                    eIXVIRO32Micro wb_id = (eIXVIRO32Micro)mcu_new.wb_id;
                    // Slot 1 alone decides the enable state of every TF item handled here.
                    extra_en = item.Dependencies[1].ToBoolean();
                    int iM = MC_CS_PMSM_RALTEVEL_Dual.MotorFromName(item.Name);
                    string name = MC_CS_PMSM_RALTEVEL_Dual.SimpleName(item.Name);
                    switch (name)
                    {
                        case "AI - TF - Sens - Setting - Sampling Time":
                            {
                                // Sampling times come from the MCU, and their display texts are
                                // built from those same values so both arrays match.
                                int[] allowED_vals21 = MC_Base_Tools.ADCSamplingTimes(mcu_new, 0);
                                string[] allowed_nameADCSamplingTimesTextArray = MC_Base_Tools.ADCSamplingTimesTextArray(allowED_vals21);
                                item.ToMCList().InitializeIfNeedPersistent(allowED_vals21, allowed_nameADCSamplingTimesTextArray, 0, -1);
                                break;
                            }
                        case "AI - TF - Sens - Setting - ADC Peripheral selection":
                            {
                                eADC sel_adc = eADC.ADC1;
                                int sel_ch = 0;
                                // Gets the default ADC and channel for this motor's TF input; only
                                // the default ADC is used in this branch, as the initial
                                // selection.
                                MC_PinPeripheral.ADCChannelsDefault(wb_id, iM, "TF", out sel_adc, out sel_ch, false);
                                int[] allowED_vals2 = MC_PinPeripheral.ADCs_Allocation_int(wb_id, "TF");
                                string[] allowed_nameADCTextArray = MC_Base_Tools.ADCTextArray(allowED_vals2, 0);
                                // The allowed ADCs for TF are offered with the default ADC as the
                                // selection; the item is then always left editable.
                                item.ToMCList().InitializeIfNeedPersistent(allowED_vals2, allowed_nameADCTextArray, -1, (int)sel_adc);
                                item.ReadOnly = false;
                                break;
                            }
                        case "AI - TF - Sens - Pin - ADC Channel":
                            {
                                eADC sel_adc = eADC.ADC1;
                                int sel_ch = 0;
                                MC_PinPeripheral.ADCChannelsDefault(wb_id, iM, "TF", out sel_adc, out sel_ch, false);
                                // Slot 2 holds the ADC chosen for this input, and the channel list
                                // is adapted to that ADC.
                                eADC bvfADC = (eADC)item.Dependencies[2].ToInt();
                                int[] vals = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(wb_id, bvfADC);
                                string[] nameArray = MC_Base_Tools.ADCChannelsText(vals, 11, wb_id);
                                // The current tag, the adapted list and the default channel go to
                                // the lookup, and its result becomes the selection, so a rebuild
                                // after an ADC change is passed a channel from the new list.
                                sel_ch = MC_PinPeripheral.ADC_getSameChannelFromListTag(wb_id, item.ToMCList().SelectedTag, vals, sel_ch);
                                item.ToMCList().InitializeIfNeedPersistent(vals, nameArray, -1, sel_ch);
                                break;
                            }
                    }
                    item.Enable = extra_en;
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// Same list rebuilding as the TF handler, but for the motor 1 BVF items; item names are
        /// matched in full, with the "M1" prefix, and motor 1 is passed for the defaults.
        /// </summary>
        public void Params_DepCheck_AI_BVF_Sens_M1(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null)
            {
                func_called = "AI_BVF_Pro";
            }
            bool extra_en = false;
            try
            {
                // Value changes only; other change kinds skip the whole block, including the
                // Enable update.
                if (item != null && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                {
                    eIXVIRO32Micro wb_id = (eIXVIRO32Micro)mcu_new.wb_id;
                    extra_en = item.Dependencies[1].ToBoolean();
                    string name = item.Name;
                    switch (name)
                    {
                        case "M1 - AI - BVF - Sens - Setting - Sampling Time":
                            {
                                int[] allowED_vals21 = MC_Base_Tools.ADCSamplingTimes(mcu_new, 0);
                                string[] allowed_nameADCSamplingTimesTextArray = MC_Base_Tools.ADCSamplingTimesTextArray(allowED_vals21);
                                item.ToMCList().InitializeIfNeedPersistent(allowED_vals21, allowed_nameADCSamplingTimesTextArray, 0, -1);
                                break;
                            }
                        case "M1 - AI - BVF - Sens - Setting - ADC Peripheral selection":
                            {
                                eADC sel_adc2 = eADC.ADC1;
                                int sel_ch3 = 0;
                                // The default ADC for motor 1's BVF input becomes the selection of
                                // the ADC list.
                                MC_PinPeripheral.ADCChannelsDefault(wb_id, 1, "BVF", out sel_adc2, out sel_ch3, false);
                                int[] allowED_vals = MC_PinPeripheral.ADCs_Allocation_int(wb_id, "BVF");
                                string[] allowed_nameADCTextArray = MC_Base_Tools.ADCTextArray(allowED_vals, 0);
                                item.ToMCList().InitializeIfNeedPersistent(allowED_vals, allowed_nameADCTextArray, -1, (int)sel_adc2);
                                break;
                            }
                        case "M1 - AI - BVF - Sens - Pin - ADC Channel":
                            {
                                eADC sel_adc4 = eADC.ADC1;
                                int sel_ch4 = 0;
                                MC_PinPeripheral.ADCChannelsDefault(wb_id, 1, "BVF", out sel_adc4, out sel_ch4, false);
                                // Slot 2 is the ADC chosen for BVF on motor 1, and the channel
                                // list follows it.
                                eADC bvfADC = (eADC)item.Dependencies[2].ToInt();
                                int[] vals = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(wb_id, bvfADC);
                                string[] nameArray = MC_Base_Tools.ADCChannelsText(vals, 11, wb_id);
                                sel_ch4 = MC_PinPeripheral.ADC_getSameChannelFromListTag(wb_id, item.ToMCList().SelectedTag, vals, sel_ch4);
                                MC_List mc_List = item.ToMCList();
                                int[] obj_vals = vals;
                                string[] obj_vals_descr = nameArray;
                                int iDefTag = -1;
                                int iSel = sel_ch4;
                                bool forceRebuild;
                                // With no triggering dependency, forceRebuild is true unless slot
                                // 0 itself is null. A call triggered by any dependency passes
                                // false.
                                if (dependency == null)
                                {
                                    MC_Var var = item.Dependencies[0];
                                    forceRebuild = (dependency != var);
                                }
                                else
                                {
                                    forceRebuild = false;
                                }
                                // Unlike the other lists, this one is built through the Ex variant
                                // so that the rebuild decision above can be passed in.
                                mc_List.InitializeIfNeedEx(obj_vals, obj_vals_descr, iDefTag, iSel, forceRebuild);
                                break;
                            }
                    }
                    item.Enable = extra_en;
                    if (item.ReadOnly)
                    {
                        item.ReadOnly = true;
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
        /// Motor 2 BVF sensing items. This handler runs for every change kind, not only value
        /// changes, and it can lock the item so that it mirrors another item's selection.
        /// </summary>
        public void Params_DepCheck_AI_BVF_Sens_M2(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null)
            {
                func_called = "AI_BVF_Pro";
            }
            bool extra_locked = false;
            bool extra_en = false;
            try
            {
                if (item != null)
                {
                    eIXVIRO32Micro wb_id = (eIXVIRO32Micro)mcu_new.wb_id;
                    bool extra0_en = item.Dependencies[1].ToBoolean();
                    // The lock applies only when slot 2 is both enabled and true; a disabled but
                    // true slot 2 leaves the item free.
                    extra_locked = item.Dependencies[2].Enable && item.Dependencies[2].ToBoolean();
                    extra_en = extra0_en;
                    // When slot 1 is false nothing below runs and only Enable is cleared; the
                    // read-only flag keeps its previous value.
                    if (extra_en)
                    {
                        string name = item.Name;
                        switch (name)
                        {
                            case "M2 - AI - BVF - Sens - Setting - Sampling Time":
                                {
                                    int[] allowED_vals21 = MC_Base_Tools.ADCSamplingTimes(mcu_new, 0);
                                    string[] allowed_nameADCSamplingTimesTextArray = MC_Base_Tools.ADCSamplingTimesTextArray(allowED_vals21);
                                    item.ToMCList().InitializeIfNeedPersistent(allowED_vals21, allowed_nameADCSamplingTimesTextArray, 0, -1);
                                    break;
                                }
                            case "M2 - AI - BVF - Sens - Setting - ADC Peripheral selection":
                                {
                                    eADC sel_adc2 = eADC.ADC1;
                                    int sel_ch3 = 0;
                                    MC_PinPeripheral.ADCChannelsDefault(wb_id, 2, "BVF", out sel_adc2, out sel_ch3, false);
                                    int[] allowED_vals2 = MC_PinPeripheral.ADCs_Allocation_int(wb_id, "BVF");
                                    string[] allowed_nameADCTextArray = MC_Base_Tools.ADCTextArray(allowED_vals2, 0);
                                    item.ToMCList().InitializeIfNeedPersistent(allowED_vals2, allowed_nameADCTextArray, -1, (int)sel_adc2);
                                    break;
                                }
                            case "M2 - AI - BVF - Sens - Pin - ADC Channel":
                                {
                                    eADC sel_adc = eADC.ADC1;
                                    int sel_ch = 0;
                                    MC_PinPeripheral.ADCChannelsDefault(wb_id, 2, "BVF", out sel_adc, out sel_ch, false);
                                    // Motor 2 reads its chosen ADC from slot 4, whereas the motor
                                    // 1 handler uses slot 2.
                                    eADC bvfADC = (eADC)item.Dependencies[4].ToInt();
                                    int[] vals = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(wb_id, bvfADC);
                                    string[] nameArray = MC_Base_Tools.ADCChannelsText(vals, 11, wb_id);
                                    sel_ch = MC_PinPeripheral.ADC_getSameChannelFromListTag(wb_id, item.ToMCList().SelectedTag, vals, sel_ch);
                                    MC_List mc_List = item.ToMCList();
                                    int[] obj_vals = vals;
                                    string[] obj_vals_descr = nameArray;
                                    int iDefTag = -1;
                                    int iSel = sel_ch;
                                    bool forceRebuild;
                                    if (dependency == null)
                                    {
                                        MC_Var var = item.Dependencies[0];
                                        forceRebuild = (dependency != var);
                                    }
                                    else
                                    {
                                        forceRebuild = false;
                                    }
                                    mc_List.InitializeIfNeedEx(obj_vals, obj_vals_descr, iDefTag, iSel, forceRebuild);
                                    break;
                                }
                        }
                        // While locked, the selection is copied from slot 3 after the list is
                        // built, so the copy overrides the list's own choice.
                        if (extra_locked)
                        {
                            item.ToMCList().SelectedTag = item.Dependencies[3].ToMCList().SelectedTag;
                        }
                        // Cleared again as soon as the lock is released, which makes the item
                        // editable.
                        item.ReadOnly = extra_locked;
                    }
                    item.Enable = extra_en;
                    if (item.ReadOnly)
                    {
                        item.ReadOnly = true;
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
        /// Handles the two M0 BVF over-voltage protection items: the OVP switch and the choice of
        /// which OVP source acts.
        /// </summary>
        public void Params_DepCheck_AI_BVF_Pro_Conf(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null)
            {
                func_called = "AI_BVF_Pro";
            }
            try
            {
                if (item != null && item.Name == "M0 - AI - BVF - Protection - OVP")
                {
                    bool ovp1 = item.Dependencies[1].ToBoolean();
                    bool ovp2 = item.Dependencies[2].ToBoolean();
                    // OVP can be enabled only on F3 parts, and only when at least one of the two
                    // sources in slots 1 and 2 is on.
                    item.Enable = (mcu_new.isF3 && (ovp1 || ovp2));
                    // A disabled OVP switch is forced off so it cannot stay set while hidden.
                    if (!item.Enable)
                    {
                        item.DirectValue = false;
                    }
                }
                if (item != null && item.Name == "M0 - AI - BVF - Protection - OVP Acts")
                {
                    bool ovp3 = item.Dependencies[1].ToBoolean();
                    bool ovp4 = item.Dependencies[2].ToBoolean();
                    // The "Acts" item follows slot 0, normally the OVP switch, and is enabled only
                    // when that switch is enabled and on.
                    bool en = item.Dependencies[0].Enable && item.Dependencies[0].ToBoolean();
                    bool res = ovp3 ^ ovp4;
                    // Exactly one active source selects it: slot 1 alone gives 1 and slot 2 alone
                    // gives 2. Both or neither give -1 and leave the item editable.
                    int sel = (!res) ? (-1) : (ovp3 ? 1 : 2);
                    item.ToMCList().SelectedTag = sel;
                    item.ReadOnly = res;
                    item.Enable = en;
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// Derives the M0 BVF protection thresholds from each other: one mode computes the voltage
        /// threshold, another the comparator input threshold, and in the remaining cases the user
        /// sets them.
        /// </summary>
        public void Params_DepCheck_AI_BVF_Pro_Setting(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null)
            {
                func_called = "AI_BVF_Pro_Setting";
            }
            try
            {
                if (item == null)
                {
                    throw new Exception("DepCheck failed! item is null in " + func_called + " func.");
                }
                double Vn = 0.0;
                eIXVIRO32Micro wb_id = (eIXVIRO32Micro)mcu_new.wb_id;
                // The protection settings apply only when slot 1 is enabled and true; this value
                // becomes item.Enable for both items.
                bool en = item.Dependencies[1].Enable && item.Dependencies[1].ToBoolean();
                if (en && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                {
                    switch (item.Name)
                    {
                        case "M0 - AI - BVF - Protection - Setting - Voltage threshold":
                            {
                                // The voltage threshold is editable when slot 3 equals 2; for any
                                // other slot 3 value it is locked and computed from the comparator
                                // input.
                                item.ReadOnly = item.Dependencies[3].ToInt() != 2;
                                if (!item.ReadOnly)
                                {
                                    break;
                                }
                                // The scale comes from slot 6 when slot 2 equals 2 and from slot 5
                                // otherwise.
                                Vn = ((item.Dependencies[2].ToInt() == 2) ? item.Dependencies[6].ToDouble() : item.Dependencies[5].ToDouble());
                                // Worked case: a comparator input of 0.5 in slot 4 with a scale of
                                // 24 gives a threshold of 12.
                                item.DirectValue = item.Dependencies[4].ToDouble() * Vn;
                                break;
                            }
                        case "M0 - AI - BVF - Protection - Setting - Comparator input threshold":
                            // This item is locked whenever slot 3 is not 0, but it is recomputed
                            // only when slot 3 equals 2.
                            item.ReadOnly = item.Dependencies[3].ToInt() != 0;
                            if (item.Dependencies[3].ToInt() != 2)
                            {
                                break;
                            }
                            Vn = ((item.Dependencies[2].ToInt() == 2) ? item.Dependencies[6].ToDouble() : item.Dependencies[5].ToDouble());
                            // The reverse of the voltage threshold formula: with 12 in slot 4 and
                            // a scale of 24 the input threshold is 0.5. A scale of 0.0 would
                            // produce an infinite or NaN value.
                            item.DirectValue = item.Dependencies[4].ToDouble() / Vn;
                            break;
                    }
                }
                else
                {
                    MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable);
                }
                // Enable is written on every call, including calls that skipped the computation
                // above.
                item.Enable = en;
                if (item.ReadOnly)
                {
                    item.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// Fills the M0 BVF embedded comparator pin items, namely inverting input, comparator,
        /// non-inverting input and output, from the selected comparator and input type; only F3
        /// parts get lists.
        /// </summary>
        public void Params_DepCheck_AI_BVF_Pro_CompEmb(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null)
            {
                func_called = "AI_BVF_Pro_CompEmb";
            }
            try
            {
                if (item != null)
                {
                    int depCnt = item.Dependencies.Count;
                    int[] allowED_vals = null;
                    string[] nameArray = null;
                    eIXVIRO32Micro wb_id = (eIXVIRO32Micro)mcu_new.wb_id;
                    // Slot 1 must be enabled and true; on parts other than F3 this is the only
                    // thing applied to the item.
                    bool extra_en = item.Dependencies[1].Enable && item.Dependencies[1].ToBoolean();
                    eCOMP COMP_sel = eCOMP.NONE;
                    if (mcu_new.isF3)
                    {
                        string name = item.Name;
                        switch (name)
                        {
                            case "M0 - AI - BVF - Protection - COMP_EMB - Pin - Inverting input":
                                {
                                    bool locked = false;
                                    // Slot 3 holds the input type and slot 4 the comparator; both
                                    // decide which inverting pins can be offered.
                                    eInputType inp_sel = (eInputType)item.Dependencies[3].ToInt();
                                    COMP_sel = (eCOMP)item.Dependencies[4].ToInt();
                                    switch (inp_sel)
                                    {
                                        // An internal input offers a single "none" entry and locks
                                        // the item.
                                        case eInputType.Internal:
                                            nameArray = new string[1] { "NONE".ToLower() };
                                            locked = true;
                                            break;
                                        // An external input lists the real inverting pins of the
                                        // chosen comparator and leaves the item editable.
                                        case eInputType.External:
                                            nameArray = MC_PinPeripheral.COMP_Pin(wb_id, COMP_sel, ePinType.INV);
                                            break;
                                        // A DAC input offers one "DAC" entry and locks the item.
                                        case eInputType.DAC:
                                            nameArray = new string[1] { "DAC" };
                                            locked = true;
                                            break;
                                        // Any other input type leaves the current list unchanged
                                        // and locks the item.
                                        default:
                                            nameArray = null;
                                            locked = true;
                                            break;
                                    }
                                    if (nameArray != null)
                                    {
                                        allowED_vals = MC_PinManager.MCU_GPIOs_Tag(nameArray);
                                        item.ToMCList().InitializeIfNeedPersistent(allowED_vals, nameArray, 0, -1);
                                    }
                                    item.ReadOnly = locked;
                                    break;
                                }
                            case "M0 - AI - BVF - Protection - COMP_EMB - Pin - Comp":
                                {
                                    // The comparator is found from the pin text selected in slot
                                    // 3, stored as this item's tag and locked, so it always
                                    // follows the pin choice.
                                    string str = item.Dependencies[3].ToMCList().SelectedText;
                                    COMP_sel = MC_PinPeripheral.COMP_Lookup(wb_id, str);
                                    item.ToMCList().SelectedTag = (int)COMP_sel;
                                    item.ReadOnly = true;
                                    break;
                                }
                            case "M0 - AI - BVF - Protection - COMP_EMB - Pin - No inverting":
                                {
                                    // The non-inverting list covers every comparator at once and
                                    // does not depend on the comparator selection.
                                    nameArray = MC_PinPeripheral.COMP_Pin_Multi(wb_id, ePinType.NO_INV);
                                    allowED_vals = MC_PinManager.MCU_GPIOs_Tag(nameArray);
                                    item.ToMCList().InitializeIfNeedPersistent(allowED_vals, nameArray, 0, -1);
                                    break;
                                }
                            case "M0 - AI - BVF - Protection - COMP_EMB - Pin - Output":
                                {
                                    COMP_sel = (eCOMP)item.Dependencies[4].ToInt();
                                    // The output pin additionally requires slot 3 to be true.
                                    extra_en &= item.Dependencies[3].ToBoolean();
                                    // With no comparator selected the list is emptied and the item
                                    // locked; otherwise it lists that comparator's output pins.
                                    if (COMP_sel == eCOMP.NONE)
                                    {
                                        item.ToMCList().Clear();
                                    }
                                    else
                                    {
                                        nameArray = MC_PinPeripheral.COMP_Pin(wb_id, COMP_sel, ePinType.OUT);
                                        allowED_vals = MC_PinManager.MCU_GPIOs_Tag(nameArray);
                                        item.ToMCList().InitializeIfNeedPersistent(allowED_vals, nameArray, 0, -1);
                                    }
                                    item.ReadOnly = (COMP_sel == eCOMP.NONE);
                                    break;
                                }
                        }
                    }
                    item.Enable = extra_en;
                    if (item.ReadOnly)
                    {
                        item.ReadOnly = true;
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
        /// Appends a motor reference to a message for motors 0 to 2. An explicit motor number wins;
        /// -1 falls back to the chain's number. Out-of-range motors and unknown modes return the
        /// text unchanged.
        /// </summary>
        private static string AddRefMotor(string str, int mode = 0, int motor = -1, MC_MotorChain chain = null)
        {
            string output = str;
            int iMotor = motor;
            if (iMotor == -1 && chain != null)
            {
                iMotor = chain.MotorNum;
            }
            if (iMotor >= 0 && iMotor <= 2)
            {
                switch (mode)
                {
                    // Mode 0 gives "Check for motor M1" from "Check" and motor 1.
                    case 0:
                        output = output + " for motor M" + iMotor;
                        break;
                    // Mode 1 appends with no separating space: "Check" and motor 2 give
                    // "CheckMotor M2:".
                    case 1:
                        output = output + "Motor M" + iMotor + ":";
                        break;
                }
            }
            return output;
        }

        /// <summary>
        /// Reports when bus voltage sensing is requested on the chain but its power stage lacks the
        /// capability. A null caller returns ERR.
        /// </summary>
        protected MC_Check.eResult Check_001(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult output = MC_Check.eResult.ERR;
            if (caller != null)
            {
                // With always true a passing check still reports OK; otherwise it stays NONE and
                // nothing is notified.
                output = (always ? MC_Check.eResult.OK : MC_Check.eResult.NONE);
                string p = "";
                MC_Reference err_idx = new MC_Reference(chain.Number, MC_Object.eType.DM, "Bus voltage sensing");
                bool busVoltageSensing_active = chain.DM.Params_Lookup("Bus voltage sensing").ToBoolean();
                bool busVoltageSensing_cap = chain.PS.Params_Lookup("Bus voltage sensing enable").ToBoolean();
                p = "Voltage sensing supporting check";
                if (busVoltageSensing_active && !busVoltageSensing_cap)
                {
                    p = "Voltage sensing not supported by power stage";
                    // On a mismatch the result is whatever the caller's own Result holds.
                    output = caller.Result;
                }
                p = AddRefMotor(p, 0, -1, chain);
                // The caller is notified for every outcome except NONE, with a link to the
                // variable that caused the message.
                if (output != MC_Check.eResult.NONE)
                {
                    caller.Notify(output, mode, p, MC_Link.Create(MC_Link.eType.VAR, err_idx.ReferenceStr));
                }
            }
            return output;
        }

        /// <summary>
        /// Reports when software over-current protection is on while neither the HW OCP item nor
        /// the power stage provides over-current protection. A null caller or chain returns ERR.
        /// </summary>
        protected MC_Check.eResult Check_002(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult output = MC_Check.eResult.ERR;
            if (caller != null && chain != null)
            {
                output = (always ? MC_Check.eResult.OK : MC_Check.eResult.NONE);
                string p = "";
                MC_Reference err_idx = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - HW OCP");
                bool SWOCP_active = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - Protection - Over current using")).ToBoolean();
                bool HWOCP_active = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - HW OCP")).ToBoolean();
                bool HWOCP_cap = chain.PS.Params_Lookup("Over current protection enable").ToBoolean();
                // The mismatch needs all three: the SW option on, HW OCP off, and no power stage
                // capability. Turning on either form of HW protection clears it.
                bool OCP_notSupported = SWOCP_active && !HWOCP_active && !HWOCP_cap;
                p = "Over-current FW protection supporting check";
                if (OCP_notSupported)
                {
                    p = "Over-current FW protection not supported by power stage";
                    output = caller.Result;
                }
                p = AddRefMotor(p, 0, -1, chain);
                if (output != MC_Check.eResult.NONE)
                {
                    caller.Notify(output, mode, p, MC_Link.Create(MC_Link.eType.VAR, err_idx.ReferenceStr));
                }
            }
            return output;
        }

        /// <summary>
        /// Reports when the over-voltage action selects brake control (value 1) but the power stage
        /// has no dissipative brake. Unlike the first two checks, a null caller or chain returns OK
        /// or NONE instead of ERR.
        /// </summary>
        protected MC_Check.eResult Check_004(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult output = (always ? MC_Check.eResult.OK : MC_Check.eResult.NONE);
            string p = "";
            if (caller != null && chain != null)
            {
                MC_Reference err_idx = new MC_Reference(chain.Number, MC_Object.eType.DM, "On over voltage");
                bool brakeControl_active = chain.DM.Params_Lookup("On over voltage").ToInt() == 1;
                bool brakeControl_cap = chain.PS.Params_Lookup("Dissipative brake enable").ToBoolean();
                p = "Brake resistor control supporting check";
                if (brakeControl_active && !brakeControl_cap)
                {
                    p = "Brake resistor control not supported by power stage";
                    output = caller.Result;
                }
                p = AddRefMotor(p, 0, -1, chain);
                if (output != MC_Check.eResult.NONE)
                {
                    caller.Notify(output, mode, p, MC_Link.Create(MC_Link.eType.VAR, err_idx.ReferenceStr));
                }
            }
            return output;
        }

        /// <summary>
        /// Reports when an in-rush current limiter is requested but the power stage does not
        /// provide one; null inputs give OK or NONE and nothing is notified.
        /// </summary>
        protected MC_Check.eResult Check_005(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult output = (always ? MC_Check.eResult.OK : MC_Check.eResult.NONE);
            string p = "";
            if (caller != null && chain != null)
            {
                MC_Reference err_idx = new MC_Reference(chain.Number, MC_Object.eType.DM, "Inrush current limiter");
                bool inRushCurrent_active = chain.DM.Params_Lookup("Inrush current limiter").ToBoolean();
                bool inRushCurrent_cap = chain.PS.Params_Lookup("Inrush current limiter enable").ToBoolean();
                p = "In-rush current limiter supporting check";
                if (inRushCurrent_active && !inRushCurrent_cap)
                {
                    p = "In-rush current limiter not supported by power stage";
                    output = caller.Result;
                }
                p = AddRefMotor(p, 0, -1, chain);
                if (output != MC_Check.eResult.NONE)
                {
                    caller.Notify(output, mode, p, MC_Link.Create(MC_Link.eType.VAR, err_idx.ReferenceStr));
                }
            }
            return output;
        }

        /// <summary>
        /// Reports when the over-voltage action is value 2 and HW over-current protection should
        /// then be disabled, but the power stage lacks the disabling network.
        /// </summary>
        protected MC_Check.eResult Check_006(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult output = (always ? MC_Check.eResult.OK : MC_Check.eResult.NONE);
            string p = "";
            if (caller != null && chain != null)
            {
                MC_Reference err_idx = new MC_Reference(chain.Number, MC_Object.eType.DM, "On over voltage");
                bool switchOff_on_OverVoltage_active = chain.DM.Params_Lookup("On over voltage").ToInt() == 2;
                bool switchOff_OCP_active = chain.DM.Params_Lookup("On over-voltage, disable over-current protection by HW").ToBoolean();
                bool switchOff_OCP_cap = chain.PS.Params_Lookup("Over-current protection disabling network").ToBoolean();
                p = "Over-current protection disabling network supporting check";
                // All three must hold; with any other over-voltage action value the disabling
                // option is ignored and the check passes.
                if (switchOff_on_OverVoltage_active && switchOff_OCP_active && !switchOff_OCP_cap)
                {
                    p = "Over-current protection disabling network is not supported by power stage";
                    output = caller.Result;
                }
                p = AddRefMotor(p, 0, -1, chain);
                if (output != MC_Check.eResult.NONE)
                {
                    caller.Notify(output, mode, p, MC_Link.Create(MC_Link.eType.VAR, err_idx.ReferenceStr));
                }
            }
            return output;
        }
    }
}
