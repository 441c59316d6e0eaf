/*
 * Maps a microcontroller family, a chosen ADC and, for phase currents, the sensing topology and
 * phase onto an ordered list of eADC values. It then hands that list to ADCChannels, whose int
 * array is what each public method returns. BVF_TF_ADCChannelsAdaptation serves the bus voltage
 * and temperature traces and looks only at the MCU and the ADC. ADCChannelsAdaptation serves
 * current sensing and branches on the MCU group, then the topology, then the ADC or the phase;
 * shared, pfc_enable and addTrickforESC steer some of those branches. ADCChannelsAdaptationEx
 * first fills its out values through ADCChannelsDefault and then returns the ADCChannelsAdaptation
 * result.
 */
using LORBEREX.Utility;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORBEREX.Engine
{
    public partial class MC_PinPeripheral
    {
#region BVL trace, temperature & Bus voltage 
        /// <summary>
        /// Builds the eADC list for bus voltage and temperature traces from the MCU group and, on
        /// parts with several ADCs, from the adc the caller picked. An adc value that no case lists
        /// leaves the list empty, so ADCChannels receives an empty array. An MCU matched by no
        /// branch falls back to ADC12 alone.
        /// </summary>
        public static int[] BVF_TF_ADCChannelsAdaptation(eIXVIRO32Micro mcu, eADC adc)
        {
            // A List is used so that branches can add one to three entries; it becomes an array
            // only at the return.
            List<eADC> BVF_TF = new List<eADC>();

            //Nucleo IXVIRO32F302X8
            if(mcu == eIXVIRO32Micro.IXVIRO32F302X8)
            {
                // Single-ADC part: the adc argument is ignored and only ADC1 is offered.
                BVF_TF.AddRange(new eADC[] { eADC.ADC1 });
            }
            //IXVIRO32F302XB, IXVIRO32F302XC, IXVIRO32F303XB, IXVIRO32F303XC, IXVIRO32F303XE
            else if (mcu == eIXVIRO32Micro.IXVIRO32F302XB || mcu == eIXVIRO32Micro.IXVIRO32F302XC || mcu == eIXVIRO32Micro.IXVIRO32F303XB
                || mcu == eIXVIRO32Micro.IXVIRO32F303XC || mcu == eIXVIRO32Micro.IXVIRO32F303XE)
            {
                // Here adc decides the list: each single ADC comes first, followed by the pair
                // entry it belongs to. For example, ADC3 gives { ADC3, ADC34 } and ADC2 gives {
                // ADC2, ADC12 }. ADC12 itself, and any value not listed, adds nothing.
                switch (adc)
                {
                    // In this case the traces must be in ADC1 and ADC12.
                    case eADC.ADC12:
                        // Passing the paired ADC12 directly leaves the list empty.
                        break;
                    case eADC.ADC1:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 });
                        break;
                    case eADC.ADC2:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12 });
                        break;
                    // In this case the traces must be in ADC3 and ADC34.
                    case eADC.ADC3:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC3, eADC.ADC34 });
                        break;
                    case eADC.ADC4:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC4, eADC.ADC34 });
                        break;
                }
            }
            // IXVIRO32F030X, IXVIRO32F031X, IXVIRO32F050X, IXVIRO32F051X, STSPIN32F0, STSPIN32F0A, STSPIN32F0,  STSPIN32F0A, IXVIRO32F072X
            else if (mcu == eIXVIRO32Micro.IXVIRO32F030X || mcu == eIXVIRO32Micro.IXVIRO32F031X
                || mcu == eIXVIRO32Micro.IXVIRO32F050X || mcu == eIXVIRO32Micro.IXVIRO32F051X || mcu == eIXVIRO32Micro.STSPIN32F0 || mcu == eIXVIRO32Micro.STSPIN32F0A
                || mcu == eIXVIRO32Micro.STSPIN32F0251 || mcu == eIXVIRO32Micro.STSPIN32F0252 || mcu == eIXVIRO32Micro.STSPIN32F0601 || mcu == eIXVIRO32Micro.STSPIN32F0602
                || mcu == eIXVIRO32Micro.IXVIRO32F072X)
            {
                // This whole group offers ADC1 whatever adc is.
                BVF_TF.AddRange(new eADC[] { eADC.ADC1 });

            }
            //IXVIRO32F103_HD, IXVIRO32F2XX, IXVIRO32F4XX, , IXVIRO32F446XC
            else if ((mcu == eIXVIRO32Micro.IXVIRO32F103_HD) || (mcu == eIXVIRO32Micro.IXVIRO32F2XX)
                || (mcu == eIXVIRO32Micro.IXVIRO32F4XX) || (mcu == eIXVIRO32Micro.IXVIRO32F446XC))
            {
                // Fixed pair for this group; adc is not consulted.
                BVF_TF.AddRange(new eADC[] { eADC.ADC12, eADC.ADC123 });
            }
            //IXVIRO32L476XX, IXVIRO32F746XX
            else if (mcu == eIXVIRO32Micro.IXVIRO32L476XX || mcu == eIXVIRO32Micro.IXVIRO32F746XX)
            {
                // ADC1 and ADC2 map to the same { ADC12, ADC123 } list, so they give the same
                // result here. ADC3 keeps its own entry, followed by ADC123.
                switch (adc)
                {
                    case eADC.ADC1:
                    case eADC.ADC2:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC12, eADC.ADC123 });
                        break;
                    case eADC.ADC3:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC3, eADC.ADC123 });
                        break;
                    // ADC12, ADC123 or any other value leaves the list empty.
                    default:
                        break;
                }
            }
            // IXVIRO32H745XX
            else if (mcu == eIXVIRO32Micro.IXVIRO32H745XX)
            {
                // Three-entry lists: the selected single ADC, then ADC12, then ADC123. ADC3 skips
                // ADC12 and gives { ADC3, ADC123 }.
                switch (adc)
                {
                    case eADC.ADC1:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12, eADC.ADC123 });
                        break;
                    case eADC.ADC2:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12, eADC.ADC123 });
                        break;
                    case eADC.ADC3:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC3, eADC.ADC123 });
                        break;
                    default:
                        break;
                }
            }
            //IXVIRO32F769XX
            else if (mcu == eIXVIRO32Micro.IXVIRO32F769XX)
            {
                // Same pair as the F103_HD/F2XX/F4XX group, independent of adc.
                BVF_TF.AddRange(new eADC[] { eADC.ADC12, eADC.ADC123 });
            }
            // IXVIRO32L452XX, IXVIRO32F401XX, IXVIRO32G071X, IXVIRO32G081X
            else if ((mcu == eIXVIRO32Micro.IXVIRO32L452XX) || (mcu == eIXVIRO32Micro.IXVIRO32F401XX)
                || (mcu == eIXVIRO32Micro.IXVIRO32G071X) || (mcu == eIXVIRO32Micro.IXVIRO32G081X))
            {
                BVF_TF.AddRange(new eADC[] { eADC.ADC1 });
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32G431RB || mcu == eIXVIRO32Micro.IXVIRO32G431CB)
            {
                // Only ADC1 and ADC2 are handled. Any other adc, including ADC12, leaves the list
                // empty.
                switch (adc)
                {
                    case eADC.ADC1:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 });
                        break;
                    case eADC.ADC2:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12 });
                        break;
                }
            }
            // IXVIRO32G474QE
            else if (mcu == eIXVIRO32Micro.IXVIRO32G474QE)
            {
                // Same mapping as the F302XB/F303 group above, plus ADC5, which stands alone with
                // no pair entry.
                switch (adc)
                {
                    // In this case the traces must be in ADC1 and ADC12.
                    case eADC.ADC12:
                        break;
                    case eADC.ADC1:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 });
                        break;
                    case eADC.ADC2:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12 });
                        break;
                    // In this case the traces must be in ADC3 and ADC34.
                    case eADC.ADC3:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC3, eADC.ADC34 });
                        break;
                    case eADC.ADC4:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC4, eADC.ADC34 });
                        break;
                    // In this case the traces must be in ADC5.
                    case eADC.ADC5:
                        BVF_TF.AddRange(new eADC[] { eADC.ADC5 });
                        break;
                }
            }
            else
            {
                // Fallback for any MCU not matched above, whatever adc is.
                BVF_TF.AddRange(new eADC[] { eADC.ADC12 });
            }

            // The list order is the order ADCChannels receives. ToArray hands it a separate array
            // rather than the local list.
            return ADCChannels(mcu, BVF_TF.ToArray());
        }
