/*
 * Dependency-check callbacks and pin-view expressions for a dual-motor control stage with PFC. The
 * callbacks all take the same arguments: each one reads its item's Dependencies by fixed index and
 * then rewrites that item's option list, selection, value, ReadOnly or Enable flag. Most of them
 * act only when mcu_new.isF303 is set. The protection pin and setting callbacks share a gate on
 * Dependencies[2] and take their choice from Dependencies[3]. The Expression region holds
 * properties that return lambdas over Params_Lookup, CS, M1Chain and M2Chain. A few helpers keyed
 * by motor number, topology and input type feed many near-identical wrappers, one per motor, phase
 * and topology.
 */
using System;
using System.Linq;
using LORBEREX;
using LORBEREX.Utility;
using LORBEREX.IDE;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        #region Initialize

        private void AI_PFC_Sens_OPAMP_Pin(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // func_called works as a request slot. A caller that passes a non-null string gets
            // this callback's label back, and a null argument stays null. The same guard opens
            // every callback in this file, and the label is what the catch blocks below put in
            // their log entries.
            if (func_called != null) func_called = "AI_PFC_Sens_OPAMP_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            // Only F303 devices get this list. On any other MCU the method returns before touching
            // the item, so the item keeps whatever list it already had; nothing is cleared.
            if (!mcu_new.isF303) return;

            string comment;

            // Dependencies[1] is read as the eOPAMP whose non-inverting pins are wanted. OPAMP_Pin
            // also hands back a pin name through comment, and that name becomes the default
            // selection below.
            string[] pins = MC_PinPeripheral.OPAMP_Pin(mcu, 0, (eOPAMP)item.Dependencies[1].ToInt(), ePinType.NO_INV, ePinNameADC.CH_SINGLE, out comment, "OPAMP");
            // One tag array is built from the same pin names, and the two arrays are passed
            // together to the list.
            int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

            // The list is filled from the pins and their tags. The default is the tag of the pin
            // named in comment, and -1 goes in the slot before it.
            item.ToMCList().InitializeIfNeedPersistent(tags, pins, -1, MC_PinManager.MCU_GPIO_Tag(comment));
        }

        private void AI_PFC_Sens_OPAMP_Pin_1(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_OPAMP_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            if (!mcu_new.isF303) return;

            string comment;

            // Same flow as AI_PFC_Sens_OPAMP_Pin, but this one asks for the inverting input pins
            // (ePinType.INV) of the OPAMP in Dependencies[1].
            string[] pins = MC_PinPeripheral.OPAMP_Pin(mcu, 0, (eOPAMP)item.Dependencies[1].ToInt(), ePinType.INV, ePinNameADC.CH_SINGLE, out comment, "OPAMP");
            int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

            item.ToMCList().InitializeIfNeedPersistent(tags, pins, -1, MC_PinManager.MCU_GPIO_Tag(comment));
        }

        private void AI_PFC_Sens_OPAMP_Pin_2(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_OPAMP_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            if (!mcu_new.isF303) return;

            string comment;

            // Same flow again, this time for the OPAMP output pins (ePinType.OUT).
            string[] pins = MC_PinPeripheral.OPAMP_Pin(mcu, 0, (eOPAMP)item.Dependencies[1].ToInt(), ePinType.OUT, ePinNameADC.CH_SINGLE, out comment, "OPAMP");
            int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

            item.ToMCList().InitializeIfNeedPersistent(tags, pins, -1, MC_PinManager.MCU_GPIO_Tag(comment));

            // Only the output list is locked after it is filled; the two input lists built above
            // stay editable.
            item.ReadOnly = true;
        }

        private void AI_PFC_Sens_Protection_Pin(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            // When no dependency is passed, nothing is done; only calls that carry a changed
            // dependency rebuild this list.
            if (dependency == null) return;

            // Both gates must pass: an F303 MCU and Dependencies[2] set. The protection pin and
            // setting methods that follow open with this same pair of checks.
            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // When Dependencies[1] is set, the list is copied from the list held in
            // Dependencies[3] instead of being built from comparator pins.
            if (item.Dependencies[1].ToBoolean())
                item.ToMCList().CopyIfNeed(item.Dependencies[3].ToMCList());
            else
            {
                // Otherwise the candidates are the MCU's single-ended, non-inverting comparator
                // pins, and 0 and -1 are passed in the last two slots of the list builder.
                string[] pins = MC_PinPeripheral.COMP_Pin(mcu, ePinNameADC.CH_SINGLE, ePinType.NO_INV);
                int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

                item.ToMCList().InitializeIfNeedPersistent(tags, pins, 0, -1);
            }
        }

        private void AI_PFC_Sens_Protection_Pin_1(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // The comparator is found from the text selected in the Dependencies[3] list, not from
            // its tag, so it follows whatever label that list shows.
            string description = item.Dependencies[3].ToMCList().SelectedText;
            eCOMP selected = MC_PinPeripheral.COMP_Lookup(mcu, description);

            // The eCOMP value itself is stored as the selected tag, and the item is then locked.
            // The comparator shown is therefore always the one implied by the pin choice.
            item.ToMCList().SelectedTag = (int)selected;

            item.ReadOnly = true;
        }

        private void AI_PFC_Sens_Protection_Pin_2(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            // As in AI_PFC_Sens_Protection_Pin, the method only acts when a dependency change
            // triggered the call.
            if (dependency == null)
                return;

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // Here Dependencies[3] is read as an eCOMP number, unlike the text lookup in
            // AI_PFC_Sens_Protection_Pin_1.
            eCOMP description = (eCOMP)item.Dependencies[3].ToInt();

            // With eCOMP.NONE chosen, the output list is emptied. Any other comparator gets its
            // output pins, filled only if needed, with 0 and -1 in the last slots.
            if (description == eCOMP.NONE)
                item.ToMCList().Clear();
            else
            {
                string[] pins = MC_PinPeripheral.COMP_Pin(mcu, description, ePinType.OUT);
                int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

                item.ToMCList().InitializeIfNeedPersistent(tags, pins, 0, -1);
            }

            // Unlike its sibling methods, this one leaves the item editable, and it sets ReadOnly
            // to false on both branches.
            item.ReadOnly = false;
        }

        private void AI_PFC_Sens_Protection_Pin_3(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Pin";

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // The inverting input type in Dependencies[3] decides the selection. This method never
            // rebuilds the list; it only moves the selected tag.
            eInputType description = (eInputType)item.Dependencies[3].ToInt();
            var list = item.ToMCList();

            // DAC selects the tag of the name DAC, External selects the tag of pin A4, and any
            // other input type sets the tag to 0.
            list.SelectedTag = description == eInputType.DAC ? MC_PinManager.MCU_GPIO_Tag("DAC") : (description == eInputType.External ? MC_PinManager.MCU_GPIO_Tag("A4") : 0);
            item.ReadOnly = true;
        }

        private void AI_PFC_Sens_Protection_Setting(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Setting";

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // Only input type 2 makes the value editable. For every other type the value is locked
            // and recomputed below.
            item.ReadOnly = !(item.Dependencies[3].ToInt() == 2);

            if (item.ReadOnly)
            {
                // The count comes from Dependencies[4] when Dependencies[1] is set, otherwise from
                // Dependencies[6]. Math.Abs makes a negative count positive, so -5 and 5 give the
                // same result.
                double shuntsQty = Math.Abs(item.Dependencies[1].ToBoolean() ? item.Dependencies[4].ToDouble() : item.Dependencies[6].ToDouble());

                // The value is Dependencies[5] / (Dependencies[7] × count). Example: 0.5 / (0.01 ×
                // 5) = 10. The arithmetic is done in double, so a zero product gives infinity or
                // NaN rather than an exception.
                item.DirectValue = item.Dependencies[5].ToDouble() / (item.Dependencies[7].ToDouble() * shuntsQty);
            }
        }

        private void AI_PFC_Sens_Protection_Setting_1(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Setting";

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // Here the value is editable only for type 0. Types 1 and 2 lock it, but only type 2
            // computes a new value, so under type 1 the item keeps whatever value it last had.
            item.ReadOnly = item.Dependencies[3].ToInt() != 0;

            if (item.Dependencies[3].ToInt() == 2)
            {
                // The count is chosen the same way as in AI_PFC_Sens_Protection_Setting, with
                // Math.Abs applied.
                double shuntsQty = Math.Abs(item.Dependencies[1].ToBoolean() ? item.Dependencies[4].ToDouble() : item.Dependencies[6].ToDouble());

                // This is the product form: Dependencies[5] × (Dependencies[7] × count). Example:
                // 10 × (0.01 × 5) = 0.5, the mirror of the division example in the method above.
                item.DirectValue = item.Dependencies[5].ToDouble() * (item.Dependencies[7].ToDouble() * shuntsQty);
            }

            if (item.ReadOnly)
            {
                item.ReadOnly = true;
            }
        }

        private void PFC_ACVoltage_ADC_Channel(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "PFC ACVoltage ADC";

            if (!mcu_new.isF303) return;

            // The item's numeric value becomes the tag selected in the Dependencies[1] list, and
            // the item is locked. Off F303 nothing changes.
            item.DirectValue = item.Dependencies[1].ToMCList().SelectedTag;
            item.ReadOnly = true;
        }

        private void PFC_ACVoltage_ADC_Channel_1(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "ACVoltage ADC Channel";
            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            // Returns unless a dependency change triggered the call on an F303 device.
            if (dependency == null || !mcu_new.isF303) return;

            int adc_def_string;
            eADC adc_def;
            // The ADC chosen in Dependencies[2] limits which channels are offered.
            eADC sel_adc = (eADC)item.Dependencies[2].ToInt();

            // Looks up the default channel of the PFC_VS signal for this MCU. adc_def_string is
            // then passed to both list builders below as the list default.
            MC_PinPeripheral.ADCChannelsDefault(mcu, 0, "PFC_VS", out adc_def, out adc_def_string);

            int[] tags;
            string[] desc;

            // With Dependencies[1] clear, the list holds the chosen ADC's single-ended, one-shunt
            // channels, filled only when needed, and the method ends there.
            if (!item.Dependencies[1].ToBoolean())
            {
                // one shunt
                tags = MC_PinPeripheral.ADCChannelsAdaptation(mcu, 0, sel_adc, eCurrentReadingTopology.ONE_SHUNT, ePinNameADC.CH_SINGLE);
                desc = MC_Base_Tools.ADCChannelsText(tags, 11, mcu);

                item.ToMCList().InitializeIfNeedEx(tags, desc, -1, adc_def_string);

                return;
            }
            // With Dependencies[1] set, every channel of the chosen ADC is listed. Plain
            // Initialize rebuilds the list on every call, and the selection is then forced.
            tags = MC_PinPeripheral.ADCChannels(mcu, sel_adc);
            desc = MC_Base_Tools.ADCChannelsText(tags, 11, mcu);

            item.ToMCList().Initialize(tags, desc, -1, adc_def_string);

            // The selection becomes the channel that the chosen ADC uses for the pin selected in
            // Dependencies[3]. That pin's tag is turned back into a pin name and looked up in the
            // ADC's channel map, which overrides any choice the user made in this list.
            item.ToMCList().SelectedTag = MC_PinPeripheral.ADCChannelValue(mcu, sel_adc, MC_PinManager.MCU_GPIO_Str(item.Dependencies[3].ToMCList().SelectedTag));
        }

        public void Params_DepCheck_AI_PFC_CS_Pin_ADC_Channel(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "PFC CS ADC Channel";
            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            if (dependency == null || !mcu_new.isF303) return;

            int adc_def_string;
            eADC adc_def;
            eADC sel_adc = (eADC)item.Dependencies[2].ToInt();
            int[] tags;
            string[] desc;

            // The default here comes from the PFC_CS signal instead of PFC_VS. The two branches
            // below otherwise follow PFC_ACVoltage_ADC_Channel_1 step for step.
            MC_PinPeripheral.ADCChannelsDefault(mcu, 0, "PFC_CS", out adc_def, out adc_def_string);

            // Without the embedded PGA the current is read as a one-shunt channel.
            if (!item.Dependencies[1].ToBoolean())
            {
                tags = MC_PinPeripheral.ADCChannelsAdaptation(mcu, 0, sel_adc, eCurrentReadingTopology.ONE_SHUNT, ePinNameADC.CH_SINGLE);
                desc = MC_Base_Tools.ADCChannelsText(tags, 11, mcu);
                item.ToMCList().InitializeIfNeedEx(tags, desc, -1, adc_def_string);
                return;
            }
            // With the PGA the channel is the one of the OPAMP output pin (Dependencies[3]).
            tags = MC_PinPeripheral.ADCChannels(mcu, sel_adc);
            desc = MC_Base_Tools.ADCChannelsText(tags, 11, mcu);
            // Plain Initialize, so this branch rebuilds the list every time before forcing the
            // selection.
            item.ToMCList().Initialize(tags, desc, -1, adc_def_string);
            item.ToMCList().SelectedTag = MC_PinPeripheral.ADCChannelValue(mcu, sel_adc, MC_PinManager.MCU_GPIO_Str(item.Dependencies[3].ToMCList().SelectedTag));
        }

        /// <summary>
        /// PFC current sensing ADC: the ADCs taken by the current sensing of the two motors are
        /// not offered.
        /// </summary>
        public void Params_DepCheck_AI_PFC_CS_ADC(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_CS_ADC";

            try
            {
                // The null and F303 checks sit inside the try along with all the work, so any
                // exception from the lookups is logged instead of reaching the caller.
                if (item == null || !mcu_new.isF303) return;
                eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

                // The ADCs named by Dependencies[6] and [7] are passed as busy, so the allocation
                // leaves them out of the offered list.
                int[] busy = new int[] { item.Dependencies[6].ToInt(), item.Dependencies[7].ToInt() };
                int[] tags = MC_PinPeripheral.ADCs_Allocation_int(mcu, "PFC", null, false, busy);
                string[] strs = MC_Base_Tools.ADCTextArray(tags, 0);
                // The list is filled only when needed and defaults to ADC4.
                item.ToMCList().InitializeIfNeedPersistent(tags, strs, -1, (int)eADC.ADC4);
                // Enable follows Dependencies[3]. It is set after the list, so a disabled item
                // still holds a current list.
                item.Enable = item.Dependencies[3].ToBoolean();
            }
            catch (Exception ex)
            {
                // Errors go both to MainForm.ExcInfo and to the log under the callback label. When
                // func_called is null the label is just Delegate->, because C# concatenates null
                // as an empty string.
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// PFC OPAMP: used with the PFC embedded PGA; the OPAMPs taken by a motor that uses its
        /// own PGA are not offered.
        /// </summary>
        public void Params_DepCheck_AI_PFC_Sens_OPAMP_Selection(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_OPAMP_Selection";

            try
            {
                if (item == null || !mcu_new.isF303) return;

                // busy is a bit mask. Each motor's OPAMP value (Dependencies[7] and [8]) is OR-ed
                // in only when that motor's flag (Dependencies[9] and [10]) is set.
                int busy = 0;
                if (item.Dependencies[9].ToBoolean()) busy |= item.Dependencies[7].ToInt();
                if (item.Dependencies[10].ToBoolean()) busy |= item.Dependencies[8].ToInt();

                // A candidate whose value shares any bit with busy is dropped. With both flags
                // clear, busy stays 0 and all four OPAMPs remain.
                eOPAMP[] opamps = Array.FindAll(new eOPAMP[] { eOPAMP.OPAMP1, eOPAMP.OPAMP2, eOPAMP.OPAMP3, eOPAMP.OPAMP4 }, op => ((int)op & busy) == 0);
                int[] tags = Array.ConvertAll(opamps, op => (int)op);
                // Tags and texts are both converted from the same filtered array, so they stay in
                // the same order.
                string[] strs = Array.ConvertAll(opamps, op => MC_Base_Tools.OPAMPText(op, 0));
                item.ToMCList().InitializeIfNeedPersistent(tags, strs, -1, (int)eOPAMP.OPAMP4);
                // Enable requires both Dependencies[1] and Dependencies[2] to be set.
                item.Enable = item.Dependencies[2].ToBoolean() && item.Dependencies[1].ToBoolean();
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// External protection is offered only when the PFC power stage uses its OPAMP for the
        /// current protection, and it is cleared when another protection is chosen.
        /// </summary>
        public void Params_DepCheck_AI_PFC_OCP_ExternalProtection(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_OCP_ExternalProtection";

            try
            {
                if (item == null) return;
                bool available = item.Dependencies[0].ToBoolean();
                item.Enable = available;
                // The value is only ever forced to false, never to true. A user's tick therefore
                // survives as long as Dependencies[0] holds and Dependencies[1] and [2] are clear.
                if (!available || item.Dependencies[1].ToBoolean() || item.Dependencies[2].ToBoolean())
                    item.DirectValue = false;
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// R3 is disabled only when useR3 (Dependencies[0]) is set while bus voltage sensing
        /// (Dependencies[1]) is off.
        /// </summary>
        public void Params_DepCheck_M1_BVF_R3(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "M1_BVF_R3";

            try
            {
                if (item == null) return;
                item.Enable = !(item.Dependencies[0].ToBoolean() && !item.Dependencies[1].ToBoolean());
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// useR3 is usable only while bus voltage sensing (Dependencies[0]) is enabled.
        /// </summary>
        public void Params_DepCheck_M1_BVF_useR3(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "M1_BVF_useR3";

            try
            {
                if (item == null) return;
                item.Enable = item.Dependencies[0].ToBoolean();
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// As M1, on useR3 (Dependencies[1]) and bus voltage sensing (Dependencies[2]). With the
        /// duplicate configuration (Dependencies[0]) the M1 value (Dependencies[3]) is copied and
        /// locked.
        /// </summary>
        public void Params_DepCheck_M2_BVF_R3(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "M2_BVF_R3";

            try
            {
                if (item == null) return;
                // Locking needs the duplicate option to be both enabled and set, so an option that
                // is set but disabled does not lock this item.
                bool locked = item.Dependencies[0].Enable && item.Dependencies[0].ToBoolean();
                if (locked)
                    item.DirectValue = item.Dependencies[3].ToDouble();
                item.ReadOnly = locked;
                item.Enable = !(item.Dependencies[1].ToBoolean() && !item.Dependencies[2].ToBoolean());
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// As M1, on bus voltage sensing (Dependencies[1]). With the duplicate configuration
        /// (Dependencies[0]) the M1 value (Dependencies[2]) is copied and locked.
        /// </summary>
        public void Params_DepCheck_M2_BVF_useR3(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "M2_BVF_useR3";

            try
            {
                if (item == null) return;
                // Same lock rule as M2_BVF_R3, but the copied M1 value is read as a boolean.
                bool locked = item.Dependencies[0].Enable && item.Dependencies[0].ToBoolean();
                if (locked)
                    item.DirectValue = item.Dependencies[2].ToBoolean();
                item.ReadOnly = locked;
                item.Enable = item.Dependencies[1].ToBoolean();
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }
        #endregion

        #region Expression

        // The predicates and value getters that decide which pins the board view shows
        // (PinFunctionCreate). Each lambda reads parameters when it is called, not when it is
        // built, so it sees the current settings.
            pinToShow startStopBtn_used => () => { return CS != null && (CS as MC_ControlStage).startStopBtn.useIt; };
            /// <summary>
            /// Each of these is an expression-bodied property, so every read builds a new delegate.
            /// pfc_used needs CS and PS present, an F303 MCU and the PFC in use on the power stage.
            /// The checks short-circuit, so each cast runs only after its null test has passed.
            /// </summary>
            pinToShow pfc_used => () => { return CS != null && (CS as MC_ControlStage).mcu_new.isF303 && this.PS != null && (this.PS as MC_PowerStage).pfc.useIt; };
            /// <summary>
            /// Built on pfc_used, so the PGA flag is read only when the PFC is in use.
            /// </summary>
            pinToShow pfc_cst_pga => () => { return pfc_used() && Params_Lookup("AI_PFC_CST_PGA", false).ToBoolean(); };

            /// <summary>
            /// The pin is shown when over-current protection is used but not embedded. The single
            /// &amp; evaluates both operands, so both lookups run on every call.
            /// </summary>
            pinToShow motor1_pfc_ocp => () => { bool ocp_embedded = Params_Lookup("M1 - AI - PCF - HW OCP", false).ToBoolean(); bool ocp_used = Params_Lookup("M1 - AI - PCF - Protection - Over current using", false).ToBoolean(); return !ocp_embedded & ocp_used; };
            pinToShow motor2_pfc_ocp => () => { bool ocp_embedded = Params_Lookup("M2 - AI - PCF - HW OCP", false).ToBoolean(); bool ocp_used = Params_Lookup("M2 - AI - PCF - Protection - Over current using", false).ToBoolean(); return !ocp_embedded & ocp_used; };

            Func<bool> isG4 => () =>
            {
                // A null CS gives false rather than an exception.
                return (CS != null ? (CS as MC_ControlStage).mcu_new.isG474 : false);
            };
            #region pin generator function DCP_DAC
            Func<bool> is_DCP_DAC => () =>
            {
                // False unless CS, M1Chain and its PS all exist. The STGAP1S flag is read from
                // motor 1's power stage only.
                return (CS != null && M1Chain != null && M1Chain.PS != null) ? (CS as MC_ControlStage).mcu_new.isF303 && M1Chain.PS.Params_Lookup("use_STGAP1S", false).ToBoolean() : false;
            };

            #endregion
            #region G4 OCP pin
            /// <summary>
            /// Returns -- on any MCU other than G4. On G4 the text selected for var_name in CS's
            /// parameters is mapped to a pin, and a mapped name containing Internal also becomes
            /// --. So -- always means there is no external pin to show.
            /// </summary>
            Func<string, string> _Mx_pin_DAC => (string var_name) =>
            {
                string pin = "--";
                if (isG4())
                {
                    pin = MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(CS.Params_Lookup(var_name, false).ToMCList().SelectedText);
                }
                if (pin.Contains("Internal"))
                    return "--";
                else return pin;
            };

            Func<int, eCurrentReadingTopology, eInputType, bool> _Mx_G4_OCP_Inv_Input_extenal_dac => (int motor, eCurrentReadingTopology topology, eInputType type) =>
            {
                // Motor 1 selects M1; any other number, not only 2, selects M2 and the M2 -
                // prefix.
                MC_MotorChain chain = motor == 1 ? M1Chain : M2Chain;
                string Mx_ = (motor == 1 ? "M1 - " : "M2 - ");
                // All four must hold: a G4 MCU, the chain's power stage using the given topology,
                // the motor's HW OCP flag, and the inverting input set to the given type. A null
                // chain stops the test before its PS is cast.
                return (isG4() && chain != null && ((chain.PS as MC_PowerStage).Params_Lookup("Current reading topology", false).ToInt() == (int)topology)
                                && Params_Lookup(Mx_ + "AI - PCF - HW OCP", false).ToBoolean() //PCF
                                && (Params_Lookup(Mx_ + "AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == (int)type));
            };
            Func<int, eCurrentReadingTopology, bool> _is_OCP_DAC => (int motor, eCurrentReadingTopology topology) =>
            {
                MC_MotorChain chain = motor == 1 ? M1Chain : M2Chain;
                string Mx_ = (motor == 1 ? "M1 - " : "M2 - ");
                // Pins the input type to DAC; the result depends only on the helper call.
                return _Mx_G4_OCP_Inv_Input_extenal_dac(motor, topology, eInputType.DAC);
            };
            Func<int, eCurrentReadingTopology, bool> _is_OCP_external => (int motor, eCurrentReadingTopology topology) =>
            {
                MC_MotorChain chain = motor == 1 ? M1Chain : M2Chain;
                string Mx_ = (motor == 1 ? "M1 - " : "M2 - ");
                // Pins the input type to External.
                return _Mx_G4_OCP_Inv_Input_extenal_dac(motor, topology, eInputType.External); //ext
            };

            Func<int, string, eCurrentReadingTopology, string> _Mx_G4_OCP_DAC_PinName => (int motor, string var_name, eCurrentReadingTopology topology) =>
            {
                string Mx_ = (motor == 1 ? "M1 - " : "M2 - ");
                // Returns an empty string unless the motor is in the DAC case for this topology;
                // otherwise it returns the selected text of the prefixed parameter. Example: motor
                // 2 with Inverting input reads M2 - AI - PCF - Protection - COMP_EMB - Pin -
                // Inverting input.
                return (_is_OCP_DAC(motor, topology) ?
                                CS.Params_Lookup(Mx_ + var_name, false).ToMCList().SelectedText
                                : "");
            };
            Func<int, string, eCurrentReadingTopology, string> _Mx_G4_OCP_DAC_Pin => (int motor, string var_name, eCurrentReadingTopology topology) =>
            {
                string answer = _Mx_G4_OCP_DAC_PinName(motor, var_name, topology);
                // An empty name passes through unchanged, so callers can treat empty as not a DAC
                // case. Any other name is mapped to its pin.
                if (!string.IsNullOrEmpty(answer))
                    return MC_Base_Tools.DAC_Tool.G4_OCP_int_ext_pin(answer);
                else return answer;
            };
            #endregion

            #region G2 OCP pin
            pinToShow M1_G2_embedded_HW_OCP_Inv_Input_DAC_1Sh => () =>
            {
                // G2 counterpart of the G4 checks. It needs a non-G4 MCU, the one-shunt topology,
                // HW OCP on, and the inverting input set to Internal.
                return (!isG4() && M1Chain != null && ((M1Chain.PS as MC_PowerStage).Params_Lookup("Current reading topology", false).ToInt() == (int)eCurrentReadingTopology.ONE_SHUNT)
                            && Params_Lookup("M1 - AI - PCF - HW OCP", false).ToBoolean() //PCF
                            && (Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == (int)eInputType.Internal));
            };
            pinToShow M2_G2_embedded_HW_OCP_Inv_Input_DAC_1Sh => () =>
            {
                return (!isG4() && M2Chain != null && (M2Chain.PS as MC_PowerStage).Params_Lookup("Current reading topology", false).ToInt() == (int)eCurrentReadingTopology.ONE_SHUNT)
                            && Params_Lookup("M2 - AI - PCF - HW OCP", false).ToBoolean() //PCF
                            && (Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == (int)eInputType.Internal);
            };
            #endregion

            #region G4 OCP pin
            pinToShow M1_G4_embedded_HW_OCP_Inv_Input_DAC_1Sh => () =>
            {
                // True when motor 1 yields a one-shunt DAC pin whose text does not contain
                // Internal.
                string mPin_C = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ONE_SHUNT);
                return (!String.IsNullOrEmpty(mPin_C) && !mPin_C.Contains("Internal"));
            };
            pinToShow M2_G4_embedded_HW_OCP_Inv_Input_DAC_1Sh => () =>
            {
                string mPin_C = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ONE_SHUNT);
                return (!String.IsNullOrEmpty(mPin_C) && !mPin_C.Contains("Internal"));
            };
            pinToShow M1_G4_embedded_HW_OCP_Inv_Input_DAC_3Sh => () =>
            {
                string mPin_C = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.THREE_SHUNT);
                // ICS is tried when THREE_SHUNT gives nothing, so one predicate covers both
                // topologies. Only one of them can match, because the power stage topology must
                // equal the value passed.
                if (string.IsNullOrEmpty(mPin_C)) mPin_C = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ICS);
                return (!String.IsNullOrEmpty(mPin_C) && !mPin_C.Contains("Internal"));
            };
            pinToShow M1_G4_embedded_HW_OCP_Inv_Input_DACv_3Sh => () =>
            {
                string mPinv_C = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(mPinv_C)) mPinv_C = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.ICS);
                return (!String.IsNullOrEmpty(mPinv_C) && !mPinv_C.Contains("Internal"));
            };
            pinToShow M1_G4_embedded_HW_OCP_Inv_Input_DACw_3Sh => () =>
            {
                // Phase W is tried with THREE_SHUNT only, without the ICS retry used for phase V.
                string mPinw_C = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", eCurrentReadingTopology.THREE_SHUNT);
                return (!String.IsNullOrEmpty(mPinw_C) && !mPinw_C.Contains("Internal"));
            };
            pinToShow M2_G4_embedded_HW_OCP_Inv_Input_DAC_3Sh => () =>
            {
                string mPin_C = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(mPin_C)) mPin_C = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ICS);
                return (!String.IsNullOrEmpty(mPin_C) && !mPin_C.Contains("Internal"));
            };
            pinToShow M2_G4_embedded_HW_OCP_Inv_Input_DACv_3Sh => () =>
            {
                string mPinv_C = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(mPinv_C)) mPinv_C = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.ICS);
                return (!String.IsNullOrEmpty(mPinv_C) && !mPinv_C.Contains("Internal"));
            };
            pinToShow M2_G4_embedded_HW_OCP_Inv_Input_DACw_3Sh => () =>
            {
                // Phase W for motor 2 is likewise tried with THREE_SHUNT only.
                string mPinw_C = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", eCurrentReadingTopology.THREE_SHUNT);
                return (!String.IsNullOrEmpty(mPinw_C) && !mPinw_C.Contains("Internal"));
            };

            pinToShow M1_G4_embedded_HW_OCP_Inv_Input_External_1Sh => () =>
            {
                // Motor 1, one shunt, external inverting input.
                return _is_OCP_external(1, eCurrentReadingTopology.ONE_SHUNT);
            };
            pinToShow M2_G4_embedded_HW_OCP_Inv_Input_External_1Sh => () =>
            {
                return _is_OCP_external(2, eCurrentReadingTopology.ONE_SHUNT);
            };
            pinToShow M1_G4_embedded_HW_OCP_Inv_Input_External_3Sh => () =>
            {
                return _is_OCP_external(1, eCurrentReadingTopology.THREE_SHUNT);
            };
            pinToShow M1_G4_embedded_HW_OCP_Inv_Input_External_ICS => () =>
            {
                // True for three-shunt or ICS, so the ICS pin is also shown in the three-shunt
                // case.
                return M1_G4_embedded_HW_OCP_Inv_Input_External_3Sh() || _is_OCP_external(1, eCurrentReadingTopology.ICS);
            };
            pinToShow M2_G4_embedded_HW_OCP_Inv_Input_External_3Sh => () =>
            {
                return _is_OCP_external(2, eCurrentReadingTopology.THREE_SHUNT);
            };
            pinToShow M2_G4_embedded_HW_OCP_Inv_Input_External_ICS => () =>
            {
                return M2_G4_embedded_HW_OCP_Inv_Input_External_3Sh() || _is_OCP_external(2, eCurrentReadingTopology.ICS);
            };
            #endregion
            // G2 OCP current
            pinToShow M1_G2_accurate_Curr_Vtest_reference => () =>
            {
                // Three-shunt form of the G2 check, with the same conditions as the one-shunt
                // predicate apart from the topology.
                return (!isG4() && M1Chain != null && ((M1Chain.PS as MC_PowerStage).Params_Lookup("Current reading topology", false).ToInt() == (int)eCurrentReadingTopology.THREE_SHUNT)
                            && Params_Lookup("M1 - AI - PCF - HW OCP", false).ToBoolean() //PCF
                                && (Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == (int)eInputType.Internal));
            };
            pinToShow M2_G2_accurate_Curr_Vtest_reference => () =>
            {
                return (!isG4() && M2Chain != null && ((M2Chain.PS as MC_PowerStage).Params_Lookup("Current reading topology", false).ToInt() == (int)eCurrentReadingTopology.THREE_SHUNT)
                            && Params_Lookup("M2 - AI - PCF - HW OCP", false).ToBoolean() //PCF
                                && (Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == (int)eInputType.Internal));
            };

            pinToShow_arg usingDAC_CHx => (channel) =>
            {
                bool has = false;
                string varFunction = "", varPin = "";
                // Any channel other than CH2, including CH1 or an unknown string, reads the CH1
                // parameters.
                if (channel == "CH2")
                {
                    varFunction = "AO - DAC_CH2 - Function";
                    varPin = "AO - DAC_CH2 - Pin";
                }
                else
                {
                    varFunction = "AO - DAC_CH1 - Function";
                    varPin = "AO - DAC_CH1 - Pin";
                }
                // A channel whose pin reads -- is never shown, whatever its function.
                if (Params_Lookup(varPin, false).ToMCList().SelectedText == "--")
                    return has;
                // Each DAC function has its own rule; a function with no case here leaves has
                // false.
                switch ((MC_Base_Tools.DAC_Tool.eFunction)Params_Lookup(varFunction, false).ToInt())
                {
                    case MC_Base_Tools.DAC_Tool.eFunction.Debug:
                        has = true;
                        break;
                    case MC_Base_Tools.DAC_Tool.eFunction.OCP:
                        // OCP counts when either motor uses HW OCP with a DAC inverting input.
                        has = ((Params_Lookup("M1 - AI - PCF - HW OCP", false).ToBoolean() && Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == (int)eInputType.DAC)
                                || (Params_Lookup("M2 - AI - PCF - HW OCP", false).ToBoolean() && Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false).ToInt() == (int)eInputType.DAC));
                        break;
                    case MC_Base_Tools.DAC_Tool.eFunction.OVP:
                        // OVP reads the M0 bus voltage protection parameters.
                        has = Params_Lookup("M0 - AI - BVF - Protection - OVP", false).ToBoolean() && Params_Lookup("M0 - AI - BVF - Protection - Setting - Inverting input", false).ToInt() == (int)eInputType.DAC;
                        break;
                    case MC_Base_Tools.DAC_Tool.eFunction.OCP_PFC:
                        // PFC OCP also requires pfc_used, so it is false off F303 or when the PFC
                        // is not in use.
                        has = pfc_used() && Params_Lookup("AI_PFC_OCP_Embedded_HW", false).ToBoolean() && Params_Lookup("AI_PFC_Protection_InvertingInput", false).ToInt() == (int)eInputType.DAC;
                        break;
                }
                return has;
            };
            pinToShow usingDAC_CH1 => () =>
            {
                return usingDAC_CHx("CH1");
            };
            pinToShow usingDAC_CH2 => () =>
            {
                return usingDAC_CHx("CH2");
            };

            #region DRIVER
            pinToShow_arg driver_signal_enable => (varKey) =>
            {
                bool useIt = false;
                // Both chains and both power stages must exist even for an M1 key, so a missing
                // one gives false for every key. An unknown key also leaves useIt false.
                if (M1Chain == null || M2Chain == null || M1Chain.PS == null || M2Chain.PS == null) return false;
                switch (varKey)
                {
                    case "M1_CH1": useIt = _driver_signal_enable("M1 - ", "CH1", M1Chain); break;
                    case "M2_CH1": useIt = _driver_signal_enable("M2 - ", "CH1", M2Chain); break;
                    case "M1_CH2": useIt = _driver_signal_enable("M1 - ", "CH2", M1Chain); break;
                    case "M2_CH2": useIt = _driver_signal_enable("M2 - ", "CH2", M2Chain); break;
                    case "M1_CH3": useIt = _driver_signal_enable("M1 - ", "CH3", M1Chain); break;
                    case "M2_CH3": useIt = _driver_signal_enable("M2 - ", "CH3", M2Chain); break;
                }
                return useIt;
            };
            pinToShow _M1_driver_signal_enable_1Sh_CH1 => () =>
            {
                // Fixed-key wrappers, one per motor and driver channel.
                return driver_signal_enable("M1_CH1");
            };
            pinToShow _M1_driver_signal_enable_1Sh_CH2 => () =>
            {
                return driver_signal_enable("M1_CH2");
            };
            pinToShow _M1_driver_signal_enable_1Sh_CH3 => () =>
            {
                return driver_signal_enable("M1_CH3");
            };
            pinToShow _M2_driver_signal_enable_1Sh_CH1 => () =>
            {
                return driver_signal_enable("M2_CH1");
            };
            pinToShow _M2_driver_signal_enable_1Sh_CH2 => () =>
            {
                return driver_signal_enable("M2_CH2");
            };
            pinToShow _M2_driver_signal_enable_1Sh_CH3 => () =>
            {
                return driver_signal_enable("M2_CH3");
            };

            #region M1_DRV_SIGNAL_ENABLE_GRP
            pinToShow_argHasValue M1_DRV_SIGNAL_ENABLE_GRP_Value => () =>
            {
                // Passes motor 1's prefix, group name and chain to _sharedSignalEnableGroup and
                // returns its result as the pin value.
                return _sharedSignalEnableGroup("M1 - ", "M1_DRV_SIGNAL_ENABLE_GRP", M1Chain);
            };
            #endregion
            #region M2_DRV_SIGNAL_ENABLE_GRP
            pinToShow_argHasValue M2_DRV_SIGNAL_ENABLE_GRP_Value => () =>
            {
                return _sharedSignalEnableGroup("M2 - ", "M2_DRV_SIGNAL_ENABLE_GRP", M2Chain);
            };
            #endregion
            #endregion

            pinToShow_argHasValue AI_PCF_OCPRef => () =>
            {
                // These values come from _Mx_pin_DAC, so each gives -- on any MCU other than G4,
                // or when the pin maps to an internal one.
                return _Mx_pin_DAC("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input");
            };
            pinToShow_argHasValue AI_PCF_OCPRefV => () =>
            {
                return _Mx_pin_DAC("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V");
            };
            pinToShow_argHasValue AI_PCF_OCPRefW => () =>
            {
                return _Mx_pin_DAC("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W");
            };
            pinToShow_argHasValue AI_PCF_OCPRef2 => () =>
            {
                return _Mx_pin_DAC("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input");
            };
            pinToShow_argHasValue AI_PCF_OCPRefV2 => () =>
            {
                return _Mx_pin_DAC("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V");
            };
            pinToShow_argHasValue AI_PCF_OCPRefW2 => () =>
            {
                return _Mx_pin_DAC("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W");
            };
            pinToShow_argHasValue AI_PCF_OCPRefG4 => () =>
            {
                // G4 values from _Mx_G4_OCP_DAC_Pin: empty when the motor is not in the DAC case
                // for the topology, otherwise the mapped pin.
                return _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ONE_SHUNT);
            };
            pinToShow_argHasValue AI_PCF_OCPRefG4_3Sh => () =>
            {
                // Three-shunt first, then ICS, matching the three-shunt predicates above.
                string answer = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(answer))
                    answer = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ICS);
                return answer;
            };
            pinToShow_argHasValue AI_PCF_OCPRefVG4 => () =>
            {
                string answer = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(answer))
                    answer = _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.ICS);
                return answer;
            };
            pinToShow_argHasValue AI_PCF_OCPRefWG4 => () =>
            {
                // Phase W has no ICS retry here either, matching its predicate.
                return _Mx_G4_OCP_DAC_Pin(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", eCurrentReadingTopology.THREE_SHUNT);
            };
            pinToShow_argHasValue AI_PCF_OCPRef2G4 => () =>
            {
                return _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ONE_SHUNT);
            };
            pinToShow_argHasValue AI_PCF_OCPRef2G4_3Sh => () =>
            {
                string answer = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(answer))
                    answer = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ICS);
                return answer;
            };
            pinToShow_argHasValue AI_PCF_OCPRefV2G4 => () =>
            {
                string answer = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(answer))
                    answer = _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.ICS);
                return answer;
            };
            pinToShow_argHasValue AI_PCF_OCPRefW2G4 => () =>
            {
                return _Mx_G4_OCP_DAC_Pin(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", eCurrentReadingTopology.THREE_SHUNT);
            };

            pinToShow_argHasValue AI_PCF_OCPRefG4Name => () =>
            {
                // The Name variants return the selected text itself rather than the mapped pin,
                // with the same topology fallbacks as the pin variants above.
                return _Mx_G4_OCP_DAC_PinName(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ONE_SHUNT);
            };
            pinToShow_argHasValue AI_PCF_OCPRefG4Name_3Sh => () =>
            {
                string answer = _Mx_G4_OCP_DAC_PinName(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(answer))
                    answer = _Mx_G4_OCP_DAC_PinName(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ICS);
                return answer;
            };
            pinToShow_argHasValue AI_PCF_OCPRefVG4Name => () =>
            {
                string answer = _Mx_G4_OCP_DAC_PinName(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(answer))
                    answer = _Mx_G4_OCP_DAC_PinName(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.ICS);
                return answer;
            };
            pinToShow_argHasValue AI_PCF_OCPRefWG4Name => () =>
            {
                return _Mx_G4_OCP_DAC_PinName(1, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", eCurrentReadingTopology.THREE_SHUNT);
            };
            pinToShow_argHasValue AI_PCF_OCPRef2G4Name => () =>
            {
                return _Mx_G4_OCP_DAC_PinName(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ONE_SHUNT);
            };
            pinToShow_argHasValue AI_PCF_OCPRef2G4Name_3Sh => () =>
            {
                string answer = _Mx_G4_OCP_DAC_PinName(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(answer))
                    answer = _Mx_G4_OCP_DAC_PinName(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", eCurrentReadingTopology.ICS);
                return answer;
            };
            pinToShow_argHasValue AI_PCF_OCPRefV2G4Name => () =>
            {
                string answer = _Mx_G4_OCP_DAC_PinName(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.THREE_SHUNT);
                if (string.IsNullOrEmpty(answer))
                    answer = _Mx_G4_OCP_DAC_PinName(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", eCurrentReadingTopology.ICS);
                return answer;
            };
            pinToShow_argHasValue AI_PCF_OCPRefW2G4Name => () =>
            {
                return _Mx_G4_OCP_DAC_PinName(2, "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", eCurrentReadingTopology.THREE_SHUNT);
            };

            pinToShow_argHasValue startStopBtn_Title => () =>
            {
                // The title is empty when there is no start/stop button.
                return (this.startStopBtn != null) ? this.startStopBtn.gpio.pin_var.Title : "";
            };
            pinToShow_argHasValue startStopBtn_Value => () =>
            {
                // The value paired with startStopBtn_Title is the button GPIO's gpio_pin.
                return this.startStopBtn.gpio.gpio_pin;
            };

        #endregion
    }
}
