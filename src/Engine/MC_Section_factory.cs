/*
 * Maps a section tag to a section object regardless of case: S1 or ACIM give ACIM, and any other
 * text gives PMSM.
 */
using System;

namespace LORBEREX.Engine
{
    public static class MC_Section_factory
    {
        public static MC_Section createSection(string type)
        {
            switch (type.ToUpper())
            {
                case "S0":
                case "PMSM": return new MC_PMSM();
                case "S1":
                case "ACIM": return new MC_ACIM();
                default: return new MC_PMSM();
            }
        }
    }
}
