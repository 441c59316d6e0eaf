/*
 * Builds the dependency graph for the PFC analog-input settings of a single control stage, and
 * supplies the checks that recompute those settings. Params_Dependency_Creation_AI_PFC looks up
 * each setting, adds with Dependencies_Add the values it depends on, and registers a check with
 * DepFea_Add under "Data". When one of those values changes, the check runs on the item and reads
 * the values back by position from item.Dependencies, so the order of the Dependencies_Add calls
 * fixes which index means what. The checks fill ADC, OPAMP, comparator and pin lists, and derive
 * the threshold values from one another. Every check except the external-protection one returns
 * early unless mcu_new.isF303.
 */
using System.Windows.Forms;
using System;
using System.Text.RegularExpressions;
using System.Drawing.Design;
using Bin2XML;
using LORBEREX.IDE;

namespace LORBEREX.Engine.SDK_V501 {
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage {

        /// <summary>
        /// Wires each PFC analog-input setting to the settings and hardware choices it depends on,
        /// so that a change in any of them makes the setting recheck its value through its
        /// dependency check.
        /// </summary>
        public  void Params_Dependency_Creation_AI_PFC()
        {
            // Every lookup below depends on this family variable of mcu_new, so a change of MCU
            // rechecks each PFC setting.
            MC_Var mcu_var = mcu_new.family_var;
            // The regex loop adds this PFC-use variable to every setting it matches. The CS_ADC
            // and OPAMP-selection lookups reach the same property again through the power stage.
            var pfc_en_var = (this.PS as MC_PowerStage).pfc.useIt_var;
            
            // Function to apply
            Params_LookupRegex(@"AI - PFC", RegexOptions.None)
                .ForEach(v =>{
                    // Each setting whose name matches "AI - PFC" gets the MCU and PFC-use
                    // dependencies and the generic check Params_DepCheck_AI_PFC, except the four
                    // names listed here, which get none of them. The non-short-circuit & still
                    // gives the same result as &&.
                    if( (v.Name != "AI - PFC w.r.t AS - Motor dir reversal assignment")
                        & (v.Name != "AI - PFC - Current protection is enabled")
                        & (v.Name != "AI - PFC - Sens - Network gain")
                        & (v.Name != "AI - PFC - Protection - Trigger ADC reading start on PWM period")
                        )
                      v.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue).Dependencies_Add(pfc_en_var, MC_Var.eChangedWhat.DataValue).DepFea_Add(@"Data", Params_DepCheck_AI_PFC);
                });

            // Apply dependency
            Params_Lookup(@"AI_PFC_OCP_ExternalProtection", false)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.useOPAMPForCurrentProtection, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_NoProtection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", Params_DepCheck_AI_PFC_OCP_ExternalProtection);

            // Function to apply
            Params_Lookup(@"AI_PFC_CS_ADC", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI - PCF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", Params_DepCheck_AI_PFC_CS_ADC);

            // Params_DepCheck_AI_PFC_Sens_OPAMP_Selection reads these by position: [1]
            // AI_PFC_CST_PGA, [2] PFC use, [5] the OPAMP setting selection and [6] "AI - PCF -
            // PGA". Reordering these calls changes what the check sees.
            Params_Lookup(@"AI_PFC_Sens_OPAMP_Selection", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI - PCF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI - PCF - Sens - OPAMP - Setting - Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI - PCF - PGA", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", Params_DepCheck_AI_PFC_Sens_OPAMP_Selection);

            // Function to apply
            Params_Lookup(@"AI_PFC_CS_Pin_ADC_Channel", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CS_ADC", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Pin_Out", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", Params_DepCheck_AI_PFC_CS_Pin_ADC_Channel);
           
            // Function to apply
            Params_Lookup(@"AI_PFC_Sens_OPAMP_Pin_NoInv", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", AI_PFC_Sens_OPAMP_Pin);

            // This has the same three dependencies as the non-inverting and output pin lookups.
            // [1] is the OPAMP selection that the pin checks cast to eOPAMP.
            Params_Lookup(@"AI_PFC_Sens_OPAMP_Pin_Inv", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", AI_PFC_Sens_OPAMP_Pin_1);

            // Function to apply
            Params_Lookup(@"AI_PFC_Sens_OPAMP_Pin_Out", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", AI_PFC_Sens_OPAMP_Pin_2);

            // Function to apply
            Params_Lookup(@"AI_PFC_Protection_Pin_NoInv", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Pin_NoInv", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", AI_PFC_Sens_Protection_Pin);

            // The non-inverting protection pin is [3] here, so choosing that pin recomputes the
            // comparator. The comparator is in turn [3] of the output pin, so the output pin is
            // recomputed as well.
            Params_Lookup(@"AI_PFC_Protection_Pin_Comp", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_Pin_NoInv", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", AI_PFC_Sens_Protection_Pin_1);

            // Function to apply
            Params_Lookup(@"AI_PFC_Protection_Pin_Out", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_Pin_Comp", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", AI_PFC_Sens_Protection_Pin_2);

            // [3] is AI_PFC_Protection_InvertingInput, whose value picks the DAC, the external pin
            // or nothing in AI_PFC_Sens_Protection_Pin_3.
            Params_Lookup(@"AI_PFC_Protection_Pin_Inv", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_InvertingInput", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", AI_PFC_Sens_Protection_Pin_3);

            // Function to apply
            Params_Lookup(@"AI_PFC_Protection_CurrentThreshold", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_InvertingInput", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Overall_NetworkGain", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_Comparator_Input_Threshold", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.networkGain, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.shuntResistor, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", AI_PFC_Sens_Protection_Setting);

            // This fonction to apply
            Params_Lookup(@"AI_PFC_Protection_Comparator_Input_Threshold", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_InvertingInput", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Overall_NetworkGain", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_CurrentThreshold", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.networkGain, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.shuntResistor, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", AI_PFC_Sens_Protection_Setting_1);
            
            // This fonction to apply
            Params_Lookup(@"AI_PFC_ACVoltage_ADC", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CS_ADC", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", PFC_ACVoltage_ADC_Channel);

            // This uses the same layout as the CS pin channel lookup: [1] AI_PFC_CST_PGA, [2] the
            // AC voltage ADC and [3] the OPAMP output pin. Because of that,
            // PFC_ACVoltage_ADC_Channel_1 reads its dependencies the same way as
            // Params_DepCheck_AI_PFC_CS_Pin_ADC_Channel.
            Params_Lookup(@"AI_PFC_ACVoltage_Pin_ADC_Channel", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_ACVoltage_ADC", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Pin_Out", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", PFC_ACVoltage_ADC_Channel_1);
        }

        #region PFC dependency checks (as in the dual control stage)
        /// <summary>
        /// Fills the non-inverting input pin list of the PFC OPAMP that is chosen in
        /// Dependencies[1].
        /// </summary>
        private void AI_PFC_Sens_OPAMP_Pin(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // The check's name is written back to the caller only when the caller passes a
            // non-null string.
            if (func_called != null) func_called = "AI_PFC_Sens_OPAMP_Pin";

            // The MCU id is cast to eIXVIRO32Micro so it can be passed to the pin lookups.
            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            // On any MCU that is not F303, the list is left exactly as it was.
            if (!mcu_new.isF303) return;

            string comment;

            // OPAMP_Pin returns the pin names for the chosen input and, through the out argument,
            // a comment string. MC_PinManager then turns the names into GPIO tags.
            string[] pins = MC_PinPeripheral.OPAMP_Pin(mcu, 0, (eOPAMP)item.Dependencies[1].ToInt(), ePinType.NO_INV, ePinNameADC.CH_SINGLE, out comment, "OPAMP");
            int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

            // The list is filled from the tags and pins. The last argument is the GPIO tag made
            // from the comment string.
            item.ToMCList().InitializeIfNeedPersistent(tags, pins, -1, MC_PinManager.MCU_GPIO_Tag(comment));
        }

        /// <summary>
        /// Same as AI_PFC_Sens_OPAMP_Pin, except that it asks for the inverting input
        /// (ePinType.INV).
        /// </summary>
        private void AI_PFC_Sens_OPAMP_Pin_1(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // This reports the same name as the non-inverting check.
            if (func_called != null) func_called = "AI_PFC_Sens_OPAMP_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            if (!mcu_new.isF303) return;

            string comment;

            string[] pins = MC_PinPeripheral.OPAMP_Pin(mcu, 0, (eOPAMP)item.Dependencies[1].ToInt(), ePinType.INV, ePinNameADC.CH_SINGLE, out comment, "OPAMP");
            int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

            item.ToMCList().InitializeIfNeedPersistent(tags, pins, -1, MC_PinManager.MCU_GPIO_Tag(comment));
        }

        /// <summary>
        /// Same as the input checks, but for the OPAMP output pin (ePinType.OUT).
        /// </summary>
        private void AI_PFC_Sens_OPAMP_Pin_2(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_OPAMP_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            if (!mcu_new.isF303) return;

            string comment;

            string[] pins = MC_PinPeripheral.OPAMP_Pin(mcu, 0, (eOPAMP)item.Dependencies[1].ToInt(), ePinType.OUT, ePinNameADC.CH_SINGLE, out comment, "OPAMP");
            int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

            item.ToMCList().InitializeIfNeedPersistent(tags, pins, -1, MC_PinManager.MCU_GPIO_Tag(comment));

            // The output pin is made read-only once it is filled, while the two input pin lists
            // stay as they were.
            item.ReadOnly = true;
        }

        /// <summary>
        /// Fills the comparator's non-inverting protection pin. Here [1] is the PFC PGA, [2] the
        /// embedded hardware protection and [3] the OPAMP non-inverting pin.
        /// </summary>
        private void AI_PFC_Sens_Protection_Pin(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            // A call with no changed dependency leaves the list untouched.
            if (dependency == null) return;

            // Nothing is done unless the embedded hardware protection is selected.
            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // With the PGA, the list is copied from the OPAMP non-inverting pin list, so the
            // comparator input offers that same pin.
            if (item.Dependencies[1].ToBoolean())
                item.ToMCList().CopyIfNeed(item.Dependencies[3].ToMCList());
            else
            {
                // Without the PGA, the comparator non-inverting pins for a single channel are
                // offered instead.
                string[] pins = MC_PinPeripheral.COMP_Pin(mcu, ePinNameADC.CH_SINGLE, ePinType.NO_INV);
                int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

                item.ToMCList().InitializeIfNeedPersistent(tags, pins, 0, -1);
            }
        }

        /// <summary>
        /// Derives the comparator from the chosen non-inverting protection pin ([3]) and makes the
        /// setting read-only.
        /// </summary>
        private void AI_PFC_Sens_Protection_Pin_1(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            string description = item.Dependencies[3].ToMCList().SelectedText;
            // The selected pin's text is looked up as a comparator, and the resulting eCOMP value
            // becomes the selected tag.
            eCOMP selected = MC_PinPeripheral.COMP_Lookup(mcu, description);

            item.ToMCList().SelectedTag = (int)selected;

            item.ReadOnly = true;
        }

        /// <summary>
        /// Fills the comparator output pin list from the comparator chosen in [3].
        /// </summary>
        private void AI_PFC_Sens_Protection_Pin_2(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Pin";

            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            if (dependency == null)
                return;

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // The comparator setting's integer value is cast to eCOMP. NONE empties the list, and
            // any other comparator gets its OUT pins.
            eCOMP description = (eCOMP)item.Dependencies[3].ToInt();

            if (description == eCOMP.NONE)
                item.ToMCList().Clear();
            else
            {
                string[] pins = MC_PinPeripheral.COMP_Pin(mcu, description, ePinType.OUT);
                int[] tags = MC_PinManager.MCU_GPIOs_Tag(pins);

                item.ToMCList().InitializeIfNeedPersistent(tags, pins, 0, -1);
            }

            // Unlike the comparator, the output pin stays editable.
            item.ReadOnly = false;
        }

        /// <summary>
        /// Sets the inverting protection input from the input type in [3] and makes it read-only.
        /// </summary>
        private void AI_PFC_Sens_Protection_Pin_3(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Pin";

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            eInputType description = (eInputType)item.Dependencies[3].ToInt();
            var list = item.ToMCList();

            // DAC selects the "DAC" GPIO tag, External selects the "A4" GPIO tag, and any other
            // type selects tag 0.
            list.SelectedTag = description == eInputType.DAC ? MC_PinManager.MCU_GPIO_Tag("DAC") : (description == eInputType.External ? MC_PinManager.MCU_GPIO_Tag("A4") : 0);
            item.ReadOnly = true;
        }

        /// <summary>
        /// Computes the current threshold from the comparator threshold. Here [1] is the PGA, [3]
        /// the inverting input, [4] the OPAMP overall network gain, [5] the comparator threshold,
        /// [6] the power-stage networkGain and [7] shuntResistor. Each threshold lists the other as
        /// a dependency, so a change in one recomputes the other.
        /// </summary>
        private void AI_PFC_Sens_Protection_Setting(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Setting";

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // The current threshold is editable only when the inverting-input value is 2.
            // Otherwise it is computed below.
            item.ReadOnly = !(item.Dependencies[3].ToInt() == 2);

            if (item.ReadOnly)
            {
                // The variable named shuntsQty holds a gain: the OPAMP overall gain with the PGA,
                // or the power-stage network gain without it. Taking Math.Abs means a negative
                // gain still gives a positive threshold.
                double shuntsQty = Math.Abs(item.Dependencies[1].ToBoolean() ? item.Dependencies[4].ToDouble() : item.Dependencies[6].ToDouble());

                // Worked example: comparator threshold 0.5, shunt 0.01 and gain 5 give 0.5 / (0.01
                // * 5) = 10. A shunt or gain of zero divides by zero.
                item.DirectValue = item.Dependencies[5].ToDouble() / (item.Dependencies[7].ToDouble() * shuntsQty);
            }
        }

        /// <summary>
        /// Computes the comparator threshold from the current threshold in [5]. It uses the same
        /// dependency indices as AI_PFC_Sens_Protection_Setting and the inverse formula.
        /// </summary>
        private void AI_PFC_Sens_Protection_Setting_1(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_Protection_Setting";

            if (!mcu_new.isF303 || !item.Dependencies[2].ToBoolean()) return;

            // The comparator threshold is editable only when the inverting-input value is 0. With
            // 2 it is computed from the current threshold. With any other value it becomes
            // read-only and is not recomputed.
            item.ReadOnly = item.Dependencies[3].ToInt() != 0;

            if (item.Dependencies[3].ToInt() == 2)
            {
                double shuntsQty = Math.Abs(item.Dependencies[1].ToBoolean() ? item.Dependencies[4].ToDouble() : item.Dependencies[6].ToDouble());

                // Worked example: current threshold 10, shunt 0.01 and gain 5 give 10 * (0.01 * 5)
                // = 0.5, which reverses the division done in AI_PFC_Sens_Protection_Setting.
                item.DirectValue = item.Dependencies[5].ToDouble() * (item.Dependencies[7].ToDouble() * shuntsQty);
            }

            if (item.ReadOnly)
            {
                item.ReadOnly = true;
            }
        }

        /// <summary>
        /// The AC voltage ADC always takes the ADC selected for current sensing ([1],
        /// AI_PFC_CS_ADC) and cannot be edited.
        /// </summary>
        private void PFC_ACVoltage_ADC_Channel(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "PFC ACVoltage ADC";

            if (!mcu_new.isF303) return;

            item.DirectValue = item.Dependencies[1].ToMCList().SelectedTag;
            item.ReadOnly = true;
        }

        /// <summary>
        /// Fills the AC voltage ADC channel list for the ADC chosen in [2].
        /// </summary>
        private void PFC_ACVoltage_ADC_Channel_1(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "ACVoltage ADC Channel";
            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            // The list is not touched when no dependency changed or when the MCU is not F303.
            if (dependency == null || !mcu_new.isF303) return;

            int adc_def_string;
            eADC adc_def;
            eADC sel_adc = (eADC)item.Dependencies[2].ToInt();

            // Only the default channel for "PFC_VS" is used, passed as the default of the list
            // initialisations below. The other out value is not read.
            MC_PinPeripheral.ADCChannelsDefault(mcu, 0, "PFC_VS", out adc_def, out adc_def_string);

            int[] tags;
            string[] desc;

            // Without the PGA ([1] false), the list offers the one-shunt single-channel adaptation
            // of the selected ADC and returns before any channel is forced.
            if (!item.Dependencies[1].ToBoolean())
            {
                // one shunt
                tags = MC_PinPeripheral.ADCChannelsAdaptation(mcu, 0, sel_adc, eCurrentReadingTopology.ONE_SHUNT, ePinNameADC.CH_SINGLE);
                desc = MC_Base_Tools.ADCChannelsText(tags, 11, mcu);

                item.ToMCList().InitializeIfNeedEx(tags, desc, -1, adc_def_string);

                return;
            }
            // With the PGA, every channel of the selected ADC is loaded. Initialize runs
            // unconditionally here, unlike InitializeIfNeedEx in the branch above.
            tags = MC_PinPeripheral.ADCChannels(mcu, sel_adc);
            desc = MC_Base_Tools.ADCChannelsText(tags, 11, mcu);

            item.ToMCList().Initialize(tags, desc, -1, adc_def_string);

            // The OPAMP output pin's tag is turned into its pin name and then into that ADC's
            // channel value. This ties the selected channel to the OPAMP output.
            item.ToMCList().SelectedTag = MC_PinPeripheral.ADCChannelValue(mcu, sel_adc, MC_PinManager.MCU_GPIO_Str(item.Dependencies[3].ToMCList().SelectedTag));
        }

        /// <summary>
        /// Uses the same steps as PFC_ACVoltage_ADC_Channel_1, with [2] being AI_PFC_CS_ADC and the
        /// default taken for "PFC_CS".
        /// </summary>
        public void Params_DepCheck_AI_PFC_CS_Pin_ADC_Channel(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "PFC CS ADC Channel";
            eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

            // With no changed dependency, or a non-F303 MCU, the channel list keeps its current
            // contents.
            if (dependency == null || !mcu_new.isF303) return;

            int adc_def_string;
            eADC adc_def;
            eADC sel_adc = (eADC)item.Dependencies[2].ToInt();
            int[] tags;
            string[] desc;

            // The default channel found here is the one passed to both initialisations below.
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
            item.ToMCList().Initialize(tags, desc, -1, adc_def_string);
            item.ToMCList().SelectedTag = MC_PinPeripheral.ADCChannelValue(mcu, sel_adc, MC_PinManager.MCU_GPIO_Str(item.Dependencies[3].ToMCList().SelectedTag));
        }

        /// <summary>
        /// External protection is offered only when the PFC power stage uses its OPAMP for the
        /// current protection, and it is cleared when another protection is chosen.
        /// </summary>
        public void Params_DepCheck_AI_PFC_OCP_ExternalProtection(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // Here [0] is the power stage's useOPAMPForCurrentProtection, [1]
            // AI_PFC_OCP_Embedded_HW and [2] AI_PFC_OCP_NoProtection.
            if (func_called != null) func_called = "AI_PFC_OCP_ExternalProtection";

            // Any exception is shown through MainForm.ExcInfo and logged with the check's name. It
            // is not rethrown to the caller.
            try
            {
                if (item == null) return;
                bool available = item.Dependencies[0].ToBoolean();
                item.Enable = available;
                // Example: with the OPAMP used and Embedded_HW true, the setting stays enabled but
                // its value is forced to false.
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
        /// PFC current sensing ADC: the ADC taken by the motor current sensing (Dependencies[5])
        /// is not offered.
        /// </summary>
        public void Params_DepCheck_AI_PFC_CS_ADC(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // Here [3] is PFC use and [5] the ADC peripheral selection that is kept out of the
            // list.
            if (func_called != null) func_called = "AI_PFC_CS_ADC";

            try
            {
                if (item == null || !mcu_new.isF303) return;
                eIXVIRO32Micro mcu = (eIXVIRO32Micro)mcu_new.wb_id;

                // ADCs are allocated for "PFC", with the integer value of [5] passed in the
                // exclusion array.
                int[] tags = MC_PinPeripheral.ADCs_Allocation_int(mcu, "PFC", null, false, new int[] { item.Dependencies[5].ToInt() });
                string[] strs = MC_Base_Tools.ADCTextArray(tags, 0);
                // The list is filled with ADC4 passed as its default tag.
                item.ToMCList().InitializeIfNeedPersistent(tags, strs, -1, (int)eADC.ADC4);
                // The list is filled even when PFC is unused. Only Enable follows [3].
                item.Enable = item.Dependencies[3].ToBoolean();
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }

        /// <summary>
        /// PFC OPAMP: used with the PFC embedded PGA (Dependencies[1]); the OPAMPs taken by the
        /// motor PGA (Dependencies[6], selection Dependencies[5]) are not offered.
        /// </summary>
        public void Params_DepCheck_AI_PFC_Sens_OPAMP_Selection(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null) func_called = "AI_PFC_Sens_OPAMP_Selection";

            try
            {
                if (item == null || !mcu_new.isF303) return;

                // busy holds the motor OPAMP selection when "AI - PCF - PGA" ([6]) is on.
                // Otherwise it is 0, so nothing is excluded.
                int busy = item.Dependencies[6].ToBoolean() ? item.Dependencies[5].ToInt() : 0;
                // An OPAMP is kept only when its value shares no bit with busy. With busy 0, all
                // four OPAMPs remain.
                eOPAMP[] opamps = Array.FindAll(new eOPAMP[] { eOPAMP.OPAMP1, eOPAMP.OPAMP2, eOPAMP.OPAMP3, eOPAMP.OPAMP4 }, op => ((int)op & busy) == 0);
                int[] tags = Array.ConvertAll(opamps, op => (int)op);
                string[] strs = Array.ConvertAll(opamps, op => MC_Base_Tools.OPAMPText(op, 0));
                // OPAMP4 is passed as the default tag, and the text for each kept OPAMP comes from
                // OPAMPText.
                item.ToMCList().InitializeIfNeedPersistent(tags, strs, -1, (int)eOPAMP.OPAMP4);
                // The choice is enabled only when PFC is used ([2]) and the PFC PGA ([1]) is on.
                item.Enable = item.Dependencies[2].ToBoolean() && item.Dependencies[1].ToBoolean();
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message, "");
            }
        }
        #endregion
    }
}
