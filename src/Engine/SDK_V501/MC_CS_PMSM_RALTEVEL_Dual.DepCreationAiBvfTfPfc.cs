/*
 * Builds the dependency links for the analog-input parameters of a two-motor drive: bus voltage
 * sensing and its overvoltage protection, per-motor temperature sensing, and power factor
 * correction sensing and protection. Each method resolves parameters either by exact name or
 * through a name pattern passed to Params_LookupRegex. It then calls Dependencies_Add to tie each
 * parameter to the variables whose value or enable state it follows, and DepFea_Add to attach the
 * check routine registered for that parameter. Motor 2 parameters are also linked to a duplicate
 * configuration setting and to their motor 1 counterparts. defineKey appends a suffix to keys when
 * the instance is marked as motor 2.
 */
using Microsoft.Win32;
using System;
using System.Text.RegularExpressions;

namespace LORBEREX.Engine.SDK_V501
{
	public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
	{
		/// <summary>
		/// Wires bus voltage parameters in this order: M1 sensing, M2 sensing, the OVP switch and
		/// its action setting, protection settings, comparator pins, then the R3 resistor
		/// parameters of each motor.
		/// </summary>
		public void Params_Dependency_Creation_AI_BVF()
		{
			// The MCU family variable is linked to most parameters below, so a change of family
			// reaches sensing, protection and comparator settings alike.
			MC_Var mcu_var = mcu_new.family_var;
			// Each motor's own bus voltage sensing variable is looked up through its chain, so M1
			// items follow M1's setting and M2 items follow M2's.
			MC_Var bve_var_m1 = M1Chain.DM.Params_Lookup("Bus voltage sensing", false);
			MC_Var bve_var_m2 = M2Chain.DM.Params_Lookup("Bus voltage sensing", false);
			MC_Var ps_vse_var_m1 = M1Chain.PS.Params_Lookup("Bus voltage sensing enable", false);
			MC_Var ps_vse_var_m2 = M2Chain.PS.Params_Lookup("Bus voltage sensing enable", false);
			// Shared (M0) variables resolved once and reused as dependencies of many items below.
			MC_Var dcf_var = Params_Lookup("M0 - AI - BVF - Sens - Conf - Duplicate configuration", false);
			MC_Var ovp_var = Params_Lookup("M0 - AI - BVF - Protection - OVP", false);
			MC_Var ovp_act_var = Params_Lookup("M0 - AI - BVF - Protection - OVP Acts", false);

			// The pattern is passed as a regular expression with no options, so matching is
			// case-sensitive.
			Params_LookupRegex("M1 - AI - BVF - Sens", RegexOptions.None).ForEach(delegate(MC_Var item)
			{
				item.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue);
				item.Dependencies_Add(bve_var_m1, MC_Var.eChangedWhat.DataValue);

				//This variable refers to the peripheral, while not if the adc channel, so we make a smaller dependency check
				if (item.Name == "M1 - AI - BVF - Sens - Pin - ADC Channel")
					item.Dependencies_Add("M1 - AI - BVF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);

				// M1 sensing items register their check under Data, while M2 items below use
				// DataLayt.
				item.DepFea_Add("Data", Params_DepCheck_AI_BVF_Sens_M1);
			});

			// Same wiring as M1, plus links to the duplicate configuration setting and to the
			// matching M1 item.
			Params_LookupRegex("M2 - AI - BVF - Sens", RegexOptions.None).ForEach(delegate(MC_Var item)
			{
				item.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue);
				item.Dependencies_Add(bve_var_m2, MC_Var.eChangedWhat.DataValue);
				// Both the value and the enable state of the duplicate configuration setting are
				// watched, so M2 sensing is checked again when it is switched, enabled or disabled.
				item.Dependencies_Add(dcf_var, MC_Var.eChangedWhat.DataValue_DataLayt);
				// Links each M2 item to its M1 twin by name; for example "M2 - AI - BVF - Sens -
				// Pin - ADC Channel" becomes "M1 - AI - BVF - Sens - Pin - ADC Channel". Replace
				// swaps every occurrence of "M2 - ", not only the prefix.
				item.Dependencies_Add(item.Name.Replace("M2 - ", "M1 - "), MC_Var.eChangedWhat.DataValue);

				//This variable refers to the peripheral, while not if the adc channel, so we make a smaller dependency check
				if (item.Name == "M2 - AI - BVF - Sens - Pin - ADC Channel")
					item.Dependencies_Add("M2 - AI - BVF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);

				// Registered under DataLayt, the same feature used for the protection settings and
				// comparator pins below.
				item.DepFea_Add("DataLayt", Params_DepCheck_AI_BVF_Sens_M2);
			});

			// The OVP switch follows the bus voltage sensing enable of both power stages, so
			// enabling sensing on either motor triggers its check.
			ovp_var.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue);
			ovp_var.Dependencies_Add(ps_vse_var_m1, MC_Var.eChangedWhat.DataValue);
			ovp_var.Dependencies_Add(ps_vse_var_m2, MC_Var.eChangedWhat.DataValue);
			// OVP and OVP Acts share one check routine, Params_DepCheck_AI_BVF_Pro_Conf.
			ovp_var.DepFea_Add("Data", Params_DepCheck_AI_BVF_Pro_Conf);

			// OVP Acts follows only the enable state of OVP, not its value, together with both
			// sensing enables.
			ovp_act_var.Dependencies_Add(ovp_var, MC_Var.eChangedWhat.LaytEnable);
			ovp_act_var.Dependencies_Add(ps_vse_var_m1, MC_Var.eChangedWhat.DataValue);
			ovp_act_var.Dependencies_Add(ps_vse_var_m2, MC_Var.eChangedWhat.DataValue);
			ovp_act_var.DepFea_Add("Data", Params_DepCheck_AI_BVF_Pro_Conf);

			// Every protection setting follows the MCU family, the OVP enable state and the OVP
			// action value, before any name-specific links.
			Params_LookupRegex("M0 - AI - BVF - Protection - Setting", RegexOptions.None).ForEach(delegate(MC_Var item)
			{
				item.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue);
				item.Dependencies_Add(ovp_var, MC_Var.eChangedWhat.LaytEnable);
				item.Dependencies_Add(ovp_act_var, MC_Var.eChangedWhat.DataValue);

				// Only the two threshold entries get extra links; other matching settings keep
				// just the common three dependencies.
				switch (item.Name)
				{
					// Voltage threshold and comparator input threshold list each other, so
					// changing either one brings the other back into its check. Both also follow
					// the inverting input and the bus voltage dividers, given here as
					// owner\parameter strings.
					case "M0 - AI - BVF - Protection - Setting - Voltage threshold":
						item.Dependencies_Add(new string[] { 
							"M0 - AI - BVF - Protection - Setting - Inverting input", 
							"M0 - AI - BVF - Protection - Setting - Comparator input threshold", 
							"PS1\\Bus voltage divider", 
							"PS2\\Bus voltage divider"
							}, 
							MC_Var.eChangedWhat.DataValue);
						break;
					// Mirror of the voltage threshold case, with the voltage threshold taking the
					// place of the comparator input threshold.
					case "M0 - AI - BVF - Protection - Setting - Comparator input threshold":
						item.Dependencies_Add(new string[] { 
							"M0 - AI - BVF - Protection - Setting - Inverting input", 
							"M0 - AI - BVF - Protection - Setting - Voltage threshold", 
							"PS1\\Bus voltage divider", 
							"PS2\\Bus voltage divider"
							}, 
							MC_Var.eChangedWhat.DataValue);
						break;
				}

				// The same check routine serves every protection setting, whichever case applied
				// above.
				item.DepFea_Add("DataLayt", Params_DepCheck_AI_BVF_Pro_Setting);
			});

