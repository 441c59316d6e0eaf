using System.Windows.Forms;
using System;
using System.Text.RegularExpressions;
using System.Drawing.Design;
using Bin2XML;

namespace LORBEREX.Engine.SDK_V501 {
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage {

        /// <summary>
        /// Wires each PFC analog-input setting to the settings and hardware choices it depends on,
        /// so that a change in any of them makes the setting recheck its value. Each DepFea_Add
        /// predicate compares the stored value with what the MCU helper returns for the current
        /// choices, and the setting counts as valid only when they are equal.
        /// </summary>
        public  void Params_Dependency_Creation_AI_PFC()
        {
            // Captures the MCU family variable once; every lookup below registers it as a
            // dependency, so changing the microcontroller family rechecks all of these settings.
            System.String mcu_var = mcu_new.family_var;
            // The same PFC-in-use variable is added again explicitly for the current-sensing ADC
            // and OPAMP selection, on top of the generic "PFC in use" link set in the loop below.
            var pfc_en_var = (this.PS as MC_PowerStage).pfc.useIt_var;
            
            // Function to apply
            Params_LookupRegex(@"AI - PFC", RegexOptions.None)
                .ForEach(v =>{
                    // Every setting whose key matches "AI - PFC" follows the PFC enable, except
                    // these four keys, which are left out of that link. A non-short-circuit '&' is
                    // used, so all four comparisons are always evaluated; the result is the same
                    // as with '&&' because the operands are plain string comparisons.
                    if( (v.Key != "AI - PFC w.r.t AS - Motor dir reversal assignment")
                        & (v.Key != "AI - PFC - Current protection is enabled")
                        & (v.Key != "AI - PFC - Sens - Network gain")
                        & (v.Key != "AI - PFC - Protection - Trigger ADC reading start on PWM period")
                        )
                      v.Dependencies_Add(@"PS", "PFC in use", MC_Var.eChangedWhat.DataValue);
                });

            // Apply dependency
            Params_Lookup(@"AI_PFC_OCP_ExternalProtection", false)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.useOPAMPForCurrentProtection, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_NoProtection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<bool> == ((MCU_IXVIRO32F30x)Type_var).ADC_IP_Protection_ExternalProtection, null);

            // Function to apply
            Params_Lookup(@"AI_PFC_CS_ADC", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI - PCF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_CO.SEOC_P_Peripheral.eSingleEndedOrDifferential> == ((MCU_IXVIRO32F30x)Type_var).ADC_IP_ADCchannel_Get(@"ADC_IP_0", Value_var as Nullable<MC_CO.SEOC_P_Peripheral.eSingleEndedOrDifferential>), null);

            // The OPAMP choice depends on the ADC peripheral selection and the current reading
            // topology. The pin settings further down depend on AI_PFC_Sens_OPAMP_Selection, so a
            // change here cascades into the non-inverting, inverting and output pins, and through
            // the output pin into the current-sensing ADC channel.
            Params_Lookup(@"AI_PFC_Sens_OPAMP_Selection", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI - PCF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI - PCF - Sens - OPAMP - Setting - Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI - PCF - PGA", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    =>  Value_var as Nullable<MC_PCO.OPAI_I_Peripheral.eOPAMP> == ((MCU_IXVIRO32F30x)Type_var).OPAMPI_IP_Operational_OPAMP_GetViaADC(@"ADC_IP_0", ((MC_PowerStage_SL)this.PS).currentReading_topology_var, Value_var as Nullable<MC_PCO.OPAI_I_Peripheral.eOPAMP>, this.AI_PFC.ElectricalSettingPFC_ADCPeripheralSelection), null);

            // Function to apply
            Params_Lookup(@"AI_PFC_CS_Pin_ADC_Channel", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CS_ADC", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Pin_Out", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    =>  Value_var as Nullable<MC_ADC.SO_P_Pin.eADC_Channel_Internal_Common_ADC_ToolBox> == ((MCU_IXVIRO32F30x)Type_var).ADC_IP_ADCchannel_Get(@"ADC_IP_0", (this.Params_Lookup(@"AI_PFC_CS_ADC").DataValue as Nullable<MC_CO.SEOC_P_Peripheral.eSingleEndedOrDifferential>), null, 
                    this.AI_PFC.ElectricalSettingPFC_DischargeIfItIs, this.AI_PFC_CS_Pin_ADC_Channel_PGA_UsedInCalculation, this.AI_PFC.ElectricalSettingPFC_NetworkGain_UsedInCalculation, this.AI_PFC.ElectricalSettingPFC_RShunt, this.AI_PFC_Sens_OPAMP_Selection, this.AI_PFC.ElectricalSettingPFC_MaxCurrent_GainCalculation), null);
           
            // Function to apply
            Params_Lookup(@"AI_PFC_Sens_OPAMP_Pin_NoInv", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_PCO.OPAI_I_Pin.eOPAMP_Pin_Input> == ((MCU_IXVIRO32F30x)Type_var).OPAMPI_IP_Pins_GetPossibleClosestToStonehegeAndPortConnected(this.AI_PFC_Sens_OPAMP_Selection, this.AI_PFC.ElectricalSettingPFC_PinNoInvTopology)
                    , null);

            // This mirrors the non-inverting pin rule, with only the topology argument changed to
            // the inverting-input topology. The two pins are resolved against the same OPAMP
            // choice, so both move together when that choice changes.
            Params_Lookup(@"AI_PFC_Sens_OPAMP_Pin_Inv", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_PCO.OPAI_I_Pin.eOPAMP_Pin_Input> == ((MCU_IXVIRO32F30x)Type_var).OPAMPI_IP_Pins_GetPossibleClosestToStonehegeAndPortConnected(this.AI_PFC_Sens_OPAMP_Selection, this.AI_PFC.ElectricalSettingPFC_PinInvTopology)
                    , null);

            // Function to apply
            Params_Lookup(@"AI_PFC_Sens_OPAMP_Pin_Out", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_PCO.OPAI_I_Pin.eOPAMP_Pin_Output> == ((MCU_IXVIRO32F30x)Type_var).OPAMPI_IP_Pin_OutputGetPossibleClosestToStonehegeAndSendConnected(this.AI_PFC_Sens_OPAMP_Selection)
                    , null);

            // Function to apply
            Params_Lookup(@"AI_PFC_Protection_Pin_NoInv", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Pin_NoInv", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_PCO.OPAI_I_Pin.eOPAMP_Pin_Input> == ((MCU_IXVIRO32F30x)Type_var).OPAMPI_IP_Pins_GetPossibleStonehenge(AI_PFC.ElectricalSettingPFC_OCPEmbeddedHWSelection, this.AI_PFC_Sens_OPAMP_Pin_NoInv)
                    , null);

            // The comparator choice depends on the protection non-inverting pin, which itself
            // depends on the sensing OPAMP non-inverting pin. The chain of rechecks therefore runs
            // sensing pin, then protection pin, then comparator, then comparator output pin.
            Params_Lookup(@"AI_PFC_Protection_Pin_Comp", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_Pin_NoInv", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_PCO.OPAI_I_Peripheral.eCOMP> == ((MCU_IXVIRO32F30x)Type_var).OPAMPI_IP_Operational_COMP_Get(AI_PFC.ElectricalSettingPFC_OCPHardwareComparator, this.AI_PFC_CST_PGA, this.AI_PFC.ElectricalSettingPFC_OCPEmbeddedHWSelection, this.AI_PFC_Protection_Pin_NoInv)
                    , null);

            // Function to apply
            Params_Lookup(@"AI_PFC_Protection_Pin_Out", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_Pin_Comp", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_PCO.OPAI_I_Pin.eCOMP_PinOut_Output> == ((MCU_IXVIRO32F30x)Type_var).OPAMPI_IP_Pin_OutputGetPossibleClosestToStonehengeAndSendConnected_viaCOMP(this.AI_PFC_CST_PGA, this.AI_PFC_Protection_Pin_Comp)
                    , null);

            // The value is checked against this.AI_PFC_Protection_Pin_InvertingInput, while the
            // registered dependency key is "AI_PFC_Protection_InvertingInput". A recheck therefore
            // fires only when the item under that key changes.
            Params_Lookup(@"AI_PFC_Protection_Pin_Inv", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Protection_InvertingInput", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_PCO.OPAI_I_Pin.eOPAMP_Pin_Input> == ((MCU_IXVIRO32F30x)Type_var).OPAMPI_IP_Pins_GetPossibleStonehenge(AI_PFC.ElectricalSettingPFC_OCPEmbeddedHWSelection, this.AI_PFC_Protection_Pin_InvertingInput)
                    , null);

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
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => ((this.PS as MC_PowerStage_SL).electricalStatePFCProtectionThreshold_get((MCU_IXVIRO32F30x)Type_var, Value_var)) == Value_var as Nullable<System.Single>
                    , null);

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
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => ((this.PS as MC_PowerStage_SL).electricalStatePFCProtectionComparatorInputThreshold_get((MCU_IXVIRO32F30x)Type_var, Value_var)) == Value_var as Nullable<System.UInt32>
                    , null);
            
