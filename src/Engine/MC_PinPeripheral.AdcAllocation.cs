using LORBEREX;
using LORBEREX.IDE;
using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LORBEREX.Engine
{
    public partial class MC_PinPeripheral
    {
        /// <summary>
        /// Given a selected adc_channel and a tag list takes decision to which one of the list items (the 'same' adc_channel)
        /// the adc_channel has to be adjusted.
        /// A 'same' adc_channel in a RALTEVEL as ADC_Channel_... with different .._Vref or PGA suffixes.
        /// Try to decide from emphasizing GPIO pin function
        /// </summary>
        /// <param name="mcu">subject MCU</param>
        /// <param name="selTag">selected adc_channel</param>
        /// <param name="list_tag">tag list</param>
        /// <param name="adc_ch_def">default adc_channel</param>
        /// <returns>adc_channel</returns>
        public static int ADC_getSameChannelFromListTag(eIXVIRO32Micro mcu, int selTag, int[] list_tag, int adc_ch_def)
        {
            // An exact match in the list is returned unchanged, even if a device byte is set.
            if (Array.Exists(list_tag, el => el == selTag))
                adc_ch_def = selTag; //Found the channel in the Tag available so no correction is required
            else
            {
                //Otherwise extract the plain channel from the selected tag
                int actual_adc_channel = selTag - (((selTag >> 8) & 255) << 8);

                //Identify the quoted pin of the selected tag
                string targetPin = ADCChannelPin(mcu, selTag);

                //Extract candidates from the same actual channel, not custom but with different Vref o PGA
                int[] list_candidates = Array.FindAll(list_tag, el => el - (((el >> 8) & 255) << 8) == actual_adc_channel);
                // A candidate is adopted only when exactly one list entry has this plain channel
                // and its pin matches the selected tag's pin. With zero candidates or more than
                // one, the method keeps the default, so it never has to choose between entries.
                if ((list_candidates.Length == 1) && (ADCChannelPin(mcu, list_candidates[0]) == targetPin))
                {
                    //Only if the found'same' channel has the same pin as the selected one, assume the new corrected channel from the given list
                    adc_ch_def = list_candidates[0];
                }
            }
            // Returns the default unless one of the two rules above replaced it.
            return adc_ch_def;
        }

        /// <summary>
        /// Identify the GPIO pin quoted by a RALTEVEL ADC channel
        /// </summary>
        /// <param name="mcu">Subject MCU</param>
        /// <param name="adc_ch">ADC channel to check</param>
        /// <returns>Pin as text</returns>
        public static string ADCChannelPin(eIXVIRO32Micro mcu, int adc_ch)
        {
            // The tag carries both device and channel. The device is decoded here and the plain
            // channel comes back through the out parameter.
            eADC adc = MC_Base_Tools.ADCDecodeTag(adc_ch, out int channel);
            return _ADCChannelPin(mcu, adc, channel);
        }

        /// <summary>
        /// Identify the GPIO pin quoted by a RALTEVEL ADC channel
        /// </summary>
        /// <param name="mcu">Subject MCU</param>
        /// <param name="adc">ADC device</param>
        /// <param name="channel">ADC channel to check</param>
        /// <returns>Pin as text</returns>
        public static string ADCChannelPin(eIXVIRO32Micro mcu, int adc, int channel)
        {
            // The raw int is cast to eADC without a range check. Values outside the map simply
            // give PIN_NA.
            return _ADCChannelPin(mcu, (eADC)adc, channel);
        }

        private static string _ADCChannelPin(eIXVIRO32Micro mcu, eADC adc, int channel)
        {
            string pin = PIN_NA;
            // The pin map is created lazily on first use. Both lookups rely on this check before
            // reading it.
            if (ADC_RALTEVEL_PinMap == null)
                ADC_RALTEVEL_PinMap_Init();
            try
            {
                // The lookup key is built from the legacy-normalised chip, so chip variants mapped
                // to the same legacy entry share one pin table. Missing device or channel entries
                // give PIN_NA and do not throw.
                pin = (ADC_RALTEVEL_PinMap.ContainsKey(ADC_Key(MC_Base_Tools.IXVIRO32LegacyCheck(mcu), adc)) &&
                       ADC_RALTEVEL_PinMap[ADC_Key(MC_Base_Tools.IXVIRO32LegacyCheck(mcu), adc)].ContainsKey(channel)) ?
                        ADC_RALTEVEL_PinMap[ADC_Key(MC_Base_Tools.IXVIRO32LegacyCheck(mcu), adc)][channel] : PIN_NA;
            }
            catch (Exception e)
            {
                // Any failure during the lookup is reported and turned into PIN_NA, so callers
                // always get a string.
                MainForm.ExcInfo(e);
                pin = PIN_NA;
            }
            return pin;
        }

        /// <summary>
        /// Retrieve the ADC channel from a plain quamtity (sample) and pin
        /// </summary>
        /// <param name="mcu">Subject MCU</param>
        /// <param name="adc">ADC device</param>
        /// <param name="pin">Requested pin</param>
        /// <param name="include_adc">Include device id in the returned adc channel</param>
        /// <returns>ADC channel, -1 in case of problems</returns>
        public static int ADCChannelValue(eIXVIRO32Micro mcu, eADC adc, string pin, bool include_adc = true)
        {
            int result = -1;
            if (ADC_RALTEVEL_PinMap == null)
                ADC_RALTEVEL_PinMap_Init();
            try
            {
                string key = ADC_Key(MC_Base_Tools.IXVIRO32LegacyCheck(mcu), adc);
                // A device or chip not in the map leaves the result at -1.
                if (ADC_RALTEVEL_PinMap.ContainsKey(key))
                {
                    Dictionary<int, string> specific = ADC_RALTEVEL_PinMap[key];
                    // Returns the first channel whose pin text matches exactly, in dictionary
                    // enumeration order. If several channels share a pin, only one of them is
                    // returned.
                    foreach (int k in specific.Keys)
                    {
                        if (specific[k] == pin)
                        {
                            result = k;
                            break;
                        }
                    }
                    // The device goes into bits 8 and up, giving the same layout that
                    // ADC_getSameChannelFromListTag strips. For example, channel 5 on device value
                    // 3 gives 0x0305.
                    if ((result != -1) && include_adc)
                        result |= ((int)adc << 8);
                }
            }
            catch (Exception e)
            {
                // Any failure during the lookup is reported and turned into -1.
                MainForm.ExcInfo(e);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Splits a composite ADC channel (ADC12, ADC13, ADC34...) in single devices
        /// </summary>
        /// <param name="xy">Subject ADC device</param>
        /// <param name="x">First aggregate device</param>
        /// <param name="y">Second aggregate device</param>
        /// <returns>0 = no split (in case of error), 1 = not composite, 2 = splitted</returns>
        public static int SplitXY(eADC xy, out eADC x, out eADC y)
        {
            x = eADC.ADC;
            y = eADC.ADC;
            // Single devices map to themselves and paired devices to their two members. Any other
            // value, including the bare eADC.ADC, leaves both outputs at eADC.ADC.
            switch (xy)
            {
                case eADC.ADC1:
                case eADC.ADC2:
                case eADC.ADC3:
                case eADC.ADC4:
                case eADC.ADC5:
                    x = xy;
                    y = xy;
                    break;
                case eADC.ADC12:
                    x = eADC.ADC1;
                    y = eADC.ADC2;
                    break;
                case eADC.ADC13:
                    x = eADC.ADC1;
                    y = eADC.ADC3;
                    break;
                case eADC.ADC34:
                    x = eADC.ADC3;
                    y = eADC.ADC4;
                    break;
            }
            // eADC.ADC is the "not decoded" marker, so this case returns 0 with both outputs left
            // at eADC.ADC.
            if (x == eADC.ADC)
                return 0;
            // Returns 2 only for a pair of different devices, so callers can use the count to
            // decide whether to iterate over y.
            return x != y ? 2 : 1;
        }

        /// <summary>
        /// Keeps each proposed device that shares no set bit with any busy device. The test is a
        /// bitwise AND on the enum values, so whether a composite device is dropped because one of
        /// its members is busy depends on how eADC assigns its bits. The order of ax is preserved,
        /// and an empty bx returns every element of ax.
        /// </summary>
        public static eADC[] FilterAB(eADC[] ax, eADC[] bx)
        {
            List<eADC> nx = new List<eADC>();
            Array.ForEach(ax, a =>
            {
                if (!Array.Exists(bx, b => (a & b) > 0))
                    nx.Add(a);
            });
            return nx.ToArray();
        }

        /// <summary>
        /// Proposal of ADC devices to allocate along side with some operational constarins (e.g. three shunt topology...)
        /// </summary>
        /// <param name="mcu">Subject MCU</param>
        /// <param name="what">Destination of MC_PinPeripheral.ADC_Allocation (performances meter 'BVF'/'TF'..., current sensing options 'PFC'/'PCF')</param>
        /// <param name="param">The topology in case of PCF</param>
        /// <param name="adc_chUVW_shared_or_pfc">When select three_shunt allows ADC12-ADC13 option in candidates</param>
        /// <param name="busy_devices">devices already allocated</param>
        /// <returns>the proposed devices</returns>
        public static eADC[] ADCs_Allocation(eIXVIRO32Micro mcu, string what, object param = null, bool adc_chUVW_shared_or_pfc = false, eADC[] busy_devices = null)
        {
            List<eADC> result = new List<eADC>();
            // An unrecognised what, or a chip not listed in the BVF/TF switch, leaves result
            // empty, and the method returns null.
            switch (what.ToUpper())
            {
                // BVF falls through to TF, so both get the same proposal.
                case "BVF": // goes through
                case "TF":
                    switch (mcu)
                    {
                        case eIXVIRO32Micro.IXVIRO32F030X:
                        case eIXVIRO32Micro.IXVIRO32F031X:
                        case eIXVIRO32Micro.IXVIRO32F050X:
                        case eIXVIRO32Micro.IXVIRO32F051X:
                        case eIXVIRO32Micro.IXVIRO32F072X:
                        case eIXVIRO32Micro.IXVIRO32G071X:
                        case eIXVIRO32Micro.IXVIRO32G081X:
                        case eIXVIRO32Micro.IXVIRO32F103_HD:
                        case eIXVIRO32Micro.IXVIRO32F103_MD:
                        case eIXVIRO32Micro.IXVIRO32F103_LD:
                        case eIXVIRO32Micro.IXVIRO32F2XX:
                        case eIXVIRO32Micro.IXVIRO32F302X8:
                        case eIXVIRO32Micro.IXVIRO32F4XX:
                        case eIXVIRO32Micro.IXVIRO32F401XX:
                        case eIXVIRO32Micro.IXVIRO32F446XC:
                        case eIXVIRO32Micro.STSPIN32F0:
                        case eIXVIRO32Micro.STSPIN32F0A:
                        case eIXVIRO32Micro.STSPIN32F0251:
                        case eIXVIRO32Micro.STSPIN32F0252:
                        case eIXVIRO32Micro.STSPIN32F0601:
                        case eIXVIRO32Micro.STSPIN32F0602:
                        case eIXVIRO32Micro.IXVIRO32L452XX:
                            //Takes ADC1
                            result.Add(eADC.ADC1);
                            break;
                        case eIXVIRO32Micro.IXVIRO32F302XB:
                        case eIXVIRO32Micro.IXVIRO32F302XC:
                        case eIXVIRO32Micro.IXVIRO32F769XX:
                        case eIXVIRO32Micro.IXVIRO32G431RB:
                        case eIXVIRO32Micro.IXVIRO32G431CB:
                            //Takes ADC1, ADC2
                            result.Add(eADC.ADC1);
                            result.Add(eADC.ADC2);
                            break;
                        case eIXVIRO32Micro.IXVIRO32F303XB:
                        case eIXVIRO32Micro.IXVIRO32F303XC:
                        case eIXVIRO32Micro.IXVIRO32F303XE:
                            result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2, eADC.ADC3, eADC.ADC4 });
                            break;
                        case eIXVIRO32Micro.IXVIRO32L476XX:
                        case eIXVIRO32Micro.IXVIRO32F746XX:
                        case eIXVIRO32Micro.IXVIRO32H745XX:
                            result.Add(eADC.ADC1);
                            result.Add(eADC.ADC2);
                            result.Add(eADC.ADC3);
                            break;
                        case eIXVIRO32Micro.IXVIRO32G474QE:
                            result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2, eADC.ADC3, eADC.ADC4, eADC.ADC5 });
                            break;
                    }
                    break;
                case "PFC":
                    // PFC proposes devices only for IXVIRO32F103 and IXVIRO32F303 chips. Other chips get
                    // null.
                    if ((mcu == eIXVIRO32Micro.IXVIRO32F103_LD) || (mcu == eIXVIRO32Micro.IXVIRO32F103_MD) || (mcu == eIXVIRO32Micro.IXVIRO32F103_HD))
                        result.Add(eADC.ADC2);
                    else if ((mcu == eIXVIRO32Micro.IXVIRO32F303XB) || (mcu == eIXVIRO32Micro.IXVIRO32F303XC) || (mcu == eIXVIRO32Micro.IXVIRO32F303XE))
                        result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2, eADC.ADC3, eADC.ADC4 });
                    break;
                case "PCF":
                    // PCF requires the topology as param. A missing or wrong-typed param throws
                    // instead of returning null, unlike unknown values of what.
                    if (param == null)
                        throw new Exception("ADCs not available for mcu (" + mcu.ToString() + "), CRT and param not specified");
                    if (!(param is eCurrentReadingTopology))
                        throw new Exception("ADCs not available for mcu (" + mcu.ToString() + "), CRT and param " + param.ToString());
                    eCurrentReadingTopology crt_ver2 = (eCurrentReadingTopology)param;
                    bool chUVW_shared = adc_chUVW_shared_or_pfc;
                    // On IXVIRO32F103 chips, the shared U/V/W option is honoured only for three-shunt
                    // sensing. For other topologies on these chips, the normal per-topology
                    // proposal is used.
                    if (((mcu == eIXVIRO32Micro.IXVIRO32F103_LD) || (mcu == eIXVIRO32Micro.IXVIRO32F103_MD) || (mcu == eIXVIRO32Micro.IXVIRO32F103_HD)) && (crt_ver2 != eCurrentReadingTopology.THREE_SHUNT))
                        chUVW_shared = false;
                    // The shared option replaces the whole topology switch and proposes only
                    // ADC13, whatever the chip.
                    if (chUVW_shared)
                    {
                        result.Add(eADC.ADC13);
                    }
                    else
                    {
                        switch (crt_ver2)
                        {
                            case eCurrentReadingTopology.ONE_SHUNT:
                                switch (mcu)
                                {
                                    // Any chip not listed below gets ADC1 for one-shunt sensing.
                                    default:
                                        result.AddRange(new eADC[] { eADC.ADC1 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F302X8:
                                    case eIXVIRO32Micro.IXVIRO32F401XX:
                                    case eIXVIRO32Micro.IXVIRO32L452XX:
                                    case eIXVIRO32Micro.IXVIRO32G071X:
                                    case eIXVIRO32Micro.IXVIRO32G081X:
                                        //Takes ADC1
                                        result.AddRange(new eADC[] { eADC.ADC1 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F302XB:
                                    case eIXVIRO32Micro.IXVIRO32F302XC:
                                        //Takes ADC1, ADC2
                                        result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F103_HD:
                                    case eIXVIRO32Micro.IXVIRO32F2XX:
                                    case eIXVIRO32Micro.IXVIRO32F4XX:
                                    case eIXVIRO32Micro.IXVIRO32F446XC:
                                        //Takes ADC3
                                        result.AddRange(new eADC[] { eADC.ADC3 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F303XB:
                                    case eIXVIRO32Micro.IXVIRO32F303XC:
                                    case eIXVIRO32Micro.IXVIRO32F303XE:
                                        //Takes ADC1, ADC2, ADC3, ADC4
                                        result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2, eADC.ADC3, eADC.ADC4 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32G431CB:
                                    case eIXVIRO32Micro.IXVIRO32G431RB:
                                        //Takes ADC1, ADC2
                                        result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32G474QE:
                                        //Takes ADC1, ADC2, ADC3, ADC4, ADC5
                                        result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2, eADC.ADC3, eADC.ADC4, eADC.ADC5 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32L476XX:
                                    case eIXVIRO32Micro.IXVIRO32F746XX:
                                    case eIXVIRO32Micro.IXVIRO32F769XX:
                                    case eIXVIRO32Micro.IXVIRO32H745XX:
                                        //Takes ADC1, ADC2, ADC3
                                        result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2, eADC.ADC3 });
                                        break;
                                }
                                break;
                            case eCurrentReadingTopology.THREE_SHUNT:
                                switch (mcu)
                                {
                                    // Any chip not listed below gets the paired ADC12 for
                                    // three-shunt sensing.
                                    default:
                                        result.AddRange(new eADC[] { eADC.ADC12 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F302XB:
                                    case eIXVIRO32Micro.IXVIRO32F302XC:
                                        //Takes ADC12
                                        result.AddRange(new eADC[] { eADC.ADC12 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32L476XX:
                                        //Takes ADC1, ADC2, ADC12
                                        result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2, eADC.ADC12 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F746XX:
                                    case eIXVIRO32Micro.IXVIRO32F769XX:
                                        //Takes ADC1, ADC2, ADC12
                                        result.AddRange(new eADC[] { eADC.ADC1, eADC.ADC2, eADC.ADC12 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F303XB:
                                        // On this chip, the ESC board setting overrides the usual
                                        // ADC12/ADC34 pair with ADC1 alone.
                                        if (Utils.usingESCBoard())
                                            result.AddRange(new eADC[] { eADC.ADC1 });
                                        else
                                            result.AddRange(new eADC[] { eADC.ADC12, eADC.ADC34 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F303XC:
                                    case eIXVIRO32Micro.IXVIRO32F303XE:
                                        //Takes ADC12, ADC34
                                        result.AddRange(new eADC[] { eADC.ADC12, eADC.ADC34 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32G431CB:
                                    case eIXVIRO32Micro.IXVIRO32G431RB:
                                    case eIXVIRO32Micro.IXVIRO32H745XX:
                                        //Takes ADC12
                                        result.AddRange(new eADC[] { eADC.ADC12 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32G474QE:
                                        //Takes ADC12, ADC34
                                        result.AddRange(new eADC[] { eADC.ADC12, eADC.ADC34 });
                                        break;

                                    case eIXVIRO32Micro.IXVIRO32F302X8:
                                    case eIXVIRO32Micro.IXVIRO32F401XX:
                                    case eIXVIRO32Micro.IXVIRO32F030X:
                                    case eIXVIRO32Micro.IXVIRO32F031X:
                                    case eIXVIRO32Micro.IXVIRO32F050X:
                                    case eIXVIRO32Micro.IXVIRO32F051X:
                                    case eIXVIRO32Micro.IXVIRO32F072X:
                                    case eIXVIRO32Micro.IXVIRO32G071X:
                                    case eIXVIRO32Micro.IXVIRO32G081X:
                                    case eIXVIRO32Micro.STSPIN32F0:
                                    case eIXVIRO32Micro.STSPIN32F0A:
                                    case eIXVIRO32Micro.STSPIN32F0251:
                                    case eIXVIRO32Micro.STSPIN32F0252:
                                    case eIXVIRO32Micro.STSPIN32F0601:
                                    case eIXVIRO32Micro.STSPIN32F0602:
                                    case eIXVIRO32Micro.IXVIRO32L452XX:
                                        //Takes ADC1
                                        result.AddRange(new eADC[] { eADC.ADC1 });
                                        break;
                                }
                                break;
                            case eCurrentReadingTopology.ICS:
                                // This switch has no default, so a chip not listed here gets no
                                // ICS proposal and the method returns null.
                                switch (mcu)
                                {
                                    case eIXVIRO32Micro.IXVIRO32F103_HD:
                                    case eIXVIRO32Micro.IXVIRO32F103_MD:
                                    case eIXVIRO32Micro.IXVIRO32F103_LD:
                                    case eIXVIRO32Micro.IXVIRO32F2XX:
                                    case eIXVIRO32Micro.IXVIRO32F4XX:
                                    case eIXVIRO32Micro.IXVIRO32F446XC:
                                    case eIXVIRO32Micro.IXVIRO32L476XX:
                                    case eIXVIRO32Micro.IXVIRO32F746XX:
                                    case eIXVIRO32Micro.IXVIRO32F769XX:
                                        // take ADC12
                                        result.AddRange(new eADC[] { eADC.ADC12 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F303XB:
                                    case eIXVIRO32Micro.IXVIRO32F303XC:
                                    case eIXVIRO32Micro.IXVIRO32F303XE:
                                        // takes ADC12, ADC34
                                        result.AddRange(new eADC[] { eADC.ADC12, eADC.ADC34 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32F302XB:
                                    case eIXVIRO32Micro.IXVIRO32F302XC:
                                        // takes ADC12
                                        result.AddRange(new eADC[] { eADC.ADC12 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32G071X:
                                    case eIXVIRO32Micro.IXVIRO32G081X:
                                        // takes ADC1
                                        result.AddRange(new eADC[] { eADC.ADC1 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32G431CB:
                                    case eIXVIRO32Micro.IXVIRO32G431RB:
                                        // takes ADC12
                                        result.AddRange(new eADC[] { eADC.ADC12 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32G474QE:
                                        // takes ADC12, ADC34
                                        result.AddRange(new eADC[] { eADC.ADC12, eADC.ADC34 });
                                        break;
                                    case eIXVIRO32Micro.IXVIRO32H745XX:
                                        // take ADC12
                                        result.AddRange(new eADC[] { eADC.ADC12 });
                                        break;
                                }
                                break;
                            // Any topology other than one-shunt, three-shunt or ICS throws.
                            default:
                                throw new Exception("Invalid CRT param " + param.ToString());
                        }
                    }
                    break;
            }
            // Busy devices are filtered out after the whole proposal is built, so every branch
            // above only lists candidates. If filtering removes everything, the method returns
            // null, the same as when nothing was proposed.
            if ((result.Count > 0) && (busy_devices != null))
            {
                eADC[] scannedArray = result.ToArray();
                result.Clear();
                result.AddRange(FilterAB(scannedArray, busy_devices));
            }
            // Callers receive null, never an empty array, when no device is available.
            return (result.Count > 0) ? result.ToArray() : null;
        }

        /// <summary>
        /// As MC_PinPeripheral.ADC_Allocation() but returns arrays of integers rather than eADC
        /// </summary>
        /// <param name="mcu">Subject MCU</param>
        /// <param name="what">Destination of MC_PinPeripheral.ADC_Allocation (performances meter 'BVF'/'TF'..., current sensing options 'PFC'/'PCF')</param>
        /// <param name="param">The topology in case of PCF</param>
        /// <param name="adc_chUVW_shared_or_pfc">When select three_shunt allows ADC12-ADC13 option in candidates</param>
        /// <param name="busy_devices">devices already allocated</param>
        /// <returns>the proposed devices</returns>
        public static int[] ADCs_Allocation_int(eIXVIRO32Micro mcu, string what, object param = null, bool adc_chUVW_shared_or_pfc = false, int[] busy_devices = null)
        {
            // Busy devices arrive as raw ints and are cast to eADC without validation before
            // filtering.
            eADC[] excl = busy_devices == null ? null : Array.ConvertAll(busy_devices, x => (eADC)x);
            eADC[] tmp = ADCs_Allocation(mcu, what, param, adc_chUVW_shared_or_pfc, excl);
            // Converts the proposal back to ints, in the same order as the eADC result.
            return tmp == null ? null : Array.ConvertAll(tmp, x => (int)x);
        }

        public static int[] ADCChannels(eIXVIRO32Micro mcu, eADC adc, bool pfc_enable = false)
        {
            // Wraps the single device in an array so that one overload serves both single and
            // multiple devices.
            eADC[] ax = new eADC[] { adc};
            return ADCChannels(mcu, ax, pfc_enable);
        }
    }
}
