/*
 * Maps a microcontroller model, a motor number and a signal key to a default ADC peripheral and a
 * packed ADC channel code. The motor number only chooses between two wiring variants: motor 2
 * takes the second and every other value takes the first. pfc_enable matters only for the three
 * phase keys on the F103 low- and medium-density parts. Each chip case picks a peripheral and
 * fills in an identifier and a channel number, sometimes taking the identifier from the chosen
 * enum member's numeric value. The identifier and channel are then packed into one integer, with
 * the identifier above the low eight bits.
 */
using System;

namespace LORBEREX.Engine
{
	public partial class MC_PinPeripheral
	{
		/// <summary>
		/// Keys are compared exactly, so a key in another letter case, an unlisted key or null
		/// matches no case and keeps whatever values the chip case set before its key switch. The
		/// chosen peripheral goes to adc and the packed code goes to adc_ch_result.
		/// </summary>
		public static Boolean ADCChannelsDefault (eIXVIRO32Micro mcu, Int32 motor, string key, out eADC adc, out Int32 adc_ch_result, bool pfc_enable = false)
		{
			Boolean a_retval = false;
			// 255 marks an identifier that no branch set, e.g. an unlisted chip yields 255 << 8 |
			// 0 = 65280.
			int adc_id = 255;
			int resistor_inst_id = 1;
			int adc_ch_id = 0;

			// Returned when no case replaces it; the G474 and G431 cases also turn it into the
			// identifier for an unlisted key.
			adc = eADC.ADC1;

			// Only motor 2 selects the second variant; 1, 0, negative numbers and any other value
			// fall back to 1.
			switch (motor)
			{
				case 2:
					resistor_inst_id = 2;
					break;
				default:
					resistor_inst_id = 1;
					break;
			}// END SWITCH (motor)

			switch (mcu)
			{
				// The phase keys do not assign adc here, so they report ADC1; PCF_S and PCF_V both
				// give identifier 7 and channel 11.
				case eIXVIRO32Micro.IXVIRO32F103_HD:
					switch (key)
					{
						case "PCF_S":
							adc_id = 7;
							adc_ch_id = 11;
							break;
						case "PCF_U":
							adc_id = 7;
							adc_ch_id = 10;
							break;
						case "PCF_V":
							adc_id = 7;
							adc_ch_id = 11;
							break;
						case "PCF_W":
							adc_id = 7;
							adc_ch_id = 12;
							break;
						case "PFC_CS":
							adc = eADC.ADC2;
							adc_id = 7;
							adc_ch_id = 13;
							break;
						case "PFC_VS":
							adc = eADC.ADC2;
							adc_id = 7;
							adc_ch_id = 3;
							break;
						case "BVF":
							adc = eADC.ADC1;
							adc_id = 3;
							// Motor 2 moves this reading from channel 1 to channel 7, e.g. 3 << 8
							// | 7 = 775.
							adc_ch_id = (resistor_inst_id == 1) ? 1 : 7;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_id = 3;
							adc_ch_id = (resistor_inst_id == 1) ? 5 : 10;
							break;
					}
					break;
				// This is the only case where pfc_enable changes the result: with it set, the
				// phase keys use ADC13 with fixed identifiers instead of taking the identifier
				// from the enum value.
				case eIXVIRO32Micro.IXVIRO32F103_LD:
				case eIXVIRO32Micro.IXVIRO32F103_MD:
					switch (key)
					{
						case "PCF_S":
							adc = eADC.ADC1;
							adc_id = 3;
							adc_ch_id = 8;
							break;
						case "PCF_U":
							if (pfc_enable == false)
							{
								adc = eADC.ADC12;
								// The identifier is the numeric value of the chosen enum member,
								// so renumbering eADC changes the packed code.
								adc_id = (int)adc;
								adc_ch_id = 8;
							}
							else
							{
								adc = eADC.ADC13;
								adc_id = 3;
								adc_ch_id = 4;
							}
							break;
						case "PCF_V":
							if (pfc_enable == false)
							{
								adc = eADC.ADC12;
								adc_id = (int)adc;
								adc_ch_id = 9;
							}
							else
							{
								adc = eADC.ADC13;
								adc_id = 7;
								adc_ch_id = 11;
							}
							break;
						case "PCF_W":
							if (pfc_enable == false)
							{
								adc = eADC.ADC3;
								adc_id = (int)adc;
							}
							else
							{
								adc = eADC.ADC13;
								adc_id = 4;
							}
							// Both branches share channel 6; only the peripheral and the
							// identifier differ.
							adc_ch_id = 6;
							break;
						case "PFC_CS":
							adc = eADC.ADC2;
							adc_id = 3;
							adc_ch_id = 13;
							break;
						case "PFC_VS":
							adc = eADC.ADC2;
							adc_id = 3;
							adc_ch_id = 3;
							break;
						case "BVF":
							adc = eADC.ADC1;
							adc_id = 3;
							adc_ch_id = (resistor_inst_id == 1) ? 1 : 7;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_id = 3;
							adc_ch_id = (resistor_inst_id == 1) ? 5 : 10;
							break;
					}
					break;
				// The peripheral and identifier are fixed before the key switch, so every key
				// here, listed or not, reports ADC1 with identifier 1; an unlisted key gets
				// channel 0, giving 256.
				case eIXVIRO32Micro.IXVIRO32F302X8:
					adc = eADC.ADC1;
					adc_id = 1;
					switch (key)
					{
						case "PCF_S":
							adc_ch_id = 7;
							break;
						case "PCF_U":
							adc_ch_id = 1;
							break;
						case "PCF_V":
							adc_ch_id = 7;
							break;
						case "PCF_W":
							adc_ch_id = 6;
							break;
						case "BVF":
							adc_ch_id = 2;
							break;
						case "TF":
							adc_ch_id = 8;
							break;
					}
					break;
				case eIXVIRO32Micro.IXVIRO32F302XB:
				case eIXVIRO32Micro.IXVIRO32F302XC:
				case eIXVIRO32Micro.IXVIRO32F303XB:
				case eIXVIRO32Micro.IXVIRO32F303XC:
				case eIXVIRO32Micro.IXVIRO32F303XE:
					// ADC12 is only the default for this group: the listed keys override it, while
					// an unlisted key keeps ADC12 with identifier 255 and channel 0.
					adc = eADC.ADC12;
					switch (key)
					{
						// The F303 PFC set-up asks with PFC_S; the other callers use PFC_CS, as on the other chips.
						case "PFC_S":
						case "PFC_CS":
							adc = eADC.ADC4;
							adc_id = 8;
							adc_ch_id = 3;
							break;
						case "PFC_VS":
							adc = eADC.ADC4;
							adc_id = 8;
							adc_ch_id = 4;
							break;
						case "PCF_S":
							// The peripheral is built from a raw enum number, 1 for motor 1 and 4
							// for motor 2, so the result depends on eADC's numbering; the
							// identifier stays 3 either way.
							adc = (eADC)((resistor_inst_id == 1) ? 1 : 4);
							adc_id = 3;
							adc_ch_id = 9;
							break;
						case "PCF_U":
							adc = (eADC)((resistor_inst_id == 1) ? 3 : 12);
							// The identifier follows the chosen peripheral, so the two motors get
							// different high bytes but the same channel 8.
							adc_id = (int)adc;
							adc_ch_id = 8;
							break;
						case "PCF_V":
							adc = (eADC)((resistor_inst_id == 1) ? 3 : 12);
							adc_id = (int)adc;
							adc_ch_id = 9;
							break;
						case "PCF_W":
							adc = (eADC)((resistor_inst_id == 1) ? 3 : 12);
							adc_id = (int)adc;
							adc_ch_id = (resistor_inst_id == 1) ? 6 : 7;
							break;
						case "BVF":
							adc = eADC.ADC1;
							// Motor 2 keeps ADC1 but switches to identifier 3 and channel 7; motor
							// 1 gives 1 << 8 | 1 = 257.
							adc_id = (resistor_inst_id == 1) ? 1 : 3;
							adc_ch_id = (resistor_inst_id == 1) ? 1 : 7;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_id = (resistor_inst_id == 1) ? 1 : 3;
							adc_ch_id = (resistor_inst_id == 1) ? 5 : 10;
							break;
					}
					break;
				// Several keys change both identifier and channel for motor 2, e.g. PCF_U gives 7
				// << 8 | 10 = 1802 for motor 1 and 3 << 8 | 14 = 782 for motor 2.
				case eIXVIRO32Micro.IXVIRO32F2XX:
				case eIXVIRO32Micro.IXVIRO32F4XX:
				case eIXVIRO32Micro.IXVIRO32F446XC:
					switch (key)
					{
						case "PCF_S":
							adc = eADC.ADC1;
							adc_id = 7;
							adc_ch_id = (resistor_inst_id == 1) ? 11 : 3;
							break;
						case "PCF_U":
							adc = eADC.ADC12;
							adc_id = (resistor_inst_id == 1) ? 7 : 3;
							adc_ch_id = (resistor_inst_id == 1) ? 10 : 14;
							break;
						case "PCF_V":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = (resistor_inst_id == 1) ? 11 : 3;
							break;
						case "PCF_W":
							adc = eADC.ADC12;
							adc_id = (resistor_inst_id == 1) ? 7 : 3;
							adc_ch_id = (resistor_inst_id == 1) ? 12 : 8;
							break;
						case "PFC_CS":
							adc = eADC.ADC2;
							adc_id = 3;
							adc_ch_id = 13;
							break;
						case "PFC_VS":
							adc = eADC.ADC2;
							adc_id = 3;
							adc_ch_id = 3;
							break;
						case "BVF":
							adc = eADC.ADC1;
							adc_id = (resistor_inst_id == 1) ? 3 : 7;
							adc_ch_id = (resistor_inst_id == 1) ? 15 : 13;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_id = (resistor_inst_id == 1) ? 3 : 7;
							adc_ch_id = (resistor_inst_id == 1) ? 9 : 2;
							break;
					}
					break;
				// The identifier comes from ADC1's enum value and applies to every key; PCF_S and
				// PCF_U share channel 2.
				case eIXVIRO32Micro.IXVIRO32F031X:
					adc = eADC.ADC1;
					adc_id = (int)adc;
					switch (key)
					{
						case "PCF_S":
							adc_ch_id = 2;
							break;
						case "PCF_U":
							adc_ch_id = 2;
							break;
						case "PCF_V":
							adc_ch_id = 3;
							break;
						case "PCF_W":
							adc_ch_id = 4;
							break;
						case "BVF":
							adc_ch_id = 1;
							break;
						case "TF":
							adc_ch_id = 5;
							break;
					}
					break;
				// Only the channel varies with the key; an unlisted key gets channel 0 on ADC1.
				case eIXVIRO32Micro.STSPIN32F0:
				case eIXVIRO32Micro.STSPIN32F0A:
					adc = eADC.ADC1;
					adc_id = (int)adc;
					switch (key)
					{
						case "PCF_S":
							adc_ch_id = 4;
							break;
						case "PCF_U":
							adc_ch_id = 5;
							break;
						case "PCF_V":
							adc_ch_id = 4;
							break;
						case "PCF_W":
							adc_ch_id = 3;
							break;
						case "BVF":
							adc_ch_id = 9;
							break;
						case "TF":
							adc_ch_id = 5;
							break;
					}
					break;
				case eIXVIRO32Micro.STSPIN32F0251:
				case eIXVIRO32Micro.STSPIN32F0252:
				case eIXVIRO32Micro.STSPIN32F0601:
				case eIXVIRO32Micro.STSPIN32F0602:
					adc = eADC.ADC1;
					adc_id = (int)adc;
					switch (key)
					{
						case "PCF_S":
							adc_ch_id = 5;
							break;
						case "PCF_U":
							adc_ch_id = 5;
							break;
						case "PCF_V":
							adc_ch_id = 6;
							break;
						case "PCF_W":
							adc_ch_id = 7;
							break;
						case "BVF":
							adc_ch_id = 9;
							break;
						case "TF":
							adc_ch_id = 8;
							break;
					}
					break;
				// These parts also answer the PFC keys, on ADC1 channel 2, the same channel as
				// PCF_S and PCF_U.
				case eIXVIRO32Micro.IXVIRO32F030X:
				case eIXVIRO32Micro.IXVIRO32F050X:
				case eIXVIRO32Micro.IXVIRO32F051X:
				case eIXVIRO32Micro.IXVIRO32F072X:
					adc = eADC.ADC1;
					adc_id = (int)adc;
					switch (key)
					{
						case "PCF_S":
							adc_ch_id = 2;
							break;
						case "PCF_U":
							adc_ch_id = 2;
							break;
						case "PCF_V":
							adc_ch_id = 15;
							break;
						case "PCF_W":
							adc_ch_id = 14;
							break;
						case "PFC_CS":
							adc_ch_id = 2;
							break;
						case "PFC_VS":
							adc_ch_id = 2;
							break;
						case "BVF":
							adc_ch_id = 1;
							break;
						case "TF":
							adc_ch_id = 12;
							break;
					}
					break;
				// There is no chip-level default here, so an unlisted key leaves ADC1 with
				// identifier 255.
				case eIXVIRO32Micro.IXVIRO32L476XX:
					switch (key)
					{
						case "PCF_S":
							adc = eADC.ADC1;
							adc_id = 7;
							adc_ch_id = 2;
							break;
						case "PCF_U":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 1;
							break;
						case "PCF_V":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 2;
							break;
						case "PCF_W":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 3;
							break;
						case "BVF":
							adc = eADC.ADC1;
							adc_id = 3;
							adc_ch_id = 14;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_id = 3;
							adc_ch_id = 8;
							break;
					}
					break;
				// Every listed key uses ADC1 with identifier 1, but that is set per key rather
				// than before the switch, so an unlisted key still gets identifier 255.
				case eIXVIRO32Micro.IXVIRO32L452XX:
					switch (key)
					{
						case "PCF_S":
							adc = eADC.ADC1;
							adc_id = 1;
							adc_ch_id = 2;
							break;
						case "PCF_U":
							adc = eADC.ADC1;
							adc_id = 1;
							adc_ch_id = 5;
							break;
						case "PCF_V":
							adc = eADC.ADC1;
							adc_id = 1;
							adc_ch_id = 2;
							break;
						case "PCF_W":
							adc = eADC.ADC1;
							adc_id = 1;
							adc_ch_id = 1;
							break;
						case "BVF":
							adc = eADC.ADC1;
							adc_id = 1;
							adc_ch_id = 6;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_id = 1;
							adc_ch_id = 3;
							break;
					}
					break;
				case eIXVIRO32Micro.IXVIRO32F746XX:
					switch (key)
					{
						case "PCF_S":
							adc = eADC.ADC1;
							adc_id = 7;
							adc_ch_id = 11;
							break;
						case "PCF_U":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 0;
							break;
						case "PCF_V":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 11;
							break;
						case "PCF_W":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 10;
							break;
						case "BVF":
							adc = eADC.ADC1;
							adc_id = 7;
							adc_ch_id = 1;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_id = 7;
							adc_ch_id = 12;
							break;
					}
					break;
				case eIXVIRO32Micro.IXVIRO32F769XX:
					switch (key)
					{
						case "PCF_S":
							adc = eADC.ADC1;
							adc_id = 7;
							adc_ch_id = 12;
							break;
						case "PCF_U":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 11;
							break;
						case "PCF_V":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 12;
							break;
						case "PCF_W":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 13;
							break;
						case "BVF":
							adc = eADC.ADC1;
							adc_id = 3;
							adc_ch_id = 14;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_id = 3;
							adc_ch_id = 15;
							break;
					}
					break;
				// PCF_U alone uses identifier 1 with channel 16 while the other phase keys use
				// identifier 7, and TF alone is on ADC3.
				case eIXVIRO32Micro.IXVIRO32H745XX:
					switch (key)
					{
						case "PCF_S":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 11;
							break;
						case "PCF_U":
							adc = eADC.ADC12;
							adc_id = 1;
							adc_ch_id = 16;
							break;
						case "PCF_V":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 11;
							break;
						case "PCF_W":
							adc = eADC.ADC12;
							adc_id = 7;
							adc_ch_id = 10;
							break;
						case "BVF":
							adc = eADC.ADC1;
							adc_id = 1;
							adc_ch_id = 17;
							break;
						case "TF":
							adc = eADC.ADC3;
							adc_id = 4;
							adc_ch_id = 0;
							break;
					}
					break;
				case eIXVIRO32Micro.IXVIRO32F401XX:
					adc = eADC.ADC1;
					adc_id = (int)adc;
					switch (key)
					{
						case "PCF_S":
							adc_ch_id = 11;
							break;
						case "PCF_U":
							adc_ch_id = 0;
							break;
						case "PCF_V":
							adc_ch_id = 11;
							break;
						case "PCF_W":
							adc_ch_id = 10;
							break;
						case "BVF":
							adc_ch_id = 1;
							break;
						case "TF":
							adc_ch_id = 12;
							break;
					}
					break;
				case eIXVIRO32Micro.IXVIRO32G071X:
					adc = eADC.ADC1;
					adc_id = (int)adc;
					switch (key)
					{
						case "PCF_S":
							adc_ch_id = 15;
							break;
						case "PCF_U":
							adc_ch_id = 0;
							break;
						case "PCF_V":
							adc_ch_id = 15;
							break;
						case "PCF_W":
							adc_ch_id = 16;
							break;
						case "BVF":
							adc_ch_id = 1;
							break;
						case "TF":
							adc_ch_id = 11;
							break;
					}
					break;
				case eIXVIRO32Micro.IXVIRO32G081X:
					adc = eADC.ADC1;
					adc_id = (int)adc;
					switch (key)
					{
						case "PCF_S":
							adc_ch_id = 6;
							break;
						case "PCF_U":
							adc_ch_id = 2;
							break;
						case "PCF_V":
							adc_ch_id = 6;
							break;
						case "PCF_W":
							adc_ch_id = 11;
							break;
						case "BVF":
							adc_ch_id = 1;
							break;
						case "TF":
							adc_ch_id = 3;
							break;
					}
					break;
				// Every key's peripheral depends on the motor variant, and the identifier is
				// derived after the switch from whichever peripheral the key chose.
				case eIXVIRO32Micro.IXVIRO32G474QE:
					switch (key)
					{
						case "PCF_S":
							adc = (eADC)((resistor_inst_id == 1) ? 3 : 12);
							adc_ch_id = 9;
							break;
						case "PCF_U":
							adc = (eADC)((resistor_inst_id == 1) ? 3 : 12);
							adc_ch_id = (resistor_inst_id == 1) ? 8 : 7;
							break;
						case "PCF_V":
							adc = (eADC)((resistor_inst_id == 1) ? 3 : 12);
							adc_ch_id = 9;
							break;
						case "PCF_W":
							adc = (eADC)((resistor_inst_id == 1) ? 3 : 12);
							adc_ch_id = (resistor_inst_id == 1) ? 6 : 10;
							break;
						case "BVF":
							adc = (eADC)((resistor_inst_id == 1) ? 3 : 8);
							adc_ch_id = (resistor_inst_id == 1) ? 7 : 1;
							break;
						case "TF":
							adc = (eADC)((resistor_inst_id == 1) ? 2 : 4);
							adc_ch_id = (resistor_inst_id == 1) ? 5 : 4;
							break;
					}
					// Deriving the identifier here keeps it matched to adc for every key; an
					// unlisted key converts the ADC1 default instead.
					adc_id = (int)adc;
					break;
				// Unlike the G474 case, the motor number plays no part here; PCF_W, BVF and TF use
				// ADC1 and the other keys use ADC12.
				case eIXVIRO32Micro.IXVIRO32G431RB:
					switch (key)
					{
						case "PCF_S":
							adc = eADC.ADC12;
							adc_ch_id = 14;
							break;
						case "PCF_U":
							adc = eADC.ADC12;
							adc_ch_id = 2;
							break;
						case "PCF_V":
							adc = eADC.ADC12;
							adc_ch_id = 14;
							break;
						case "PCF_W":
							adc = eADC.ADC1;
							adc_ch_id = 4;
							break;
						case "BVF":
							adc = eADC.ADC1;
							adc_ch_id = 11;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_ch_id = 5;
							break;
					}
					adc_id = (int)adc;
					break;
				// Same layout as the RB part, except that PCF_W is on ADC2 channel 3 and BVF is on
				// ADC12 channel 1.
				case eIXVIRO32Micro.IXVIRO32G431CB:
					switch (key)
					{
						case "PCF_S":
							adc = eADC.ADC12;
							adc_ch_id = 14;
							break;
						case "PCF_U":
							adc = eADC.ADC12;
							adc_ch_id = 2;
							break;
						case "PCF_V":
							adc = eADC.ADC12;
							adc_ch_id = 14;
							break;
						case "PCF_W":
							adc = eADC.ADC2;
							adc_ch_id = 3;
							break;
						case "BVF":
							adc = eADC.ADC12;
							adc_ch_id = 1;
							break;
						case "TF":
							adc = eADC.ADC1;
							adc_ch_id = 5;
							break;
					}
					adc_id = (int)adc;
					break;
			}
			// The identifier goes into bit 8 and above and the channel into the low byte, e.g.
			// identifier 7 and channel 11 give 7 << 8 | 11 = 1803. Every channel set here is below
			// 256, so the two fields do not overlap.
			adc_ch_result = ((adc_id << 8) | adc_ch_id);
			return a_retval;
		}
	}
}