			// Embedded comparator pins get the same three common dependencies as the protection
			// settings.
			Params_LookupRegex("M0 - AI - BVF - Protection - COMP_EMB", RegexOptions.None).ForEach(delegate(MC_Var item)
			{
				item.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue);
				item.Dependencies_Add(ovp_var, MC_Var.eChangedWhat.LaytEnable);
				item.Dependencies_Add(ovp_act_var, MC_Var.eChangedWhat.DataValue);

				switch (item.Name)
				{
					// The inverting input pin follows the inverting input setting and the
					// comparator pin.
					case "M0 - AI - BVF - Protection - COMP_EMB - Pin - Inverting input":
						item.Dependencies_Add(new string[] { 
							"M0 - AI - BVF - Protection - Setting - Inverting input",
							"M0 - AI - BVF - Protection - COMP_EMB - Pin - Comp"
							},														
							MC_Var.eChangedWhat.DataValue);
						break;
					// The comparator pin follows the non-inverting pin, which forms a chain: the
					// non-inverting pin feeds the comparator pin, which in turn feeds the
					// inverting input and output pins.
					case "M0 - AI - BVF - Protection - COMP_EMB - Pin - Comp":
						item.Dependencies_Add("M0 - AI - BVF - Protection - COMP_EMB - Pin - No inverting", MC_Var.eChangedWhat.DataValue);
						break;
					// The output pin follows the output enable setting and the comparator pin.
					case "M0 - AI - BVF - Protection - COMP_EMB - Pin - Output":
						item.Dependencies_Add(new string[] { 
							"M0 - AI - BVF - Protection - Setting - Output enable",
							"M0 - AI - BVF - Protection - COMP_EMB - Pin - Comp"
							},														
							MC_Var.eChangedWhat.DataValue);
						break;
				}

				item.DepFea_Add("DataLayt", Params_DepCheck_AI_BVF_Pro_CompEmb);
			});

			// R3 variables use a separate naming style and are wired one by one rather than
			// through a pattern.
			var varM1AIBVFR3 = Params_Lookup("M1_AI_BVF_R3", false);
			var varM1AIBVFuseR3 = Params_Lookup("M1_AI_BVF_useR3", false);

			// R3 follows its own use flag, so toggling M1_AI_BVF_useR3 brings R3 into its check.
			varM1AIBVFR3.Dependencies_Add("M1_AI_BVF_useR3", MC_Var.eChangedWhat.DataValue);
			// The two-string overload names an owner and a parameter instead of passing a resolved
			// MC_Var.
			varM1AIBVFR3.Dependencies_Add("PS1", "Bus voltage sensing enable", MC_Var.eChangedWhat.DataValue);
			varM1AIBVFR3.DepFea_Add("Data", Params_DepCheck_M1_BVF_R3);

			varM1AIBVFuseR3.Dependencies_Add("PS1", "Bus voltage sensing enable", MC_Var.eChangedWhat.DataValue);
			varM1AIBVFuseR3.DepFea_Add("Data", Params_DepCheck_M1_BVF_useR3);


			// Motor 2 R3 parameters repeat the motor 1 wiring with PS2 instead of PS1.
			var varM2AIBVFR3 = Params_Lookup("M2_AI_BVF_R3", false);
			var varM2AIBVFuseR3 = Params_Lookup("M2_AI_BVF_useR3", false);
			
			// In addition to the motor 1 pattern, they follow the duplicate configuration and
			// their M1 counterparts, matching the link M2 sensing items make to M1 ones.
			varM2AIBVFR3.Dependencies_Add("M0 - AI - BVF - Sens - Conf - Duplicate configuration", MC_Var.eChangedWhat.DataValue);
			varM2AIBVFR3.Dependencies_Add("M2_AI_BVF_useR3", MC_Var.eChangedWhat.DataValue);
			varM2AIBVFR3.Dependencies_Add("PS2", "Bus voltage sensing enable", MC_Var.eChangedWhat.DataValue);
			varM2AIBVFR3.Dependencies_Add("M1_AI_BVF_R3", MC_Var.eChangedWhat.DataValue);
			varM2AIBVFR3.DepFea_Add("Data", Params_DepCheck_M2_BVF_R3);

			varM2AIBVFuseR3.Dependencies_Add("M0 - AI - BVF - Sens - Conf - Duplicate configuration", MC_Var.eChangedWhat.DataValue);
			varM2AIBVFuseR3.Dependencies_Add("PS2", "Bus voltage sensing enable", MC_Var.eChangedWhat.DataValue);
			varM2AIBVFuseR3.Dependencies_Add("M1_AI_BVF_useR3", MC_Var.eChangedWhat.DataValue);
			varM2AIBVFuseR3.DepFea_Add("Data", Params_DepCheck_M2_BVF_useR3);
		}

		/// <summary>
		/// Wires the temperature sensing parameters for one motor; it is called with a motor number
		/// so each motor's set is built separately.
		/// </summary>
		public void Params_Dependency_Creation_AI_TF(int motor)
		{
			// Only 2 selects M2Chain; every other value, including 0 or 1, selects M1Chain.
			MC_MotorChain mc = (motor == 2 ? M2Chain : M1Chain);

			MC_Var mcu_var = mcu_new.family_var;
			// The chain's power stage must be an MC_PowerStage; otherwise `as` yields null and the
			// member access throws NullReferenceException.
			MC_Var tf_en_var = (mc.PS as MC_PowerStage).temperatureSensing.useIt_var;

			// Each matching item follows the MCU family and the temperature sensing use flag of
			// the selected motor's power stage.
			Params_LookupRegex(RefName(motor, "AI - TF"), RegexOptions.None).ForEach(delegate(MC_Var item)
			{
				item.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue);
				item.Dependencies_Add(tf_en_var, MC_Var.eChangedWhat.DataValue);

				// The cases are written without a motor prefix, so they match only if SimpleName
				// returns names in that form.
				switch (SimpleName(item.Name))
				{
					case "AI - TF - Sens - Setting - ADC Peripheral selection":
						// The TF ADC peripheral follows the enable state of the same motor's BVF
						// ADC peripheral, not its value.
						item.Dependencies_Add(RefName(motor, "AI - BVF - Sens - Setting - ADC Peripheral selection"), MC_Var.eChangedWhat.LaytEnable);
				break;
					case "AI - TF - Sens - Pin - ADC Channel":
						// The TF ADC channel follows the TF peripheral selection, matching how the
						// BVF channels above follow their peripheral.
						item.Dependencies_Add(RefName(motor, "AI - TF - Sens - Setting - ADC Peripheral selection"), MC_Var.eChangedWhat.DataValue);
				break;
				}

				// Registered under Data, unlike the BVF settings that use DataLayt.
				item.DepFea_Add("Data", Params_DepCheck_AI_TF);
			});
		}

        /// <summary>
        /// Wires the PFC parameters: pattern-matched M0 - AI - PFC items first, then the AI_PFC_*
        /// variables, each resolved and linked by name.
        /// </summary>
        public void Params_Dependency_Creation_AI_PFC()
        {
            MC_Var mcu_var = mcu_new.family_var;

            // The PFC use flag for the pattern-matched items is taken from motor 1's power stage.
            Common.PFC pfc = (M1Chain.PS as MC_PowerStage).pfc;
            MC_Var pfc_en_var = pfc.useIt_var;

            // Every matched item follows the MCU family and the PFC use flag before any
            // name-specific links.
            Params_LookupRegex("M0 - AI - PFC", RegexOptions.None).ForEach(delegate (MC_Var item)
            {
                item.Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue);
                item.Dependencies_Add(pfc_en_var, MC_Var.eChangedWhat.DataValue);

                switch (item.Name)
                {
                    // The PFC ADC peripheral follows the enable state of both motors' BVF
                    // peripheral selections.
                    case "M0 - AI - PFC - Sens - Setting - ADC Peripheral selection":
                        item.Dependencies_Add(RefName(1, "AI - BVF - Sens - Setting - ADC Peripheral selection"), MC_Var.eChangedWhat.LaytEnable);
                        item.Dependencies_Add(RefName(2, "AI - BVF - Sens - Setting - ADC Peripheral selection"), MC_Var.eChangedWhat.LaytEnable);
                        break;
                    // The PFC ADC channel follows the values of both motors' BVF peripheral
                    // selections.
                    case "M0 - AI - PFC - Sens - Pin - ADC Channel":
                        item.Dependencies_Add(RefName(1, "AI - BVF - Sens - Setting - ADC Peripheral selection"), MC_Var.eChangedWhat.DataValue);
                        item.Dependencies_Add(RefName(2, "AI - BVF - Sens - Setting - ADC Peripheral selection"), MC_Var.eChangedWhat.DataValue);
                        break;
                    // The voltage threshold follows the inverting input, the comparator input
                    // threshold and three PFC owner\parameter entries.
                    case "M0 - AI - PFC - Protection - Setting - Voltage threshold":
                        item.Dependencies_Add(new string[] {
                            "M0 - AI - PFC - Protection - Setting - Inverting input",
                            "M0 - AI - PFC - Protection - Setting - Comparator input threshold",
                            "PFC\\pfc", "PFC\\pfc_inputvoltage_reference", "PFC\\pfc_currentlim_reference"            
                            },
                            MC_Var.eChangedWhat.DataValue);
                        break;
                    // As with the BVF pair, the comparator input threshold and voltage threshold
                    // list each other.
                    case "M0 - AI - PFC - Protection - Setting - Comparator input threshold":
                        item.Dependencies_Add(new string[] { 
                            "M0 - AI - PFC - Protection - Setting - Inverting input", 
                            "M0 - AI - PFC - Protection - Setting - Voltage threshold", 
                            "PS1\\Bus voltage divider", 
                            "PS2\\Bus voltage divider"
                            }, 
                            MC_Var.eChangedWhat.DataValue);
                        break;
                    // Comparator pins follow the same pattern as the BVF comparator pins.
                    case "M0 - AI - PFC - Protection - COMP_EMB - Pin - Inverting input":
                        item.Dependencies_Add(new string[] { 
                            "M0 - AI - PFC - Protection - Setting - Inverting input",
                            "M0 - AI - PFC - Protection - COMP_EMB - Pin - Comp"
                            },														
                            MC_Var.eChangedWhat.DataValue);
                        break;
                    case "M0 - AI - PFC - Protection - COMP_EMB - Pin - Output":
                        item.Dependencies_Add(new string[] { 
                            "M0 - AI - PFC - Protection - Setting - Output enable",
                            "M0 - AI - PFC - Protection - COMP_EMB - Pin - Comp"
                            },														
                            MC_Var.eChangedWhat.DataValue);
                        break;
                }

                // One check routine, registered under DataLayt, serves every matched PFC item.
                item.DepFea_Add("DataLayt", Params_DepCheck_AI_PFC);
            });

            // External overcurrent protection follows the OPAMP current-protection flag and the
            // two other protection choices, Embedded_HW and NoProtection. Unlike most entries
            // here, it does not follow the MCU family.
            var varOcpExternal = Params_Lookup("AI_PFC_OCP_ExternalProtection", false);
            // Here the PFC members are read from this stage's PS, while the pattern loop above
            // read them from M1Chain.PS.
            varOcpExternal.Dependencies_Add((PS as MC_PowerStage).pfc.useOPAMPForCurrentProtection, MC_Var.eChangedWhat.DataValue);
            varOcpExternal.Dependencies_Add("AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue);
            varOcpExternal.Dependencies_Add("AI_PFC_OCP_NoProtection", MC_Var.eChangedWhat.DataValue);
            varOcpExternal.DepFea_Add("Data", Params_DepCheck_AI_PFC_OCP_ExternalProtection);

            // The current sensing ADC follows the PGA setting, the OPAMP selection, the PFC use
            // flag, both motors' current reading topology and their ADC peripheral selections.
            var varCsAdc = Params_Lookup("AI_PFC_CS_ADC", false);
            varCsAdc.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varCsAdc.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varCsAdc.Dependencies_Add("AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue);
            varCsAdc.Dependencies_Add((PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue);
            // Current reading topology is looked up through each motor's power stage and passed as
            // a resolved variable.
            varCsAdc.Dependencies_Add(M1Chain.PS.Params_Lookup("Current reading topology", false), MC_Var.eChangedWhat.DataValue);
            varCsAdc.Dependencies_Add(M2Chain.PS.Params_Lookup("Current reading topology", false), MC_Var.eChangedWhat.DataValue);
            varCsAdc.Dependencies_Add("M1 - AI - PCF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);
            varCsAdc.Dependencies_Add("M2 - AI - PCF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);
            varCsAdc.Dependencies_Add("M0 - AI - PCF - Shared resources motors", MC_Var.eChangedWhat.DataValue);
            varCsAdc.DepFea_Add("Data", Params_DepCheck_AI_PFC_CS_ADC);

            // OPAMP selection extends the ADC list with both motors' OPAMP selections and PGA
            // settings.
            var varOpampSelection = Params_Lookup("AI_PFC_Sens_OPAMP_Selection", false);
            varOpampSelection.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add((PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add(M1Chain.PS.Params_Lookup("Current reading topology", false), MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add(M2Chain.PS.Params_Lookup("Current reading topology", false), MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add("M1 - AI - PCF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add("M2 - AI - PCF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add("M1 - AI - PCF - Sens - OPAMP - Setting - Selection", MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add("M2 - AI - PCF - Sens - OPAMP - Setting - Selection", MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add("M1 - AI - PCF - PGA", MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add("M2 - AI - PCF - PGA", MC_Var.eChangedWhat.DataValue);
            varOpampSelection.Dependencies_Add("M0 - AI - PCF - Shared resources motors", MC_Var.eChangedWhat.DataValue);
            varOpampSelection.DepFea_Add("Data", Params_DepCheck_AI_PFC_Sens_OPAMP_Selection);

            // The ADC channel follows the ADC choice and the OPAMP output pin, so a change in
            // either brings the channel into its check.
            var varCsPinAdcChannel = Params_Lookup("AI_PFC_CS_Pin_ADC_Channel", false);
            varCsPinAdcChannel.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varCsPinAdcChannel.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varCsPinAdcChannel.Dependencies_Add("AI_PFC_CS_ADC", MC_Var.eChangedWhat.DataValue);
            varCsPinAdcChannel.Dependencies_Add("AI_PFC_Sens_OPAMP_Pin_Out", MC_Var.eChangedWhat.DataValue);
            varCsPinAdcChannel.DepFea_Add("Data", Params_DepCheck_AI_PFC_CS_Pin_ADC_Channel);

            // The three OPAMP pins follow only the MCU family and the OPAMP selection, each with
            // its own check routine.
            var varOpampPinNoInv = Params_Lookup("AI_PFC_Sens_OPAMP_Pin_NoInv", false);
            varOpampPinNoInv.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varOpampPinNoInv.Dependencies_Add("AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue);
            varOpampPinNoInv.DepFea_Add("Data", AI_PFC_Sens_OPAMP_Pin);

            var varOpampPinInv = Params_Lookup("AI_PFC_Sens_OPAMP_Pin_Inv", false);
            varOpampPinInv.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varOpampPinInv.Dependencies_Add("AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue);
            varOpampPinInv.DepFea_Add("Data", AI_PFC_Sens_OPAMP_Pin_1);

            var varOpampPinOut = Params_Lookup("AI_PFC_Sens_OPAMP_Pin_Out", false);
            varOpampPinOut.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varOpampPinOut.Dependencies_Add("AI_PFC_Sens_OPAMP_Selection", MC_Var.eChangedWhat.DataValue);
            varOpampPinOut.DepFea_Add("Data", AI_PFC_Sens_OPAMP_Pin_2);

            // Protection pins are chained: the comparator follows the non-inverting pin, and the
            // output follows the comparator. The inverting pin follows the inverting input
            // setting.
            var varProtPinNoInv = Params_Lookup("AI_PFC_Protection_Pin_NoInv", false);
            varProtPinNoInv.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varProtPinNoInv.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varProtPinNoInv.Dependencies_Add("AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue);
            varProtPinNoInv.Dependencies_Add("AI_PFC_Sens_OPAMP_Pin_NoInv", MC_Var.eChangedWhat.DataValue);
            varProtPinNoInv.DepFea_Add("Data", AI_PFC_Sens_Protection_Pin);

            var varProtPinComp = Params_Lookup("AI_PFC_Protection_Pin_Comp", false);
            varProtPinComp.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varProtPinComp.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varProtPinComp.Dependencies_Add("AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue);
            varProtPinComp.Dependencies_Add("AI_PFC_Protection_Pin_NoInv", MC_Var.eChangedWhat.DataValue);
            varProtPinComp.DepFea_Add("Data", AI_PFC_Sens_Protection_Pin_1);

            var varProtPinOut = Params_Lookup("AI_PFC_Protection_Pin_Out", false);
            varProtPinOut.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varProtPinOut.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varProtPinOut.Dependencies_Add("AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue);
            varProtPinOut.Dependencies_Add("AI_PFC_Protection_Pin_Comp", MC_Var.eChangedWhat.DataValue);
            varProtPinOut.DepFea_Add("Data", AI_PFC_Sens_Protection_Pin_2);

            var varProtPinInv = Params_Lookup("AI_PFC_Protection_Pin_Inv", false);
            varProtPinInv.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varProtPinInv.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varProtPinInv.Dependencies_Add("AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue);
            varProtPinInv.Dependencies_Add("AI_PFC_Protection_InvertingInput", MC_Var.eChangedWhat.DataValue);
            varProtPinInv.DepFea_Add("Data", AI_PFC_Sens_Protection_Pin_3);

            // The current threshold and the comparator input threshold list each other, along with
            // the network gain and the shunt resistor.
            var varProtCurrentThreshold = Params_Lookup("AI_PFC_Protection_CurrentThreshold", false);
            varProtCurrentThreshold.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varProtCurrentThreshold.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varProtCurrentThreshold.Dependencies_Add("AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue);
            varProtCurrentThreshold.Dependencies_Add("AI_PFC_Protection_InvertingInput", MC_Var.eChangedWhat.DataValue);
            varProtCurrentThreshold.Dependencies_Add("AI_PFC_Sens_OPAMP_Overall_NetworkGain", MC_Var.eChangedWhat.DataValue);
            varProtCurrentThreshold.Dependencies_Add("AI_PFC_Protection_Comparator_Input_Threshold", MC_Var.eChangedWhat.DataValue);
            // Network gain and shunt resistor are passed as PFC members read from this stage's PS
            // rather than looked up by name.
            varProtCurrentThreshold.Dependencies_Add((PS as MC_PowerStage).pfc.networkGain, MC_Var.eChangedWhat.DataValue);
            varProtCurrentThreshold.Dependencies_Add((PS as MC_PowerStage).pfc.shuntResistor, MC_Var.eChangedWhat.DataValue);
            varProtCurrentThreshold.DepFea_Add("Data", AI_PFC_Sens_Protection_Setting);

            // The comparator input threshold follows the current threshold, forming a two-way link
            // like the voltage threshold pairs.
            var varProtCompInputThreshold = Params_Lookup("AI_PFC_Protection_Comparator_Input_Threshold", false);
            varProtCompInputThreshold.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varProtCompInputThreshold.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varProtCompInputThreshold.Dependencies_Add("AI_PFC_OCP_Embedded_HW", MC_Var.eChangedWhat.DataValue);
            varProtCompInputThreshold.Dependencies_Add("AI_PFC_Protection_InvertingInput", MC_Var.eChangedWhat.DataValue);
            varProtCompInputThreshold.Dependencies_Add("AI_PFC_Sens_OPAMP_Overall_NetworkGain", MC_Var.eChangedWhat.DataValue);
            varProtCompInputThreshold.Dependencies_Add("AI_PFC_Protection_CurrentThreshold", MC_Var.eChangedWhat.DataValue);
            varProtCompInputThreshold.Dependencies_Add((PS as MC_PowerStage).pfc.networkGain, MC_Var.eChangedWhat.DataValue);
            varProtCompInputThreshold.Dependencies_Add((PS as MC_PowerStage).pfc.shuntResistor, MC_Var.eChangedWhat.DataValue);
            varProtCompInputThreshold.DepFea_Add("Data", AI_PFC_Sens_Protection_Setting_1);

            // The AC voltage ADC follows the current sensing ADC choice.
            var varAcVoltageAdc = Params_Lookup("AI_PFC_ACVoltage_ADC", false);
            varAcVoltageAdc.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varAcVoltageAdc.Dependencies_Add("AI_PFC_CS_ADC", MC_Var.eChangedWhat.DataValue);
            varAcVoltageAdc.DepFea_Add("Data", PFC_ACVoltage_ADC_Channel);

            // The AC voltage channel follows its ADC, the PGA setting and the OPAMP output pin,
            // matching the current sensing channel.
            var varAcVoltagePinAdcChannel = Params_Lookup("AI_PFC_ACVoltage_Pin_ADC_Channel", false);
            varAcVoltagePinAdcChannel.Dependencies_Add(mcu_new.family_var, MC_Var.eChangedWhat.DataValue);
            varAcVoltagePinAdcChannel.Dependencies_Add("AI_PFC_CST_PGA", MC_Var.eChangedWhat.DataValue);
            varAcVoltagePinAdcChannel.Dependencies_Add("AI_PFC_ACVoltage_ADC", MC_Var.eChangedWhat.DataValue);
            varAcVoltagePinAdcChannel.Dependencies_Add("AI_PFC_Sens_OPAMP_Pin_Out", MC_Var.eChangedWhat.DataValue);
            varAcVoltagePinAdcChannel.DepFea_Add("Data", PFC_ACVoltage_ADC_Channel_1);
        }

		/// <summary>
		/// Override used to manage alias for parameter names in motor 2 in dual drive configuration
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public override string defineKey(string key)
		{
			// For a motor 2 instance, a "2" is appended to the key; for example "Foo" becomes
			// "Foo2". Otherwise the key is returned unchanged.
			if(_isMotor2)
				return (key + "2");
			
			return key;
		}
	}
}
