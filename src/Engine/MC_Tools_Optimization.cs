namespace LORBEREX.Engine
{
    /// <summary>
    /// Picks a bit shift that brings a scaled value into a range.
    /// </summary>
    public class MC_Tools_Optimization
    {

        /// <summary>
        /// return the better bit division comprise between min_bit and max_bit, whom integer of a multiple of base calcul by reference.
        /// if no better bit division is found, integer of 0 or the greater multiple calcul
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="min_bit"></param>
        /// <param name="max_bit"></param>
        /// <returns></returns>
        public static int SearchBetterDivisor_Range(double reference, int min_bit, int max_bit, double min, double max)
        {
            // Bits must stay below 31, or 1 << start_bit overflows int and the scaled value turns
            // negative.
            int start_bit = 0;
            double int_mult = 0;

            // The first shift from min_bit upward that lands reference * 2^bit inside [min, max]
            // wins. Example: reference 0.3, range 100..200, bits 0..10 gives 76.8 at bit 8 and
            // 153.6 at bit 9, so the result is 9.
            for (start_bit = min_bit; start_bit <= max_bit; start_bit++)
            {
                int_mult = reference * (1 << start_bit);
                
                if (int_mult >= min && int_mult <= max)
                    break;
            }
            // The loop ended without a match, so start_bit is max_bit + 1 and int_mult holds the
            // value at max_bit.
            if (start_bit > max_bit)
            {
                // Even the largest shift stays under min, so the largest shift is returned. If it
                // still overshoots max, the smallest shift is returned.
                if (int_mult < min)
                    start_bit = max_bit;
                if (int_mult > max)
                    start_bit = min_bit;
            }

            return start_bit;
        }

    }
}