            // This fonction to apply
            Params_Lookup(@"AI_PFC_ACVoltage_ADC", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CS_ADC", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_CO.SEOC_P_Peripheral.eSingleEndedOrDifferential> == ((MCU_IXVIRO32F30x)Type_var).ADC_IP_ADCchannel_Get(@"ADC_IP_0", Value_var as Nullable<MC_CO.SEOC_P_Peripheral.eSingleEndedOrDifferential>), null);

            // The AC-voltage channel is resolved with the same current-sensing arguments as the
            // current-sensing channel, plus the AC-voltage network gain. It therefore depends on
            // the AC-voltage ADC choice, which in turn follows AI_PFC_CS_ADC, so a change of the
            // current-sensing ADC ends up rechecking this channel too.
            Params_Lookup(@"AI_PFC_ACVoltage_Pin_ADC_Channel", false)
                .Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_ACVoltage_ADC", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"AI_PFC_Sens_OPAMP_Pin_Out", MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(@"PS", "Current reading topology", MC_Var.eChangedWhat.DataValue)
                .DepFea_Add(@"Data", (Type_var, Value_var)
                    => Value_var as Nullable<MC_ADC.SO_P_Pin.eADC_Channel_IP_IXVIRO32F30x_V203> == ((MCU_IXVIRO32F30x)Type_var).ADC_IP_ADCchannel_Get(@"ADC_IP_0", this.AI_PFC_ACVoltage_ADC, null,
                    this.AI_PFC.ElectricalSettingPFC_DischargeIfItIs, this.AI_PFC_CS_Pin_ADC_Channel_PGA_UsedInCalculation, this.AI_PFC.ElectricalSettingPFC_NetworkGain_UsedInCalculation, this.AI_PFC.ElectricalSettingPFC_RShunt, this.AI_PFC_Sens_OPAMP_Selection, this.AI_PFC.ElectricalSettingPFC_MaxCurrent_GainCalculation,
                    this.AI_PFC.ElectricalSettingPFC_NetworkGainACVoltage, null)
                    , null);
        }
    }
}
