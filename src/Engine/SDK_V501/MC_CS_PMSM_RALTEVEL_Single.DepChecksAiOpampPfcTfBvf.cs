/*
 * Drives the analog-input parameters of a single-motor control stage and checks a motor chain
 * against its power stage and MCU. The Params_DepCheck delegates get a parameter item, the
 * dependency that changed and the kind of change. Each one switches on the item's name, fills
 * selection lists from the pin, peripheral and ADC tables for the MCU held in mcu_new, and sets
 * Enable, ReadOnly or a direct value. Exceptions inside a delegate are caught, shown and logged
 * under the name left in func_called, and are not passed on. The Check_ methods read flags from
 * the chain's CS, PS and DM stages and report an unsupported combination through caller.Notify at
 * the level given by caller.Result.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;
using LORBEREX.IDE;
using LORBEREX.Utility;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
	{
        #region Delegates

        // *****************************************************************************
        // OPAMP net
        // *****************************************************************************

        public void Params_DepCheck_AI_PCF_OPAMP(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // The name is stored only when the caller passes a non-null string. The catch block
            // builds its log text from func_called, so a null argument gives a log entry of just
            // "Delegate->".
            if (func_called != null) 
                func_called = "AI_PCF_OPAMP";

            try
            {
                if (item != null)
                {
                    int[] values;
                    string[] texts;

                    // COMMON
                    eIXVIRO32Micro ixviro32micro = (eIXVIRO32Micro)mcu_new.wb_id;
                    bool isF3 = mcu_new.isF3;
                    // Dependencies[1] is the group's on/off switch. It is narrowed below by
                    // topology, availability and MCU family before any list is built.
                    bool activate = item.Dependencies[1].ToBoolean();
                    eCurrentReadingTopology type = (eCurrentReadingTopology)item.Dependencies[2].ToInt();
                    // Because && binds tighter than ||, ONE_SHUNT and THREE_SHUNT are always
                    // usable, while ICS also needs mcu_new.is_ICS_supported.
                    bool usable = (type == eCurrentReadingTopology.ONE_SHUNT || type == eCurrentReadingTopology.THREE_SHUNT || type == eCurrentReadingTopology.ICS && mcu_new.is_ICS_supported);
                    bool isAvailable = item.Dependencies[3].ToBoolean();
                    bool is_1_shunt = type == eCurrentReadingTopology.ONE_SHUNT;
					bool is_3_shunt = type == eCurrentReadingTopology.THREE_SHUNT;
					bool is_ICS = type == eCurrentReadingTopology.ICS;
					// All four conditions must hold. For example, THREE_SHUNT on an MCU that is
					// not F3, G431 or G474 leaves every OPAMP item disabled, whatever the switch
					// says.
					activate = isAvailable && activate && usable && (isF3 || mcu_new.isG431 || mcu_new.isG474);
                    
                    // When inactive, no list is rebuilt. The item keeps its last list and value,
                    // and only Enable is cleared further down.
                    if (activate)
                    {
                        // The pattern has no regex metacharacters (spaces and hyphens outside
                        // brackets are literal), so this is a plain substring test on the item
                        // name.
                        if (Regex.IsMatch(item.Name, "AI - PCF - Sens - OPAMP - Setting"))
                        {
                            switch (item.Name)
                            {
                                case "AI - PCF - Sens - OPAMP - Setting - Selection":
                                    // The offered OPAMP choices depend on both the MCU and the
                                    // current-reading topology, and the texts are derived from the
                                    // same values so the two arrays line up.
                                    values = MC_Base_Tools.OPAMPSelectionArrayInt(ixviro32micro, type);
                                    texts = MC_Base_Tools.OPAMPText(values);
                                    // Single shunt on an F302 defaults to OPAMP1. Every other case
                                    // defaults to NONE.
                                    if (type == eCurrentReadingTopology.ONE_SHUNT && mcu_new.isF302)
                                        item.ToMCList().InitializeIfNeedPersistent(values, texts, (int)eOPAMP.OPAMP1);
                                    else item.ToMCList().InitializeIfNeedPersistent(values, texts, (int)eOPAMP.NONE);
                                    break;
                                case "AI - PCF - Sens - OPAMP - Setting - Internal gain factor":
                                    // The current selection is read before the list is rebuilt and
                                    // handed back, so a gain the user already picked survives the
                                    // re-initialization.
                                    int selectedTag = item.ToMCList().SelectedTag;
                                    // G431 and G474 offer gains up to 64. Other MCUs stop at 16,
                                    // so a choice of 32 or 64 has no matching entry in the shorter
                                    // list.
                                    if (mcu_new.isG431 || mcu_new.isG474)
                                    {
                                        item.ToMCList().InitializeIfNeedPersistent(new int[] { 2, 4, 8, 16, 32, 64 }, new string[] { "2", "4", "8", "16", "32", "64" }, 0, selectedTag);
                                    }
                                    else
                                    {
                                        item.ToMCList().InitializeIfNeedPersistent(new int[] { 2, 4, 8, 16 }, new string[] { "2", "4", "8", "16" }, 0, selectedTag);
                                    }
                                    // The gain and filtering items are only enabled when
                                    // Dependencies[4] equals 1, even when the group as a whole is
                                    // active.
                                    activate = item.Dependencies[4].ToInt() == 1;
                                    break;
                                case "AI - PCF - Sens - OPAMP - Setting - Feedback net filtering":
                                    activate = item.Dependencies[4].ToInt() == 1;
                                    // A checked filtering option is reset to false when it becomes
                                    // inactive, so a hidden option does not stay switched on.
                                    if (!activate && item.ToBoolean())
                                        item.DirectValue = false;
                                    break;
                                case "AI - PCF - Sens - OPAMP - Setting - Overall network gain":
                                    // A null dependency (a call not caused by a change) skips the
                                    // recalculation. The recalculation also runs only when the
                                    // change came from a gain-type or internal-gain item, not for
                                    // every dependency.
                                    if (dependency != null)
                                    {
                                        if (dependency.Name.IndexOf("Type Gain") != -1 || dependency.Name.IndexOf("Internal gain factor") != -1)
                                        {
                                            OverallNetworkGain_Calculate(0);
                                        }
                                    }
                                    break;
                            }
                        }

                        if (Regex.IsMatch(item.Name, "AI - PCF - Sens - OPAMP - Pin"))
                        {
                            // Dependencies[4] holds the OPAMP choice, which may name a combination
                            // such as OPAMP123. Each pin item narrows it to the one OPAMP that
                            // serves its own channel.
                            eOPAMP SINGLE = (eOPAMP)item.Dependencies[4].ToInt();
                            eOPAMP OPAMP = SINGLE;
                            // The channel letter comes from the item name. "S" marks the
                            // single-shunt channel, and the others belong to three-shunt or ICS.
                            string channel = MC_Base_Tools.ChannelExtractFromString(item.Name);
                            // An empty channel disables the item. For example, channel "X" under
                            // ONE_SHUNT is disabled, while "S" under THREE_SHUNT is disabled.
                            activate = activate && channel != "" && ((channel == "S") ? is_1_shunt : (is_3_shunt || is_ICS));

                            switch (channel)
                            {
                                // Channel X takes the first OPAMP of the combination: OPAMP12,
                                // OPAMP13 and OPAMP123 give OPAMP1, and OPAMP34 gives OPAMP3. A
                                // single OPAMP value passes through unchanged.
                                case "X":

                                    if (SINGLE == eOPAMP.OPAMP12 || SINGLE == eOPAMP.OPAMP13 || SINGLE == eOPAMP.OPAMP123)
                                        OPAMP = eOPAMP.OPAMP1;
                                    else
                                        if (SINGLE == eOPAMP.OPAMP34)
                                            OPAMP = eOPAMP.OPAMP3;

                                    break;
                                case "Y":

                                    // Channel Y takes the second member: OPAMP12 and OPAMP123 give
                                    // OPAMP2, OPAMP13 gives OPAMP3, and OPAMP34 gives OPAMP4.
                                    if (SINGLE == eOPAMP.OPAMP12 || SINGLE == eOPAMP.OPAMP123)
                                    {
                                        OPAMP = eOPAMP.OPAMP2;
                                    }
                                    else if (SINGLE == eOPAMP.OPAMP13)
                                    {
                                        OPAMP = eOPAMP.OPAMP3;
                                    }
                                    else if (SINGLE == eOPAMP.OPAMP34)
                                    {
                                        OPAMP = eOPAMP.OPAMP4;
                                    }

                                    break;
                                case "Z":

                                    // Only OPAMP123 has a third member, so Z maps to OPAMP3 there.
                                    // Any other choice leaves OPAMP equal to the combined value.
                                    if (SINGLE == eOPAMP.OPAMP123)
                                    {
                                        OPAMP = eOPAMP.OPAMP3;
                                    }

                                    break;
                                // For "S" and any other channel, OPAMP stays equal to the selected
                                // value.
                                default:
                                    break;
                            }

                            // The resolved OPAMP name is shown only on X, Y and Z items. Other
                            // channels keep their existing text.
                            if (channel == "X" || channel == "Y" || channel == "Z")
                                item.Text = OPAMP.ToString();

                            // PIN
                            if (activate)
                            {
                                // Items whose name carries no pin type get no pin list, but can
                                // still be disabled by the ICS rule below.
                                ePinType pinType = MC_Base_Tools.PinTypeExtract(item.Name);

                                if (pinType != ePinType.NONE)
                                {
                                    string defaultPin;
                                    // Inverting pins are looked up without an ADC channel
                                    // constraint. Other pin types use the channel named "CH_" plus
                                    // the letter, e.g. "CH_X" for channel X.
                                    ePinNameADC nameADC = (pinType == ePinType.INV) ? ePinNameADC.CH_DONTCARE : (ePinNameADC)MC_Base_Tools.PinNameFromString("CH_" + channel);

                                    if (pinType == ePinType.INV)
                                    {
                                        // This replaces the earlier activation result. An
                                        // inverting pin is enabled when Dependencies[5] is 0 or
                                        // Dependencies[6] is true, and the test is made against
                                        // the original activate only through the enclosing if.
                                        activate = (item.Dependencies[5].ToInt() == 0 || item.Dependencies[6].ToBoolean());
                                    }

                                    defaultPin = "";

                                    // The table returns the candidate pin names for this MCU,
                                    // OPAMP, pin type and channel, and reports a preferred pin
                                    // through defaultPin.
                                    texts = MC_PinPeripheral.OPAMP_Pin(ixviro32micro, 0, OPAMP, pinType, nameADC, out defaultPin);
                                    // The GPIO tags are derived from the pin names, so values and
                                    // texts stay index-aligned.
                                    values = MC_PinManager.MCU_GPIOs_Tag(texts);

                                    // A preferred pin is turned into its GPIO tag and passed as
                                    // the selection. Without one, the list is initialized with 0
                                    // in place of -1 and no explicit selection.
                                    if (defaultPin != "")
                                    {
                                        int selectedTag = MC_PinManager.MCU_GPIO_Tag(defaultPin);

                                        item.ToMCList().InitializeIfNeedPersistent(values, texts, -1, selectedTag);
                                    }
                                    else item.ToMCList().InitializeIfNeedPersistent(values, texts, 0);

                                    // Inverting pins are fixed by the table and cannot be edited
                                    // by the user.
                                    if (pinType == ePinType.INV)
                                        item.ReadOnly = true;
                                }

                                // Under ICS the W channel pin is disabled even after its list is
                                // built.
                                if (is_ICS && channel == "W")
                                {
                                    activate = false;
                                }
                            }
                        }
                    }

                    // Enable is written once at the end, after the channel, pin-type and ICS rules
                    // have narrowed activate.
                    item.Enable = activate;

                    if (item.ReadOnly)
                        item.ReadOnly = true;
                }
            }
            catch (Exception exc)
            {
                // The exception is shown and logged with the delegate name, e.g.
                // "Delegate->AI_PCF_OPAMP", and the item is left as far as the delegate got.
                MainForm.ExcInfo(exc);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, exc.Message, "");
            }
        }

        // *****************************************************************************
        // PFC
        // *****************************************************************************

        public void Params_DepCheck_AI_PFC(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // Records "AI_PFC" for the log text in the catch block when the caller supplied a
            // non-null string.
            if (func_called != null) func_called = "AI_PFC";

            try
            {
                if (item != null)
                {
                    // PFC inputs exist only on F1 MCUs, when the group switch in Dependencies[1]
                    // is set and the SDK does not mark PFC as unsupported. Nothing below runs when
                    // Enable ends up false.
                    item.Enable = item.Dependencies[1].ToBoolean() && mcu_new.isF1 && !LORBEREX.Utility.notSupported_inSDK.PFC.isNotSupported;

                    if (item.Enable)
                    {
                        eIXVIRO32Micro ixviro32micro = (eIXVIRO32Micro)mcu_new.wb_id;
                        eADC defADC;
                        int defChannel;
                        int[] values;
                        string[] texts;

                        switch (item.Name)
                        {
                            // Current and AC-voltage sensing use the same "PFC" ADC allocation
                            // list. They differ only in the default looked up by the "PFC_CS" or
                            // "PFC_VS" key.
                            case "AI - PFC - CurrSens - Setting - ADC Peripheral selection":

                                // Only defADC is used in this case. It becomes the selected tag of
                                // the peripheral list.
                                MC_PinPeripheral.ADCChannelsDefault(ixviro32micro, -1, "PFC_CS", out defADC, out defChannel);

                                values = MC_PinPeripheral.ADCs_Allocation_int(ixviro32micro, "PFC");
                                texts = MC_Base_Tools.ADCTextArray(values);

                                // Initialize rather than InitializeIfNeedPersistent is used here,
                                // and the peripheral is then locked, so the user cannot move PFC
                                // sensing to another ADC.
                                item.ToMCList().Initialize(values, texts, -1, (int)defADC);
                                item.ReadOnly = true;
                                break;
                            // Same as the current-sensing peripheral, but with the default for the
                            // "PFC_VS" key.
                            case "AI - PFC - ACVoltSens - Setting - ADC Peripheral selection":

                                MC_PinPeripheral.ADCChannelsDefault(ixviro32micro, -1, "PFC_VS", out defADC, out defChannel);

                                values = MC_PinPeripheral.ADCs_Allocation_int(ixviro32micro, "PFC");
                                texts = MC_Base_Tools.ADCTextArray(values);
                                
                                item.ToMCList().Initialize(values, texts, -1, (int)defADC);
                                item.ReadOnly = true;
                                break;
                            // The channel list is built for the default PFC ADC, which the locked
                            // peripheral item also selects, and the default channel is
                            // preselected.
                            case "AI - PFC - CurrSens - Pin - ADC Channel":
                                
                                MC_PinPeripheral.ADCChannelsDefault(ixviro32micro, -1, "PFC_CS", out defADC, out defChannel);

                                // BVF_TF_ADCChannelsAdaptation yields the channel tags valid for
                                // that ADC on this MCU, and the texts are generated from those
                                // tags.
                                values = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ixviro32micro, defADC);
                                texts = MC_Base_Tools.ADCChannelsText(values, 11, ixviro32micro);

                                item.ToMCList().Initialize(values, texts, -1, defChannel);
                                break;
                            // Same as the current-sensing channel, with defaults from the "PFC_VS"
                            // key.
                            case "AI - PFC - ACVoltSens - Pin - ADC Channel":
                                
                                ixviro32micro = (eIXVIRO32Micro)mcu_new.wb_id;
                                MC_PinPeripheral.ADCChannelsDefault(ixviro32micro, -1, "PFC_VS", out defADC, out defChannel);

                                values = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ixviro32micro, defADC);
                                texts = MC_Base_Tools.ADCChannelsText(values, 11, ixviro32micro);
                                
                                item.ToMCList().Initialize(values, texts, -1, defChannel);
                                break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MainForm.ExcInfo(exc);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, exc.Message, "");
            }
        }

        // *****************************************************************************
        // TF
        // *****************************************************************************

        public void Params_DepCheck_AI_TF(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // Records "AI_TF" for the catch block's log message when a non-null string was passed.
            if (func_called != null) func_called = "AI_TF";

            try
            {
                int[] values;
                string[] texts;
                eADC defADC;
                int defChannel;
                bool activate = false;

                // Only data-value changes are handled. For other change kinds the item's Enable
                // and list are left untouched.
                if (item != null && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                {
                    int depCount = item.Dependencies.Count;

                    // COMMON
                    eIXVIRO32Micro ixviro32micro = (eIXVIRO32Micro)mcu_new.wb_id;
                    // Unlike the OPAMP and BVF groups, the lists below are rebuilt even when the
                    // switch is off; only Enable reflects it.
                    activate = item.Dependencies[1].ToBoolean();

                    switch (item.Name)
                    {
                        case "AI - TF - Sens - Setting - Sampling Time":

                            int selectableTag;
                            // The sampling times depend on the MCU, and selectableTag gives the
                            // preselected entry for the "TF" input.
                            values = MC_Base_Tools.ADCSamplingTimes(mcu_new, "TF", out selectableTag);
                            texts = MC_Base_Tools.ADCSamplingTimesTextArray(values);
                            item.ToMCList().InitializeIfNeedPersistent(values, texts, -1, selectableTag);
                            break;

                        case "AI - TF - Sens - Setting - ADC Peripheral selection":

                            // Only defADC is used here, as the preselection among the ADCs
                            // allocated to "TF".
                            MC_PinPeripheral.ADCChannelsDefault(ixviro32micro, 0, "TF", out defADC, out defChannel);
                            values = MC_PinPeripheral.ADCs_Allocation_int(ixviro32micro, "TF");
                            texts = MC_Base_Tools.ADCTextArray(values);
                            item.ToMCList().InitializeIfNeedPersistent(values, texts, -1, (int)defADC);

                            // The TF peripheral stays editable, unlike the locked PFC peripheral,
                            // so the channel item must follow whatever ADC the user picks.
                            item.ReadOnly = false;
                            break;
                        case "AI - TF - Sens - Pin - ADC Channel":

                            MC_PinPeripheral.ADCChannelsDefault(ixviro32micro, 0, "TF", out defADC, out defChannel);
                            // The channel list follows the ADC currently chosen in
                            // Dependencies[2], not the default ADC, so changing the peripheral
                            // changes the offered channels.
                            eADC tmpDefADC = (eADC)item.Dependencies[2].ToInt();
                            values = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ixviro32micro, tmpDefADC);
                            texts = MC_Base_Tools.ADCChannelsText(values, 11, ixviro32micro);

                            // The current selection, the new channel tags and the default channel
                            // are passed to find which tag to select in the rebuilt list.
                            int ADC_Tag_Sel = MC_PinPeripheral.ADC_getSameChannelFromListTag(ixviro32micro, item.ToMCList().SelectedTag, values, defChannel);
                            // The final flag is true only when no dependency triggered this call
                            // and Dependencies[0] is not null.
                            item.ToMCList().InitializeIfNeedEx(values, texts, -1, ADC_Tag_Sel, (dependency == null && dependency != item.Dependencies[0]));

                            break;
                    }

                    // Enable comes straight from the TF switch in Dependencies[1].
                    item.Enable = activate;
                }
            }
            catch (Exception exc)
            {
                MainForm.ExcInfo(exc);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, exc.Message, "");
            }
        }

        // *****************************************************************************
        // BVF SENS
        // *****************************************************************************

        public void Params_DepCheck_AI_BVF_SENS(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // Records "AI_BVF_SENS" for the catch block's log message when a non-null string was
            // passed.
            if (func_called != null)
                func_called = "AI_BVF_SENS";

            try
            {
                int[] values;
                string[] texts;
                eADC defADC;
                int defChannel;
                bool activate = false;

                // As in the TF delegate, only data-value changes are processed.
                if (item != null && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                {
                    int depCount = item.Dependencies.Count;

                    // COMMON
                    eIXVIRO32Micro ixviro32micro = (eIXVIRO32Micro)mcu_new.wb_id;
                    bool isF3 = mcu_new.isF3;
                    // When the bus-voltage sensing switch is off, no list is rebuilt and the item
                    // is only disabled.
                    activate = (item.Dependencies[1].ToBoolean());

                    if (activate)
                    {
                        switch (item.Name)
                        {
                            // Sampling times for the "BVF" input on this MCU, with selectableTag
                            // as the preselected entry.
                            case "AI - BVF - Sens - Setting - Sampling Time":
                                int selectableTag;
                                values = MC_Base_Tools.ADCSamplingTimes(mcu_new, "BVF", out selectableTag);
                                texts = MC_Base_Tools.ADCSamplingTimesTextArray(values);
                                item.ToMCList().InitializeIfNeedPersistent(values, texts, -1, selectableTag);
								break;

                            // The ADC list comes from the "BVF" allocation, with the default ADC
                            // preselected. The item's ReadOnly flag is not changed here.
                            case "AI - BVF - Sens - Setting - ADC Peripheral selection":
                                MC_PinPeripheral.ADCChannelsDefault(ixviro32micro, 0, "BVF", out defADC, out defChannel);
                                values = MC_PinPeripheral.ADCs_Allocation_int(ixviro32micro, "BVF");
                                texts = MC_Base_Tools.ADCTextArray(values);
                                item.ToMCList().InitializeIfNeedPersistent(values, texts, -1, (int)defADC);
								break;

                            // The default is looked up only for its channel, which is the fallback
                            // passed to the same-channel search below.
                            case "AI - BVF - Sens - Pin - ADC Channel":
                                
                                MC_PinPeripheral.ADCChannelsDefault(ixviro32micro, 0, "BVF", out defADC, out defChannel);
                                // Dependencies[2] carries the ADC chosen for bus-voltage sensing,
                                // and the channel list is built for that ADC.
                                eADC tmpDefADC = (eADC)item.Dependencies[2].ToInt();
                                values = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(ixviro32micro, tmpDefADC);
                                texts = MC_Base_Tools.ADCChannelsText(values, 11, ixviro32micro);
                                int ADC_Tag_Sel = MC_PinPeripheral.ADC_getSameChannelFromListTag(ixviro32micro, item.ToMCList().SelectedTag, values, defChannel);
                                
                                // The flag follows the same rule as in the TF delegate: true only
                                // with a null dependency and a non-null Dependencies[0].
                                item.ToMCList().InitializeIfNeedEx(values, texts, -1, ADC_Tag_Sel, (dependency == null && dependency != item.Dependencies[0]));
								break;
                        }

                        item.Enable = activate;
                    }
                    else item.Enable = false;

                    if (item.ReadOnly)
                        item.ReadOnly = true;
                }
            }
            catch (Exception exc)
            {
                MainForm.ExcInfo(exc);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, exc.Message, "");
            }
        }

        // *****************************************************************************
        // BVF PROTECTION and OVP
        // *****************************************************************************

        public void Params_DepCheck_AI_BVF_PRO(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // Records "AI_BVF" for the log message when a non-null string was passed; protection
            // items are logged under this shorter name.
            if (func_called != null) func_called = "AI_BVF";

            try
            {
                int[] values;
                string[] texts;
                bool activate = false;
                bool locked = false;
                bool isF3 = false;

                if (item != null)
                {
                    // Only data-value changes update the item. Other change kinds skip straight to
                    // the ReadOnly handling at the end.
                    if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                    {
                        int depCount = item.Dependencies.Count;
                        eCOMP theCOMP = eCOMP.NONE;

                        // COMMON        
                        eIXVIRO32Micro ixviro32micro = (eIXVIRO32Micro)mcu_new.wb_id;
                        isF3 = mcu_new.isF3;
                        // Hardware bus-voltage protection requires an F3 MCU as well as the switch
                        // in Dependencies[1].
                        activate = item.Dependencies[1].ToBoolean() && isF3;

                        // When protection is off, the OVP flag itself is forced to false so it
                        // cannot stay set on an unsupported configuration.
                        if (!activate && item.Name == "AI - BVF - Protection - OVP")
                        {
                            item.DirectValue = false;
                        }
                        else if (activate && item.Name != "AI - BVF - Protection - OVP")
                        {
                            // Every setting and pin item also needs the protection item in
                            // Dependencies[2] to be enabled and checked. The OVP item keeps the
                            // activation computed above.
                            activate = item.Dependencies[2].Enable && item.Dependencies[2].ToBoolean();

                            switch (item.Name)
                            {
                                case "AI - BVF - Protection - Setting - Voltage threshold":

                                    // The voltage threshold is typed in only for an External
                                    // input. Otherwise it is derived, e.g. 1.2 from
                                    // Dependencies[4] times 20 from Dependencies[5] gives 24.
                                    item.ReadOnly = (item.Dependencies[3].ToInt() != (int)eInputType.External);

                                    if (item.ReadOnly)
                                        item.DirectValue = item.Dependencies[4].ToDouble() * item.Dependencies[5].ToDouble();
                                    break;

                                case "AI - BVF - Protection - Setting - Comparator input threshold":

                                    // The comparator threshold is editable only in DAC mode. For
                                    // an External input it is derived by division instead, e.g. 24
                                    // / 20 gives 1.2. In other modes it keeps its last value.
                                    item.ReadOnly = (item.Dependencies[3].ToInt() != (int)eInputType.DAC);

                                    if (item.Dependencies[3].ToInt() == (int)eInputType.External)
                                        item.DirectValue = item.Dependencies[4].ToDouble() / item.Dependencies[5].ToDouble();
                                    break;

                                case "AI - BVF - Protection - COMP_EMB - Pin - Inverting input":

                                    locked = false;
                                    // Dependencies[3] gives the input type and Dependencies[4] the
                                    // comparator, and the two together decide which
                                    // inverting-input choices are offered.
                                    eInputType inputType = (eInputType)item.Dependencies[3].ToInt();
                                    theCOMP = (eCOMP)item.Dependencies[4].ToInt();

                                    switch (inputType)
                                    {
                                        case eInputType.External:

                                            // An external inverting input offers the real
                                            // comparator pins and stays editable.
                                            texts = MC_PinPeripheral.COMP_Pin(ixviro32micro, theCOMP, ePinType.INV, false);

                                            break;

                                        case eInputType.Internal:

                                            // Internal and DAC inputs get a single fixed entry
                                            // ("none" in lower case, or "DAC") and are locked.
                                            texts = new string[] { "NONE".ToLower() };
                                            locked = true;
                                            break;

                                        case eInputType.DAC:

                                            texts = new string[] { "DAC" };
                                            locked = true;
                                            break;

                                        // An unknown input type gets no list: the existing list is
                                        // kept but the item is locked.
                                        default:
                                            texts = null;
                                            locked = true;
                                            break;
                                    }

                                    if (texts != null)
                                    {
                                        // The texts are turned into GPIO tags before initializing,
                                        // so the values and names line up.
                                        values = MC_PinManager.MCU_GPIOs_Tag(texts);
                                        item.ToMCList().InitializeIfNeedPersistent(values, texts);
                                    }

                                    item.ReadOnly = locked;

                                    break;

                                case "AI - BVF - Protection - COMP_EMB - Pin - Comp":

                                    // The comparator is not chosen by the user. It is looked up
                                    // from the pin text selected in Dependencies[3] and written as
                                    // the selected tag, and the item is locked.
                                    string pinName = item.Dependencies[3].ToMCList().SelectedText;

                                    theCOMP = MC_PinPeripheral.COMP_Lookup(ixviro32micro, pinName);

                                    item.ToMCList().SelectedTag = (int)theCOMP;
                                    item.ReadOnly = true;

                                    break;

                                case "AI - BVF - Protection - COMP_EMB - Pin - No inverting":

                                    // The non-inverting choices span all comparators of the MCU,
                                    // not just the one selected above.
                                    texts = MC_PinPeripheral.COMP_Pin_Multi(ixviro32micro, ePinType.NO_INV, false);
                                    values = MC_PinManager.MCU_GPIOs_Tag(texts);

                                    item.ToMCList().InitializeIfNeedPersistent(values, texts);

                                    break;

                                case "AI - BVF - Protection - COMP_EMB - Pin - Output":

                                    theCOMP = (eCOMP)item.Dependencies[4].ToInt();

                                    // The output pin also needs its own switch in Dependencies[3]
                                    // on top of the protection conditions.
                                    activate &= item.Dependencies[3].ToBoolean();

                                    // With no comparator selected there are no output pins, so the
                                    // list is emptied and made read-only.
                                    if (theCOMP == eCOMP.NONE)
                                    {
                                        item.ToMCList().Clear();
                                    }
                                    else
                                    {
                                        texts = MC_PinPeripheral.COMP_Pin(ixviro32micro, theCOMP, ePinType.OUT, false);
                                        values = MC_PinManager.MCU_GPIOs_Tag(texts);
                                        item.ToMCList().InitializeIfNeedPersistent(values, texts);
                                    }

                                    item.ReadOnly = theCOMP == eCOMP.NONE;

                                    break;
                            }
                        }

                        // Every item seen on a data-value change gets Enable set, including the
                        // OVP item and items skipped by the switch.
                        item.Enable = activate;
                    }

                    if (item.ReadOnly)
                        item.ReadOnly = true;
                }
            }
            catch (Exception exc)
            {
                MainForm.ExcInfo(exc);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, exc.Message, "");
            }
        }
        #endregion

        #region CHECK

        /// <summary>
        /// Reports an error when firmware over-current protection is requested but neither hardware
        /// OCP in the control stage nor over-current protection in the power stage is enabled.
        /// </summary>
        protected MC_Check.eResult Check_002(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            // Unlike the later checks, a null caller or chain returns ERR here regardless of
            // always.
            MC_Check.eResult res = MC_Check.eResult.ERR;

            if (caller != null && chain != null)
            {
                // With always set, res starts as ERR, so Notify fires even for a passing
                // configuration and carries the "supporting check" message.
                res = (always ? MC_Check.eResult.ERR : MC_Check.eResult.OK);
                string msg = "";

                MC_Reference r = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - HW OCP");

                bool OverCurrentUsingParameter = chain.CS.Params_Lookup("AI - PCF - Protection - Over current using", false).ToBoolean();
                bool PGA_EnabledParameter = chain.CS.Params_Lookup("AI - PCF - HW OCP", false).ToBoolean();
                bool OverCurrentDisablingEnable = chain.PS.Params_Lookup("Over current protection enable", false).ToBoolean();
                // For example, protection requested, HW OCP off and power-stage protection off
                // gives stop; turning either of the last two on clears it.
                bool stop = (OverCurrentUsingParameter && (!PGA_EnabledParameter && !OverCurrentDisablingEnable));

                msg = "Over-current FW protection supporting check";

                if (stop)
                {
                    msg = "Over-current FW protection not supported by power stage";
                    // A failing check takes the severity configured on the calling check, not a
                    // fixed level.
                    res = caller.Result;
                }

                // The notification links to the HW OCP parameter of this chain's control stage.
                if (res != MC_Check.eResult.OK)
                {
                    caller.Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, r.ReferenceStr));
                }
            }

            return res;
        }

        /// <summary>
        /// Flags a drive-management request to brake on over-voltage ("On over voltage" equal to 1)
        /// when the power stage has no dissipative brake enabled.
        /// </summary>
        protected MC_Check.eResult Check_004(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            // A null caller or chain returns OK, or ERR when always is set, without notifying.
            MC_Check.eResult res = (always ? MC_Check.eResult.ERR : MC_Check.eResult.OK);
            string msg = "";

            if (caller != null && chain != null)
            {
                MC_Reference r = new MC_Reference(chain.Number, MC_Object.eType.DM, "On over voltage");

                bool OverVoltageBrakeParameter = (chain.DM.Params_Lookup("On over voltage", false).ToInt() == 1);
                bool BrakeControlEnabled = chain.PS.Params_Lookup("Dissipative brake enable", false).ToBoolean();
                bool stop = (OverVoltageBrakeParameter && !BrakeControlEnabled);

                msg = "Brake resistor control supporting check";

                if (stop)
                {
                    msg = "Brake resistor control not supported by power stage";
                    res = caller.Result;
                }

                if (res != MC_Check.eResult.OK)
                {
                    caller.Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, r.ReferenceStr));
                }
            }

            return res;
        }

        /// <summary>
        /// Flags an enabled inrush current limiter in drive management when the power stage does
        /// not enable one.
        /// </summary>
        protected MC_Check.eResult Check_005(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult res = (always ? MC_Check.eResult.ERR : MC_Check.eResult.OK);
            string msg = "";

            if (caller != null && chain != null)
            {
                MC_Reference r = new MC_Reference(chain.Number, MC_Object.eType.DM, "Inrush current limiter");

                bool InrushCurrentLimiterParameter = chain.DM.Params_Lookup("Inrush current limiter", false).ToBoolean();
                bool InrushCurrentLimiterEnabled = chain.PS.Params_Lookup("Inrush current limiter enable", false).ToBoolean();
                bool stop = (InrushCurrentLimiterParameter && !InrushCurrentLimiterEnabled);

                msg = "In-rush current limiter supporting check";

                if (stop)
                {
                    msg = "In-rush current limiter not supported by power stage";
                    res = caller.Result;
                }

                if (res != MC_Check.eResult.OK)
                {
                    caller.Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, r.ReferenceStr));
                }
            }

            return res;
        }

        /// <summary>
        /// Flags the "On over voltage" mode 2 with the decision flag set when the power stage has
        /// no over-current disabling network.
        /// </summary>
        protected MC_Check.eResult Check_006(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult res = (always ? MC_Check.eResult.ERR : MC_Check.eResult.OK);
            string msg = "";

            if (caller != null && chain != null)
            {
                MC_Reference r = new MC_Reference(chain.Number, MC_Object.eType.DM, "On over voltage");

                bool DisableCurrentProtection = (chain.DM.Params_Lookup("On over voltage", false).ToInt() == 2);
                bool DescisionPresense_OverVoltage = chain.DM.Params_Lookup("On over-voltage, disable over-current protection by HW", false).ToBoolean();
                bool DisableCurrentProtectionSupported = chain.PS.Params_Lookup("Over-current protection disabling network", false).ToBoolean();
                // All three conditions must hold. With the decision flag off, mode 2 passes even
                // without the network.
                bool stop = (DisableCurrentProtection && DescisionPresense_OverVoltage && !DisableCurrentProtectionSupported);

                msg = "Over-current protection disabling network supporting check";

                if (stop)
                {
                    msg = "Over-current protection disabling network is not supported by power stage";
                    res = caller.Result;
                }

                if (res != MC_Check.eResult.OK)
                {
                    caller.Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, r.ReferenceStr));
                }
            }

            return res;
        }

        /// <summary>
        /// Checks that the library offers PFC for this MCU when PFC is used, with the rule
        /// depending on whether the project is single or dual motor.
        /// </summary>
        protected MC_Check.eResult Check_009(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult res = (always ? MC_Check.eResult.ERR : MC_Check.eResult.OK);
            string msg = "";

            if (caller != null && chain != null)
            {
                // The PFC flag is read from this stage's own PS field cast to MC_PowerStage, not
                // from chain.PS.
                bool PFC_parameter = (PS as MC_PowerStage).pfc.useIt;
                bool IN_Library_present = false;

                // Single-motor projects accept any F1 or F3. Dual-motor projects accept only
                // F103_HD or F3, and any other project type leaves the flag false, so PFC fails.
                if (chain.theProject.Type == MC_Project.eType.SINGLE)
                {
                    IN_Library_present = mcu_new.isF1 || mcu_new.isF3; 
                }
                else if (chain.theProject.Type == MC_Project.eType.DUAL)
                {
                    IN_Library_present = mcu_new.isF103_HD || mcu_new.isF3;
                }

                msg = "Selected library supports PFC for selected MCU [" + mcu_new.pn + "]";

                if (PFC_parameter && !IN_Library_present)
                {
                    msg = "Selected library doesn't support PFC for selected MCU [" + mcu_new.pn + "]";
                    res = caller.Result;
                }

                if (res != MC_Check.eResult.OK)
                {
                    // This check links to the power stage's "PFC - Enable" variable through
                    // Var_Link instead of MC_Link.Create.
                    caller.Notify(res, mode, msg, new Var_Link(chain.Number, chain.PS.TypeStr, "PFC - Enable"));
                }
            }

            return res;
        }

        /// <summary>
        /// Checks PFC support for a single-motor project against the exact MCU and the
        /// current-reading topology.
        /// </summary>
        protected MC_Check.eResult Check_010(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult res = (always ? MC_Check.eResult.ERR : MC_Check.eResult.OK);
            string msg = "";

            if (caller != null && chain != null)
            {
                MC_Reference r = new MC_Reference(chain.Number, MC_Object.eType.PS, "Current reading topology");

                bool PFC_parameter = (PS as MC_PowerStage).pfc.useIt;                
                eIXVIRO32Micro ixviro32micro = (eIXVIRO32Micro)mcu_new.wb_id;
                // The topology read here appears only in the messages and in the F103 medium- and
                // low-density rule.
                eCurrentReadingTopology topology = (eCurrentReadingTopology)chain.PS.Params_Lookup("Current reading topology", false).ToInt();
                bool IN_Library_present = false;

                msg = "Selected library supports PFC for single motor, mcu " + ixviro32micro.ToString() + " and " + topology.ToString() + " topology";

                IN_Library_present = false;

                // Only F1 and F3 MCUs can pass; any other family leaves IN_Library_present false.
                if (mcu_new.isF1 || mcu_new.isF3)
                {
                    switch (ixviro32micro)
                    {
                        case eIXVIRO32Micro.IXVIRO32F103_HD:
                        case eIXVIRO32Micro.IXVIRO32F302XB:
                        case eIXVIRO32Micro.IXVIRO32F302XC:
                        case eIXVIRO32Micro.IXVIRO32F303XB:
                        case eIXVIRO32Micro.IXVIRO32F303XC:
                        case eIXVIRO32Micro.IXVIRO32F303XE:
                            IN_Library_present = true;
                            break;

                        // Medium- and low-density F103 parts support PFC only with ONE_SHUNT, e.g.
                        // THREE_SHUNT on F103_MD fails when PFC is used.
                        case eIXVIRO32Micro.IXVIRO32F103_MD:
                        case eIXVIRO32Micro.IXVIRO32F103_LD:
                            IN_Library_present = (topology == eCurrentReadingTopology.ONE_SHUNT);
                            break;

                        // F1 or F3 parts not listed here fail when PFC is used.
                        default:
                            break;
                    }
                }

                if (PFC_parameter && !IN_Library_present)
                {
                    msg = "Selected library doens't support PFC for single motor, mcu " + ixviro32micro.ToString() + " and " + topology.ToString() + " topology";
                    res = caller.Result;
                }

                if (res != MC_Check.eResult.OK)
                {
                    caller.Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, r.ReferenceStr));
                }
            }

            return res;
        }

        /// <summary>
        /// Runs the maximum-modulation-index calculation and reports the clamping or error
        /// outcomes.
        /// </summary>
        protected MC_Check.eResult Check_011(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult res = (always ? MC_Check.eResult.ERR : MC_Check.eResult.OK);
            string msg = "";

            if (caller != null && chain != null)
            {
                MC_Reference r = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - Sens - Setting - MMI");

                // The result values handled below lead to a report. Any other value leaves res as
                // set from always.
                MC_MMI_Wrapper.eResult theResult = chain.MMICalculate(1);

                msg = "Maximum resulting modulation index checking";

                // Each failing outcome quotes chain.MMIValue as it stands after the calculation,
                // e.g. "clamped to value 95%".
                switch (theResult)
                {
                    case MC_MMI_Wrapper.eResult.ERROR_INV:
                        msg = "Maximum resulting modulation index clamped to minimum allowed (" + chain.MMIValue + "%)";
                        res = caller.Result;
                        break;

                    case MC_MMI_Wrapper.eResult.ERROR_PAR:
                        msg = "Maximum resulting modulation index clamped to value " + chain.MMIValue + "%";
                        res = caller.Result;
                        break;

                    case MC_MMI_Wrapper.eResult.ERR:
                        msg = "Maximum resulting modulation index error generation (" + chain.MMIValue + "%)";
                        res = caller.Result;
                        break;
                }

                if (res != MC_Check.eResult.OK)
                {
                    caller.Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, r.ReferenceStr));
                }
            }

            return res;
        }

        /// <summary>
        /// Reports embedded-OPAMP, hardware OCP or hardware OVP use on an MCU that is not F3.
        /// </summary>
        protected MC_Check.eResult Check_012(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult res = (always ? MC_Check.eResult.ERR : MC_Check.eResult.OK);
            string msg = "";

            if (caller != null && chain != null)
            {
                MC_Reference r = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - PGA");

                bool pga = chain.CS.Params_Lookup("AI - PCF - PGA", false).ToBoolean();
                bool OCP = chain.CS.Params_Lookup("AI - PCF - HW OCP", false).ToBoolean();
                bool OVP = chain.CS.Params_Lookup("AI - BVF - Protection - OVP", false).ToBoolean();
                // Only F3 MCUs pass; on F3 the three flags are not examined further.
                bool IN_Library_present = mcu_new.isF3;

                msg = "Embedded OPAMP and HW Over Current Protection checking";

                string label = "";
                int count = 0;

                // The label lists each enabled feature, joined with ", ".
                if (pga)
                {
                    label += (label != "" ? ", " : "") + "Embedded opamps (PGA flag)";
                    // PGA counts 2 so the plural verb is used even when it is the only feature:
                    // PGA alone gives count 2 and "are", OCP alone gives 1 and "is".
                    count += 2;
                }

                if (OCP)
                {
                    label += (label != "" ? ", " : "") + "Hardware over current protection";
                    count++;
                }

                if (OVP)
                {
                    label += (label != "" ? ", " : "") + "Hardware bus voltage protection";
                    count++;
                }

                if (!IN_Library_present && count > 0)
                {
                    // For example, OCP and OVP on an F1 give "Hardware over current protection,
                    // Hardware bus voltage protection are not available for the selected mcu
                    // [...]".
                    msg = label + (count == 1 ? " is" : " are") + " not available for the selected mcu [" + mcu_new.pn + "]";
                    res = caller.Result;
                }

                if (res != MC_Check.eResult.OK)
                {
                    caller.Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, r.ReferenceStr));
                }
            }

            return res;
        }

        /// <summary>
        /// Applies the same test, messages and link target as Check_012.
        /// </summary>
        protected MC_Check.eResult Check_013(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult res = (always ? MC_Check.eResult.ERR : MC_Check.eResult.OK);
            string msg = "";

            if (caller != null && chain != null)
            {
                MC_Reference r = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - PGA");

				bool pga = chain.CS.Params_Lookup("AI - PCF - PGA", false).ToBoolean();
				bool OCP = chain.CS.Params_Lookup("AI - PCF - HW OCP", false).ToBoolean();
				bool OVP = chain.CS.Params_Lookup("AI - BVF - Protection - OVP", false).ToBoolean();
				bool IN_Library_present = mcu_new.isF3;

				msg = "Embedded OPAMP and HW Over Current Protection checking";

				string label = "";
				int count = 0;

				if (pga)
				{
					label += (label != "" ? ", " : "") + "Embedded opamps (PGA flag)";
					count += 2;
				}

				if (OCP)
				{
					label += (label != "" ? ", " : "") + "Hardware over current protection";
					count ++;
				}

				if (OVP)
				{
					label += (label != "" ? ", " : "") + "Hardware bus voltage protection";
					count ++;
				}

				if (!IN_Library_present && count > 0)
				{
					msg = label + (count == 1 ? " is" : " are") + " not available for the selected mcu [" + mcu_new.pn + "]";
					res = caller.Result;
				}

                if (res != MC_Check.eResult.OK)
                {
                    caller.Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, r.ReferenceStr));
                }
            }

            return res;
        }

        #endregion
    }
}
