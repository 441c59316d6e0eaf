/*
 * Computes fixed-point control gains for a motor from motor, PWM and current-sensing settings, all
 * held in one KFG_Parameters struct. KFG_Calculate first derives the scaling values: readable
 * current through MaxReadableCurrent and IsShunt, maximum voltage, maximum back-EMF and sampling
 * frequency. It then computes K1/K2, and for each gain group picks the largest power-of-two scale,
 * from 2^14 downward, that keeps the coefficients within ±32000. Results are written back into the
 * caller's struct, and on an exception the gain outputs are zeroed and false is returned.
 * CurrentSensingText gives a display label for a topology.
 */
using System;

namespace LORBEREX.Engine
{
    public class MC_Tools
    {
        #region Kfg parameter
        /// <summary>
        /// Returns true when the value lies outside -32000..32000 inclusive, so 32000 gives false
        /// and 32001 gives true.
        /// </summary>
        private static bool _IS_S32OVERFLOW(Int64 value)
        {
            bool return_value = false;
            if ((value <= 32000) && (value >= -32000))
            {
                return_value = false;
            }
            else
            {
                return_value = true;
            }
            return return_value;
        }
        /// <summary>
        /// Updates p in place and returns true only if every step finished without an exception.
        /// </summary>
        public static bool KFG_Calculate(ref KFG_Parameters p, bool sensor_aux)
        {
            bool return_value = false;
            double K1_temp = 0;
            double K2_temp = 0;
            int i;
            bool overflow = false;
            bool manual_and_backcompatibility = false;

            try
            {
                p.MaxReadbleCurrent = MaxReadableCurrent(p.CurrTopology, p.MCUvoltage, p.ANgain, p.Rshunt, p.ICSgain);
                // With bus sensing off, the maximum voltage is fixed at 250; Convert.ToInt16
                // throws on out-of-range values, which the catch below handles.
                p.MaxVoltage = Convert.ToInt16(p.BusVoltageSensingEnable ? p.MCUvoltage / 1.732 * p.BusVoltageDivider : 250);
                p.MaxBemfVoltage = Convert.ToUInt16(1.2 * p.MotorMaxSpeedRPM * p.MotorVoltageConstant * 1.4142 / 1732.0);
                p.SamplingFreq = p.PWMFreq / p.ExecRate;

                // Division by zero on doubles yields infinity rather than throwing, so this
                // explicit check is what stops zero inputs.
                if (p.Lq == 0 || p.PWMFreq == 0 || p.ExecRate == 0)
                {
                    throw new Exception("Invalid parameter");
                }

                // Example: Rs=0.5, Lq=0.001, SamplingFreq=10000 gives 0.25*(1-0.05)=0.2375.
                K1_temp = 0.25 * (1 - p.Rs / (p.Lq * p.SamplingFreq));
                K2_temp = 0.25;

                if (!p.ManualEditing)
                {
                    // With the example above, K1 = (0.2375+0.25-2)*10000 + 500 = -14625.
                    p.K1 = Convert.ToInt64(Math.Round(((K1_temp + K2_temp - 2) * p.SamplingFreq + p.Rs / p.Lq)));
                    // With the same example, K2 = 0.571875*(1e8*0.001) = 57187.5, which Math.Round
                    // takes to the even value 57188.
                    p.K2 = Convert.ToInt64(Math.Round(((1 - K1_temp - K2_temp + K1_temp * K2_temp) * (Math.Pow(p.SamplingFreq, 2) * p.Lq))));
                }
                else
                {
                    p.K1 = p.K1ini;
                    p.K2 = p.K2ini;
                }


                // Stops at the first scale where all four coefficients fit. If none fits, the loop
                // ends at F1=2 with the overflowing values kept, since i never reaches 0.
                for (i = 14; i > 0; i--)
                {
                    p.F1 = 1 << i;
                    p.C1 = Convert.ToInt64(p.F1 * p.Rs / (p.Lq * p.SamplingFreq));
                    p.C3 = Convert.ToInt64(p.F1 * p.MaxBemfVoltage / (p.Lq * p.MaxReadbleCurrent * p.SamplingFreq));
                    p.G1 = Convert.ToInt64(p.F1 * p.K1 / p.SamplingFreq);
                    p.C5 = Convert.ToInt64(p.F1 * p.MaxVoltage / (p.Lq * p.MaxReadbleCurrent * p.SamplingFreq));

                    overflow = _IS_S32OVERFLOW(p.C1) | _IS_S32OVERFLOW(p.C3) | _IS_S32OVERFLOW(p.G1) | _IS_S32OVERFLOW(p.C5);
                    if (overflow == false) break;
                }

                // G2 gets its own scale search because it uses K2 and can need a smaller F2 than
                // F1.
                for (i = 14; i > 0; i--)
                {
                    p.F2 = 1 << i;
                    p.G2 = Convert.ToInt64(p.K2 * p.MaxReadbleCurrent / p.MaxBemfVoltage * p.F2 / p.SamplingFreq);

                    overflow = _IS_S32OVERFLOW(p.G2);
                    if (overflow == false) break;
                }

                // Manually entered G values replace the computed ones only when back compatibility
                // is off. Otherwise G1/G2 stay as computed from the manual K1/K2.
                manual_and_backcompatibility = p.ManualEditing && !p.BackCompatibility;
                if (manual_and_backcompatibility)
                {
                    p.G1 = p.G1ini;
                    p.G2 = p.G2ini;
                }

                p.P = Convert.ToInt64(Math.Round(532.0 * p.MotorMaxSpeedRPM * p.PolePairs / p.SamplingFreq));
                // The division by 4 happens after rounding to an integer, so it truncates.
                // Example: 3000 RPM, 4 pole pairs, 10000 Hz gives 180.8, rounded to 181, then 45.
                p.I = Convert.ToInt64(Math.Round(1506742.0 * p.MotorMaxSpeedRPM * p.PolePairs / Math.Pow(p.SamplingFreq, 2))) / 4;

                return_value = true;
            }
            catch (Exception ex)
            {
                // C1, C3, C5 and the derived scaling fields keep whatever was set before the
                // failure.
                IDE.MainForm.ExcInfo(ex);
                K1_temp = 0.25;
                K2_temp = 0.25;
                p.K1 = 0;
                p.K2 = 0;
                p.F1 = 0;
                p.F2 = 0;
                p.G1 = 0;
                p.G2 = 0;
                p.P = 0;
                p.I = 0;
            }

            return return_value;
        }

