/*
 * Builds a static lookup from a microcontroller and converter pair to a table that maps each
 * converter channel number to a pin name such as "A0" or "F10". ADC_RALTEVEL_PinMap_Init fills the
 * shared ADC_RALTEVEL_PinMap field, keyed by the string that ADC_Key returns for each
 * eIXVIRO32Micro and eADC pair, and reports success as a bool. Some inner tables are built once
 * and stored under several keys, while others repeat the same contents as separate objects, so
 * whether an edit spreads to other chips depends on which kind an entry is. Channel numbering is
 * not uniform: some tables start at 0, others at 1, and several skip numbers or spread channels
 * across combined keys such as ADC12, ADC123 and ADC34. The map must be filled by this method
 * before any lookup.
 */
using System;
using System.Collections.Generic;	/* (List<>) requires .net 3.0 */
using System.Windows.Forms;
using System.Linq; 					/* (Queryable<>) requires .net 3.0 */

namespace LORBEREX.Engine
{
    public partial class MC_PinPeripheral
    {
		#region FILL RALTEVEL Pin Map
	
        /// <summary>
        /// Returns true only when every assignment below has run without throwing. Each pair is
        /// written with the indexer rather than Add, so if ADC_Key gave the same string for two
        /// different pairs, the later line would silently replace the earlier table instead of
        /// failing. Calling the method again rebuilds every table, so references to inner
        /// dictionaries taken from an earlier call no longer belong to the map.
        /// </summary>
        public static bool ADC_RALTEVEL_PinMap_Init()
        {
            // Starting at false means every path that does not reach the final assignment inside
            // the try block returns false.
            bool o_return = false;

            try
            {
				// The table is replaced before it is filled, so every call starts from an empty
				// map and drops any earlier contents. If any later line throws, the half-filled
				// map stays assigned to ADC_RALTEVEL_PinMap while the method returns false. Callers
				// should check the return value before trusting the map.
				ADC_RALTEVEL_PinMap = new Dictionary<string, Dictionary<int, string>>();
                // The three tables declared here are each shared by several keys below. d12F_b,
                // for example, is used for LEGACY and the three IXVIRO32F103 density variants under
                // ADC123. Editing one entry for a single chip changes it for every key that holds
                // the same table.
                Dictionary<int, string> d12F_b = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" } };
                // Same channel-to-pin contents as the IXVIRO32F2XX ADC12 table built further down,
                // but that one is a separate object, so editing this dictionary affects only the
                // keys it is assigned to here. Channels run from 0 with no gaps, so channel 8 maps
                // to B0 and channel 15 to C5.
                Dictionary<int, string> d12F = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
                // Differs from the IXVIRO32F2XX ADC3 table further down: channels 9, 14 and 15 are
                // absent here. A lookup of channel 9 for any chip holding this table finds no
                // entry, while the same channel on IXVIRO32F2XX gives F3.
                Dictionary<int, string> d3F = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "F6" }, { 5, "F7" }, { 6, "F8" }, { 7, "F9" }, { 8, "F10" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" } };
				// d12F_b holds only channels 0 to 3 and 10 to 13, so on these ADC123 keys a lookup
				// of channel 4 to 9 finds nothing, even though the ADC12 keys below map those
				// channels. Whether a missing entry throws depends on whether the caller uses the
				// indexer or TryGetValue.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.LEGACY,		eADC.ADC123)] = d12F_b;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F103_HD,	eADC.ADC123)] = d12F_b;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F103_LD,	eADC.ADC123)] = d12F_b;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F103_MD,	eADC.ADC123)] = d12F_b;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.LEGACY,		eADC.ADC12)] = d12F;
				// The same d12F object is stored under a different converter, ADC1, for
				// IXVIRO32F072X. An edit meant for the IXVIRO32F103 ADC12 entries also changes
				// this chip.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F072X,	eADC.ADC1)] = d12F;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F103_HD,	eADC.ADC12)] = d12F;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F103_LD,	eADC.ADC12)] = d12F;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F103_MD,	eADC.ADC12)] = d12F;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.LEGACY,		eADC.ADC3)] = d3F;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F103_HD,	eADC.ADC3)] = d3F;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F103_LD,	eADC.ADC3)] = d3F;
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F103_MD,	eADC.ADC3)] = d3F;
				// From here on each entry has its own new dictionary, even when its contents match
				// another line exactly, as these ADC12 and ADC123 entries do. Changing one of them
				// at runtime affects only its own key.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F2XX,		eADC.ADC12)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F2XX,		eADC.ADC123)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				// Channels 0 to 15 are all present, with F3, F4 and F5 filling 9, 14 and 15.
				// Together with the A, F and C ports this makes the ADC3 table the one with the
				// widest mix of ports for this chip.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F2XX,		eADC.ADC3)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "F6" }, { 5, "F7" }, { 6, "F8" }, { 7, "F9" }, { 8, "F10" }, { 9, "F3" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "F4" }, { 15, "F5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F4XX,		eADC.ADC12)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F4XX,		eADC.ADC123)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F4XX,		eADC.ADC3)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "F6" }, { 5, "F7" }, { 6, "F8" }, { 7, "F9" }, { 8, "F10" }, { 9, "F3" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "F4" }, { 15, "F5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F446XC,	eADC.ADC12)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F446XC,	eADC.ADC123)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F446XC,	eADC.ADC3)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "F6" }, { 5, "F7" }, { 6, "F8" }, { 7, "F9" }, { 8, "F10" }, { 9, "F3" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "F4" }, { 15, "F5" } };
				// Numbering starts at 1, not 0 as in the tables above. For example, channel 1
				// gives A0 here, but channel 1 gives A1 in d12F, so a caller cannot reuse one
				// channel offset across chips.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F302XB,	eADC.ADC1)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 3, "A2" }, { 4, "A3" }, { 5, "F4" } };
				// Channels 6 to 10 are missing here and on the ADC1 key; they live only under the
				// ADC12 key on the next line. A lookup of channel 6 with the ADC2 key finds no
				// entry, even though C0 is channel 6 under ADC12.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F302XB,	eADC.ADC2)] = new Dictionary<int, string>() { { 1, "A4" }, { 2, "A5" }, { 3, "A6" }, { 4, "A7" }, { 5, "C4" }, { 11, "C5" }, { 12, "B2" } };
				// Holds the channels the ADC1 and ADC2 tables of this chip leave out, so a full
				// list of pins for IXVIRO32F302XB needs all three keys.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F302XB,	eADC.ADC12)] = new Dictionary<int, string>() {{ 6, "C0" }, { 7, "C1" }, { 8, "C2" }, { 9, "C3" }, { 10, "F2" } };
				// Only an ADC1 key is stored for IXVIRO32F302X8, so a lookup with ADC2, ADC12 or
				// any other converter for this chip finds no outer entry.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F302X8,	eADC.ADC1)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 3, "A2" }, { 4, "A3" }, { 5, "A4" }, { 6, "C0" }, { 7, "C1" }, { 8, "C2" }, { 9, "C3" }, { 10, "A6" }, { 11, "B0" }, { 12, "B1" }, { 13, "B13" }, { 14, "B11" }, { 15, "A7" } };
				// This line and the next two do not copy the IXVIRO32F302XB tables; they store the
				// same dictionary objects under the IXVIRO32F303XB keys. Changing one of these
				// entries at runtime therefore changes both chips. The IXVIRO32F302XB keys must be
				// assigned above this point, or this indexer read throws KeyNotFoundException and
				// the whole map is reported as failed.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XB,	eADC.ADC1)] = ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F302XB, eADC.ADC1)];
				// Because the right-hand side is read from the map, this line only works after the
				// IXVIRO32F302XB ADC2 entry has been stored above.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XB,	eADC.ADC2)] = ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F302XB, eADC.ADC2)];
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XB,	eADC.ADC12)] = ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F302XB, eADC.ADC12)];
				// Channel 16 appears here, so channel numbers are not limited to 0 to 15. Channels
				// 4 and 6 to 11 have no entry; 6 to 11 of this chip appear under the ADC34 key
				// instead.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XB,	eADC.ADC3)] = new Dictionary<int, string>() { { 1, "B1" }, { 2, "E9" }, { 3, "E13" }, { 5, "B13" }, { 12, "B0" }, { 13, "E7" }, { 14, "E10" }, { 15, "E11" }, { 16, "E12" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XB,	eADC.ADC4)] = new Dictionary<int, string>() { { 1, "E14" }, { 2, "E15" }, { 3, "B12" }, { 4, "B14" }, { 5, "B15" }, { 12, "D8" }, { 13, "D9" } };
				// The combined ADC34 key carries channels 6 to 11, which are missing from the ADC3
				// and ADC4 tables of this chip, so those pins are found only by asking for ADC34.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XB,	eADC.ADC34)] = new Dictionary<int, string>() { { 6, "E8" }, { 7, "D10" }, { 8, "D11" }, { 9, "D12" }, { 10, "D13" }, { 11, "D14" } };

				// IXVIRO32F303XE shares the IXVIRO32F302XB objects for ADC1 and ADC2, the same way
				// IXVIRO32F303XB does. All three chips then point at one dictionary per converter.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XE,	eADC.ADC1)] = ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F302XB, eADC.ADC1)];
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XE,	eADC.ADC2)] = ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F302XB, eADC.ADC2)];
				// This is a separate dictionary rather than an alias of IXVIRO32F302XB ADC12, because
				// it adds channel 14 on B11. Aliasing it would hand that extra channel to
				// IXVIRO32F302XB and IXVIRO32F303XB as well.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XE,	eADC.ADC12)] = new Dictionary<int, string>() { { 6, "C0" }, { 7, "C1" }, { 8, "C2" }, { 9, "C3" }, { 10, "F2" }, { 14, "B11" } };
				// Contents match the IXVIRO32F303XB ADC3 table, but this is a new object, unlike
				// the ADC1 and ADC2 entries of this chip above, so the two ADC3 tables can diverge
				// independently.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XE,	eADC.ADC3)] = new Dictionary<int, string>() { { 1, "B1" }, { 2, "E9" }, { 3, "E13" }, { 5, "B13" }, { 12, "B0" }, { 13, "E7" }, { 14, "E10" }, { 15, "E11" }, { 16, "E12" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XE,	eADC.ADC4)] = new Dictionary<int, string>() { { 1, "E14" }, { 2, "E15" }, { 3, "B12" }, { 4, "B14" }, { 5, "B15" }, { 12, "D8" }, { 13, "D9" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F303XE,	eADC.ADC34)] = new Dictionary<int, string>() { { 6, "E8" }, { 7, "D10" }, { 8, "D11" }, { 9, "D12" }, { 10, "D13" }, { 11, "D14" } };
                // Channels 0 to 9 only; a lookup of channel 10 or higher for this chip finds
                // nothing.
                ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F031X,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" } };
                // This table and the next one skip channel 8, so channel 9 maps to B1 while
                // channel 8 has no entry. The STSPIN32F025x and STSPIN32F060x tables that follow
                // do include channel 8 on B0.
                ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.STSPIN32F0,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 9, "B1" } };
                ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.STSPIN32F0A,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 9, "B1" } };
                ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.STSPIN32F0251,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" } };
                ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.STSPIN32F0252,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" } };
                ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.STSPIN32F0601,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" } };
                ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.STSPIN32F0602,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F051X,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
                // Numbering starts at 1 with the C port first: channel 1 gives C0 and channel 5
                // gives A0, the reverse of the port order used by the 0-based tables above.
                ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32L452XX,	eADC.ADC1)] = new Dictionary<int, string>() { { 1, "C0" }, { 2, "C1" }, { 3, "C2" }, { 4, "C3" }, { 5, "A0" }, { 6, "A1" }, { 7, "A2" }, { 8, "A3" }, { 9, "A4" }, { 10, "A5" }, { 11, "A6" }, { 12, "A7" }, { 13, "C4" }, { 14, "C5" }, { 15, "B0" }, { 16, "B1" } };
				// Starts at channel 5; channels 1 to 4 for this chip are held only under the
				// ADC123 key further down. The ADC1, ADC2 and ADC12 tables for IXVIRO32L476XX have
				// identical contents but are three separate objects.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32L476XX,	eADC.ADC1)] = new Dictionary<int, string>() { { 5, "A0" }, { 6, "A1" }, { 7, "A2" }, { 8, "A3" }, { 9, "A4" }, { 10, "A5" }, { 11, "A6" }, { 12, "A7" }, { 13, "C4" }, { 14, "C5" }, { 15, "B0" }, { 16, "B1" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32L476XX,	eADC.ADC2)] = new Dictionary<int, string>() { { 5, "A0" }, { 6, "A1" }, { 7, "A2" }, { 8, "A3" }, { 9, "A4" }, { 10, "A5" }, { 11, "A6" }, { 12, "A7" }, { 13, "C4" }, { 14, "C5" }, { 15, "B0" }, { 16, "B1" } };
				// Channels 6 to 13 map in order to F3 through F10, so channel n gives F(n minus
				// 3); for example channel 9 gives F6.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32L476XX,	eADC.ADC3)] = new Dictionary<int, string>() { { 6, "F3" }, { 7, "F4" }, { 8, "F5" }, { 9, "F6" }, { 10, "F7" }, { 11, "F8" }, { 12, "F9" }, { 13, "F10" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32L476XX,	eADC.ADC12)] = new Dictionary<int, string>() { { 5, "A0" }, { 6, "A1" }, { 7, "A2" }, { 8, "A3" }, { 9, "A4" }, { 10, "A5" }, { 11, "A6" }, { 12, "A7" }, { 13, "C4" }, { 14, "C5" }, { 15, "B0" }, { 16, "B1" } };
				// Holds only channels 1 to 4 on C0 to C3, the part that the ADC1, ADC2 and ADC12
				// tables of this chip start after.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32L476XX,	eADC.ADC123)] = new Dictionary<int, string>() { { 1, "C0" }, { 2, "C1" }, { 3, "C2" }, { 4, "C3" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F746XX,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F746XX,	eADC.ADC2)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F746XX,	eADC.ADC3)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "F6" }, { 5, "F7" }, { 6, "F8" }, { 7, "F9" }, { 8, "F10" }, { 9, "F3" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "F4" }, { 15, "F5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F746XX,	eADC.ADC12)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				// Every pin in this ADC123 table is also present under ADC1, ADC2 and ADC12 with
				// the same channel number, so the same pin is reachable through four keys for this
				// chip.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F746XX,	eADC.ADC123)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F769XX,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F769XX,	eADC.ADC2)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F769XX,	eADC.ADC3)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "F6" }, { 5, "F7" }, { 6, "F8" }, { 7, "F9" }, { 8, "F10" }, { 9, "F3" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "F4" }, { 15, "F5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F769XX,	eADC.ADC12)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F769XX,	eADC.ADC123)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				// Channel numbers here do not rise with pin order: A0 is channel 16, A6 is channel
				// 3, and F11 is channel 2. Sorting this table by key therefore does not give the
				// pins in port order. Channels 0, 1, 6, 12 and 13 have no entry.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32H745XX,	eADC.ADC1)] = new Dictionary<int, string>() { { 16, "A0" }, { 17, "A1" }, { 14, "A2" }, { 15, "A3" }, { 18, "A4" }, { 19, "A5" }, { 3, "A6" }, { 7, "A7" }, { 9, "B0" }, { 5, "B1" }, { 10, "C0" }, { 11, "C1" }, { 4, "C4" }, { 8, "C5" }, { 2, "F11" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32H745XX,	eADC.ADC2)] = new Dictionary<int, string>() { { 14, "A2" }, { 15, "A3" }, { 18, "A4" }, { 19, "A5" }, { 3, "A6" }, { 7, "A7" }, { 9, "B0" }, { 5, "B1" }, { 10, "C0" }, { 11, "C1" }, { 4, "C4" }, { 8, "C5" }, { 6, "F14" } };
				// Not every value is a port letter followed by digits: C2_C and C3_C carry a
				// suffix, so a value cannot be assumed to have that shape.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32H745XX,	eADC.ADC3)] = new Dictionary<int, string>() { { 10, "C0" }, { 11, "C1" }, { 0, "C2_C" }, { 1, "C3_C" }, { 8, "F6" }, { 3, "F7" }, { 7, "F8" }, { 2, "F9" }, { 6, "F10" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32H745XX,	eADC.ADC12)] = new Dictionary<int, string>() { { 14, "A2" }, { 15, "A3" }, { 18, "A4" }, { 19, "A5" }, { 3, "A6" }, { 7, "A7" }, { 9, "B0" }, { 5, "B1" }, { 10, "C0" }, { 11, "C1" }, { 4, "C4" }, { 8, "C5" } };
				// Only channels 10 and 11 on C0 and C1 are listed under ADC123, even though
				// several other pins appear in both the ADC1 and ADC2 tables of this chip.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32H745XX,	eADC.ADC123)] = new Dictionary<int, string>() { { 10, "C0" }, { 11, "C1" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32F401XX,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "C0" }, { 11, "C1" }, { 12, "C2" }, { 13, "C3" }, { 14, "C4" }, { 15, "C5" } };
				// Channels jump from 11 to 15, so 12 to 14 have no entry, and the highest channel
				// is 18 on C5. The IXVIRO32G081X table on the next line has the same contents as a
				// separate object.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G071X,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "B2" }, { 11, "B10" }, { 15, "B11" }, { 16, "B12" }, { 17, "C4" }, { 18, "C5" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G081X,	eADC.ADC1)] = new Dictionary<int, string>() { { 0, "A0" }, { 1, "A1" }, { 2, "A2" }, { 3, "A3" }, { 4, "A4" }, { 5, "A5" }, { 6, "A6" }, { 7, "A7" }, { 8, "B0" }, { 9, "B1" }, { 10, "B2" }, { 11, "B10" }, { 15, "B11" }, { 16, "B12" }, { 17, "C4" }, { 18, "C5" } };
				// IXVIRO32G474QE is stored under seven converter keys: ADC1 to ADC5 plus the
				// combined ADC12 and ADC34.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G474QE,	eADC.ADC1)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 3, "A2" }, { 4, "A3" }, { 5, "B14" }, { 6, "C0" }, { 7, "C1" }, { 8, "C2" }, { 9, "C3" }, { 11, "B12" }, { 12, "B1" }, { 14, "B11" }, { 15, "B0" } };
				// Unlike the IXVIRO32F302 and IXVIRO32F303 tables, the shared pins here are repeated
				// under ADC1, ADC2 and ADC12. For example, A0 is channel 1 in all three. A reverse
				// lookup from pin to channel can therefore return more than one key for the same
				// pin.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G474QE,	eADC.ADC2)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 3, "A6" }, { 4, "A7" }, { 5, "C4" }, { 6, "C0" }, { 7, "C1" }, { 8, "C2" }, { 9, "C3" }, { 11, "C5" }, { 12, "B2" }, { 13, "A5" }, { 14, "B11" }, { 15, "B15" }, { 17, "A4" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G474QE,	eADC.ADC12)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 6, "C0" }, { 7, "C1" }, { 8, "C2" }, { 9, "C3" }, { 14, "B11" } };
				// Differs from the IXVIRO32F303XB ADC3 table: E7 is channel 4 here instead of 13,
				// and E10 to E12 move out to the ADC34 table as channels 14 to 16.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G474QE,	eADC.ADC3)] = new Dictionary<int, string>() { { 1, "B1" }, { 2, "E9" }, { 3, "E13" }, { 4, "E7" }, { 5, "B13" }, { 12, "B0" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G474QE,	eADC.ADC4)] = new Dictionary<int, string>() { { 1, "E14" }, { 2, "E15" }, { 3, "B12" }, { 4, "B14" }, { 5, "B15" }, { 12, "D8" }, { 13, "D9" } };
				// Besides channels 6 to 11, this table also holds 14 to 16 on E10 to E12, which
				// the IXVIRO32F303XB ADC34 table does not.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G474QE,	eADC.ADC34)] = new Dictionary<int, string>() { { 6, "E8" }, { 7, "D10" }, { 8, "D11" }, { 9, "D12" }, { 10, "D13" }, { 11, "D14" }, { 14, "E10" }, { 15, "E11" }, { 16, "E12" } };
				// Most pins here repeat entries from other keys of this chip with the same channel
				// numbers: E8 and D10 to D14 come from ADC34, and D8 and D9 from ADC4. Only A8 and
				// A9 on channels 1 and 2 are unique to ADC5.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G474QE,	eADC.ADC5)] = new Dictionary<int, string>() { { 1, "A8" }, { 2, "A9" }, { 6, "E8" }, { 7, "D10" }, { 8, "D11" }, { 9, "D12" }, { 10, "D13" }, { 11, "D14" }, { 12, "D8" }, { 13, "D9" }, { 14, "E10" }, { 15, "E11" }, { 16, "E12" } };
				// The three IXVIRO32G431RB tables have the same contents as the IXVIRO32G474QE
				// ADC1, ADC2 and ADC12 tables but are separate objects. No ADC3, ADC4, ADC5 or
				// ADC34 key is stored for this chip.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G431RB,	eADC.ADC1)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 3, "A2" }, { 4, "A3" }, { 5, "B14" }, { 6, "C0" }, { 7, "C1" }, { 8, "C2" }, { 9, "C3" }, { 11, "B12" }, { 12, "B1" }, { 14, "B11" }, { 15, "B0" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G431RB,	eADC.ADC2)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 3, "A6" }, { 4, "A7" }, { 5, "C4" }, { 6, "C0" }, { 7, "C1" }, { 8, "C2" }, { 9, "C3" }, { 11, "C5" }, { 12, "B2" }, { 13, "A5" }, { 14, "B11" }, { 15, "B15" }, { 17, "A4" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G431RB,	eADC.ADC12)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 6, "C0" }, { 7, "C1" }, { 8, "C2" }, { 9, "C3" }, { 14, "B11" } };
				// This package exposes fewer pins than IXVIRO32G431RB, so channels 6 to 9 on C0 to C3
				// are left out. They are not marked as unavailable; they are simply absent from
				// the table.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G431CB,	eADC.ADC1)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 3, "A2" }, { 4, "A3" }, { 5, "B14" }, { 11, "B12" }, { 12, "B1" }, { 14, "B11" }, { 15, "B0" } };
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G431CB,	eADC.ADC2)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 3, "A6" }, { 4, "A7" }, { 12, "B2" }, { 13, "A5" }, { 14, "B11" }, { 15, "B15" }, { 17, "A4" } };
				// After dropping the missing pins, the ADC12 table keeps only channels 1, 2 and
				// 14, the entries shared by the ADC1 and ADC2 tables of this package.
				ADC_RALTEVEL_PinMap[ADC_Key(eIXVIRO32Micro.IXVIRO32G431CB,	eADC.ADC12)] = new Dictionary<int, string>() { { 1, "A0" }, { 2, "A1" }, { 14, "B11" } };

				// Reached only after the last assignment, so a true result means every key above
				// is present in the map.
				o_return = true;

            }
            catch (Exception ex)
            {
                // The exception is passed to MainForm.ExcInfo and not rethrown, so the caller
                // learns of the failure only through the false return value.
                LORBEREX.IDE.MainForm.ExcInfo(ex);
                o_return = false;
            }

            // The single return point covers both outcomes; on false the caller cannot tell which
            // assignment failed without the exception that was passed on above.
            return o_return;
		}
		#endregion
	}
}
