/*
 * A static constructor fills three lookup tables that list candidate pin names for each chip in
 * the eIXVIRO32Micro enum. OPAMP_MAP holds op-amp pins and COMP_MAP holds comparator pins, both as
 * string arrays. OPAMP_Pin_Def maps backslash-separated paths to a single default pin. Keys for
 * the two maps come from OPAMP_Key and COMP_Key, and all entries of one map must produce distinct
 * keys, because Dictionary.Add throws on a duplicate. The work is done once, when the runtime
 * first initializes the class, and the fields keep the finished dictionaries from then on.
 */
namespace LORBEREX.Engine
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Bin2XML;

    #region MC_PinPeripheral
    public partial class MC_PinPeripheral
    {
        #region STATIC INIT
        /// <summary>
        /// Runs once, before the class is first used. Any exception here, such as a duplicate key
        /// passed to Add, surfaces as a TypeInitializationException, and every later use of
        /// MC_PinPeripheral fails the same way. Each value is a plain string array that is stored
        /// directly, so a caller that writes into an array changes the table for every later
        /// reader.
        /// </summary>
        static MC_PinPeripheral()
        {
            // This field is set to null here and is not assigned again anywhere in this
            // constructor. Code reading it after initialization must allow for null unless
            // something else gives it a value.
            ADC_RALTEVEL_PinMap = null;
            // A fixed array of four strings, stored as written. Their order is the order of the
            // array literal.
            ADC_what_valid = new string[] { "PCF", "BVF", "TF", "PFC" };
            //IXVIRO32F303xB
            Dictionary<string, string[]> Pinmap = new Dictionary<string, string[]>();
            // Each op-amp key combines chip, op-amp, pin role and channel. Entries with channel U,
            // V or W describe one channel of a multi-channel op-amp grouping, and the array lists
            // the pin names accepted for that slot. For IXVIRO32F303XB, OPAMP12 channel U accepts
            // only "A1".
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7" });
            // A slot may offer several pins. Here channel W of OPAMP12 accepts any of three names,
            // against one name each for U and V.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B14", "B0", "D14" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP34, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "B0", "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP34, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "B13" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP34, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "D11", "B11" });
            // For this chip the CH_SINGLE lists overlap the grouped lists. OPAMP1 single {A1, A7,
            // A3} contains OPAMP12's U pin A1 and V pin A7. OPAMP2 single {A7, B14, B0, D14} is
            // exactly the union of OPAMP12's V and W lists.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP1, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A1", "A7", "A3" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A7", "B14", "B0", "D14" });
            // The same overlap holds for the OPAMP34 group. OPAMP3 single {B0, B13, A1} equals the
            // union of OPAMP34 U {B0, A1} and V {B13}. OPAMP4 single on the next line equals the
            // union of V {B13} and W {D11, B11}.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP3, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "B0", "B13", "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP4, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "B13", "D11", "B11" });
            // Inverting and output entries use CH_DONTCARE, so each op-amp has one INV key and one
            // OUT key per chip rather than one per channel. Pin C5 appears in both the OPAMP1 and
            // the OPAMP2 inverting lists.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP1, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A3", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP2, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A5", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP3, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "B2", "B10" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP4, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "B10", "D8" });
            // Across every chip in this table, each op-amp's OUT entry is the same single pin
            // wherever it appears: A2 for OPAMP1, A6 for OPAMP2, B1 for OPAMP3, B12 for OPAMP4 and
            // A8 for OPAMP5.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP1, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A2" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP2, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A6" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP3, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "B1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eOPAMP.OPAMP4, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "B12" });
            //IXVIRO32F303xE
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7" });
            // IXVIRO32F303XE uses the same key set as F303XB, but several lists are shorter.
            // Channel W here is {B14, B0}, while F303XB also has D14.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B14", "B0" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP34, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "B0", "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP34, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "B13" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP34, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B11" });
            // Compared with F303XB, OPAMP1 single drops A3 and OPAMP2 single drops D14. OPAMP4
            // single on a later line drops D11.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP1, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A1", "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A7", "B14", "B0" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP3, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "B0", "B13", "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP4, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "B13", "B11" });
            // The inverting and output entries for IXVIRO32F303XE are identical to those for
            // F303XB.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP1, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A3", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP2, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A5", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP3, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "B2", "B10" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP4, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "B10", "D8" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP1, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A2" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP2, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A6" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP3, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "B1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eOPAMP.OPAMP4, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "B12" });

            //IXVIRO32F302xB
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A1" });
            // IXVIRO32F302XB has only the OPAMP12 group and OPAMP1 and OPAMP2. There are no
            // OPAMP34, OPAMP3 or OPAMP4 keys for this chip, so a lookup for them finds no entry.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B0" });
            // The single-channel lists here are the same as F303XB's, even though the OPAMP12
            // channel W list for this chip is only {B0}.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eOPAMP.OPAMP1, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A1", "A7", "A3" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A7", "B14", "B0", "D14" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eOPAMP.OPAMP1, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A3", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eOPAMP.OPAMP2, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A5", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eOPAMP.OPAMP1, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A2" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eOPAMP.OPAMP2, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A6" });

            //IXVIRO32F302x8
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A7", "B14", "B0" });
            // IXVIRO32F302X8 has entries only for OPAMP2. Its channels U, V, W and CH_SINGLE all
            // carry the same three-pin list {A7, B14, B0}, so any of the three can serve any
            // channel slot.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7", "B14", "B0" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "A7", "B14", "B0" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A7", "B14", "B0" });
            // Only one inverting entry and one output entry exist for this chip, both for OPAMP2.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eOPAMP.OPAMP2, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A5", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eOPAMP.OPAMP2, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A6" });

            //IXVIRO32G474QE
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A1", "A3" });
            // IXVIRO32G474QE is the only chip in this table with OPAMP5 keys. OPAMP12 channel U on
            // the line above accepts two pins, {A1, A3}, where the F3 parts accept only A1.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "D14", "B14", "B0" });
            // OPAMP123 is a second three-channel grouping alongside OPAMP12 and OPAMP34. Each of
            // its channels accepts exactly one pin: A1, A7 and B0.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP123, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP123, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP123, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B0" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP34, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "B0", "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP34, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "B13" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP34, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B11", "D11" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP1, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A1", "A3", "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A7", "D14", "B14", "B0" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP3, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A1", "B0", "B13" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP4, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "B13", "B11", "D11" });
            // OPAMP5 single accepts {B14, D12}. B14 also appears in the OPAMP2 single list and the
            // OPAMP12 W list for this chip.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP5, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "B14", "D12" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP1, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A3", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP2, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A5", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP3, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "B2", "B10" });
            // The OPAMP4 inverting entry for this chip is only {B10}. The F3 parts also offer D8
            // for it.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP4, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "B10" });
            // OPAMP5's inverting list contains A3, which also appears in the OPAMP1 inverting
            // list.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP5, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A3", "B15" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP1, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A2" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP2, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A6" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP3, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "B1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP4, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "B12" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eOPAMP.OPAMP5, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A8" });

            //IXVIRO32G431RB
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A1" });
            // IXVIRO32G431RB has OPAMP12 and OPAMP123 groupings plus OPAMP1 to OPAMP3. It has no
            // OPAMP34 or OPAMP4 keys.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B0" });
            // On this chip OPAMP123 channels U, V and W map to the same pins as OPAMP12: A1, A7
            // and B0.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP123, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP123, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP123, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B0" });
            // Each single op-amp on this chip accepts one pin only: A1, A7 and B0. Those are the
            // same pins as the grouped channels U, V and W.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP1, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP3, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "B0" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP1, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A3", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP2, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A5", "C5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP3, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "B2", "B10" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP1, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A2" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP2, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A6" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eOPAMP.OPAMP3, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "B1" });

            //IXVIRO32G431CB
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A1" });
            // IXVIRO32G431CB repeats IXVIRO32G431RB's keys and non-inverting pins exactly. The
            // differences are in the inverting entries below.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP12, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B0" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP123, ePinType.NO_INV, ePinNameADC.CH_U), new string[] { "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP123, ePinType.NO_INV, ePinNameADC.CH_V), new string[] { "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP123, ePinType.NO_INV, ePinNameADC.CH_W), new string[] { "B0" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP1, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A1" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP2, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "A7" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP3, ePinType.NO_INV, ePinNameADC.CH_SINGLE), new string[] { "B0" });
            // Unlike IXVIRO32G431RB, the OPAMP1 and OPAMP2 inverting entries here have a single
            // pin each, without C5. The OPAMP3 entry keeps both B2 and B10.
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP1, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A3" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP2, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "A5" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP3, ePinType.INV, ePinNameADC.CH_DONTCARE), new string[] { "B2", "B10" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP1, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A2" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP2, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "A6" });
            Pinmap.Add(OPAMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eOPAMP.OPAMP3, ePinType.OUT, ePinNameADC.CH_DONTCARE), new string[] { "B1" });
            // The local variable is handed to OPAMP_MAP at this point, so the field and the
            // variable share one dictionary until the variable is reassigned below.
            OPAMP_MAP = Pinmap;
            // Default pin per chip, motor, role and channel. Keys are backslash-separated paths.
            // Enum values concatenated into a string contribute their member names, so
            // "IXVIRO32F3\M1\" + ePinType.NO_INV + "\" + ePinNameADC.CH_U becomes
            // "IXVIRO32F3\M1\NO_INV\CH_U". Renaming any ePinType or ePinNameADC member changes these
            // keys, and so does changing the chip prefix. The "IXVIRO32F3" prefix is one set of
            // defaults shared by the F3 parts. The G4 parts have their own prefixes, and the G431
            // parts have defaults for M1 only. The "\OPAMP" and "\PROTECTION" suffixes under
            // CH_SINGLE add separate defaults beside the plain CH_SINGLE pin. Not every motor has
            // them: IXVIRO32F3 M2, for example, has no OPAMP or PROTECTION entry.
            OPAMP_Pin_Def = new Dictionary<string, string>()
            {
                //IXVIRO32F3 M1
                {"IXVIRO32F3\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_U, "A1"},
                {"IXVIRO32F3\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_V, "A7"},
                {"IXVIRO32F3\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_W, "D14"},
                {"IXVIRO32F3\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE, "A7"},
                {"IXVIRO32F3\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\OPAMP", "B11" },
                {"IXVIRO32F3\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\PROTECTION", "B13" },
                {"IXVIRO32F3\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_X, "A3" },
                {"IXVIRO32F3\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_Y, "C5" },
                {"IXVIRO32F3\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE, "A3" },
                {"IXVIRO32F3\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE + @"\OPAMP", "B10" },
                //IXVIRO32F3 M2
                {"IXVIRO32F3\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_U, "B0"},
                {"IXVIRO32F3\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_V, "B13"},
                {"IXVIRO32F3\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_W, "B11"},
                {"IXVIRO32F3\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE, "B13"},
                {"IXVIRO32F3\\M2\\"+ePinType.INV + @"\" + ePinNameADC.CH_X, "B2" },
                {"IXVIRO32F3\\M2\\"+ePinType.INV + @"\" + ePinNameADC.CH_Y, "B10" },
                {"IXVIRO32F3\\M2\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE, "B2" },
                //IXVIRO32G474QE M1
                {"IXVIRO32G474QE\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_U, "A1"},
                {"IXVIRO32G474QE\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_V, "A7"},
                {"IXVIRO32G474QE\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_W, "D14"},
                {"IXVIRO32G474QE\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE, "A7"},
                {"IXVIRO32G474QE\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\OPAMP", "D14" },
                {"IXVIRO32G474QE\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\PROTECTION", "B13" },
                {"IXVIRO32G474QE\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_X, "A3" },
                {"IXVIRO32G474QE\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_Y, "C5" },
                {"IXVIRO32G474QE\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_Z, "B2" },
                {"IXVIRO32G474QE\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE, "A3" },
                {"IXVIRO32G474QE\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE + @"\OPAMP", "B10" },
                //IXVIRO32G474QE M2
                {"IXVIRO32G474QE\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_U, "B0"},
                {"IXVIRO32G474QE\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_V, "B13"},
                {"IXVIRO32G474QE\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_W, "B11"},
                {"IXVIRO32G474QE\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE, "B13"},
                {"IXVIRO32G474QE\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\OPAMP", "B11" },
                {"IXVIRO32G474QE\\M2\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\PROTECTION", "B13" },
                {"IXVIRO32G474QE\\M2\\"+ePinType.INV + @"\" + ePinNameADC.CH_X, "B2" },
                {"IXVIRO32G474QE\\M2\\"+ePinType.INV + @"\" + ePinNameADC.CH_Y, "B10" },
                {"IXVIRO32G474QE\\M2\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE, "B2" },
                //IXVIRO32G431RB
                {"IXVIRO32G431RB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_U, "A1"},
                {"IXVIRO32G431RB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_V, "A7"},
                {"IXVIRO32G431RB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_W, "B0"},
                {"IXVIRO32G431RB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE, "A7"},
                {"IXVIRO32G431RB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\OPAMP", "B0" },
                {"IXVIRO32G431RB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\PROTECTION", "B13" },
                {"IXVIRO32G431RB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_X, "A3" },
                {"IXVIRO32G431RB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_Y, "C5" },
                {"IXVIRO32G431RB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_Z, "B2" },
                {"IXVIRO32G431RB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE, "A3" },
                {"IXVIRO32G431RB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE + @"\OPAMP", "B10" },
                //IXVIRO32G431CB
                {"IXVIRO32G431CB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_U, "A1"},
                {"IXVIRO32G431CB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_V, "A7"},
                {"IXVIRO32G431CB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_W, "B0"},
                {"IXVIRO32G431CB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE, "A7"},
                {"IXVIRO32G431CB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\OPAMP", "B0" },
                {"IXVIRO32G431CB\\M1\\"+ePinType.NO_INV + @"\" + ePinNameADC.CH_SINGLE + @"\PROTECTION", "B13" },
                {"IXVIRO32G431CB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_X, "A3" },
                {"IXVIRO32G431CB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_Y, "A5" },
                {"IXVIRO32G431CB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_Z, "B2" },
                {"IXVIRO32G431CB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE, "A3" },
                {"IXVIRO32G431CB\\M1\\"+ePinType.INV + @"\" + ePinNameADC.CH_SINGLE + @"\OPAMP", "B10" }
            };
            // A fresh dictionary is needed here. Reusing the old object would add every comparator
            // entry into OPAMP_MAP, which the field still references. The comparator table starts
            // with keys built from chip, comparator and pin role only, with no channel.
            Pinmap = new Dictionary<string, string[]>();
            //IXVIRO32F303xB
            //COMP_NO_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP1, ePinType.NO_INV), new string[] { "A1" });
            // COMP2's non-inverting input on IXVIRO32F303XB accepts A3 or A7. The channel U list
            // later in this table is this list followed by COMP3's {B14, D14}.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP2, ePinType.NO_INV), new string[] { "A3", "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP3, ePinType.NO_INV), new string[] { "B14", "D14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP4, ePinType.NO_INV), new string[] { "B0", "E7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP5, ePinType.NO_INV), new string[] { "B13", "D12" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP6, ePinType.NO_INV), new string[] { "B11", "D11" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP7, ePinType.NO_INV), new string[] { "C1", "A0" });
            //COMP_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP1, ePinType.INV), new string[] { "A0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP2, ePinType.INV), new string[] { "A2" });
            // Inverting lists use the same key shape as the non-inverting ones and differ only in
            // the ePinType value. Some comparators accept two pins and some accept one.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP3, ePinType.INV), new string[] { "B12", "D15" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP4, ePinType.INV), new string[] { "B2", "E8" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP5, ePinType.INV), new string[] { "B10", "D13" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP6, ePinType.INV), new string[] { "B15", "D10" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP7, ePinType.INV), new string[] { "C0" });
            //COMP_OUT
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP1, ePinType.OUT), new string[] { "A0", "F4", "A6", "A11", "B8" });
            // Output lists can be long. COMP1 on the line above offers five pins, and COMP2 offers
            // four, including A7, which is also one of COMP2's own non-inverting pins.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP2, ePinType.OUT), new string[] { "A2", "A7", "A12", "B9" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP3, ePinType.OUT), new string[] { "C8", "A8" });
            // COMP4's output accepts only B1. The IXVIRO32F302XB entry for COMP4 output further
            // down has the same value.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP4, ePinType.OUT), new string[] { "B1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP5, ePinType.OUT), new string[] { "C7", "A9" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP6, ePinType.OUT), new string[] { "A10", "C6" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, eCOMP.COMP7, ePinType.OUT), new string[] { "C2" });

            //IXVIRO32F303xE
            //COMP_NO_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP1, ePinType.NO_INV), new string[] { "A1" });
            // On IXVIRO32F303XE every non-inverting entry has one pin, and that pin is always one
            // of the pins F303XB lists for the same comparator. COMP2 keeps A7 but not A3.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP2, ePinType.NO_INV), new string[] { "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP3, ePinType.NO_INV), new string[] { "B14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP4, ePinType.NO_INV), new string[] { "B0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP5, ePinType.NO_INV), new string[] { "B13" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP6, ePinType.NO_INV), new string[] { "B11" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP7, ePinType.NO_INV), new string[] { "C1" });
            //COMP_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP1, ePinType.INV), new string[] { "A0" });
            // The IXVIRO32F303XE inverting lists are identical to F303XB's, comparator by
            // comparator.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP2, ePinType.INV), new string[] { "A2" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP3, ePinType.INV), new string[] { "B12", "D15" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP4, ePinType.INV), new string[] { "B2", "E8" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP5, ePinType.INV), new string[] { "B10", "D13" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP6, ePinType.INV), new string[] { "B15", "D10" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP7, ePinType.INV), new string[] { "C0" });
            //COMP_OUT
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP1, ePinType.OUT), new string[] { "A0", "F4", "A6", "A11", "B8" });
            // The COMP2 output list omits A7, unlike F303XB's. The other output lists match
            // F303XB.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP2, ePinType.OUT), new string[] { "A2", "A12", "B9" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP3, ePinType.OUT), new string[] { "C8", "A8" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP4, ePinType.OUT), new string[] { "B1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP5, ePinType.OUT), new string[] { "C7", "A9" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP6, ePinType.OUT), new string[] { "A10", "C6" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, eCOMP.COMP7, ePinType.OUT), new string[] { "C2" });

            //IXVIRO32F302xB
            //COMP_NO_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP1, ePinType.NO_INV), new string[] { "A1" });
            // IXVIRO32F302XB has comparator entries only for COMP1, COMP2, COMP4 and COMP6. Keys
            // for COMP3, COMP5 or COMP7 on this chip are never added.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP2, ePinType.NO_INV), new string[] { "A3", "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP4, ePinType.NO_INV), new string[] { "B0", "E7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP6, ePinType.NO_INV), new string[] { "B11", "D11" });
            //COMP_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP1, ePinType.INV), new string[] { "A0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP2, ePinType.INV), new string[] { "A2" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP4, ePinType.INV), new string[] { "B2", "E8" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP6, ePinType.INV), new string[] { "B15", "D10" });
            //COMP_OUT
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP1, ePinType.OUT), new string[] { "A0", "F4", "A6", "A11", "B8" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP2, ePinType.OUT), new string[] { "A2", "A7", "A12", "B9" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP4, ePinType.OUT), new string[] { "B1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, eCOMP.COMP6, ePinType.OUT), new string[] { "A10", "C6" });

            //IXVIRO32F302x8
            //COMP_NO_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eCOMP.COMP2, ePinType.NO_INV), new string[] { "A7" });
            // IXVIRO32F302X8 has only COMP2, COMP4 and COMP6. Its non-inverting entries are single
            // pins, each one of the pins IXVIRO32F302XB lists for the same comparator.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eCOMP.COMP4, ePinType.NO_INV), new string[] { "B0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eCOMP.COMP6, ePinType.NO_INV), new string[] { "B11" });
            //COMP_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eCOMP.COMP2, ePinType.INV), new string[] { "A2", "A4" });
            // A4 appears in the inverting list of all three comparators on this chip, so the same
            // pin is a candidate for more than one comparator.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eCOMP.COMP4, ePinType.INV), new string[] { "A4", "B2" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eCOMP.COMP6, ePinType.INV), new string[] { "A4", "B15" });
            //COMP_OUT
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eCOMP.COMP2, ePinType.OUT), new string[] { "A2", "A12", "B9" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eCOMP.COMP4, ePinType.OUT), new string[] { "B1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, eCOMP.COMP6, ePinType.OUT), new string[] { "A10", "C6" });
            // This overload keys by ADC channel instead of comparator. The value is the set of
            // non-inverting comparator pins usable for that channel. On IXVIRO32F302X8, U maps to
            // COMP2's A7, V to COMP4's B0 and W to COMP6's B11.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, ePinNameADC.CH_U, ePinType.NO_INV), new string[] { "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, ePinNameADC.CH_V, ePinType.NO_INV), new string[] { "B0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, ePinNameADC.CH_W, ePinType.NO_INV), new string[] { "B11" });
            // CH_SINGLE here is the union of the three channel lists: A7, B0 and B11. All three
            // share one dictionary with the comparator-keyed entries, so COMP_Key must give
            // distinct strings for both kinds.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302X8, ePinNameADC.CH_SINGLE, ePinType.NO_INV), new string[] { "A7", "B0", "B11" });

            //IXVIRO32F302xB
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, ePinNameADC.CH_U, ePinType.NO_INV), new string[] { "A3", "A7" });
            // For IXVIRO32F302XB the channels take whole comparator lists. U on the line above
            // equals COMP2 {A3, A7}, V equals COMP4 {B0, E7}, and W on the next line equals COMP6
            // {B11, D11}.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, ePinNameADC.CH_V, ePinType.NO_INV), new string[] { "B0", "E7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, ePinNameADC.CH_W, ePinType.NO_INV), new string[] { "B11", "D11" });

            //IXVIRO32F303xB
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, ePinNameADC.CH_U, ePinType.NO_INV), new string[] { "A3", "A7", "B14", "D14" });
            // On IXVIRO32F303XB each channel joins two comparators' non-inverting lists. V is
            // COMP4 {B0, E7} followed by COMP5 {B13, D12}.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, ePinNameADC.CH_V, ePinType.NO_INV), new string[] { "B0", "E7", "B13", "D12" });
            // W is COMP6 {B11, D11} followed by COMP7's pins, written here in the order A0, C1
            // rather than C1, A0.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, ePinNameADC.CH_W, ePinType.NO_INV), new string[] { "B11", "D11", "A0", "C1" });

            //IXVIRO32F303xE
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, ePinNameADC.CH_U, ePinType.NO_INV), new string[] { "A7", "B14" });
            // IXVIRO32F303XE follows the same pairing with its one-pin lists. V is COMP4 B0 plus
            // COMP5 B13, and W on the next line is COMP6 B11 plus COMP7 C1.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, ePinNameADC.CH_V, ePinType.NO_INV), new string[] { "B0", "B13" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, ePinNameADC.CH_W, ePinType.NO_INV), new string[] { "B11", "C1" });
            //GUI SETUP
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, "M1 CH_U", ePinType.NO_INV), new string[] { "A3", "A7" });
            // A third overload takes a free string. These entries split each channel by motor. For
            // IXVIRO32F303XB, "M1 CH_U" is COMP2's {A3, A7} and "M2 CH_U" is COMP3's {B14, D14},
            // the two halves of the plain CH_U list.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, "M2 CH_U", ePinType.NO_INV), new string[] { "B14", "D14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, "M1 CH_V", ePinType.NO_INV), new string[] { "B0", "E7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, "M2 CH_V", ePinType.NO_INV), new string[] { "B13", "D12" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, "M1 CH_W", ePinType.NO_INV), new string[] { "B11", "D11" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, "M2 CH_W", ePinType.NO_INV), new string[] { "A0", "C1" });
            // The IXVIRO32F303XE motor entries apply the same split to the one-pin lists. M1 gets
            // the first comparator of each pair and M2 the second.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, "M1 CH_U", ePinType.NO_INV), new string[] { "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, "M2 CH_U", ePinType.NO_INV), new string[] { "B14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, "M1 CH_V", ePinType.NO_INV), new string[] { "B0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, "M2 CH_V", ePinType.NO_INV), new string[] { "B13" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, "M1 CH_W", ePinType.NO_INV), new string[] { "B11" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, "M2 CH_W", ePinType.NO_INV), new string[] { "C1" });
            // The IXVIRO32F302XB single-channel list is the union of its four comparators'
            // non-inverting pins: A1 from COMP1, A3 and A7 from COMP2, B0 and E7 from COMP4, and
            // B11 and D11 from COMP6, seven in all.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F302XB, ePinNameADC.CH_SINGLE, ePinType.NO_INV), new string[] { "A1", "A3", "A7", "B0", "E7", "B11", "D11" });
            // These thirteen pins are every non-inverting pin listed for COMP1 to COMP7 on
            // IXVIRO32F303XB. The plain, "M1 CH_SINGLE" and "M2 CH_SINGLE" keys all get identical
            // content in separate arrays.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, ePinNameADC.CH_SINGLE, ePinType.NO_INV), new string[] { "A1", "A3", "A7", "B14", "D14", "B0", "E7", "B13", "D12", "B11", "D11", "C1", "A0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, "M1 CH_SINGLE", ePinType.NO_INV), new string[] { "A1", "A3", "A7", "B14", "D14", "B0", "E7", "B13", "D12", "B11", "D11", "C1", "A0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XB, "M2 CH_SINGLE", ePinType.NO_INV), new string[] { "A1", "A3", "A7", "B14", "D14", "B0", "E7", "B13", "D12", "B11", "D11", "C1", "A0" });
            // The IXVIRO32F303XE single list has seven pins and is the same for the plain key and
            // both motor keys.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, ePinNameADC.CH_SINGLE, ePinType.NO_INV), new string[] { "A0", "A7", "B14", "B0", "B13", "B11", "C1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, "M1 CH_SINGLE", ePinType.NO_INV), new string[] { "A0", "A7", "B14", "B0", "B13", "B11", "C1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32F303XE, "M2 CH_SINGLE", ePinType.NO_INV), new string[] { "A0", "A7", "B14", "B0", "B13", "B11", "C1" });

            // IXVIRO32G474QE
            //COMP_NO_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP1, ePinType.NO_INV), new string[] { "A1", "B1" });
            // On IXVIRO32G474QE, comparator numbers do not map to the same pins as on the F3
            // parts. For example, COMP3 takes {A0, C1} and COMP7 takes {B14, D14}, the reverse of
            // F303XB.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP2, ePinType.NO_INV), new string[] { "A3", "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP3, ePinType.NO_INV), new string[] { "A0", "C1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP4, ePinType.NO_INV), new string[] { "B0", "E7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP5, ePinType.NO_INV), new string[] { "B13", "D12" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP6, ePinType.NO_INV), new string[] { "B11", "D11" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP7, ePinType.NO_INV), new string[] { "B14", "D14" });
            //COMP_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP1, ePinType.INV), new string[] { "A0", "A4" });
            // Several IXVIRO32G474QE inverting lists add a second pin that the F3 parts lack for
            // that comparator, such as A4 for COMP1 and A5 for COMP2.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP2, ePinType.INV), new string[] { "A2", "A5" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP3, ePinType.INV), new string[] { "C0", "F1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP4, ePinType.INV), new string[] { "B2", "E8" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP5, ePinType.INV), new string[] { "B10", "D13" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP6, ePinType.INV), new string[] { "B15", "D10" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP7, ePinType.INV), new string[] { "B12", "D15" });
            //COMP_OUT
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP1, ePinType.OUT), new string[] { "A0", "F4", "A6", "A11", "B8" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP2, ePinType.OUT), new string[] { "A2", "A7", "A12", "B9" });
            // The COMP3 and COMP4 outputs differ from the F3 tables. COMP4 output {B1, B6, B14}
            // shares B14 with COMP7's non-inverting list.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP3, ePinType.OUT), new string[] { "C2", "B7", "B15" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP4, ePinType.OUT), new string[] { "B1", "B6", "B14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP5, ePinType.OUT), new string[] { "C7", "A9" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP6, ePinType.OUT), new string[] { "A10", "C6" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, eCOMP.COMP7, ePinType.OUT), new string[] { "C8", "A8" });
            // IXVIRO32G474QE channels take one pin each instead of whole lists. U is A1 from
            // COMP1, V is A7 from COMP2, and W is D14 from COMP7.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, ePinNameADC.CH_U, ePinType.NO_INV), new string[] { "A1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, ePinNameADC.CH_V, ePinType.NO_INV), new string[] { "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, ePinNameADC.CH_W, ePinType.NO_INV), new string[] { "D14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, "M1 CH_U", ePinType.NO_INV), new string[] { "A1" });
            // The motor-2 entries use other comparators: B0 from COMP4, B13 from COMP5 and B11
            // from COMP6. The "M1" entries repeat the plain channel pins.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, "M2 CH_U", ePinType.NO_INV), new string[] { "B0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, "M1 CH_V", ePinType.NO_INV), new string[] { "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, "M2 CH_V", ePinType.NO_INV), new string[] { "B13" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, "M1 CH_W", ePinType.NO_INV), new string[] { "D14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, "M2 CH_W", ePinType.NO_INV), new string[] { "B11" });
            // The single-channel list for this chip is the three motor-1 channel pins. It is
            // repeated unchanged for "M1 CH_SINGLE" and "M2 CH_SINGLE", so the M2 single list
            // contains none of the M2 channel pins.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, ePinNameADC.CH_SINGLE, ePinType.NO_INV), new string[] { "A1", "A7", "D14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, "M1 CH_SINGLE", ePinType.NO_INV), new string[] { "A1", "A7", "D14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G474QE, "M2 CH_SINGLE", ePinType.NO_INV), new string[] { "A1", "A7", "D14" });

            // IXVIRO32G431RB
            //COMP_NO_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP1, ePinType.NO_INV), new string[] { "A1" });
            // IXVIRO32G431RB has comparator entries only for COMP1 to COMP4, each non-inverting
            // input with a single pin.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP2, ePinType.NO_INV), new string[] { "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP3, ePinType.NO_INV), new string[] { "A0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP4, ePinType.NO_INV), new string[] { "B0" });
            //COMP_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP1, ePinType.INV), new string[] { "A0", "A4" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP2, ePinType.INV), new string[] { "A2", "A5" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP3, ePinType.INV), new string[] { "C0", "F1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP4, ePinType.INV), new string[] { "B2" });
            //COMP_OUT
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP1, ePinType.OUT), new string[] { "A0", "A6", "A11", "B8" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP2, ePinType.OUT), new string[] { "A2", "A7", "A12", "B9" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP3, ePinType.OUT), new string[] { "C2", "B7", "B15" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, eCOMP.COMP4, ePinType.OUT), new string[] { "B1", "B6", "B14" });
            // Channels map one-to-one onto comparators: U to COMP1's A1, V to COMP2's A7 and W to
            // COMP4's B0. COMP3 is not used by any channel. There are no "M1"/"M2" string keys for
            // this chip.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, ePinNameADC.CH_U, ePinType.NO_INV), new string[] { "A1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, ePinNameADC.CH_V, ePinType.NO_INV), new string[] { "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, ePinNameADC.CH_W, ePinType.NO_INV), new string[] { "B0" });
            // The single-channel list is the three channel pins together, in U, V, W order.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431RB, ePinNameADC.CH_SINGLE, ePinType.NO_INV), new string[] { "A1", "A7", "B0" });

            // IXVIRO32G431CB
            //COMP_NO_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP1, ePinType.NO_INV), new string[] { "A1" });
            // IXVIRO32G431CB copies IXVIRO32G431RB's non-inverting entries and channel mapping.
            // The differences are in the COMP3 pins below.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP2, ePinType.NO_INV), new string[] { "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP3, ePinType.NO_INV), new string[] { "A0" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP4, ePinType.NO_INV), new string[] { "B0" });
            //COMP_INV
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP1, ePinType.INV), new string[] { "A0", "A4" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP2, ePinType.INV), new string[] { "A2", "A5" });
            // COMP3's inverting input here accepts only F1, where IXVIRO32G431RB also allows C0.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP3, ePinType.INV), new string[] { "F1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP4, ePinType.INV), new string[] { "B2" });
            //COMP_OUT
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP1, ePinType.OUT), new string[] { "A0", "A6", "A11", "B8" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP2, ePinType.OUT), new string[] { "A2", "A7", "A12", "B9" });
            // COMP3's output drops C2 compared with IXVIRO32G431RB and keeps B7 and B15.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP3, ePinType.OUT), new string[] { "B7", "B15" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, eCOMP.COMP4, ePinType.OUT), new string[] { "B1", "B6", "B14" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, ePinNameADC.CH_U, ePinType.NO_INV), new string[] { "A1" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, ePinNameADC.CH_V, ePinType.NO_INV), new string[] { "A7" });
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, ePinNameADC.CH_W, ePinType.NO_INV), new string[] { "B0" });
            // As on IXVIRO32G431RB, CH_SINGLE is {A1, A7, B0}, and this chip has no motor-specific
            // string keys.
            Pinmap.Add(COMP_Key(eIXVIRO32Micro.IXVIRO32G431CB, ePinNameADC.CH_SINGLE, ePinType.NO_INV), new string[] { "A1", "A7", "B0" });
            // Assigning COMP_MAP last means the comparator table becomes visible only once it is
            // complete. The local variable is not used after this line.
            COMP_MAP = Pinmap;
        }
        #endregion STATIC INIT
    }
    #endregion MC_PinPeripheral
}
