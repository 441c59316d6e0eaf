/*
 * Holds one row of ADC timing data, keyed by MCU family, CPU frequency and embedded-PGA flag. The
 * keys are internal and used only for lookup, and the timing values cannot be set from outside the
 * class.
 */
namespace LORBEREX.Engine
{
    public class ADCParameter
    {
        internal int frequency;
        internal bool embedded_pga;
        internal string family;

        public double frequency_value { get; private set; }
        public double frequency_divider { get; private set; }
        public double minimum_clockCycle { get; private set; }

        public ADCParameter(string _family, int _frequency, bool _embedded_pga, double _freq_value, double _freq_divider, double _min_clockCycle)
        {
            family = _family;
            frequency = _frequency;
            embedded_pga = _embedded_pga;
            frequency_value = _freq_value;
            frequency_divider = _freq_divider;
            minimum_clockCycle = _min_clockCycle;
        }

        /// <summary>
        /// Returned when no table row matches, so callers always get an object: frequency_value is
        /// 12.0, the divider 1.0 and the minimum clock cycle 0.0.
        /// </summary>
        public static ADCParameter empty = new ADCParameter("", 0, false, 12.0, 1.0, 0.0);
    }
}