#endregion
#region ADCs
        /// <summary>
        /// Runs two steps in a fixed order. First, ADCChannelsDefault sets adc_sel and adc_ch from
        /// mcu, motor, key and pfc_enable. Then ADCChannelsAdaptation computes the returned array.
        /// The out values never depend on adc, crt, channel or shared. addTrickforESC is always
        /// false on this path.
        /// </summary>
        public static int[] ADCChannelsAdaptationEx(
            eIXVIRO32Micro mcu, int motor, eADC adc, eCurrentReadingTopology crt, ePinNameADC channel, string key, out eADC adc_sel, out int adc_ch, bool shared = false, bool pfc_enable = false)
        {
            // 1. Calculate the Current ADC Channels
            ADCChannelsDefault(mcu, motor, key, out adc_sel, out adc_ch, pfc_enable);
            // 2. Calculate the new one
            return ADCChannelsAdaptation(mcu, motor, adc, crt, channel, shared, pfc_enable, false);
        }

        /// <summary>
        /// Builds the eADC sequence for one current-sensing channel. mcu selects the branch group.
        /// crt chooses between per-phase handling (THREE_SHUNT, ICS) and single-channel handling.
        /// channel picks U, V or W where the phases differ, and adcXY is the ADC the caller chose,
        /// which may be a paired value such as ADC12. shared is read only in the three-shunt
        /// branches that call SplitXY. pfc_enable changes the branch taken only in the final else
        /// group, but it is always forwarded to ADCChannels.
        /// </summary>
        public static int[] ADCChannelsAdaptation(eIXVIRO32Micro mcu, int motor, eADC adcXY, eCurrentReadingTopology crt, ePinNameADC channel,
            bool shared = false, bool pfc_enable = false, bool addTrickforESC = false)
        {
            // Entry order matters to ADCChannels. In most branches the single ADC comes before the
            // pair it belongs to.
            List<eADC> ADCSequence = new List<eADC>();
            // Nucleo
            // IXVIRO32F302X8
            if (mcu == eIXVIRO32Micro.IXVIRO32F302X8)
            {
                // In this case the traces must be in ADC1.
                ADCSequence.AddRange(new eADC[] { eADC.ADC1 });
            }
            // IXVIRO32F302XB, IXVIRO32F302XC
            else if (mcu == eIXVIRO32Micro.IXVIRO32F302XB || mcu == eIXVIRO32Micro.IXVIRO32F302XC)
            {
                // Set the Injected Conversion order
                if (crt == eCurrentReadingTopology.THREE_SHUNT || crt == eCurrentReadingTopology.ICS)
                {
                    // Out definition
                    eADC adc1 = eADC.ADC1, adc2 = eADC.ADC2;

                    //IXVIRO32F302XX Limits
                    switch (channel)
                    {
                        // In this branch adc1 and adc2 are fixed to ADC1 and ADC2 rather than
                        // derived from adcXY. U adds ADC1, W adds ADC2 and V adds only adcXY.
                        // Example: adcXY ADC12 with CH_W gives { ADC2, ADC12 }. A channel outside
                        // U, V and W leaves the list empty.
                        case ePinNameADC.CH_U: // U phase
                            ADCSequence.AddRange(new eADC[] { adc1, adcXY });
                            break;
                        case ePinNameADC.CH_V: // V phase
                            ADCSequence.AddRange(new eADC[] { adcXY });
                            break;
                        case ePinNameADC.CH_W: // W phase
                            ADCSequence.AddRange(new eADC[] { adc2, adcXY });
                            break;
                    }
                }
                else
                {
                    // Other topologies put adcXY first, then add ADC12 when adcXY is ADC1 or ADC2;
                    // for example, ADC2 gives { ADC2, ADC12 }. Any other adcXY stands alone.
                    ADCSequence.AddRange(new eADC[] { adcXY });
                    if (adcXY == eADC.ADC1 || adcXY == eADC.ADC2)
                    {
                        ADCSequence.Add(eADC.ADC12);
                    }
                }
            }
            // IXVIRO32F303XB, IXVIRO32F303XC, IXVIRO32F303XE
            else if (mcu == eIXVIRO32Micro.IXVIRO32F303XB || mcu == eIXVIRO32Micro.IXVIRO32F303XC || mcu == eIXVIRO32Micro.IXVIRO32F303XE)
            {
                // Set the Injected Conversion order
                if (crt == eCurrentReadingTopology.ICS)
                {
                    // Out definition
                    eADC adc1, adc2;

                    // ADC calculation
                    SplitXY(adcXY, out adc1, out adc2);

                    // The pseudo-ADCs return
                    switch (channel)
                    {
                        // ICS: SplitXY fills adc1 and adc2 from adcXY. U uses adc1, V uses adc2
                        // and W uses both, and adcXY itself always ends the list.
                        case ePinNameADC.CH_U: // U phase
                            ADCSequence.AddRange(new eADC[] { adc1, adcXY });
                            break;
                        case ePinNameADC.CH_V: // V phase
                            ADCSequence.AddRange(new eADC[] { adc2, adcXY });
                            break;
                        case ePinNameADC.CH_W: // W phase
                            ADCSequence.AddRange(new eADC[] { adc1, adc2, adcXY });
                            break;
                    }
                }
                else if (crt == eCurrentReadingTopology.THREE_SHUNT)
                {
                    // Special case, taken only when the caller asks for it, the MCU is F303XB and
                    // Utils.usingESCBoard() returns true. It replaces the per-phase mapping with a
                    // fixed { ADC1, ADC12 } whatever channel, adcXY or shared are. The Ex entry
                    // point never reaches it, because it passes false.
                    if (addTrickforESC && mcu == eIXVIRO32Micro.IXVIRO32F303XB && Utils.usingESCBoard())
                    {
                        ADCSequence.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 });
                    }
                    else
                    {
                        // Out definition
                        eADC adc1, adc2;
                        // ADC calculation
                        SplitXY(adcXY, out adc1, out adc2);
                        // Three shunt: U and V read shared in opposite senses. With shared false,
                        // U gives { adc1, adcXY } and V gives { adcXY }. With shared true, U gives
                        // { adcXY } and V gives { adc1, adcXY }. W always gives { adc2, adcXY }.
                        switch (channel)
                        {
                            case ePinNameADC.CH_U: // U phase
                                ADCSequence.AddRange(shared ? new eADC[] { adcXY } : new eADC[] { adc1, adcXY });
                                break;
                            case ePinNameADC.CH_V: // V phase
                                ADCSequence.AddRange(!shared ? new eADC[] { adcXY } : new eADC[] { adc1, adcXY });
                                break;
                            case ePinNameADC.CH_W: // W phase
                                ADCSequence.AddRange(new eADC[] { adc2, adcXY });
                                break;
                        }
                    }
                }
                else
                {
                    // adcXY goes first, then the pair it belongs to: ADC1 or ADC2 append ADC12,
                    // and ADC3 or ADC4 append ADC34. An adcXY that is already paired gets nothing
                    // more; for example, ADC12 gives { ADC12 }.
                    ADCSequence.AddRange(new eADC[] { adcXY });

                    switch (adcXY)
                    {
                        // IXVIRO32F303XE: Channel PE8
                        // IXVIRO32F303XB, IXVIRO32F303XC: Channel PB14
                        case eADC.ADC1:
                        case eADC.ADC2:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC12 });
                            break;
                        // IXVIRO32F303XE: Channel PE10
                        // IXVIRO32F303XB, IXVIRO32F303XC: Channel PB1
                        case eADC.ADC3:
                        case eADC.ADC4:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC34 });
                            break;
                    }
                }
            }
            //IXVIRO32L476XX, IXVIRO32F746XX, IXVIRO32F769XX
            else if (mcu == eIXVIRO32Micro.IXVIRO32L476XX || mcu == eIXVIRO32Micro.IXVIRO32F746XX || mcu == eIXVIRO32Micro.IXVIRO32F769XX)
            {
                // Both sides of this if build the same lists, except that the THREE_SHUNT/ICS side
                // also accepts ADC12 as input and treats it like ADC1 and ADC2. Any other adcXY
                // leaves the list empty.
                if (crt == eCurrentReadingTopology.THREE_SHUNT || crt == eCurrentReadingTopology.ICS)
                {
                    switch (adcXY)
                    {
                        case eADC.ADC1:
                        case eADC.ADC2:
                        case eADC.ADC12:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC12, eADC.ADC123 });
                            break;
                        case eADC.ADC3:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC3, eADC.ADC123 });
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Single-channel topologies: here an adcXY of ADC12 falls to default and
                    // leaves the list empty.
                    switch (adcXY)
                    {
                        case eADC.ADC1:
                        case eADC.ADC2:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC12, eADC.ADC123 });
                            break;
                        case eADC.ADC3:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC3, eADC.ADC123 });
                            break;
                        default:
                            break;
                    }
                }
            }
            // IXVIRO32H745XX
            else if (mcu == eIXVIRO32Micro.IXVIRO32H745XX)
            {
                // Set the Injected Conversion order
                if (crt == eCurrentReadingTopology.ICS)
                {
                    // Out definition
                    eADC adc1, adc2;

                    // ADC calculation
                    SplitXY(adcXY, out adc1, out adc2);

                    // The pseudo-ADCs return
                    switch (channel)
                    {
                        // Same ICS scheme as the F303 branch: SplitXY supplies adc1 and adc2, and
                        // W needs both.
                        case ePinNameADC.CH_U: // U phase
                            ADCSequence.AddRange(new eADC[] { adc1, adcXY });
                            break;
                        case ePinNameADC.CH_V: // V phase
                            ADCSequence.AddRange(new eADC[] { adc2, adcXY });
                            break;
                        case ePinNameADC.CH_W: // W phase
                            ADCSequence.AddRange(new eADC[] { adc1, adc2, adcXY });
                            break;
                    }
                }
                else if (crt == eCurrentReadingTopology.THREE_SHUNT)
                {
                    // Out definition
                    eADC adc1, adc2;

                    // ADC calculation
                    SplitXY(adcXY, out adc1, out adc2);

                    // The pseudo-ADCs return
                    switch (channel)
                    {
                        // Same shared handling as the F303 three-shunt branch, without the board
                        // special case.
                        case ePinNameADC.CH_U: // U phase
                            ADCSequence.AddRange(shared ? new eADC[] { adcXY } : new eADC[] { adc1, adcXY });
                            break;
                        case ePinNameADC.CH_V: // V phase
                            ADCSequence.AddRange(!shared ? new eADC[] { adcXY } : new eADC[] { adc1, adcXY });
                            break;
                        case ePinNameADC.CH_W: // W phase
                            ADCSequence.AddRange(new eADC[] { adc2, adcXY });
                            break;
                    }
                }
                else
                {
                    ADCSequence.AddRange(new eADC[] { adcXY });
                    switch (adcXY)
                    {
                        case eADC.ADC1:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12, eADC.ADC123 });
                            break;
                        case eADC.ADC2:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12, eADC.ADC123 });
                            break;
                        // IXVIRO32H745XX: Channel PC3C
                        case eADC.ADC3:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC3, eADC.ADC123 });
                            break;
                    }
                }
            }
            // IXVIRO32L452XX, IXVIRO32F401XX, IXVIRO32G071X, IXVIRO32G081X
            else if ((mcu == eIXVIRO32Micro.IXVIRO32L452XX) || (mcu == eIXVIRO32Micro.IXVIRO32F401XX) ||
                    (mcu == eIXVIRO32Micro.IXVIRO32G071X) || (mcu == eIXVIRO32Micro.IXVIRO32G081X))
            {
                // In this case, the only injection possible is ADC1
                ADCSequence.AddRange(new eADC[] { eADC.ADC1 });
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32G431RB || mcu == eIXVIRO32Micro.IXVIRO32G431CB)
            {
                // For THREE_SHUNT or ICS, a single ADC maps to itself plus ADC12. The paired ADC12
                // is split by phase: U gives { ADC1, ADC12 }, V gives { ADC12 } and W gives {
                // ADC2, ADC12 }. Other topologies accept only ADC1 or ADC2, so ADC12 there leaves
                // the list empty.
                if (crt == eCurrentReadingTopology.THREE_SHUNT || crt == eCurrentReadingTopology.ICS)
                {
                    switch (adcXY)
                    {
                        case eADC.ADC1:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 });
                            break;
                        case eADC.ADC2:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12 });
                            break;
                        case eADC.ADC12:
                            switch (channel)
                            {
                                case ePinNameADC.CH_U: { ADCSequence.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 }); break; }
                                case ePinNameADC.CH_V: { ADCSequence.AddRange(new eADC[] { eADC.ADC12 }); break; }
                                case ePinNameADC.CH_W: { ADCSequence.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12 }); break; }
                            }
                            break;
                    }
                }
                else
                {
                    switch (adcXY)
                    {
                        case eADC.ADC1:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 });
                            break;
                        case eADC.ADC2:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12 });
                            break;
                    }
                }
            }
            else if (mcu == eIXVIRO32Micro.IXVIRO32G474QE)
            {
                // Extends the same phase split to the second pair: ADC34 with U gives { ADC3,
                // ADC34 }, with V { ADC34 } and with W { ADC4, ADC34 }. ADC5 is not a case here,
                // so THREE_SHUNT or ICS on ADC5 leaves the list empty.
                if (crt == eCurrentReadingTopology.THREE_SHUNT || crt == eCurrentReadingTopology.ICS)
                {
                    switch (adcXY)
                    {
                        case eADC.ADC1:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 });
                            break;
                        case eADC.ADC2:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12 });
                            break;
                        case eADC.ADC12:
                            switch (channel)
                            {
                                case ePinNameADC.CH_U: { ADCSequence.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 }); break; }
                                case ePinNameADC.CH_V: { ADCSequence.AddRange(new eADC[] { eADC.ADC12 }); break; }
                                case ePinNameADC.CH_W: { ADCSequence.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12 }); break; }
                            }
                            break;
                        case eADC.ADC3:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC3, eADC.ADC34 });
                            break;
                        case eADC.ADC4:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC4, eADC.ADC34 });
                            break;
                        case eADC.ADC34:
                            switch (channel)
                            {
                                case ePinNameADC.CH_U: { ADCSequence.AddRange(new eADC[] { eADC.ADC3, eADC.ADC34 }); break; }
                                case ePinNameADC.CH_V: { ADCSequence.AddRange(new eADC[] { eADC.ADC34 }); break; }
                                case ePinNameADC.CH_W: { ADCSequence.AddRange(new eADC[] { eADC.ADC4, eADC.ADC34 }); break; }
                            }
                            break;
                    }
                }
                else
                {
                    switch (adcXY)
                    {
                        // ADC12 as input leaves the list empty in this topology, unlike on the
                        // THREE_SHUNT/ICS side above.
                        case eADC.ADC12:
                            break;
                        case eADC.ADC1:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC1, eADC.ADC12 });
                            break;
                        case eADC.ADC2:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC2, eADC.ADC12 });
                            break;
                        case eADC.ADC3:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC3, eADC.ADC34 });
                            break;
                        case eADC.ADC4:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC4, eADC.ADC34 });
                            break;
                        // This is FOC control case
                        case eADC.ADC5:
                            ADCSequence.AddRange(new eADC[] { eADC.ADC5 });
                            break;
                    }
                }
            }
            else
            {
                // Set the Injected Conversion ADC order
                if (pfc_enable)
                {
                    // PFC enabled and not three shunt: the list depends only on channel, never on
                    // adcXY. U gives { ADC12, ADC123 }, V gives { ADC123 } and W gives { ADC3,
                    // ADC123 }.
                    if (crt != eCurrentReadingTopology.THREE_SHUNT)
                    {
                        switch (channel)
                        {
                            case ePinNameADC.CH_U: // U phase
                                ADCSequence.AddRange(new eADC[] { eADC.ADC12, eADC.ADC123 });
                                break;
                            case ePinNameADC.CH_V: // V phase
                                ADCSequence.AddRange(new eADC[] { eADC.ADC123 });
                                break;
                            case ePinNameADC.CH_W: // W phase
                                ADCSequence.AddRange(new eADC[] { eADC.ADC3, eADC.ADC123 });
                                break;
                        }
                    }
                    else
                    {
                        // PFC with three shunt fills the list only for CH_U with adcXY ADC3 or
                        // ADC1. Note that ADC1 gives ADC123 before ADC12. V, W or any other adcXY
                        // leave the list empty.
                        if (channel == ePinNameADC.CH_U)
                        {
                            if (adcXY == eADC.ADC3)
                            {
                                ADCSequence.AddRange(new eADC[] { eADC.ADC3, eADC.ADC123 });
                            }

                            if (adcXY == eADC.ADC1)
                            {
                                ADCSequence.AddRange(new eADC[] { eADC.ADC123, eADC.ADC12 });
                            }
                        }
                    }
                }
                else if (mcu == eIXVIRO32Micro.IXVIRO32F030X || mcu == eIXVIRO32Micro.IXVIRO32F031X
                        || mcu == eIXVIRO32Micro.IXVIRO32F050X || mcu == eIXVIRO32Micro.IXVIRO32F051X || mcu == eIXVIRO32Micro.STSPIN32F0 || mcu == eIXVIRO32Micro.STSPIN32F0A
                        || mcu == eIXVIRO32Micro.STSPIN32F0251 || mcu == eIXVIRO32Micro.STSPIN32F0252 || mcu == eIXVIRO32Micro.STSPIN32F0601 || mcu == eIXVIRO32Micro.STSPIN32F0602
                        || mcu == eIXVIRO32Micro.IXVIRO32F072X)
                {
                    // This group offers ADC1 whatever adcXY, crt or channel is.
                    ADCSequence.AddRange(new eADC[] { eADC.ADC1 });
                }
                else if ((mcu == eIXVIRO32Micro.IXVIRO32F103_HD) || (mcu == eIXVIRO32Micro.IXVIRO32F446XC) || (mcu == eIXVIRO32Micro.IXVIRO32F4XX) || (mcu == eIXVIRO32Micro.IXVIRO32F2XX))
                {
                    // ADC3 keeps ADC3, and every other adcXY, including ADC1, ADC2 and ADC12, is
                    // replaced by ADC12. ADC123 follows in both cases. Example: adcXY ADC2 gives {
                    // ADC12, ADC123 }.
                    ADCSequence.AddRange(new eADC[] { (adcXY == eADC.ADC3) ? eADC.ADC3 : eADC.ADC12, eADC.ADC123 });
                }
                else
                {
                    // For the remaining MCUs, ADC1 is widened to ADC12 and any other adcXY passes
                    // through unchanged.
                    if (adcXY == eADC.ADC1)
                    {
                        ADCSequence.AddRange(new eADC[] { eADC.ADC12 });
                    }
                    else
                    {
                        ADCSequence.AddRange(new eADC[] { adcXY });
                    }
                }
            }
            // pfc_enable is forwarded so that ADCChannels sees it too. Every empty-list case above
            // reaches ADCChannels as an empty array.
            return ADCChannels(mcu, ADCSequence.ToArray(), pfc_enable);
        }
#endregion
    }
}
