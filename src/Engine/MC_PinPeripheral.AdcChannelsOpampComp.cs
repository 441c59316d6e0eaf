/*
 * Maps a chip model and an analog peripheral to the ADC channels, op-amp pins or comparator pins
 * it can use. ADC channel lists are hard-coded per chip and returned as packed integers. Op-amp
 * and comparator pins are read from the OPAMP_MAP, OPAMP_Pin_Def and COMP_MAP dictionaries through
 * text keys built by OPAMP_Key and COMP_Key. Both key builders fold F302XC into F302XB and F303XC
 * into F303XB, so each pair shares dictionary entries. Comparator searches walk the list COMPs
 * gives for a chip and call COMP_Pin for each entry. When nothing is found, the pin lookups return
 * PIN_NA rather than an empty array, unless the caller allows null.
 */
using System;
using System.Collections.Generic;
using LORBEREX.IDE;

namespace LORBEREX.Engine
{
    public partial class MC_PinPeripheral
    {
        /// <summary>
        /// Returns every channel the listed ADCs can reach on the given chip, each packed as the
        /// ADC's enum value shifted left by 8 and OR'd with the channel number. The order follows
        /// adcs, then the table order within each ADC. An ADC with no table for the chip adds
        /// nothing, so the result can be empty. pfc_enable only changes the result for chips that
        /// reach the final else branch.
        /// </summary>
        private static int[] ADCChannels(eIXVIRO32Micro mcu, eADC[] adcs, bool pfc_enable = false)
        {
            // ret gathers the packed values for all ADCs, while chs holds the channels of the
            // current ADC only.
            List<int> ret = new List<int>();
            List<int> chs = new List<int>();
            int val = 0;
            for (int i = 0; i < adcs.Length; i++)
            {
                // chs is reused for every ADC. Clearing it keeps one ADC's channels from being
                // tagged again with the next ADC's value.
                chs.Clear();
                // On the F302X8 only ADC1 has channels, so any other ADC yields none.
                if (mcu == eIXVIRO32Micro.IXVIRO32F302X8)
                {
                    if (adcs[i] == eADC.ADC1)
                        chs.AddRange(new int[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32F302XB || mcu == eIXVIRO32Micro.IXVIRO32F302XC || mcu == eIXVIRO32Micro.IXVIRO32F303XB || mcu == eIXVIRO32Micro.IXVIRO32F303XC || mcu == eIXVIRO32Micro.IXVIRO32F303XE)
                {
                    //ADC 1~2
                    if (adcs[i] == eADC.ADC1)
                        chs.AddRange(new int[] { 1, 2, 3, 4, 5 });
                    else if (adcs[i] == eADC.ADC2)
                        chs.AddRange(new int[] { 1, 2, 3, 4, 5, 11, 12 });
                    else if (adcs[i] == eADC.ADC12)
                    {
                        // Only the F303XE adds channel 14 to the channels shared by ADC1 and ADC2.
                        if (mcu == eIXVIRO32Micro.IXVIRO32F303XE)
                            chs.AddRange(new int[] { 6, 7, 8, 9, 10, 14 });
                        else
                            chs.AddRange(new int[] { 6, 7, 8, 9, 10 });
                    }

                    //ADC 3~4
                    if (mcu == eIXVIRO32Micro.IXVIRO32F303XB || mcu == eIXVIRO32Micro.IXVIRO32F303XC || mcu == eIXVIRO32Micro.IXVIRO32F303XE)
                    {
                        //ADC 3
                        if (adcs[i] == eADC.ADC3)
                            chs.AddRange(new int[] { 1, 2, 3, 5, 12, 13, 14, 15, 16 });
                        //ADC 4
                        else if (adcs[i] == eADC.ADC4)
                            chs.AddRange(new int[] { 1, 2, 3, 4, 5, 12, 13 });
                        //ADC 3~4
                        else if (adcs[i] == eADC.ADC34)
                            chs.AddRange(new int[] { 6, 7, 8, 9, 10, 11 });
                    }
                }
                //IXVIRO32F1 compatible 
                else if (mcu == eIXVIRO32Micro.IXVIRO32F103_HD)
                {
                    // ADC123 and ADC12 are tested by separate if statements. One value cannot
                    // match both, so at most one list is added.
                    if (adcs[i] == eADC.ADC123)
                        chs.AddRange(new int[] { 0, 1, 2, 3, 10, 11, 12, 13 });
                    if (adcs[i] == eADC.ADC12)
                        chs.AddRange(new int[] { 4, 5, 6, 7, 8, 9, 14, 15 });
                    else if (adcs[i] == eADC.ADC3)
                        chs.AddRange(new int[] { 4, 5, 6, 7, 8 });
                }
                else if (mcu == eIXVIRO32Micro.STSPIN32F0 || mcu == eIXVIRO32Micro.STSPIN32F0A)
                {
                    // This branch and several below ignore which ADC is asked for. Each ADC in
                    // adcs then gets the same channel numbers, told apart only by the high byte.
                    chs.AddRange(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 9 });
                }
                else if (mcu == eIXVIRO32Micro.STSPIN32F0251 || mcu == eIXVIRO32Micro.STSPIN32F0252 || mcu == eIXVIRO32Micro.STSPIN32F0601 || mcu == eIXVIRO32Micro.STSPIN32F0602)
                {
                    chs.AddRange(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32F031X || mcu == eIXVIRO32Micro.IXVIRO32F050X)
                {
                    chs.AddRange(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32L476XX || mcu == eIXVIRO32Micro.IXVIRO32F401XX)
                { 
                    // The L476XX splits its channels by ADC, while the F401XX gets one list of 0
                    // to 15 for any ADC.
                    if (mcu == eIXVIRO32Micro.IXVIRO32L476XX)
                    {
                        if (adcs[i] == eADC.ADC1 || adcs[i] == eADC.ADC2 || adcs[i] == eADC.ADC12)
                            chs.AddRange(new int[] { 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16  });
                        else if (adcs[i] == eADC.ADC3)
                            chs.AddRange(new int[] { 6, 7, 8, 9, 10, 11, 12, 13});
                        else if (adcs[i] == eADC.ADC123)
                            chs.AddRange(new int[] { 1, 2, 3, 4  });
                    }
                    else
                    {
                        chs.AddRange(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 });
                    }
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32L452XX)
                {
                   // The L452XX gives channels 1 to 16 whatever ADC is passed.
                   chs.AddRange(new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16  });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32F746XX || mcu == eIXVIRO32Micro.IXVIRO32F769XX)
                {
                    if (adcs[i] == eADC.ADC1 || adcs[i] == eADC.ADC2 || adcs[i] == eADC.ADC12)
                        chs.AddRange(new int[] { 4, 5, 6, 7, 8, 9, 14, 15 });
                    else if (adcs[i] == eADC.ADC3)
                        chs.AddRange(new int[] { 4, 5, 6, 7, 8, 9, 14, 15 });
                    else if (adcs[i] == eADC.ADC123)
                        chs.AddRange(new int[] { 0, 1, 2, 3, 10, 11, 12, 13 });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32H745XX)
                {
                    // Any ADC value not tested below, such as ADC4 or ADC34, yields no channels on
                    // this chip.
                    if (adcs[i] == eADC.ADC1)
                        chs.AddRange(new int[] { 2, 16, 17 });
                    else if (adcs[i] == eADC.ADC2)
                        chs.AddRange(new int[] { 6 });
                    else if (adcs[i] == eADC.ADC3)
                        chs.AddRange(new int[] { 0, 1, 2, 3, 6, 7, 8 });
                    else if (adcs[i] == eADC.ADC12)
                        chs.AddRange(new int[] { 3, 4, 5, 7, 8, 9, 10, 11, 14, 15, 18, 19 });
                    else if (adcs[i] == eADC.ADC123)
                        chs.AddRange(new int[] { 10, 11 });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32F446XC || mcu == eIXVIRO32Micro.IXVIRO32F4XX || mcu == eIXVIRO32Micro.IXVIRO32F2XX)
                {
                    // ADC1 and ADC2 each get the full 0 to 15 range, while ADC12 and ADC3 share
                    // one narrower list.
                    if (adcs[i] == eADC.ADC1 || adcs[i] == eADC.ADC2 )
                        chs.AddRange(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 });
                    else if (adcs[i] == eADC.ADC12 || adcs[i] == eADC.ADC3 )
                        chs.AddRange(new int[] { 4, 5, 6, 7, 8, 9, 14, 15 });
                    else if (adcs[i] == eADC.ADC123)
                        chs.AddRange(new int[] { 0, 1, 2, 3, 10, 11, 12, 13 });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32G071X || mcu == eIXVIRO32Micro.IXVIRO32G081X)
                {
                    // The G071X and G081X use one list for any ADC, with 12 to 14 absent.
                    chs.AddRange(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 15, 16, 17, 18 });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32G474QE)
                {
                    //ADC 1~2
                    if (adcs[i] == eADC.ADC1)
                        chs.AddRange(new int[] { 3, 4, 5, 11, 12, 15 });
                    else if (adcs[i] == eADC.ADC2)
                        chs.AddRange(new int[] { 3, 4, 5, 11, 12, 13, 15, 17 });
                    else if (adcs[i] == eADC.ADC12)
                        chs.AddRange(new int[] { 1, 2, 6, 7, 8, 9, 14 });
                    //ADC 3~4
                    //ADC 3
                    if (adcs[i] == eADC.ADC3)
                        chs.AddRange(new int[] { 1, 2, 3, 4, 5, 12 });
                    //ADC 4
                    else if (adcs[i] == eADC.ADC4)
                        chs.AddRange(new int[] { 1, 2, 3, 4, 5, 12, 13 });
                    //ADC 3~4
                    else if (adcs[i] == eADC.ADC34)
                        chs.AddRange(new int[] { 6, 7, 8, 9, 10, 11, 14, 15, 16 });
                    else if (adcs[i] == eADC.ADC5)
                        chs.AddRange(new int[] { 1, 2, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32G431RB)
                {
                    //ADC 1~2
                    if (adcs[i] == eADC.ADC1)
                        chs.AddRange(new int[] { 3, 4, 5, 11, 12, 15 });
                    else if (adcs[i] == eADC.ADC2)
                        chs.AddRange(new int[] { 3, 4, 5, 11, 12, 13, 15, 17 });
                    else if (adcs[i] == eADC.ADC12)
                        chs.AddRange(new int[] { 1, 2, 6, 7, 8, 9, 14 });
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32G431CB)
                {
                    //ADC 1~2
                    if (adcs[i] == eADC.ADC1)
                        chs.AddRange(new int[] { 3, 4, 5, 11, 12, 15 });
                    else if (adcs[i] == eADC.ADC2)
                        chs.AddRange(new int[] { 3, 4, 12, 13, 15, 17 });
                    else if (adcs[i] == eADC.ADC12)
                        chs.AddRange(new int[] { 1, 2, 14 });
                }
                else
                {
                    // Every chip not matched above lands here, and this is the only branch where
                    // pfc_enable matters.
                    if (!pfc_enable)
                    {
                        // Without PFC, ADC1, ADC2 and ADC12 all get the full 0 to 15 range.
                        if (adcs[i] == eADC.ADC1 || adcs[i] == eADC.ADC2 || adcs[i] == eADC.ADC12)
                            chs.AddRange(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 });
                        else if (adcs[i] == eADC.ADC3)
                            chs.AddRange(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 12, 13 });
                        else if (adcs[i] == eADC.ADC123)
                            chs.AddRange(new int[] { 0, 1, 2, 3, 10, 11, 12, 13 });
                    }
                    else
                    {
                        // With pfc_enable, the split follows the F103_HD table above, except that
                        // ADC1 and ADC2 still get 0 to 15.
                        if (adcs[i] == eADC.ADC123)
                            chs.AddRange(new int[] { 0, 1, 2, 3, 10, 11, 12, 13 });
                        //ADC 1 & 2
                        if (adcs[i] == eADC.ADC12)
                            chs.AddRange(new int[] { 4, 5, 6, 7, 8, 9, 14, 15 });
                        //ADC 3 : 5-ch
                        else if (adcs[i] == eADC.ADC3)
                            chs.AddRange(new int[] { 4, 5, 6, 7, 8 });
                        else if (adcs[i] == eADC.ADC1 || adcs[i] == eADC.ADC2)
                            chs.AddRange(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 });
                    }
                }

