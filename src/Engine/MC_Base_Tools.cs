/*
 * Lookup and formatting helpers for a motor-control configuration tool turn enum values, bit masks
 * and packed integer tags into display text or define names, and back. ADC and OPAMP selections
 * are bit masks where bit i stands for unit i+1, and ADC channel tags pack that mask in the high
 * byte and the channel number in the low byte; ADCText, ADCDecodeTag and ADCChannelsText all rely
 * on this layout. OPAMPSelectionArray builds per-MCU candidate lists and drops those that overlap
 * busy units through FilterAB. DAC_Tool gives per-MCU DAC function lists, monitored variables and
 * pins. Sampling times are held as ten times the cycle count, and the Resolution overloads snap
 * values to a step.
 */
using LORBEREX.Engine.Periph;
using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace LORBEREX.Engine
{
    class MC_Base_Tools
    {
        // baudrate array
        // USART
        public readonly static int[] USART_BAUDRATE = new int[] { 921600, 460800, 115200, 57800, 38400, 19200, 9600 };

        #region Remap

        /// <summary>
        /// Picks which of the REMAP_STR tables a lookup uses: human-readable text or one of three
        /// define-name families.
        /// </summary>
        public enum eRemapTextMode
        {
            Text = 0,
            Define = 1,
            DefinePWM = 2,
            DefinePFC = 3,
        }

        /// <summary>
        /// Each mode table holds the same eight eRemap keys. NOT_APPLICABLE maps to an empty string
        /// in every define mode, so callers emitting defines get nothing for it. A mode or item
        /// missing from these tables makes a lookup throw KeyNotFoundException.
        /// </summary>
        static readonly Dictionary<eRemapTextMode, Dictionary<eRemap, string>> REMAP_STR = new Dictionary<eRemapTextMode, Dictionary<eRemap, string>>() {
            { eRemapTextMode.Text, new Dictionary<eRemap, string> {
                { eRemap.NOT_APPLICABLE, "Not applicable" },
                { eRemap.UNDEFINED,      "Undefined" },
                { eRemap.NO_REMAP,       "No remap" },
                { eRemap.REMAP,          "Remap" },
                { eRemap.PARTIAL_REMAP,  "Partial re-map" },
                { eRemap.FULL_REMAP,     "Full re-map" },
                { eRemap.PARTIAL_REMAP_01,  "Partial re-map '01'" },
                { eRemap.PARTIAL_REMAP_10,  "Partial re-map '10'" },
                } },
            { eRemapTextMode.Define, new Dictionary<eRemap, string> {
                { eRemap.NOT_APPLICABLE, string.Empty  },
                { eRemap.UNDEFINED, "UNDEFINED" },
                { eRemap.NO_REMAP, "NO_REMAP" },
                { eRemap.REMAP, "REMAP" },
                { eRemap.PARTIAL_REMAP, "PARTIAL_REMAP" },
                { eRemap.FULL_REMAP, "FULL_REMAP" },
                { eRemap.PARTIAL_REMAP_01, "PARTIAL_REMAP_01" },
                { eRemap.PARTIAL_REMAP_10, "PARTIAL_REMAP_10" },
                } },
            { eRemapTextMode.DefinePWM, new Dictionary<eRemap, string> {
                { eRemap.NOT_APPLICABLE, string.Empty  },
                { eRemap.UNDEFINED, "PWM_UNDEFINED" },
                { eRemap.NO_REMAP, "PWM_NO_REMAP" },
                { eRemap.REMAP, "PWM_REMAP" },
                { eRemap.PARTIAL_REMAP, "PWM_PARTIAL_REMAP" },
                { eRemap.FULL_REMAP, "PWM_FULL_REMAP" },
                { eRemap.PARTIAL_REMAP_01, "PWM_PARTIAL_REMAP_01" },
                { eRemap.PARTIAL_REMAP_10, "PWM_PARTIAL_REMAP_10" },
                } },
            { eRemapTextMode.DefinePFC, new Dictionary<eRemap, string> {
                { eRemap.NOT_APPLICABLE, string.Empty  },
                { eRemap.UNDEFINED, "GPIO_UndefinedRemap" },
                { eRemap.NO_REMAP, "GPIO_NoRemap" },
                { eRemap.REMAP, "GPIO_Remap" },
                { eRemap.PARTIAL_REMAP, "GPIO_PartialRemap" },
                { eRemap.FULL_REMAP, "GPIO_FullRemap" },
                { eRemap.PARTIAL_REMAP_01, "GPIO_PartialRemap01" },
                { eRemap.PARTIAL_REMAP_10, "GPIO_PartialRemap10" },
                } }
        };

        /// <summary>
        /// Integer overload used with values stored as plain ints, for example from combo box tags.
        /// A value outside the listed eRemap members still casts, and the lookup in the other
        /// overload then throws KeyNotFoundException.
        /// </summary>
        public static string RemapText(int item, eRemapTextMode mode)
        {
            eRemap r = eRemap.NO_REMAP;
            try
            {
                r = (eRemap)item;
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                // Falls back to NO_REMAP so the lookup below still yields a string after an
                // exception is reported.
                r = eRemap.NO_REMAP;
            }

            return RemapText(r, mode);
        }

        public static string RemapText(eRemap item, eRemapTextMode mode)
        {
            // Two-level lookup: first the mode table, then the item inside it. For example,
            // (PARTIAL_REMAP_01, DefinePFC) gives "GPIO_PartialRemap01".
            return REMAP_STR[mode][item];
        }
        #endregion

        #region DAC
        public class DAC_Tool
        {
            /// <summary>
            /// The numeric values double as list tags through Functions_Tag, so OCP is tag 2 and
            /// OCP_PFC is tag 4. Renumbering them changes any tag already stored.
            /// </summary>
            public enum eFunction
            {
                NotUsed = 0,
                Debug = 1,
                OCP = 2,
                OVP = 3,
                OCP_PFC = 4,
            }
            /// <summary>
            /// Tags of the "AO - DAC_CHx - Motor" lists (M1 = 1, M2 = 2).
            /// </summary>
            public enum eFunction_Motor
            {
                M2 = 2,
            }
            /// <summary>
            /// Display names of the variables a DAC channel can output, keyed by register number.
            /// Vars_Tag and Vars_Str copy keys and values from this same dictionary, so index k of
            /// one array matches index k of the other.
            /// </summary>
            private static Dictionary<int, string> Vars = new Dictionary<int, string>()
            {
                {35, "Ia" },
                {36, "Ib" },
                {37, "Ialpha" },
                {38, "Ibeta" },
                {39, "Iq" },
                {40, "Id" },
                {41, "Iq reference" },
                {42, "Id reference" },
                {43, "Vq" },
                {44, "Vd" },
                {45, "Valpha" },
                {46, "Vbeta" },
                {47, "Measured electrical angle" },
                {48, "Measured rotor speed" },
                {49, "Observer electrical angle (PLL)" },
                {50, "Observer rotor speed (PLL)" },
                {51, "Observer Ialpha (PLL)" },
                {52, "Observer Ibeta (PLL)" },
                {53, "Observer BEMF alpha (PLL)" },
                {54, "Observer BEMF beta (PLL)" },
                {55, "Observer electrical angle (CORDIC)" },
                {56, "Observer rotor speed (CORDIC)" },
                {57, "Observer Ialpha (CORDIC)" },
                {58, "Observer Ibeta (CORDIC)" },
                {59, "Observer BEMF alpha (CORDIC)" },
                {60, "Observer BEMF beta (CORDIC)" },
                {61, "User defined DAC 1" },
                {62, "User defined DAC 2" },
                {93, "HFI electrical angle" },
                {94, "HFI rotor speed" },
                {95, "HFI debug current" },
                {96, "HFI debug angle" },
            };
            /// <summary>
            /// Define names for the same register numbers as Vars. It also holds key 97, which has
            /// no display entry, so 97 never shows up in the Vars_Tag and Vars_Str lists.
            /// </summary>
            private static Dictionary<int, string> VarsDefine = new Dictionary<int, string>()
            {
                {35, "MC_PROTOCOL_REG_I_A" },
                {36, "MC_PROTOCOL_REG_I_B" },
                {37, "MC_PROTOCOL_REG_I_ALPHA" },
                {38, "MC_PROTOCOL_REG_I_BETA" },
                {39, "MC_PROTOCOL_REG_I_Q" },
                {40, "MC_PROTOCOL_REG_I_D" },
                {41, "MC_PROTOCOL_REG_I_Q_REF" },
                {42, "MC_PROTOCOL_REG_I_D_REF" },
                {43, "MC_PROTOCOL_REG_V_Q" },
                {44, "MC_PROTOCOL_REG_V_D" },
                {45, "MC_PROTOCOL_REG_V_ALPHA" },
                {46, "MC_PROTOCOL_REG_V_BETA" },
                {47, "MC_PROTOCOL_REG_MEAS_EL_ANGLE" },
                {48, "MC_PROTOCOL_REG_MEAS_ROT_SPEED" },
                {49, "MC_PROTOCOL_REG_OBS_EL_ANGLE" },
                {50, "MC_PROTOCOL_REG_OBS_ROT_SPEED" },
                {51, "MC_PROTOCOL_REG_OBS_I_ALPHA" },
                {52, "MC_PROTOCOL_REG_OBS_I_BETA" },
                {53, "MC_PROTOCOL_REG_OBS_BEMF_ALPHA" },
                {54, "MC_PROTOCOL_REG_OBS_BEMF_BETA" },
                {55, "MC_PROTOCOL_REG_OBS_CR_EL_ANGLE" },
                {56, "MC_PROTOCOL_REG_OBS_CR_ROT_SPEED" },
                {57, "MC_PROTOCOL_REG_OBS_CR_I_ALPHA" },
                {58, "MC_PROTOCOL_REG_OBS_CR_I_BETA" },
                {59, "MC_PROTOCOL_REG_OBS_CR_BEMF_ALPHA" },
                {60, "MC_PROTOCOL_REG_OBS_CR_BEMF_BETA" },
                {61, "MC_PROTOCOL_REG_DAC_USER1" },
                {62, "MC_PROTOCOL_REG_DAC_USER2" },
                {93, "MC_PROTOCOL_REG_HFI_EL_ANGLE" },
                {94, "MC_PROTOCOL_REG_HFI_ROT_SPEED" },
                {95, "MC_PROTOCOL_REG_HFI_CURRENT" },
                {96, "MC_PROTOCOL_REG_HFI_INIT_ANG_PLL" },
                {97, "MC_PROTOCOL_REG_HFI_INIT_ANG_SAT_DIFF" },
            };

            /// <summary>
            /// Picks the DAC functions offered for an MCU. With Config.noOVP set, F303 gets OCP and
            /// OCP_PFC, while F302 and single-motor G431 get only OCP. Without it, F303 also gets
            /// OVP and F302 gets OCP and OVP. Every other case, including G431 when noOVP is off,
            /// falls through to NotUsed and Debug only.
            /// </summary>
            public static eFunction[] Functions(MCU mcu, int ch, bool singleMotor)
            {
                if (Config.noOVP)
                {
                    if (mcu.isF303)
                    {
                        return new eFunction[] {
                            eFunction.NotUsed,
                            eFunction.Debug,
                            eFunction.OCP,
                            eFunction.OCP_PFC,
                        };
                    }
                    else if (mcu.isF302 || (mcu.isG431 && singleMotor))
                    {
                        return new eFunction[] {
                            eFunction.NotUsed,
                            eFunction.Debug,
                            eFunction.OCP,
                        };
                    }
                }
                else
                {
                    if (mcu.isF303)
                    {
                        return new eFunction[] {
                            eFunction.NotUsed,
                            eFunction.Debug,
                            eFunction.OCP,
                            eFunction.OVP,
                            eFunction.OCP_PFC,
                        };
                    }
                    else if (mcu.isF302)
                    {
                        return new eFunction[] {
                            eFunction.NotUsed,
                            eFunction.Debug,
                            eFunction.OCP,
                            eFunction.OVP,
                        };
                    }
                }
                // Fallback for MCUs or settings not matched above: the channel can only be unused
                // or used for debug output.
                return new eFunction[] {
                    eFunction.NotUsed,
                    eFunction.Debug,
                };
            }
            /// <summary>
            /// Converts each function to its enum value, so {NotUsed, Debug, OVP} becomes {0, 1,
            /// 3}.
            /// </summary>
            public static int[] Functions_Tag(eFunction[] funcs, int ch)
            {
                return Array.ConvertAll<eFunction, int>(funcs, delegate (eFunction value)
                {
                    return (int)value;
                });
            }
            /// <summary>
            /// Same conversion as the array overload, applied to the list Functions builds for this
            /// MCU.
            /// </summary>
            public static int[] Functions_Tag(MCU mcu, int ch, bool singleMotor)
            {
                return Array.ConvertAll<eFunction, int>(Functions(mcu, ch, singleMotor), delegate (eFunction value)
                {
                    return (int)value;
                });
            }
            /// <summary>
            /// Only NotUsed gets a custom label; every other member shows its enum name, such as
            /// "OCP_PFC".
            /// </summary>
            private static string Functions_Str(eFunction item)
            {
                if (item == eFunction.NotUsed)
                {
                    return "Not used";
                }
                else
                {
                    return item.ToString();
                }
            }
            public static string[] Functions_Str(eFunction[] funcs, int ch = 1)
            {
                return Array.ConvertAll<eFunction, string>(funcs, delegate (eFunction value)
                {
                    return Functions_Str(value);
                });
            }
            public static string[] Functions_Str(MCU mcu, int ch, bool singleMotor)
            {
                return Array.ConvertAll<eFunction, string>(Functions(mcu, ch, singleMotor), delegate (eFunction value)
                {
                    return Functions_Str(value);
                });
            }

            /// <summary>
            /// Copies the keys in the same order Vars_Str copies the values, so a tag and its label
            /// share an index.
            /// </summary>
            public static int[] Vars_Tag()
            {
                int[] r = new int[Vars.Count];
                Vars.Keys.CopyTo(r, 0);
                return r;
            }
            public static string[] Vars_Str()
            {
                string[] r = new string[Vars.Count];
                Vars.Values.CopyTo(r, 0);
                return r;
            }
            /// <summary>
            /// Looks in VarsDefine, not Vars, and returns an empty string for an unknown register
            /// number instead of throwing.
            /// </summary>
            public static string Vars_Str_Get(int key)
            {
                if (!VarsDefine.ContainsKey(key)) { return ""; }
                return VarsDefine[key];
            }

            /// <summary>
            /// Turns the pin names from Pins_Str into tags through MC_PinManager, so the tags
            /// follow any change made there.
            /// </summary>
            public static int[] Pins_Tag(MCU mcu, eCurrentReadingTopology crt, int ch = 1)
            {
                return MC_PinManager.MCU_GPIOs_Tag(Pins_Str(mcu, crt, ch));
            }
            /// <summary>
            /// A real DAC uses A4 for channel 1 and A5 for channel 2. Any other channel number also
            /// gets A4. When the DAC is emulated by timers, no fixed pin applies and "--" is shown.
            /// </summary>
            public static string[] Pins_Str(MCU mcu, eCurrentReadingTopology crt, int ch = 1)
            {
                if (!isDacEmulated(mcu.pn, crt))
                {
                    if(ch == 2)
                    {
                        return new string[] { "A5" };
                    }
                    else
                    {
                        return new string[] { "A4" };
                    }
                }
                else
                {
                    return new string[] { "--" };
                }
            }

            /// <summary>
            /// Channel 1 is always enabled. A second channel is enabled when the DAC is emulated,
            /// or when the MCU is neither F302 nor F051. For example, ch 2 on a non-emulated F302
            /// gives false.
            /// </summary>
            public static bool IsEnabled(MCU mcu, eCurrentReadingTopology crt, int ch = 1)
            {
                return (ch == 1) || isDacEmulated(mcu.pn, crt) || !(mcu.isF302 || mcu.isF051);
            }


            /// <summary>
            /// Treats the DAC as emulated when PerifUtils reports at least one timer for emulating
            /// it with this part number and current-reading topology.
            /// </summary>
            public static bool isDacEmulated(string pn, eCurrentReadingTopology crt)
            {
                return PerifUtils.GetDAC_EmulatedTimers(pn, crt).Count > 0;
            }

            /// <summary>
            /// Maps a DAC channel name to its pin, for example "DAC1_CH2" to "A5". Names not
            /// listed, such as the DAC3 and DAC4 channels in g4_dac_channels, are reported as
            /// "Internal pin".
            /// </summary>
            public static string G4_OCP_int_ext_pin(string dac_channel)
            {
                switch (dac_channel)
                {
                    case "DAC1_CH1": return "A4";
                    case "DAC1_CH2": return "A5";
                    case "DAC2_CH1": return "A6";
                    default: return "Internal pin";
                }
            }

        }
        #endregion

        #region ADC & OPAMP
        /// <summary>
        /// Candidate DAC channels per comparator, each tagged as DAC number times 100 plus channel,
        /// so 301 is DAC3_CH1 and 102 is DAC1_CH2. The first entry in each list is the DAC3 or DAC4
        /// channel. NONE has a single entry with tag 0.
        /// </summary>
        public static Dictionary<eCOMP, List<KeyValuePair<int, string>>> g4_dac_channels = new Dictionary<eCOMP, List<KeyValuePair<int, string>>>
        {
            { eCOMP.NONE,  new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(0, "DAC1_CH1"),
            } },
            { eCOMP.COMP1, new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(301, "DAC3_CH1"),
                new KeyValuePair<int, string>(101, "DAC1_CH1"),
            } },
            { eCOMP.COMP2, new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(302, "DAC3_CH2"),
                new KeyValuePair<int, string>(102, "DAC1_CH2"),
            } },
            { eCOMP.COMP3, new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(301, "DAC3_CH1"),
                new KeyValuePair<int, string>(101, "DAC1_CH1"),
            } },
            { eCOMP.COMP4, new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(302, "DAC3_CH2"),
                new KeyValuePair<int, string>(101, "DAC1_CH1"),
            } },
            { eCOMP.COMP5, new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(401, "DAC4_CH1"),
                new KeyValuePair<int, string>(102, "DAC1_CH2"),
            } },
            { eCOMP.COMP6, new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(402, "DAC4_CH2"),
                new KeyValuePair<int, string>(201, "DAC2_CH1"),
            } },
            { eCOMP.COMP7, new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(401, "DAC4_CH1"),
                new KeyValuePair<int, string>(201, "DAC2_CH1"),
            } }
        };

        /// <summary>
        /// Indexed by current-reading topology number, 0 to 2; CRTText checks the range before
        /// indexing.
        /// </summary>
        public static readonly string[] CRT_STR = new string[]
        {
            "One Shunt Resistor",
            "Three Shunt Resistors",
            "Two Insulated Current Sensors"
        };
        /// <summary>
        /// Indexed by sensor type number, 0 to 5; TypeSensorText relies on the exception from a bad
        /// index instead of a range check.
        /// </summary>
        static string[] TYPESENSOR_STR = new string[]
        {
            "Sensor-less (Observer+PLL)",
            "Sensor-less (Observer+Cordic)",
            "Quadrature encoder",
            "Hall sensors",
            "Tacho Generator",
            "Sensor-less (HFI+Observer)",
        };

        /// <summary>
        /// Returns "not defined" for negative or too-large indexes, for example 3, instead of
        /// throwing.
        /// </summary>
        public static string CRTText(int item)
        {
            string r = "not defined";
            if ((item >= 0) && (item < CRT_STR.Length))
            {
                r = CRT_STR[item];
            }
            return r;
        }
        public static string[] CRTText(int[] items)
        {
            return Array.ConvertAll<int, string>(items, delegate (int value)
            {
                return CRTText(value);
            });
        }
        /// <summary>
        /// An index outside 0 to 5 throws IndexOutOfRangeException. The exception is reported
        /// through MainForm.ExcInfo and "Unknown" is returned.
        /// </summary>
        public static string TypeSensorText(int item)
        {
            string r = "Unknown";
            try
            {
                r = TYPESENSOR_STR[item];
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
            }
            return r;
        }
        public static string[] TypeSensorText(int[] items)
        {
            return Array.ConvertAll<int, string>(items, delegate (int value)
            {
                return TypeSensorText(value);
            });
        }

        /// <summary>
        /// Maps phase labels found in ADC description strings to a one-letter suffix. "Phase S" and
        /// "Single" both map to "S".
        /// </summary>
        static Dictionary<string, string> _ChannelMapping = new Dictionary<string, string>
        {
            {"Phase U",     "U"},
            {"Phase V",     "V"},
            {"Phase W",     "W"},
            {"Phase S",     "S"},
            {"Phase X",     "X"},
            {"Phase Y",     "Y"},
            {"Phase Z",     "Z"},
            {"Single",      "S"},
        };

        /// <summary>
        /// Case-insensitive substring search that stops at the first key the dictionary enumeration
        /// yields. For example, "adc phase v" with prefix "CH_" gives "CH_V". If no key is found,
        /// the result is empty and the prefix and suffix are not added.
        /// </summary>
        public static string ChannelExtractFromString(string adc_str, string prefix = "", string suffix = "")
        {
            string newString = "";
            foreach (string key in _ChannelMapping.Keys)
            {
                if (adc_str.IndexOf(key, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    newString = prefix + _ChannelMapping[key] + suffix;
                    break;
                }
            }

            return newString;
        }

        /// <summary>
        /// Returns the text between the first '(' and the first ')', so "ADC1_IN1 (A0)" gives "A0".
        /// With neither bracket, both indexes are -1 and "" is returned. With only ')', start is
        /// -1, so everything before the ')' is returned.
        /// </summary>
        public static string adc_string_2_pin(string adc_str)
        {
            int start = adc_str.IndexOf('(');
            int end = adc_str.IndexOf(')');
            if (start < end)
            {
                return adc_str.Substring(start + 1, end - start - 1);
            }
            return "";
        }
        public static string[] ADCTextArray(eADC[] items, int mode = 0)
        {
            return Array.ConvertAll(items, delegate (eADC value)
            {
                return ADCText(value, mode);
            });
        }


        public static string[] ADCTextArray(int[] items, int mode = 0)
        {
            return Array.ConvertAll(items, delegate (int value)
            {
                return ADCText(value, mode);
            });
        }

        public static string ADCText(eADC item, int mode = 0)
        {
            return ADCText((int)item, mode);
        }
        /// <summary>
        /// Decodes an ADC bit mask, bit i meaning ADC i+1. Mode 1 joins the digits after one
        /// prefix, so 0x5 gives "ADC13"; any other mode gives "ADC1/ADC3". A value of 0 gives "ADC"
        /// in mode 1 and "" otherwise. Values above 0xff throw.
        /// </summary>
        public static string ADCText(int item, int mode = 0)
        {
            string r = string.Empty;
            List<string> l = new List<string>();
            if (item > 0xff) throw new Exception("Invalid ADC map bit");
            // Only clears high bits of negative inputs, since positive values above 0xff have
            // already thrown.
            item &= 0xff;

            if (mode == 1)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (((item >> i) & 0x1) == 1)
                    {
                        l.Add((i + 1).ToString());
                    }
                }
                r = "ADC" + string.Join("", l.ToArray());
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    if (((item >> i) & 0x1) == 1)
                    {
                        l.Add("ADC" + (i + 1));
                    }
                }
                r = string.Join("/", l.ToArray());
            }

            return r;
        }

        /// <summary>
        /// Out-parameter form of the overload below, for callers that want both results as outputs.
        /// </summary>
        public static void ADCDecodeTag(int adc_ch, out eADC adc, out int channel)
        {
            adc = ADCDecodeTag(adc_ch, out channel);
        }
        /// <summary>
        /// Splits a tag whose high byte is the ADC enum value and whose low byte is the channel.
        /// For example, 0x0207 gives (eADC)2 and channel 7. A high byte that matches none of the
        /// listed members falls back to ADC12, while the channel is still returned.
        /// </summary>
        public static eADC ADCDecodeTag(int adc_ch, out int channel)
        {
            eADC adc = (eADC)((adc_ch >> 8) & 0xff);
            channel = adc_ch & 0xFF;
            if (adc != eADC.ADC1 &&
                adc != eADC.ADC2 &&
                adc != eADC.ADC3 &&
                adc != eADC.ADC4 &&
                adc != eADC.ADC5 &&
                adc != eADC.ADC12 &&
                adc != eADC.ADC34 &&
                adc != eADC.ADC13 &&
                adc != eADC.ADC123)
            {
                adc = eADC.ADC12;
            }
            return adc;
        }

        /// <summary>
        /// Each test holds only when the value has no bits outside one of 0x1, 0x2, 0x4, 0x8 or
        /// 0x10. So a value with exactly one of those bits set, or 0, returns true, while 0x3 fails
        /// all five and returns false.
        /// </summary>
        public static bool isSingleADC(eADC adc)
        {
            int bits = (int)adc;
            return (bits & 0x1) == bits || (bits & 0x2) == bits || (bits & 0x4) == bits || (bits & 0x8) == bits || (bits & 0x10) == bits;
        }

        /// <summary>
        /// Normalises the text before matching: backslashes and dots become '/', underscores are
        /// removed, and surrounding spaces and slashes are trimmed. For example, "adc1.adc2"
        /// becomes "ADC1/ADC2" and maps to ADC12. Unmatched text returns UNK.
        /// </summary>
        public static eADC ADCFromString(string adc_str)
        {
            eADC r = eADC.UNK;
            string s = adc_str.Replace('\\', '/');
            s = s.Replace("_", "");
            s = s.Replace('.', '/');
            s = s.Trim(new char[] { ' ', '/' });
            switch (s.ToUpper())
            {
                case "ADC1": r = eADC.ADC1; break;
                case "ADC2": r = eADC.ADC2; break;
                case "ADC1_2":
                case "ADC12":
                case "ADC1/ADC2":
                    r = eADC.ADC12; break;
                case "ADC1_3":
                case "ADC13":
                case "ADC1/ADC3":
                    r = eADC.ADC13; break;
                case "ADC3": r = eADC.ADC3; break;
                case "ADC4": r = eADC.ADC4; break;
                case "ADC5": r = eADC.ADC5; break;
                case "ADC34":
                case "ADC3/ADC4":
                    r = eADC.ADC34; break;
                case "ADC1/ADC2/ADC3":
                case "ADC123":
                    r = eADC.ADC123; break;
            }

            return r;
        }

        /// <summary>
        /// The mode carries two settings. The units digit is passed to ADCText, and a tens digit of
        /// 1 asks for the pin to be appended. For example, item 0x0103 with mode 11 gives "ADC1_IN3
        /// (pin)". A channel byte of 0xFF is shown as "_UNK".
        /// </summary>
        public static string ADCChannelsText(int item, int mode, eIXVIRO32Micro mcu)
        {
            int adcNumber = -1;
            int adcChannel = -1;

            string r = "";
            string p = "";

            bool pADC = (((mode / 10) % 10) == 1);

            adcNumber = (item >> 8) & 0xff;
            adcChannel = (item & 0xFF);

            r = MC_Base_Tools.ADCText(adcNumber, mode % 10) + (adcChannel < 0xff ? "_IN" + adcChannel.ToString() : "_UNK");

            // The pin is added only when the MCU is known, since MC_PinPeripheral needs a concrete
            // part for the lookup.
            if (pADC && mcu != eIXVIRO32Micro.UNKNOW)
            {
                p = MC_PinPeripheral.ADCChannelPin(mcu, adcNumber, adcChannel);
                r += " (" + p + ")";
            }

            return r;
        }

        /// <summary>
        /// Passes a null input through as null instead of throwing from Array.ConvertAll.
        /// </summary>
        public static string[] ADCChannelsText(int[] items, int mode, eIXVIRO32Micro mcu)
        {
            if (items == null) { return null; }

            return Array.ConvertAll(items, delegate (int value)
            {
                return ADCChannelsText(value, mode, mcu);
            });
        }

        public static string[] OPAMPText(int[] items, int mode = 0)
        {
            if (items == null) { return null; }
            return Array.ConvertAll(items, delegate (int value)
            {
                return OPAMPText(value, mode);
            });
        }

        public static string OPAMPText(eOPAMP item, int mode = 0)
        {
            return OPAMPText((int)item, mode);
        }
        /// <summary>
        /// Same bit layout as ADCText. In mode 0, three or more units are shortened to "OP", so 0x7
        /// gives "OP1/OP2/OP3" while 0x3 stays "OPAMP1/OPAMP2". Mode 1 gives "OPAMP" followed by
        /// the digits, for example "OPAMP12".
        /// </summary>
        public static string OPAMPText(int item, int mode = 0)
        {
            string r = string.Empty;
            List<string> l = new List<string>();
            if (item > 0xff) throw new Exception("Invalid OPAMP map bit");
            item &= 0xff;

            if (mode == 1)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (((item >> i) & 0x1) == 1)
                    {
                        l.Add((i + 1).ToString());
                    }
                }
                r = "OPAMP" + string.Join("", l.ToArray());
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    if (((item >> i) & 0x1) == 1)
                    {
                        l.Add("OPAMP" + (i + 1));
                    }
                }
                if (l.Count > 2)
                {
                    l = l.ConvertAll(delegate (string el)
                    {
                        return el.Replace("OPAMP", "OP");
                    });
                }
                r = string.Join("/", l.ToArray());
            }

            return r;
        }

        /// <summary>
        /// Keeps each entry of ax that shares no bit with any entry of bx, in ax order. For
        /// example, a combined value 0x3 is dropped when bx holds 0x1, while 0x4 is kept.
        /// </summary>
        public static eOPAMP[] FilterAB(eOPAMP[] ax, eOPAMP[] bx)
        {
            List<eOPAMP> nx = new List<eOPAMP>();
            Array.ForEach(ax, delegate (eOPAMP a)
            {
                if (!Array.Exists<eOPAMP>(bx, delegate (eOPAMP b)
                {
                    return (a & b) > 0;
                }))
                {
                    nx.Add(a);
                }
            });

            return nx.ToArray();
        }


        /// <summary>
        /// Integer wrapper for callers that store OPAMP selections as ints. It casts the busy list
        /// to eOPAMP and the result back to ints, and passes null through when no candidate
        /// remains.
        /// </summary>
        public static int[] OPAMPSelectionArrayInt(eIXVIRO32Micro mcu, eCurrentReadingTopology crt, bool shared = false, bool isDual = false, int[] busy_devices = null)
        {
            eOPAMP[] busy = null;
            if (busy_devices != null)
            {
                busy = Array.ConvertAll<int, eOPAMP>(busy_devices, delegate (int value)
                {
                    return (eOPAMP)value;
                });
            }

            eOPAMP[] items = OPAMPSelectionArray(mcu, crt, shared, isDual, busy);

            if (items != null)
            {
                return Array.ConvertAll<eOPAMP, int>(items, delegate (eOPAMP value)
                {
                    return (int)value;
                });
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Return an array of bits containing combination of enumerated eOPAMP
        /// </summary>
        public static eOPAMP[] OPAMPSelectionArray(eIXVIRO32Micro mcu, eCurrentReadingTopology crt, bool shared = false, bool isDual = false, eOPAMP[] busy_devices = null)
        {
            // Candidates depend on the MCU family and topology. F302/F303 with shared set offer
            // only OPAMP13. One shunt offers single units. Three shunts or ICS offer combined
            // pairs or triples, and the F303 and dual-G474 cases add OPAMP34. Any other MCU or
            // topology leaves the list empty.
            List<eOPAMP> r = new List<eOPAMP>();
            if (mcu == eIXVIRO32Micro.IXVIRO32F302XB || mcu == eIXVIRO32Micro.IXVIRO32F302XC || mcu == eIXVIRO32Micro.IXVIRO32F302X8 || mcu == eIXVIRO32Micro.IXVIRO32F303XB || mcu == eIXVIRO32Micro.IXVIRO32F303XC || mcu == eIXVIRO32Micro.IXVIRO32F303XE)
            {
                /* 
                 * F302XB  ==  F302RB  ==  F302CB  opamp1, opamp2, opamp3
                 * F302XC  ==  F302RC  ==  F302CC  opamp1, opamp2, opamp3
                 * F302X8  ==  F302K8              opamp2
                 * F303XB  ==  F303RB  ==  F303CB  opamp1, opamp2, opamp3, opamp4
                 * F303XC  ==  F303RC  ==  F303KC  opamp1, opamp2, opamp3, opamp4
                 * F303XE  ==  F303RE  ==  F303CE  opamp1, opamp2, opamp3, opamp4
                 */
                if (shared)
                {
                    r.Add(eOPAMP.OPAMP13);
                }
                else
                {
                    if (crt == eCurrentReadingTopology.ONE_SHUNT)
                    {
                        if (mcu == eIXVIRO32Micro.IXVIRO32F302X8)
                        {
                            // The F302X8 has only OPAMP2, as noted in the table above.
                            r.AddRange(new eOPAMP[] { eOPAMP.OPAMP2 });
                        }
                        else if (mcu == eIXVIRO32Micro.IXVIRO32F303XB || mcu == eIXVIRO32Micro.IXVIRO32F303XC || mcu == eIXVIRO32Micro.IXVIRO32F303XE)
                        {
                            r.AddRange(new eOPAMP[] { eOPAMP.OPAMP1, eOPAMP.OPAMP2, eOPAMP.OPAMP3, eOPAMP.OPAMP4 });
                        }
                        else
                        {
                            r.AddRange(new eOPAMP[] { eOPAMP.OPAMP1, eOPAMP.OPAMP2 });
                        }
                    }
                    else if (crt == eCurrentReadingTopology.THREE_SHUNT || crt == eCurrentReadingTopology.ICS)
                    {
                        r.Add(eOPAMP.OPAMP12);
                        if (mcu == eIXVIRO32Micro.IXVIRO32F303XB || mcu == eIXVIRO32Micro.IXVIRO32F303XC || mcu == eIXVIRO32Micro.IXVIRO32F303XE)
                        {
                            r.Add(eOPAMP.OPAMP34);
                        }
                    }
                }
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32G431RB || mcu == eIXVIRO32Micro.IXVIRO32G431CB)
            {
                //opamp1, opamp2 in standalone mode
                if (crt == eCurrentReadingTopology.ONE_SHUNT)
                {
                    r.AddRange(new eOPAMP[] { eOPAMP.OPAMP1, eOPAMP.OPAMP2 });
                }
                else if (crt == eCurrentReadingTopology.THREE_SHUNT || crt == eCurrentReadingTopology.ICS)
                {
                    r.AddRange(new eOPAMP[] { eOPAMP.OPAMP12, eOPAMP.OPAMP123 });
                }
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32G474QE)
            {
                if (crt == eCurrentReadingTopology.ONE_SHUNT)
                {
                    r.AddRange(new eOPAMP[] { eOPAMP.OPAMP1, eOPAMP.OPAMP2, eOPAMP.OPAMP3, eOPAMP.OPAMP4, eOPAMP.OPAMP5 });
                }
                else if (crt == eCurrentReadingTopology.THREE_SHUNT || crt == eCurrentReadingTopology.ICS)
                {
                    if (isDual)
                    {
                        r.AddRange(new eOPAMP[] { eOPAMP.OPAMP12, eOPAMP.OPAMP34 });
                    }
                    else
                    {
                        r.AddRange(new eOPAMP[] { eOPAMP.OPAMP12, eOPAMP.OPAMP123 });
                    }
                }
            }
            // Busy filtering runs after the candidate list is built, so units already taken
            // elsewhere are removed even when they appear inside a combined value.
            if (r.Count > 0 && busy_devices != null)
            {
                eOPAMP[] tmp = r.ToArray();
                r.Clear();
                r.AddRange(FilterAB(tmp, busy_devices));
            }
            if (r.Count > 0)
            {
                return r.ToArray();
            }
            // Returns null instead of an empty array both when the MCU or topology is not handled
            // and when filtering removes every candidate.
            return null;
        }
        #endregion

        #region ADC & OPAMP helper
        /// <summary>
        /// Values are members of several different enums (ADC, timer, USART, PFC pin names), so the
        /// value type is object and callers must check which enum they got. "CH_S" is an alias for
        /// CH_SINGLE.
        /// </summary>
        static Dictionary<string, object> _PinNameMap = new Dictionary<string, object>
        {
            {"CH_DONTCARE",   ePinNameADC.CH_DONTCARE},
            {"CH_SINGLE",     ePinNameADC.CH_SINGLE},
            {"CH_S",          ePinNameADC.CH_SINGLE},
            {"CH_U",          ePinNameADC.CH_U},
            {"CH_V",          ePinNameADC.CH_V},
            {"CH_W",          ePinNameADC.CH_W},
            {"CH_X",          ePinNameADC.CH_X},
            {"CH_Y",          ePinNameADC.CH_Y},
            {"CH_Z",          ePinNameADC.CH_Z},
            {"CH1N",          ePinNameTIM.CH1N},
            {"CH2N",          ePinNameTIM.CH2N},
            {"CH3N",          ePinNameTIM.CH3N},
            {"BKIN2",         ePinNameTIM.BKIN2},
            {"CH1",           ePinNameTIM.CH1},
            {"CH2",           ePinNameTIM.CH2},
            {"CH3",           ePinNameTIM.CH3},
            {"CH4",           ePinNameTIM.CH4},
            {"BKIN",          ePinNameTIM.BKIN},
            {"TX",            ePinNameUSART.TX},
            {"RX",            ePinNameUSART.RX},
            {"PWMOutput",     ePinNamePFC.PWMOutput},
            {"ACMainsSynch",  ePinNamePFC.ACMainsSynch},
            {"OvercurrentSignal", ePinNamePFC.OvercurrentSignal},
        };
        /// <summary>
        /// Each pin type is listed under both a descriptive label and its short form.
        /// </summary>
        static Dictionary<string, ePinType> _PinTypeMap = new Dictionary<string, ePinType>
        {
            {"No inverting",     ePinType.NO_INV},
            {"NO_INV",     ePinType.NO_INV},
            {"Inverting",        ePinType.INV},
            {"INV",        ePinType.INV},
            {"Output",           ePinType.OUT},
            {"OUT",           ePinType.OUT},
        };

        /// <summary>
        /// Exact-key lookup. An unknown key returns an empty string, not null, so callers can't
        /// test for a missing key the way they do with PinNameExtract.
        /// </summary>
        public static object PinNameFromString(string key)
        {
            if (!_PinNameMap.ContainsKey(key)) {return "";}

            return _PinNameMap[key];
        }

        /// <summary>
        /// Case-sensitive substring search that takes the first key the enumeration yields. A
        /// string such as "TIM1_CH1N" contains both "CH1N" and "CH1", so the result depends on
        /// which key comes first. Returns null when nothing matches.
        /// </summary>
        public static object PinNameExtract(string str_contains_key)
        {
            object pin_name = null;
            foreach (string key in _PinNameMap.Keys)
            {
                if (str_contains_key.IndexOf(key) != -1)
                {
                    pin_name = _PinNameMap[key];
                    break;
                }
            }

            return pin_name;
        }

        /// <summary>
        /// Same first-match substring search as PinNameExtract; it returns NONE when no key is
        /// found. Since "NO_INV" contains "INV", the key order decides which type such a string
        /// gets.
        /// </summary>
        public static ePinType PinTypeExtract(string str_contains_key)
        {
            ePinType pin_type = ePinType.NONE;
            foreach (string key in _PinTypeMap.Keys)
            {
                if (str_contains_key.IndexOf(key) != -1)
                {
                    pin_type = _PinTypeMap[key];
                    break;
                }
            }

            return pin_type;
        }
        #endregion

        #region Base tools
        /// <summary>
        /// Formats each value with the given .NET format string and wraps it, so {10, 255} with
        /// "X2" and prefix "0x" gives "0x0A" and "0xFF".
        /// </summary>
        public static string[] ArrayToString(int[] array, string format = "", string prefix = "", string suffix = "")
        {
            return Array.ConvertAll(array, delegate (int value)
            {
                return prefix + value.ToString(format) + suffix;
            });
        }

        public static eIXVIRO32Micro IXVIRO32LegacyCheck(eIXVIRO32Micro mcu)
        {
            // IXVIRO32F103_HD is tested twice, so IXVIRO32F103_MD and HD map to LEGACY and other parts
            // pass through unchanged.
            if (mcu == eIXVIRO32Micro.IXVIRO32F103_HD || mcu == eIXVIRO32Micro.IXVIRO32F103_MD || mcu == eIXVIRO32Micro.IXVIRO32F103_HD) { return eIXVIRO32Micro.LEGACY; }
            return mcu;
        }

        /// <summary>
        /// Sets def to the default sampling time for PFC (alias "PCF") or for BVF/TF on the given
        /// MCU family. The family checks are independent, so if several match, the last one wins.
        /// def stays -1 for other families or keys. The returned list comes from the overload below
        /// and ignores what.
        /// </summary>
        public static int[] ADCSamplingTimes(MCU mcu, string what, out int def, int minimum = 0)
        {
            def = -1;
            if (mcu.isF3)
            {
                switch (what.ToUpper())
                {
                    case "PCF":
                    case "PFC": def = 75; break;
                    case "BVF":
                    case "TF": def = 615; break;
                }
            }
            if (mcu.isL476 || mcu.isL452)
            {
                switch (what.ToUpper())
                {
                    case "PCF":
                    case "PFC": def = 65; break;
                    case "BVF":
                    case "TF": def = 475; break;
                }
            }
            if (mcu.isF746 || mcu.isF769 || mcu.isF401)
            {
                switch (what.ToUpper())
                {
                    case "PCF":
                    case "PFC": def = 150; break;
                    case "BVF":
                    case "TF": def = 280; break;
                }
            }
            if (mcu.isG071 || mcu.isG081)
            {
                switch (what.ToUpper())
                {
                    case "PCF":
                    case "PFC": def = 15; break;
                    case "BVF":
                    case "TF": def = 75; break;
                }
            }
            if (mcu.isG431)
            {
                switch (what.ToUpper())
                {
                    case "PCF":
                    case "PFC": def = 65; break;
                    case "BVF":
                    case "TF": def = 475; break;
                }
            }
            if (mcu.isG474)
            {
                switch (what.ToUpper())
                {
                    case "PCF":
                    case "PFC": def = 65; break;
                    case "BVF":
                    case "TF": def = 475; break;
                }
            }
            return ADCSamplingTimes(mcu, minimum);
        }

        /// <summary>
        /// Values are ten times the ADC sampling cycles, for example 75 for 7.5 cycles. Only the
        /// first matching family branch applies. Entries below minimum are dropped, and an MCU
        /// matching no branch yields an empty array.
        /// </summary>
        public static int[] ADCSamplingTimes(MCU mcu, int minimum = 0)
        {
            List<int> items = new List<int>();
            if (mcu.isF0 || mcu.isF1 || mcu.isF072)
            {
                items = new List<int> { 15, 75, 135, 285 };
            }
            else if (mcu.isF2 || mcu.isF4)
            {
                items = new List<int> { 30, 150, 280, 560 };
            }
            else if (mcu.isF3)
            {
                items = new List<int> { 15, 25, 45, 75, 195, 615, 1815, 6015 };
            }
            else if (mcu.isL476 || mcu.isL452)
            {
                items = new List<int> { 25, 65, 125, 245, 475, 925, 2475, 6405 };
            }
            else if (mcu.isF746 || mcu.isF769 || mcu.isF401)
            {
                items = new List<int> { 30, 150, 280, 560, 840, 1120, 1440, 4800 };
            }
            else if (mcu.isG071 || mcu.isG081)
            {
                items = new List<int> { 15, 35, 75, 125, 195, 395, 795, 1605 };
            }
            else if (mcu.isG431 || mcu.isG474)
            {
                items = new List<int> { 25, 65, 125, 245, 475, 925, 2475, 6405 };
            }
            else if (mcu.isH745)
            {
                items = new List<int> { 15, 25, 85, 165, 325, 645, 3875, 8105 };
            }

            return items.FindAll(delegate(int el){return el >= minimum;}).ToArray();
        }

        public static string[] ADCSamplingTimesTextArray(int[] adc_list)
        {
            return Array.ConvertAll<int, string>(adc_list, delegate (int value)
            {
                return ADCSamplingTimesText(value);
            });
        }

        /// <summary>
        /// Get samplig times for humans
        /// </summary>
        public static string ADCSamplingTimesText(int adc_sampling_time)
        {
            // Divides by ten for display, so 615 becomes "61.5" and 15 becomes "1.5".
            return Math.Round(adc_sampling_time / 10.0, 1).ToString("0.0");
        }
        /// <summary>
        /// Get define text associated with sampling times
        /// </summary>
        public static string ADCSamplingTimesTextDefine(int adc_sampling_time)
        {
            // Default used when the value is zero or negative.
            string r = "ADC_SampleTime_7Cycles5";
            if (adc_sampling_time > 0)
            {
                // Splits the tenfold value into whole and tenth cycles. For example, 1815 gives
                // major 181 and minor 5, so "ADC_SampleTime_181Cycles5".
                int major = (adc_sampling_time / 10);
                int minor = adc_sampling_time - (major * 10);

                r = "ADC_SampleTime_" + major.ToString("0") + "Cycles" + minor.ToString("0");
            }
            return r;
        }

        /// <summary>
        /// Rounds the magnitude to the nearest multiple of the resolution, with halves going away
        /// from zero, then restores the sign. For example, -7.3 with step 2 gives 3.65 + 0.5 =
        /// 4.15, truncated to 4, so -8. A step of 0 or 1 returns the value unchanged.
        /// </summary>
        public static double Resolution(double value, double resolution)
        {
            double r = value;
            if ((resolution != 0.0) && (resolution != 1.0))
            {
                r = Math.Truncate(Math.Abs(value) / Math.Abs(resolution) + 0.5) * Math.Abs(resolution);
                if (value < 0.0) { r *= -1.0; }
            }
            return r;
        }
        public static int Resolution(int value, int resolution)
        {
            int r = value;
            if ((resolution != 0) && (resolution != 1))
            {
                // Same rounding done through double. For example, 7 with step 5 gives 1.4 + 0.5 =
                // 1.9, truncated to 1, so 5; 8 with step 5 gives 2.1, so 10.
                r = Convert.ToInt32((int)((Math.Abs((double)value) / (double)Math.Abs(resolution) + 0.5)) * Math.Abs((double)resolution));
                if (value < 0) {r = r * -1;}
            }
            return r;
        }
        public static long Resolution(long value, long resolution)
        {
            long r = value;
            if ((resolution != 0) && (resolution != 1))
            {
                // Long version of the same rounding. The conversion to double means very large
                // values can lose precision before rounding.
                r = Convert.ToInt64(Math.Truncate(Convert.ToDouble(Math.Abs(value)) / Convert.ToDouble(Math.Abs(resolution)) + 0.5) * Math.Abs(resolution));
                if (value < 0) { r = r * -1; }
            }
            return r;
        }
        #endregion
    }
}
