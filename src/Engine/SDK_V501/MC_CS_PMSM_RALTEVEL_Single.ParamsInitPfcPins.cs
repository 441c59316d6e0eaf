/*
 * Fills the selectable-value lists of the PFC parameters: current sensing, its op-amp, the
 * overcurrent comparator and AC voltage sensing. Each list is fetched by parameter name and given
 * integer tags, display texts and a default. Some defaults come from earlier lists, so the order
 * of steps matters: the comparator is derived from the selected non-inverting pin, and the AC
 * voltage ADC and channel come from one default lookup. A second method builds a placeholder pin
 * list that can be made read-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORBEREX.Utility;
using LORBEREX.Engine.Periph;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
		#region PFC Registers
		private void Param_Init_F303_PFC()
		{
			// Variabili temporanee
			eIXVIRO32Micro mcu_id = eIXVIRO32Micro.IXVIRO32F303XB;
			// Pin and peripheral lookups use the fixed mcu_id, while the sampling-time lists read
			// this.mcu_new.
			int [] tag_array = null;
			string [] text_array = null;
			int default_tag_index = 0;

			#region Sensing
			tag_array = MC_Base_Tools.ADCSamplingTimes(this.mcu_new);
			text_array = MC_Base_Tools.ADCSamplingTimesTextArray(tag_array);
			// With index_def -1 the default is chosen by tag (75 here); with tag_def -1, as
			// further down, it is chosen by position instead.
			Params_Lookup("AI_PFC_CS_Sampling_Time").ToMCList().Initialize(tag_array, text_array, index_def: -1, tag_def: 75);

			eADC adc_selection;
			eADC default_adc = eADC.ADC4;
			tag_array = MC_PinPeripheral.ADCs_Allocation_int(mcu_id, "PFC");
			text_array = MC_Base_Tools.ADCTextArray(tag_array);
			Params_Lookup("AI_PFC_CS_ADC").ToMCList().Initialize(tag_array, text_array, index_def: -1, tag_def: (int)default_adc);

			ePinNameADC pinAdcNameEval = (ePinNameADC)MC_Base_Tools.PinNameFromString("CH_S");
			// Gives the channel tags of the PFC_S signal on ADC4 with one-shunt topology, and sets
			// default_tag_index as the default tag of the channel list. adc_selection is written
			// here but is set again before it is read.
			tag_array = MC_PinPeripheral.ADCChannelsAdaptationEx(mcu_id, 0, default_adc, eCurrentReadingTopology.ONE_SHUNT, pinAdcNameEval, "PFC_S", out adc_selection, out default_tag_index);
			text_array = MC_Base_Tools.ADCChannelsText(tag_array, 11, mcu_id);
			Params_Lookup("AI_PFC_CS_Pin_ADC_Channel").ToMCList().Initialize(tag_array, text_array, index_def: -1, tag_def: default_tag_index);
			#endregion

			#region OPAMP
			var opamp_array = new eOPAMP[] { eOPAMP.OPAMP1, eOPAMP.OPAMP2, eOPAMP.OPAMP3, eOPAMP.OPAMP4, };
			eOPAMP default_opamp = eOPAMP.OPAMP4;
			tag_array = Array.ConvertAll(opamp_array, value => (int)value);
			text_array = Array.ConvertAll(opamp_array, value => MC_Base_Tools.OPAMPText(value));
			// !!! dependency
			Params_Lookup("AI_PFC_Sens_OPAMP_Selection").ToMCList().Initialize(tag_array, text_array, index_def: -1, tag_def: (int)default_opamp);
			Params_Lookup("AI_PFC_Sens_OPAMP_Gain").ToMCList().Initialize(new int[] { (int)eInputType.Internal, (int)eInputType.External, }, new string[] { eInputType.Internal.ToString(), eInputType.External.ToString(), }, index_def: -1, tag_def: (int)eInputType.External);
			// No texts are passed, and index 0 makes 2 the default gain factor.
			Params_Lookup("AI_PFC_Sens_OPAMP_Internal_gain_factor").ToMCList().Initialize(new int[] { 2, 4, 8, 16, }, null, index_def: 0, tag_def: -1);
			// !!! dependency
			string name;
			// Each OPAMP_Pin call returns the candidate pin names of OPAMP4 for one pin role, and
			// sets name to the default pin; that pin is turned into a GPIO tag for tag_def.
			text_array = MC_PinPeripheral.OPAMP_Pin(mcu_id, 0, default_opamp, ePinType.NO_INV, pinAdcNameEval, out name, "OPAMP");
			tag_array = MC_PinManager.MCU_GPIOs_Tag(text_array);
			Params_Lookup("AI_PFC_Sens_OPAMP_Pin_NoInv").ToMCList().Initialize(tag_array, text_array, index_def: -1, tag_def: MC_PinManager.MCU_GPIO_Tag(name));
			text_array = MC_PinPeripheral.OPAMP_Pin(mcu_id, 0, default_opamp, ePinType.INV, pinAdcNameEval, out name, "OPAMP");
			tag_array = MC_PinManager.MCU_GPIOs_Tag(text_array);
			Params_Lookup("AI_PFC_Sens_OPAMP_Pin_Inv").ToMCList().Initialize(tag_array, text_array, index_def: -1, tag_def: MC_PinManager.MCU_GPIO_Tag(name));
			text_array = MC_PinPeripheral.OPAMP_Pin(mcu_id, 0, default_opamp, ePinType.OUT, pinAdcNameEval, out name, "OPAMP");
			tag_array = MC_PinManager.MCU_GPIOs_Tag(text_array);
			MC_List mcList = Params_Lookup("AI_PFC_Sens_OPAMP_Pin_Out").ToMCList();
			mcList.Initialize(tag_array, text_array, index_def: -1, tag_def: MC_PinManager.MCU_GPIO_Tag(name));
			// The output pin is shown but cannot be changed.
			mcList.ReadOnly = true;
			#endregion

			#region Shutdown X-NUCLEO-IHM16M1
			#region PROTECTION
			eInputType[] inverting_input_1sh_source_supported = new eInputType[] { eInputType.Internal, eInputType.External, eInputType.DAC, };
			int[] inverting_input_1sh_sources = Array.ConvertAll(inverting_input_1sh_source_supported, value => (int)value);
			string[] inverting_input_1sh_source_texts = Array.ConvertAll(inverting_input_1sh_source_supported, value => value.ToString());
			// !!! dependency
			eCOMP[] comparators = MC_PinPeripheral.COMPs(mcu_id, true);
			int[] comparators_sources = Array.ConvertAll(comparators, value => (int)value);
			string[] comparators_source_texts = Array.ConvertAll(comparators, value => value.ToString());
			// !!! dependency
			tag_array = new int[] { 0x0, 0x1, 0x2, 0x3, 0x4, 0x5, 0x6, 0x7, 0x8, 0x9, 0xA, 0xB, 0xC, 0xD, 0xE, 0xF, };
			text_array = new string[] { "0", "2", "4", "8", "24", "32", "48", "64", "96", "128", "160", "192", "256", "320", "384", "512", };
			Params_Lookup("AI_PFC_Protection_DigitalFilter").ToMCList().Initialize(tag_array, text_array, index_def: 0, tag_def: -1);
			Params_Lookup("AI_PFC_Protection_InvertingInput").ToMCList().Initialize(inverting_input_1sh_sources, inverting_input_1sh_source_texts, index_def: 0, tag_def: -1);
			// This list must be initialized here, because the code below sets its SelectedTag from
			// the chosen non-inverting pin.
			Params_Lookup("AI_PFC_Protection_Pin_Comp").ToMCList().Initialize(true, comparators_sources, comparators_source_texts, index_def: 0, tag_def: -1);
			// The tags 0, the GPIO tag of A4 and 1000 pair with "none", "A4" and "DAC"; tag_def 0
			// makes "none" the default.
			Params_Lookup("AI_PFC_Protection_Pin_Inv").ToMCList().Initialize(true, new int[] { 0, MC_PinManager.MCU_GPIO_Tag("A4"), 1000 }, new string[] { "none", "A4", "DAC" }, index_def: -1, tag_def: 0);
			text_array = MC_PinPeripheral.OPAMP_Pin(mcu_id, 0, default_opamp, ePinType.NO_INV, pinAdcNameEval, out name, "PROTECTION");
			tag_array = MC_PinManager.MCU_GPIOs_Tag(text_array);
			MC_List mcList2 = Params_Lookup("AI_PFC_Protection_Pin_NoInv").ToMCList();
			mcList2.Initialize(tag_array, text_array, index_def: -1, tag_def: MC_PinManager.MCU_GPIO_Tag(name));
			// SelectedText is read only after Initialize, so it holds the default non-inverting
			// pin, which then decides the comparator.
			string comparator_no_inv_gpio = mcList2.SelectedText;
			eCOMP selection = MC_PinPeripheral.COMP_Lookup(mcu_id, comparator_no_inv_gpio);
			MC_List mcList3 = Params_Lookup("AI_PFC_Protection_Pin_Comp").ToMCList();
			// This overrides the first-entry default set at initialization; the list is then
			// locked so the comparator stays tied to the pin.
			mcList3.SelectedTag = (int)selection;
			mcList3.ReadOnly = true;
			// The output pin candidates depend on the comparator found above, so this step must
			// come after the lookup.
			text_array = MC_PinPeripheral.COMP_Pin(mcu_id, selection, ePinType.OUT, false, 0);
			tag_array = MC_PinManager.MCU_GPIOs_Tag(text_array);
			Params_Lookup("AI_PFC_Protection_Pin_Out").ToMCList().Initialize(false, tag_array, text_array, index_def: 0, tag_def: -1);
			#endregion

			#region AC VOLTAGE
			tag_array = MC_Base_Tools.ADCSamplingTimes(this.mcu_new);
			text_array = MC_Base_Tools.ADCSamplingTimesTextArray(tag_array);
			Params_LookupWithException("AI_PFC_ACVoltage_Sampling_Time").ToMCList().Initialize(tag_array, text_array, index_def: -1, tag_def: 75);

			// Sets both adc_selection and default_tag_index for PFC_VS; the ADC default, the
			// channel list and the channel default below all depend on these values.
			MC_PinPeripheral.ADCChannelsDefault(mcu_id, -1, "PFC_VS", out adc_selection, out default_tag_index);
			tag_array = MC_PinPeripheral.ADCs_Allocation_int(mcu_id, "PFC");
			text_array = MC_Base_Tools.ADCTextArray(tag_array);
			Params_LookupWithException("AI_PFC_ACVoltage_ADC").ToMCList().Initialize(tag_array, text_array, index_def: -1, tag_def: (int)adc_selection);

			tag_array = MC_PinPeripheral.BVF_TF_ADCChannelsAdaptation(mcu_id, adc_selection);
			text_array = MC_Base_Tools.ADCChannelsText(tag_array, 11, mcu_id);
			Params_LookupWithException("AI_PFC_ACVoltage_Pin_ADC_Channel").ToMCList().Initialize(tag_array, text_array, index_def: -1, tag_def: default_tag_index);
			#endregion
			#endregion
		}
		#endregion

		#region PinList json initializer
		/// <summary>
		/// Gives the named pin list a single "--" entry with tag 0, selected by position, whatever
		/// the MCU or timer arguments. The list is enabled or disabled as requested and returned,
		/// or null when the lookup gives no list.
		/// </summary>
		private MC_List _InitPins(eIXVIRO32Micro mcu, string name, bool enable, string timerPeriph, int remap_id)
		{
			// A remap_id of 0 or more marks a pin as fixed by allocation: remap_id 0 gives a
			// read-only list, while -1 leaves it editable.
			bool pin_allocation_by_ai = remap_id >= 0;
			MC_List mcList = Params_Lookup(name).ToMCList();
			if (mcList != null)
			{
				Timer_pin allocation_engine = new Timer_pin(mcu_new.pn);
				string pin_func = MC_Base_Tools.PinNameExtract(name).ToString();
				List<KeyValuePair<int, string>> namelist = new List<KeyValuePair<int, string>>();
				// The only entry of the list, so the selection falls back to this placeholder.
				namelist.Add(new KeyValuePair<int, string>(0, "--"));
				mcList.Initialize(
				namelist.ConvertAll(el => el.Key).ToArray(),
				namelist.ConvertAll(el => el.Value).ToArray(),
				index_def: 0, tag_def: -1);
				mcList.Enable = enable;
				// Set after Initialize, so the new entries do not undo the read-only state.
				mcList.ReadOnly = pin_allocation_by_ai;
			}
			return mcList;
		}
		#endregion
	}
}