                // Example: if an ADC's enum value were 3, channel 5 would pack as 3 << 8 | 5 = 773
                // (0x305). Every table value is below 256, so the low byte holds the channel and
                // shifting right by 8 gives back the ADC.
                val = ((int)adcs[i]) << 8;
                foreach (int ch in chs)
                {
                    ret.Add(val | ch);
                }
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Builds the OPAMP_MAP key by joining chip, op-amp, pin type and pin name with
        /// backslashes. An F303XC therefore gives a key that starts "IXVIRO32F303XB\", the same key
        /// as an F303XB.
        /// </summary>
        public static string OPAMP_Key(eIXVIRO32Micro mcu, eOPAMP opamp, ePinType pin_type, ePinNameADC pin_name)
        {
            string separator = "\\";
			eIXVIRO32Micro mcu_ = mcu;
            if (mcu_ == eIXVIRO32Micro.IXVIRO32F302XC) mcu_ = eIXVIRO32Micro.IXVIRO32F302XB;
            if (mcu_ == eIXVIRO32Micro.IXVIRO32F303XC) mcu_ = eIXVIRO32Micro.IXVIRO32F303XB;
            return mcu_.ToString() + separator + opamp.ToString() + separator + pin_type.ToString() + separator + pin_name.ToString();
        }
        /// <summary>
        /// Returns the candidate pins for an op-amp input from OPAMP_MAP and passes the default pin
        /// out through def. The result always holds at least one entry: PIN_NA when nothing matches
        /// or an exception is caught. motor and forPFC only shape the key used to find def.
        /// </summary>
        public static string[] OPAMP_Pin(eIXVIRO32Micro mcu, int motor, eOPAMP opamp, ePinType pin_type, ePinNameADC pin_name, out string def, string forPFC = "")
        {
            List<string> pins = new List<string>();
            // def is set before the try, so the out value is "" if an exception is caught before
            // the default is chosen.
            def = "";
            try
            {
                ePinNameADC pname = pin_name;
                eOPAMP opamp_ = opamp;

                // Only NO_INV inputs keep their pin name in the lookup. Every other pin type is
                // looked up as CH_DONTCARE.
                if (pin_type != ePinType.NO_INV) pname = ePinNameADC.CH_DONTCARE;

                if (pname == ePinNameADC.CH_DONTCARE)
                {
                    // For a don't-care lookup, OPAMP12 or OPAMP34 is masked with the OPAMP1 and
                    // OPAMP3 flags, so the key holds that reduced value and not the pair.
                    if (opamp_ == eOPAMP.OPAMP12 || opamp_ == eOPAMP.OPAMP34)
                        opamp_ = (opamp_ & eOPAMP.OPAMP1) | (opamp_ & eOPAMP.OPAMP3);
                }

                // The key uses the adjusted pname and opamp_, so a lookup for a type other than
                // NO_INV never depends on pin_name.
                string key = OPAMP_Key(mcu, opamp_, pin_type, pname);

                // A missing key leaves pins empty, which ends as PIN_NA below.
                if (OPAMP_MAP.ContainsKey(key))
                {
                    pins.AddRange(OPAMP_MAP[key]);
                }

                // mcuGroup selects the default-pin table. Every F302 and F303 part shares one
                // group, the three G4 parts use their own names, and other chips keep an empty
                // group.
                string mcuGroup = "";
				
				if (mcu == eIXVIRO32Micro.IXVIRO32F302XB || mcu == eIXVIRO32Micro.IXVIRO32F302XC || mcu == eIXVIRO32Micro.IXVIRO32F302X8 
					|| mcu == eIXVIRO32Micro.IXVIRO32F303XB || mcu == eIXVIRO32Micro.IXVIRO32F303XC || mcu == eIXVIRO32Micro.IXVIRO32F303XE)
					mcuGroup = "IXVIRO32F3";

                // These are plain if statements. The chip values differ, so at most one of them,
                // or the F3 group above, sets mcuGroup.
                if (mcu == eIXVIRO32Micro.IXVIRO32G474QE) mcuGroup = "IXVIRO32G474QE";
                if (mcu == eIXVIRO32Micro.IXVIRO32G431RB) mcuGroup = "IXVIRO32G431RB";
                if (mcu == eIXVIRO32Micro.IXVIRO32G431CB) mcuGroup = "IXVIRO32G431CB";

                // The default key uses the original pin_name, not the CH_DONTCARE form used for
                // the pin list. Any motor value other than 2 counts as M1. Example: an F303XE,
                // motor 1, with no forPFC gives "IXVIRO32F3\M1\<pin type>\<pin name>". For chips not
                // named above, the key begins with a backslash.
                string defaultPinKey = mcuGroup + @"\" + (motor == 2 ? "M2" : "M1") + @"\" + pin_type + @"\" + pin_name + ((!string.IsNullOrEmpty(forPFC)) ? @"\" + forPFC : "");
                def = "";
                // For NO_INV the default is the first pin from OPAMP_MAP, not an OPAMP_Pin_Def
                // entry. Other pin types read the default table and keep "" when the key is
                // absent.
                if (pin_type == ePinType.NO_INV)
                    def = pins.Count > 0 ? pins[0] : "";
                else if (OPAMP_Pin_Def.ContainsKey(defaultPinKey))
                    def = OPAMP_Pin_Def[defaultPinKey];
            }
            catch (Exception Exc)
            {
                // The error is reported through MainForm.ExcInfo and any partly built list is
                // dropped, so the caller gets PIN_NA instead of an exception.
                MainForm.ExcInfo(Exc);
                pins.Clear();
            }

            if (pins.Count == 0)
                pins.Add(PIN_NA);
            return pins.ToArray();
        }
        