        /// <summary>
        /// Input fields come first and calculated outputs follow. Passed by ref, it lets
        /// KFG_Calculate write results straight into the caller's value.
        /// </summary>
        public struct KFG_Parameters
        {
            public double Rs;
            public double Lq;
            public double PWMFreq;
            public double ExecRate;
            public double MCUvoltage;
            public eCurrentReadingTopology CurrTopology;
            public double ICSgain;
            public double ANgain;
            public double Rshunt;
            public bool BusVoltageSensingEnable;
            public double MaxRatedVoltage;
            public double MotorMaxSpeedRPM;
            public double MotorVoltageConstant;
            public double PolePairs;
            public double BusVoltageDivider;
            public bool BackCompatibility;
            public bool ManualEditing;
            public Int64 K1ini;
            public Int64 K2ini;
            public Int64 G1ini;
            public Int64 G2ini;

            public double MaxReadbleCurrent;            //Calculated
            public int MaxVoltage;                      //Calculated
            public int MaxBemfVoltage;                  //Calculated
            public double SamplingFreq;                 //Calculated

            public Int64 K1;
            public Int64 K2;
            public Int64 G1;
            public Int64 G2;
            public Int64 C1;
            public Int64 C3;
            public Int64 C5;
            public Int64 F1;
            public Int64 F2;
            public Int64 P;
            public Int64 I;
        }

        public static string CurrentSensingText(eCurrentReadingTopology current_topology)
        {
            // A topology not listed below yields an empty string.
            string return_value = "";
            switch (current_topology)
            {
                case eCurrentReadingTopology.ONE_SHUNT:
                    return_value = "One shunt";
                    break;
                case eCurrentReadingTopology.THREE_SHUNT:
                    return_value = "Three shunt";
                    break;
                case eCurrentReadingTopology.ICS:
                    return_value = "ICS";
                    break;
            }
            return return_value;
        }

        public static bool IsShunt(eCurrentReadingTopology current_topology)
        {
            return current_topology == eCurrentReadingTopology.ONE_SHUNT || current_topology == eCurrentReadingTopology.THREE_SHUNT;
        }

        public static double MaxReadableCurrent(eCurrentReadingTopology current_topology, double MCUvoltage, double ANgain, double Rshunt, double ICSgain)
        {
            // Example: 3.3 V, gain 10, 0.01 Ω shunt gives 1.65/0.1 = 16.5. For ICS, ICSgain alone
            // is the divisor.
            return MCUvoltage / 2.0 / (IsShunt(current_topology) ? ANgain * Rshunt : ICSgain);
        }

        #endregion
    }
}
