/*
 * Defines pin-name strings with matching numeric tags, a per-peripheral table of timer and USART
 * pin names, per-instance maps for defaults and remaps, and static helpers that turn ADC
 * identifiers into driver strings. ADC_Key folds related microcontroller models onto one model
 * name, so those variants share one ADC table key. The constructor is private, so instances can
 * only be created from inside the class.
 */
using System;
using System.Collections.Generic;
namespace LORBEREX.Engine
{
    public partial class MC_PinPeripheral
    {
        public const String SEP = @"\";
        public const String PIN_EMPTY = "";
        public const String PIN_NA = "--";
        public const String PIN_NONE = "NONE";       
		public const String PIN_DAC = "DAC";
		
		public const int PIN_EMPTY_TAG = -1;
		/// <summary>
		/// PIN_NA_TAG and PIN_NONE_TAG share the value 0, so a tag alone cannot tell those two pin
		/// states apart.
		/// </summary>
		public const int PIN_NA_TAG = 0;
		public const int PIN_NONE_TAG = 0;
        public const int PIN_DAC_TAG = 1000;
        public static Dictionary<string, Dictionary<int, string>> ADC_RALTEVEL_PinMap;
        private static string[] ADC_what_valid;
        static Dictionary<string, string[]> OPAMP_MAP;
        static Dictionary<string, string> OPAMP_Pin_Def;
        static Dictionary<string, string[]> COMP_MAP;
		protected Dictionary<String, String> mMAP = new Dictionary<String, String>();
        /// <summary>
        /// Starts with empty inner maps under the keys M1 and M2, so lookups on those keys find a
        /// dictionary rather than failing.
        /// </summary>
        protected Dictionary<String, Dictionary<string, string>> mMAP_Default = new Dictionary<string, Dictionary<string, string>>() {
            {"M1", new Dictionary<string,string>()},
            {"M2", new Dictionary<string,string>()}
        };
		protected Dictionary<String, eRemap[]> mREMAP_MAP = new Dictionary<string, eRemap[]>();

        /// <summary>
        /// Keys mix eTIM and eUSART values, hence Object keys. Each array lists that peripheral's
        /// pin names in order; TIM1 and TIM8 add complementary outputs and a break input.
        /// </summary>
        public Dictionary<Object, Object[]> PinNameMap = new Dictionary<object, object[]>() {
            { eTIM.TIM1, new Object[] { ePinNameTIM.CH1, ePinNameTIM.CH2, ePinNameTIM.CH3, ePinNameTIM.CH1N, ePinNameTIM.CH2N, ePinNameTIM.CH3N, ePinNameTIM.BKIN }},
            { eTIM.TIM2, new Object[] { ePinNameTIM.CH1, ePinNameTIM.CH2, ePinNameTIM.CH3, ePinNameTIM.CH4 }},
            { eTIM.TIM3, new Object[] { ePinNameTIM.CH1, ePinNameTIM.CH2, ePinNameTIM.CH3, ePinNameTIM.CH4 }},
            { eTIM.TIM4, new Object[] { ePinNameTIM.CH1, ePinNameTIM.CH2, ePinNameTIM.CH3 }},
            { eTIM.TIM5, new Object[] { ePinNameTIM.CH1, ePinNameTIM.CH2, ePinNameTIM.CH3, ePinNameTIM.CH4 } },
            { eTIM.TIM8, new Object[] { ePinNameTIM.CH1, ePinNameTIM.CH2, ePinNameTIM.CH3, ePinNameTIM.CH1N, ePinNameTIM.CH2N, ePinNameTIM.CH3N, ePinNameTIM.BKIN } },
            { eTIM.TIM16, new Object[] { ePinNameTIM.CH1, ePinNameTIM.CH1N, ePinNameTIM.BKIN } },
            { eUSART.USART1, new Object[] { ePinNameUSART.TX, ePinNameUSART.RX }},
            { eUSART.USART2, new Object[] { ePinNameUSART.TX, ePinNameUSART.RX }},
            { eUSART.USART3, new Object[] { ePinNameUSART.TX, ePinNameUSART.RX }},
        };

        private MC_PinPeripheral()
        {
        }

        /// <summary>
        /// Keeps only the text before the first underscore, e.g. "ADC12_IN5" gives "ADC12", which
        /// becomes "ADC1_2". Input without an underscore comes back whole.
        /// </summary>
        public static string MCU_ADC_Convert(string str)
        {
            string ret = "";
            string[] splitted = str.Split('_');

            ret = splitted[0];
            if (ret == "ADC12") { ret = "ADC1_2"; }
            if (ret == "ADC34") { ret = "ADC3_4"; }

            return ret;
        }
        /// <summary>
        /// No range check: 3 gives "ADC_Channel_3" and -1 gives "ADC_Channel_-1".
        /// </summary>
        public static string MCU_ADC_Channel(int ch)
        {
            return "ADC_Channel_" + ch.ToString();
        }
        private static string ADC_Key(eIXVIRO32Micro mcu, eADC adc)
        {
            string sep = @"\";
            eIXVIRO32Micro m = mcu;

            // F302XC and F303XC fold to their XB models.
            if (m == eIXVIRO32Micro.IXVIRO32F302XC)
            {
                m = eIXVIRO32Micro.IXVIRO32F302XB;
            }
            if (m == eIXVIRO32Micro.IXVIRO32F303XC)
            {
                m = eIXVIRO32Micro.IXVIRO32F303XB;
            }

            // F030X and F072X fold to F051X, and F050X folds to F031X. These groups do not
            // overlap, so the order of the checks does not change the result.
            if (m == eIXVIRO32Micro.IXVIRO32F051X  ||
                m == eIXVIRO32Micro.IXVIRO32F030X   ||
                m == eIXVIRO32Micro.IXVIRO32F072X)
            {
                m = eIXVIRO32Micro.IXVIRO32F051X;
            }

            if (m == eIXVIRO32Micro.IXVIRO32F031X ||
                m == eIXVIRO32Micro.IXVIRO32F050X )
            {
                m = eIXVIRO32Micro.IXVIRO32F031X;
            }

            // Key is the folded model name, a backslash, then the converter name, e.g.
            // IXVIRO32F303XB\ADC1. Both sides come from ToString, so renaming an enum member changes
            // every key built here.
            return m.ToString() + sep + adc.ToString();
        }
    }
}