        /// <summary>
        /// Builds the COMP_MAP key by joining chip, comparator and pin type with backslashes, with
        /// the same F302XC and F303XC folding as OPAMP_Key. ocomp is turned into text with
        /// ToString, so an eCOMP contributes its name.
        /// </summary>
        private static string COMP_Key(eIXVIRO32Micro mcu, object ocomp, ePinType pin_type)
        {
            string separator = "\\";
            eIXVIRO32Micro mcu_ = mcu;
            if (mcu_ == eIXVIRO32Micro.IXVIRO32F302XC) mcu_ = eIXVIRO32Micro.IXVIRO32F302XB;
            if (mcu_ == eIXVIRO32Micro.IXVIRO32F303XC) mcu_ = eIXVIRO32Micro.IXVIRO32F303XB;
            return mcu_.ToString() + separator + ocomp.ToString() + separator + pin_type.ToString();
        }
        /// <summary>
        /// Returns the COMP_MAP pins for one comparator and pin type. When none are found it
        /// returns PIN_NA, or null if allow_null is true, never an empty array. A null ocomp throws
        /// inside COMP_Key; that error is logged and treated as no match.
        /// </summary>
        public static string[] COMP_Pin(eIXVIRO32Micro mcu, object ocomp, ePinType pin_type, bool allow_null = false, int motor = 0)
        {
            List<string> pins = new List<string>();
            try
            {
                string key = COMP_Key(mcu, ocomp, pin_type);
                if (COMP_MAP.ContainsKey(key))
                {
                    pins.AddRange(COMP_MAP[key]);
                }
                else
                {
                    pins.Clear();
                }
            }
            catch (Exception Exc)
            {
                MainForm.ExcInfo(Exc);
                pins.Clear();
            }
            if (pins.Count == 0 && !allow_null)
                pins.Add(PIN_NA);
            if (pins.Count > 0)
                return pins.ToArray();
            return null;
        }
        /// <summary>
        /// Gathers the pins of every comparator COMPs lists for the chip. Passing null makes the
        /// private overload fetch that list itself.
        /// </summary>
        public static string[] COMP_Pin_Multi(eIXVIRO32Micro mcu, ePinType pin_type, bool allow_null = false)
        {
            return COMP_Pin_Multi(mcu, null, pin_type, allow_null);
        }
        /// <summary>
        /// Concatenates the pins of each comparator in comps, in order, without removing
        /// duplicates. Each inner call gets allow_null true, so a comparator with no entry adds
        /// nothing rather than PIN_NA. The fallback is then applied once to the combined list.
        /// </summary>
        private static string[] COMP_Pin_Multi(eIXVIRO32Micro mcu, eCOMP[] comps, ePinType pin_type, bool allow_null = false)
        {
            List<string> pins = new List<string>();
            eCOMP[] Comps = comps;
            if (Comps == null)
                Comps = COMPs(mcu);
            // COMPs returns null for chips with no comparator list, which leaves pins empty.
            if (Comps != null)
            {
                string[] pins_;
                foreach (eCOMP comp in Comps)
                {
                    //eCOMP.NONE does not exit in the Dictionary. So it returns null
                    pins_ = COMP_Pin(mcu, comp, pin_type, true);
                    if (pins_ != null)
                        pins.AddRange(pins_);
                }
            }
            if (pins.Count == 0 && !allow_null)
                pins.Add(PIN_NA);
            if (pins.Count > 0)
                return pins.ToArray();
            return null;
        }
        /// <summary>
        /// Finds the comparator whose NO_INV pins include gpio, searching every comparator COMPs
        /// lists for the chip.
        /// </summary>
        public static eCOMP COMP_Lookup(eIXVIRO32Micro mcu, string gpio)
        {
            return COMP_Lookup(mcu, null, gpio);
        }
        /// <summary>
        /// Returns the first comparator, in comps order, whose NO_INV pin list contains gpio. It
        /// returns NONE when no list contains gpio or the chip has no comparators. Example: if gpio
        /// appeared under both COMP2 and COMP4 on an F302XB, COMP2 would win because it comes first
        /// in COMPs.
        /// </summary>
        private static eCOMP COMP_Lookup(eIXVIRO32Micro mcu, eCOMP[] comps, string gpio)
        {
            eCOMP ret = eCOMP.NONE;
            eCOMP[] Comps = comps;
            if (Comps == null)
                Comps = COMPs(mcu);
            if (Comps != null)
            {
                string[] pins_;
                foreach (eCOMP comp in Comps)
                {
                    //eCOMP.NONE does not exit in the Dictionary. So it returns null
                    pins_ = COMP_Pin(mcu, comp, ePinType.NO_INV, true);
                    if (pins_ != null)
                    {
                        // Array.IndexOf compares strings by value, so gpio must match the stored
                        // pin text exactly, including case.
                        if (Array.IndexOf(pins_, gpio) >= 0)
                        {
                            ret = comp;
                            // Breaking keeps the first match, so the order of the COMPs array
                            // decides between comparators that share a pin.
                            break;
                        }
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Lists a chip's comparators in the order the search methods walk them. Only the F302 and
        /// F303 parts and the G431RB, G431CB and G474QE get a list, and each list ends with NONE.
        /// Every other chip returns null, or just { NONE } when none_include is true.
        /// </summary>
        public static eCOMP[] COMPs(eIXVIRO32Micro mcu, bool none_include = false)
        {
            eCOMP[] ret = null;

            // The F302X8 has no COMP1, unlike the F302XB and F302XC.
            if (mcu == eIXVIRO32Micro.IXVIRO32F302XB)
                ret = new eCOMP[] { eCOMP.COMP1, eCOMP.COMP2, eCOMP.COMP4, eCOMP.COMP6, eCOMP.NONE };
            else if (mcu == eIXVIRO32Micro.IXVIRO32F302XC)
                ret = new eCOMP[] { eCOMP.COMP1, eCOMP.COMP2, eCOMP.COMP4, eCOMP.COMP6, eCOMP.NONE };
            else if (mcu == eIXVIRO32Micro.IXVIRO32F302X8)
                ret = new eCOMP[] { eCOMP.COMP2, eCOMP.COMP4, eCOMP.COMP6, eCOMP.NONE };
            else if (mcu == eIXVIRO32Micro.IXVIRO32F303XB)
                ret = new eCOMP[] { eCOMP.COMP1, eCOMP.COMP2, eCOMP.COMP3, eCOMP.COMP4, eCOMP.COMP5, eCOMP.COMP6, eCOMP.COMP7, eCOMP.NONE };
            else if (mcu == eIXVIRO32Micro.IXVIRO32F303XC)
                ret = new eCOMP[] { eCOMP.COMP1, eCOMP.COMP2, eCOMP.COMP3, eCOMP.COMP4, eCOMP.COMP5, eCOMP.COMP6, eCOMP.COMP7, eCOMP.NONE };
            else if (mcu == eIXVIRO32Micro.IXVIRO32F303XE)
                ret = new eCOMP[] { eCOMP.COMP1, eCOMP.COMP2, eCOMP.COMP3, eCOMP.COMP4, eCOMP.COMP5, eCOMP.COMP6, eCOMP.COMP7, eCOMP.NONE };

            // This chain is separate from the one above, but the chip values are distinct, so at
            // most one list is assigned. Its empty branches leave ret null.
            if (mcu == eIXVIRO32Micro.IXVIRO32G431RB)
            {
                ret = new eCOMP[] { eCOMP.COMP1, eCOMP.COMP2, eCOMP.COMP3, eCOMP.COMP4, eCOMP.NONE };
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32G431CB)
            {
                ret = new eCOMP[] { eCOMP.COMP1, eCOMP.COMP2, eCOMP.COMP3, eCOMP.COMP4, eCOMP.NONE };
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32G474QE)
            {
                ret = new eCOMP[] { eCOMP.COMP1, eCOMP.COMP2, eCOMP.COMP3, eCOMP.COMP4, eCOMP.COMP5, eCOMP.COMP6, eCOMP.COMP7, eCOMP.NONE };
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32F030X || mcu == eIXVIRO32Micro.IXVIRO32F031X)
            {
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32F050X || mcu == eIXVIRO32Micro.IXVIRO32F051X)
            {
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32F072X)
            {
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32F103_HD || mcu == eIXVIRO32Micro.IXVIRO32F103_MD || mcu == eIXVIRO32Micro.IXVIRO32F103_LD)
            {
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32F2XX)
            {
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32F4XX)
            {
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32F446XC)
            {
            }
            else if (mcu == eIXVIRO32Micro.STSPIN32F0)
            {
            }
            else if (mcu == eIXVIRO32Micro.STSPIN32F0A)
            {
            }
            else if (mcu == eIXVIRO32Micro.STSPIN32F0251 || mcu == eIXVIRO32Micro.STSPIN32F0252)
            {
            }
            else if (mcu == eIXVIRO32Micro.STSPIN32F0601 || mcu == eIXVIRO32Micro.STSPIN32F0602)
            {
            }
            

            // none_include puts NONE first. The listed arrays already end with NONE, so those
            // chips then have NONE at both ends, for example { NONE, COMP1, COMP2, COMP3, COMP4,
            // NONE } for a G431RB.
            if (none_include)
            {
                List<eCOMP> Comps1 = new List<eCOMP>();
                Comps1.Add(eCOMP.NONE);
                if (ret != null)
                    Comps1.AddRange(ret);
                ret = Comps1.ToArray();
            }
            return ret;
        }

    }
}
