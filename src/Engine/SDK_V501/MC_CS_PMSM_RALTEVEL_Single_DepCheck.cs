/*
 * Dependency-check callbacks for a single-motor control stage, each called when a parameter that
 * another parameter depends on changes. Each Params_DepCheck_* method gets the affected parameter
 * (item), the dependency that triggered the call, a flag set of what changed, and a ref name used
 * only in error reports. Most read item.Dependencies by fixed position and use item.Name to tell
 * which parameter they serve. They then refill the item's selection list, set its value, or set
 * its Enable, ReadOnly and Visible flags from the selected microcontroller in mcu_new and the
 * state held by Chain. Two updatePinList overloads rebuild a GPIO pin list for a port, and
 * fillOCPInvertingInputPin fills the comparator inverting-input list; each callback logs any
 * exception through ExcInfo and DErrorEx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using LORBEREX.Engine.Periph;
using LORBEREX.Utility;
using static LORBEREX.Engine.MC_PinManager;
using static LORBEREX.Engine.MC_PinPeripheral;
using static LORBEREX.Engine.MC_MMI_Wrapper;
using static LORBEREX.Engine.MC_Base_Tools;
using static LORBEREX.Engine.MC_Log;
using static LORBEREX.IDE.MainForm;

namespace LORBEREX.Engine.SDK_V501
{


    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        #region Parameter Dependency Check

        //------------------------------------------------------------------------------
        //  delegate to "update dependency ref (Pin_DIO_Port)" to be invoked by Pin_DIO_Pin
        public void Params_DepCheck_DIO_GPIO_Pin(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{

            // not run in show callstack case (called back/recursive)
            if (func_called != null) func_called = "DIO_GPIO_Pin";
	
	        // Any exception, such as a dependency index that does not exist for this item, stops
	        // the callback at that point and is reported below; changes already made to the item
	        // are kept.
	        try 
	        {
                // The port list is read from Dependencies[0], so both a non-null item and at least
                // one dependency are required before anything is touched.
                bool nullCheck = item != null;
                bool dependencyCheck = nullCheck && item.Dependencies.Count >= 1;
                if (nullCheck && dependencyCheck) // re-entrance condition
                {
                    // dep is the port selection (first dependency) and thiz is the pin list this
                    // callback keeps in step with it.
                    var dep = item.Dependencies[0].ToMCList();
                    var thiz = item.ToMCList();
                    // A value change on the port rebuilds the pin list for the new port. The short
                    // overload carries over the pin number already selected, so pin 5 of the old
                    // port becomes pin 5 of the new one.
                    if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                    {
                        // "D13" is only handed on as the default pin name for InitializeIfNeed;
                        // the selection set afterwards inside updatePinList takes precedence.
                        updatePinList(dep, thiz, "D13");
                    }

                    // On a layout-enable change the pin copies its port's Enable, so it is enabled
                    // or disabled together with the port.
                    if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable)) // inherit enable
                    {
                        item.Enable = item.Dependencies[0].Enable;
                    }
                }

	        } 
	        catch (Exception exc) 
	        {
		        // func_called is only replaced when the caller passed a non-null string, so the
		        // reported delegate name is whatever the caller passed in that case.
		        ExcInfo(exc);
		        DErrorEx(this, "Delegate->" + func_called, -1, exc.Message);
	        }
        }

        //------------------------------------------------------------------------------
        // this function appears because same behavior has been observed from 
        // many places
        public void updatePinList(MC_List mc_list_port, MC_List mc_list_pin, int pin, string defaultTagPin)
        {
            // Builds one GPIO tag for each pin index 0 to 15 of the selected port, turns them into
            // display strings, and fills the pin list with them. It then selects the tag of the
            // requested pin number on that port, so the result always points at an entry of the
            // new list.
            List<int> gpioTags = new List<int>();
            int[] pinTypes_tag = null;
            string[] pinTypes_str = null;
            int i = 0;
            var cur_portGPIO = 0;

            // The port identifier is the low 8 bits of the port list's integer value, e.g. 0x141
            // gives 0x41. It is then passed to MCU_GPIO_Tag as a char.
            cur_portGPIO = mc_list_port.ToInt() % 256;

            int t = 0;
            // A port is treated as exactly 16 pins, so gpioTags always holds 16 entries in pin
            // order.
            for (i = 0; i < 16; ++i)
            {
                // The tag for pin i on this port; index i in gpioTags equals pin number i.
                t = MCU_GPIO_Tag((char)cur_portGPIO, i);
                gpioTags.Add(t);
            }

            // Tags and strings are kept index-aligned because the list is initialised from both
            // arrays together.
            pinTypes_tag = gpioTags.ToArray();
            pinTypes_str = MCU_GPIOs_Str(pinTypes_tag);

            // Wraps the requested pin into 0..15, e.g. pin 18 becomes 2, so the selected tag is
            // always one of the 16 generated ones.
            i = pin % gpioTags.Count;
            // Same value as gpioTags[i]; it is computed before the list is initialised so the
            // selection can be applied straight after.
            int cur_tag = MCU_GPIO_Tag((char)cur_portGPIO, i);

            //fill list fom current port
            mc_list_pin.InitializeIfNeed(pinTypes_tag, pinTypes_str,
                -1, MCU_GPIO_Tag(defaultTagPin), 0, -1);

            // Setting the selection after initialisation overrides whatever default
            // InitializeIfNeed picked, so the pin number survives a port change.
            mc_list_pin.SelectedTag = cur_tag;
        }
        /// <summary>
        /// Derives the pin number from the pin list's current tag before rebuilding. For example,
        /// tag 213 gives 13, which the main overload then keeps in 0..15 (13 stays 13).
        /// </summary>
        private void updatePinList(MC_List mc_list_port, MC_List mc_list_pin, string defaultTagPin)
        {
            var pin = mc_list_pin.SelectedTag % 100;
            // Delegates to the public overload, which rebuilds the list and restores the pin on
            // the current port.
            updatePinList(mc_list_port, mc_list_pin, pin, defaultTagPin);
        }

        //------------------------------------------------------------------------------
        //  delegate
        public void Params_DepCheck_DIO_USART_Periph(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{

            // not run in show callstack case (called back/recursive)
            if (func_called != null) func_called = "DIO_USART_Periph";

	        // Exceptions from any of the three branches are reported with this callback's name and
	        // leave later steps undone.
	        try 
	        {
                int[] pinTypes_tag;
                string[] pinTypes_str;
                // Every branch below reads item, so a null item makes the callback do nothing.
                bool nullCheck = (item != null);
                var includeStatus = false;          // whether put USART peripheral in list or not
                if (nullCheck) // re-entrance condition
                {
                    // One callback serves three parameters told apart by their exact names; any
                    // other name leaves the item unchanged.
                    if (item.Name == "DIO - Comm - USART")
                    {
                        // Only value changes refresh the USART peripheral list; other change kinds
                        // are ignored for this parameter.
                        if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                        {
                            // When the communication interface is off, the list is left as it is
                            // and only Enable is cleared.
                            includeStatus = item.Dependencies[1].ToBoolean(); // USE_COMMUNICATION_INTERFACE
                            if (includeStatus)
                            {
                                // The available USART peripherals and their default come from the
                                // current part number in mcu_new.pn.
                                var status = new Usart_pin(mcu_new.pn);
                                pinTypes_tag = status.getPeriph_tags;
                                pinTypes_str = status.getPeriph_str;

                                // A part with no USART peripheral gets no list and the parameter
                                // is disabled even though communication was requested.
                                if (pinTypes_tag.Length != 0)
                                {
                                    item.ToMCList().InitializeIfNeedPersistent(pinTypes_tag, pinTypes_str,-1, status.getDefault_tags);
                                }
                                else
                                {
                                    includeStatus = false;
                                }
                            }
                            // Enable reflects both the interface switch and whether any peripheral
                            // exists.
                            item.Enable = includeStatus;
                        }
                    }
                    else if(item.Name == "DIO - Comm - USART - Baudrate")
                    {
                        if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable)) // inherit enable
                        {
                            // The baud rate follows the Enable of its single dependency; with any
                            // other number of dependencies it is disabled.
                            item.Enable = (item.Dependencies.Count == 1) ? item.Dependencies[0].Enable : false;
                        }
                    }
                    else if (item.Name == "DIO - Comm - USART - Remap")
                    {
                        // Runs on changes flagged by the combined layout-enable and data-value
                        // mask, so both a peripheral change and a peripheral enable change refresh
                        // the remap list.
                        if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable | MC_Var.eChangedWhat.DataValue))
                        {
                            Usart_pin pins = new Usart_pin(mcu_new.pn);
                            // The remap options belong to the USART peripheral currently selected
                            // in Dependencies[1], looked up by its displayed text.
                            var remapByPeriph = pins.remap_strList(item.Dependencies[1].ToMCList().SelectedText);
                            // A remap choice is offered only when more than one option exists and
                            // the peripheral parameter itself is enabled; with a single option
                            // there is nothing to choose.
                            includeStatus = (remapByPeriph.Count > 1) && item.Dependencies[1].Enable;

                            if (includeStatus)
                            {
                                // Each remap entry is turned into a numeric id and a description
                                // through EnumsUtils, keeping the two arrays index-aligned, with
                                // index 0 as default.
                                item.ToMCList().InitializeIfNeedPersistent(
                                remapByPeriph.ConvertAll<int>(el => { return EnumsUtils.get_remap_id(el); }).ToArray(),
                                remapByPeriph.ConvertAll<string>(el => { return EnumsUtils.get_remap_description(el); }).ToArray(),0,-1);
                            }
                            // When disabled, the previous remap list is kept but greyed out.
                            item.Enable = includeStatus;
                        }

                    }
                }

            }
	        catch (Exception exc) 
	        {
		        // Reported under the name set at entry when one was passed in.
		        ExcInfo(exc);
		        DErrorEx(this, "Delegate->" + func_called, -1, exc.Message);
	        }
        }

        //------------------------------------------------------------------------------
        //  delegate
        public void Params_DepCheck_DIO_USART_Pins(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {

            // not run in show callstack case (called back/recursive)
            if (func_called != null) func_called = "DIO_USART_Pins";

            // Exceptions, for example fewer dependencies than the indexes used below, are logged
            // and end the callback.
            try
            {
                // These defaults only matter if the guarded block runs; otherwise the item is not
                // touched at all.
                bool status = true;
                bool readonly_in = false;
                bool excludePB6 = true;
                // The guard checks for at least one dependency and for a layout-enable or
                // data-value change before reading the list positions below.
                bool nullCheck = (item != null) && (item.Dependencies.Count > 0);
                if (nullCheck && MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable | MC_Var.eChangedWhat.DataValue)) // re-entrance condition
                {
                    // Pin candidates depend on the current part number.
                    Usart_pin pins = new Usart_pin(mcu_new.pn);
                    //select list of GPIO availables
                    status = item.Dependencies[1].Enable; // enable USART

                    // When Dependencies[2] is enabled, its value is a fixed pin; otherwise -2
                    // stands for "no fixed pin". A non-negative pin makes the list read-only and
                    // is also passed to the default lookup.
                    var pin = item.Dependencies[2].Enable ? item.Dependencies[2].ToInt() : -2;
                    readonly_in = pin >= 0;
                    // excludePB6 always equals readonly_in here and ends up as the item's ReadOnly
                    // flag.
                    excludePB6 = readonly_in;
                    // The remap currently chosen for the USART decides which GPIOs can carry this
                    // signal.
                    var remapParam = item.Dependencies[1].ToMCList().SelectedText;
                    // The pin role is taken from the item's own name, so one callback serves every
                    // USART pin parameter.
                    var actualPin = PinNameExtract(item.Name).ToString();

                    // Candidate pins as tag/text pairs; removeF0Pin filters this list in place
                    // before the default is searched, so the default lookup sees the filtered
                    // list.
                    var pinPeriph_tag_str = pins.getPins_tag_str(remapParam, actualPin);
                    removeF0Pin(pinPeriph_tag_str);
                    // The default is picked from the filtered list using the remap, the pin role
                    // and the fixed pin when one is set.
                    var pinPeriph_tag_default = pins.getPins_tag_default(
                    remapParam, actualPin,
                    pin, pinPeriph_tag_str);
                    
                    int default_id = -1;
                    // A default tag of zero or below means none was found, so the first entry
                    // (index 0) becomes the default and no tag is passed.
                    if (pinPeriph_tag_default <= 0)
                    {
                        default_id = 0;
                        pinPeriph_tag_default = -1;
                    }

                    // The last argument forces an update of the list only when the pin is not
                    // fixed; with a fixed pin the existing selection is kept.
                    item.ToMCList().InitializeIfNeedEx(
                    pinPeriph_tag_str.ConvertAll<int>(el => { return el.Key; }).ToArray(), // GPIO list
                    pinPeriph_tag_str.ConvertAll<string>(el => { return el.Value; }).ToArray(), // GPIO list
                    default_id, pinPeriph_tag_default, !readonly_in /*forced update enable*/);

                    //to manage if enable status with payload
                    if (item.Dependencies.Count >= 4)
                    { //enable USART       
                        // With a fourth dependency, its boolean further gates Enable, and it is
                        // only consulted when the USART is already enabled.
                        if (status) status = item.Dependencies[3].ToBoolean();
                    }

                    //UI refresh
                    item.Enable = status;
                    // A fixed pin makes the list read-only so the user cannot override it.
                    item.ReadOnly = excludePB6;

                }

            }
            catch (Exception exc)
            {
                ExcInfo(exc);
                DErrorEx(this, "Delegate->" + func_called, -1, exc.Message);
            }
        }

        //------------------------------------------------------------------------------
        //  delegate
        public void Params_DepCheck_AI_PCF_CONF(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{

            // not run in show callstack case (called back/recursive)
            if (func_called != null) func_called = "AI_PCF_CONF";
	
	        try 
	        {
                // All reads below go through item, so a null item ends the callback.
                if (item == null) return;
                // The base rule enables these parameters only on F3, G431 or G474 parts, with
                // current reading switched on, and with one-shunt, three-shunt, or ICS topology
                // where the part supports ICS.
                bool isF3 = mcu_new.isF3;
                bool current = item.Dependencies[1].ToBoolean();
                eCurrentReadingTopology topo = (eCurrentReadingTopology)item.Dependencies[2].ToInt();
                // ICS counts only when mcu_new reports ICS support; any other topology value
                // disables every parameter handled here.
                bool isThreeOrOne = (topo == eCurrentReadingTopology.ONE_SHUNT)
                 || (topo == eCurrentReadingTopology.THREE_SHUNT)
                 || (topo == eCurrentReadingTopology.ICS && mcu_new.is_ICS_supported);
                // e.g. a G431 with current reading on and three-shunt gives true; the same
                // settings on another family give false unless a name rule below overrides it.
                var result = (isF3 || mcu_new.isG431 || mcu_new.isG474) && current && isThreeOrOne;

                // Over-current use drops the family condition and depends only on current reading
                // and topology.
                if (item.Name == "AI - PCF - Protection - Over current using")
                {
                    result = current && isThreeOrOne;
                }

                // The digital filter duration widens the families to include G081 and G071, and
                // additionally requires the Use COMP switch in Dependencies[3].
                if (item.Name == "AI - PCF - Protection - Digital filter duration")
                {
                    result = (mcu_new.isG474 || mcu_new.isG431 || mcu_new.isG081 || mcu_new.isG071 || isF3) && current && isThreeOrOne &&
                    item.Dependencies[3].ToBoolean(); // AI - PCF - Protection - Use COMP;
                }

                // The PGA keeps the base enable rule except on one specific part, but its value is
                // forced off in some cases. On that part it is enabled only for one-shunt and
                // cleared otherwise. On families other than F3/G431/G474 it is always cleared. On
                // those families it is cleared when Use COMP was just the trigger and is on.
                if (item.Name == "AI - PCF - PGA")
                {
                    if (mcu_new.pn == "IXVIRO32F302R8")
                    { //fixed value
                        if (topo != eCurrentReadingTopology.ONE_SHUNT) item.DirectValue = false;
                        result = topo == eCurrentReadingTopology.ONE_SHUNT;
                    }
                    else if (!isF3 && !mcu_new.isG431 && !mcu_new.isG474)
                    {
                        item.DirectValue = false;
                    }
                    else if (dependency == item.Dependencies[3] // AI - PCF - Protection - Use COMP;
                     && item.Dependencies[3].ToBoolean()) // AI - PCF - Protection - Use COMP;
                    {
                        item.DirectValue = false;
                    }
                }

                // The hardware OCP value is cleared on families other than F3, G431 and G474; its
                // enable still follows the base rule.
                if (item.Name == "AI - PCF - HW OCP" && !isF3 && !mcu_new.isG431 && !mcu_new.isG474)
                {
                    item.DirectValue = false;
                }

                // Enable is written for every item name after the name-specific rules have
                // adjusted result.
                item.Enable = result;

            } 
	        catch (Exception exc) 
	        {
		        ExcInfo(exc);
		        DErrorEx(this, "Delegate->" + func_called, -1, exc.Message);
	        }
        }

        //------------------------------------------------------------------------------
        //  delegate
        public void Params_DepCheck_AI_PCF_ADC(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {

            // not run in show callstack case (called back/recursive)
            if (func_called != null) func_called = "AI_PCF_ADC";

            // list and listText are refilled per case; index receives the default sampling-time
            // position or, for phase channels, a GPIO tag.
            int[] list;
            string[] listText;
            var finalDefault = 0;
            var adc_defaultUnit = eADC.ADC1;
            // Starts as the ADC1 tag but is overwritten by ADCChannelsDefault before it is used
            // for a phase channel.
            var adc_defaultTag = (int)adc_defaultUnit | 0;
            var adc_default = eADC.UNK;
            int index;
            try
            {
                // All cases read item.Dependencies, so a null item ends the callback.
                if (item == null) return;
                // mcu_new.wb_id is reinterpreted as the micro enum that the ADC helper functions
                // expect.
                var mcu = (eIXVIRO32Micro)mcu_new.wb_id;
                bool isF3 = mcu_new.isF3;
                bool current = item.Dependencies[1].ToBoolean();
                eCurrentReadingTopology topo = (eCurrentReadingTopology)item.Dependencies[2].ToInt();
                bool isThreeOrOne = (topo == eCurrentReadingTopology.ONE_SHUNT)
                 || (topo == eCurrentReadingTopology.THREE_SHUNT)
                 || (topo == eCurrentReadingTopology.ICS && mcu_new.is_ICS_supported);
                // Base enable: current reading on and a supported topology; here the family is not
                // checked.
                var result = current && isThreeOrOne;
                var pfcOnF1 = false;
                var isNS = topo == eCurrentReadingTopology.ONE_SHUNT;

                var isT3 = topo == eCurrentReadingTopology.THREE_SHUNT;
                var isIcs = topo == eCurrentReadingTopology.ICS;

                var checkEnable = false;

                // Only the names listed below are handled; any other item is left unchanged.
                switch (item.Name)
                {
                    // The minimum clock cycle count is scaled by 10 and rounded to an integer
                    // before being passed on, e.g. 2.5 cycles becomes 25.
                    case "AI - PCF - Sens - Setting - Sampling Time":
                        item.Dependencies[3].ToInt();
                        checkEnable = item.Dependencies[4].Enable && item.Dependencies[4].ToBoolean();
                        list = ADCSamplingTimes(mcu_new, "PCF", out index,
                            System.Convert.ToInt32(ADCParameters(mcu_new, checkEnable).minimum_clockCycle * 10));
                        listText = ADCSamplingTimesTextArray(list);
                        // index, returned by ADCSamplingTimes, is passed as
                        // InitializeIfNeedPersistent's default.
                        item.ToMCList().InitializeIfNeedPersistent(list, listText,-1,index);
                        item.Enable = result;
                        break;
                    // MMICalculate must run before MMIValue is read, otherwise the stored value
                    // would not reflect the current chain.
                    case "AI - PCF - Sens - Setting - MMI":
                        Chain.MMICalculate(1);
                        item.DirectValue = Chain.MMIValue;
                        break;
                    // Converts the selected sampling time into a time value using the ADC clock
                    // frequency.
                    case "AI - PCF - Sens - Setting - Sampling Time Converted":
                        item.Dependencies[3].ToInt();
                        checkEnable = item.Dependencies[4].Enable && item.Dependencies[4].ToBoolean();

                        // Dependencies[5] holds the sampling time in tenths of a cycle. For
                        // example, with frequency_value 50 and tag 15, this gives 1.5 cycles and
                        // 1000/50 × 1.5 = 30.
                        var samplingTimer = item.Dependencies[5].ToInt() / 10.0;
                        var offset = 0;

                        item.DirectValue = System.Convert.ToInt32((1000.0 / ADCParameters(mcu_new, checkEnable).frequency_value) * (samplingTimer + offset));
                        break;
                    // The ADC peripheral list is rebuilt only while result is true. Otherwise only
                    // Enable and ReadOnly change, and a null list does not count toward read-only.
                    case "AI - PCF - Sens - Setting - ADC Peripheral selection":
                        checkEnable = false;
                        list = null;
                        if (result)
                        {
                            checkEnable = item.Dependencies[3].ToBoolean();
                            // In automatic mode (Dependencies[3] on) the ADC comes from
                            // Dependencies[4]; in manual mode the current selection is kept across
                            // the rebuild.
                            finalDefault = checkEnable ? item.Dependencies[4].ToInt() : item.ToMCList().SelectedTag;
                            // PFC forces the ADC choice only on F1 parts, with the PFC parameter
                            // enabled and on, and PFC not marked unsupported in the SDK.
                            pfcOnF1 = (mcu_new.isF1 && item.Dependencies[5].Enable && item.Dependencies[5].ToBoolean() && notSupported_inSDK.PFC.isNotSupported == false);
                            list = ADCs_Allocation_int(mcu, "PCF", topo, pfcOnF1);
                            listText = ADCTextArray(list);
                            item.ToMCList().InitializeIfNeed(list, listText,0,-1,0,-1);
                            // The selection is reapplied after initialisation, so the rebuild
                            // never changes the chosen ADC by itself.
                            item.ToMCList().SelectedTag = finalDefault;
                        }
                        item.Enable = result;
                        // The field is read-only in automatic mode, when it is forced by pfcOnF1,
                        // or when there is only one ADC to choose from.
                        item.ReadOnly = checkEnable || pfcOnF1 || ((list != null)&&!(list.Length > 1));
                        break;
                    // The four phase channels share one code path; the phase letter is taken from
                    // the name.
                    case "AI - PCF - Sens - Pin - ADC Ch - phase U":
                    case "AI - PCF - Sens - Pin - ADC Ch - phase V":
                    case "AI - PCF - Sens - Pin - ADC Ch - phase W":
                    case "AI - PCF - Sens - Pin - ADC Ch - single":
                        // Phase W never reads Dependencies[6] and keeps -1; the other phases take
                        // a GPIO tag from it.
                        index = -1;
                        if (item.Name!= "AI - PCF - Sens - Pin - ADC Ch - phase W")
                        {
                            index = item.Dependencies[6].ToMCList().SelectedTag;
                        }


                        checkEnable = item.Dependencies[3].ToBoolean();
                            adc_default = (eADC)item.Dependencies[4].ToInt();
                        // Yields the phase letter U, V, W or S used in the visibility rule and in
                        // the peripheral and pin names below.
                        string phaseCommon = ChannelExtractFromString(item.Name, "", "");

                        // A phase is shown only for its topology: S for one-shunt, U and V for
                        // ICS, U, V and W for three-shunt. For example, W under ICS is hidden and
                        // disabled.
                        var checkPhaseSelected = (phaseCommon == "S" && isNS) || (isIcs && (phaseCommon == "U" || phaseCommon =="V"))|| (isT3 && phaseCommon != "S");
                        result &= checkPhaseSelected; // re-entrance condition

                        // On F3/G431/G474 in automatic mode, phase W is dropped, unless it is a
                        // G431/G474 whose OPAMP selection has tag 7.
                        var checkNotAutonomous = !checkEnable || (phaseCommon != "W");
                        var checkCopiedFrom = checkEnable && Chain.CS.Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Selection", false).ToMCList().SelectedTag == 7;
                        bool checkF4G431G474 = mcu_new.isG431 || mcu_new.isG474;
                        checkF4G431G474 =  checkF4G431G474  && checkCopiedFrom;
                        var checkSupported = !(isF3 || mcu_new.isG431 || mcu_new.isG474) || checkNotAutonomous;
                        result = result & (checkSupported || checkF4G431G474);
                        // In automatic mode the channel is derived elsewhere, so the list is
                        // read-only.
                        var not_considered_copiedFrom = checkEnable;

                        if (checkPhaseSelected)
                        {
                            // Same PFC-on-F1 condition as for the ADC peripheral selection.
                            pfcOnF1 = mcu_new.isF1 && item.Dependencies[5].Enable && item.Dependencies[5].ToBoolean() && notSupported_inSDK.PFC.isNotSupported == false;

                            var retVal_peripheralName = $"PCF_{phaseCommon}";
                            ePinNameADC retVal_pin = (ePinNameADC)PinNameFromString($"CH_{phaseCommon}");
                            list = null;

                            //integrity checks
                            ADCChannelsDefault(mcu, 0, retVal_peripheralName, out adc_defaultUnit, out adc_defaultTag, pfcOnF1);

                            // Manual mode: the list is adapted to the ADC from Dependencies[4],
                            // topology and phase.
                            if (checkEnable == false)
                            {
                                list = ADCChannelsAdaptation(mcu, 0, adc_default,
                                 topo, retVal_pin,false, pfcOnF1,
                                true); // in force

                                // An empty result is replaced by one "none" entry: the ADC number
                                // shifted left 8 bits with channel 255. For example, ADC value 1
                                // gives 511. An error is also logged.
                                if (list == null || list.Length == 0)
                                {
                                    list = new int[] { (int)adc_default << 8 | 255 }; // none
                                    DErrorEx(this, "Delegate->" + func_called, -1, "ADC list empty for this configuration");
                                }
                                listText = ADCChannelsText(list, 11, mcu);

                                // Keeps the channel already selected if an equivalent one is in
                                // the new list; otherwise the default tag from ADCChannelsDefault
                                // is used.
                                adc_defaultTag = ADC_getSameChannelFromListTag(mcu, item.ToMCList().SelectedTag, list, adc_defaultTag);
                                // The last argument is the forced-update flag, derived from which
                                // dependency triggered the call.
                                item.ToMCList().InitializeIfNeedEx(list, listText, -1, adc_defaultTag,
                                 dependency == null   //has no dependency
                                 && ( dependency !=   item.Dependencies[0] //is not from preset
                                 || !( dependency ==   item.Dependencies[3])) //or is not origin of auto
                                );
                            }
                            else if (phaseCommon != "W")
                            {
                                // Automatic mode for U, V or S: Dependencies[4] encodes a pair of
                                // ADCs. S and U use the first one and V the second.
                                eADC adc0;
                                eADC adc1;
                                SplitXY(adc_default, out adc0, out adc1);
                                var selectedADC = phaseCommon == "S" || phaseCommon =="U" ? adc0 : adc1;
                                list = ADCChannels(mcu, selectedADC, false);

                                if (list == null || list.Length == 0)
                                {
                                    list = new int[] { (int)adc_default << 8 | 255 }; // none
                                    DErrorEx(this, "Delegate->" + func_called, -1, "ADC list empty for this configuration");
                                }
                                listText = ADCChannelsText(list, 11, mcu);
                                
                                // Initialize rebuilds the list on every call. The selection is
                                // then set to the channel of the GPIO named by Dependencies[6], so
                                // it follows that pin.
                                item.ToMCList().Initialize(list, listText, -1, adc_defaultTag);
                                var gpioPinName = MCU_GPIO_Str(index);
                                item.ToMCList().SelectedTag = ADCChannelValue(mcu, selectedADC, gpioPinName/* like PA0*/);
                            }
                            else if(checkF4G431G474)
                            {
                                // Phase W in automatic mode on G431/G474 with the copied OPAMP
                                // setting gets a single fixed entry.
                                list = new int[] { 268 };
                                listText = new string[] { "ADC1_IN12 (B1) /ADC2_VOPAMP3"};
                                item.ToMCList().Initialize(list, listText, 0, -1);
                            }
                        }

                        // Visible follows only the topology rule, while Enable also includes the
                        // family and automatic-mode checks.
                        item.Enable = result;
                        item.Visible = checkPhaseSelected;
                        item.ReadOnly = not_considered_copiedFrom;
                        break;
                }
            }
            catch (Exception exc)
            {
                ExcInfo(exc);
                DErrorEx(this, "Delegate->" + func_called, -1, exc.Message);
            }
        }

        /// <summary>
        /// fill combo  with the same value for U phase and V phase 
        /// </summary>
        /// <param name="invInputType">type of input: external or internal (dac)</param>
        /// <param name="item">combobox instance </param>
        /// <param name="mcu">current used mcu</param>
        /// <param name="comp">comp used</param>
        private void fillOCPInvertingInputPin(eInputType invInputType, MC_Var item,
            eIXVIRO32Micro mcu, eCOMP comp)
        {
            // Fills the inverting-input list according to the input type. DAC uses that
            // comparator's DAC channels. None and Internal use a single "none" entry with tag 0.
            // External uses the comparator's inverting pins, or an empty list when no comparator
            // is set. Any other input type leaves the list unchanged.
            string[] texts;
            int[] tags;
            switch (invInputType)
            {
                case eInputType.DAC:

                    // Looked up by comparator; the pairs supply both tags and display texts, kept
                    // index-aligned.
                    var finalDac = g4_dac_channels[comp];

                    texts = finalDac.ConvertAll<string>(el => { return el.Value; }).ToArray();
                    tags = finalDac.ConvertAll<int>(el => { return el.Key; }).ToArray();

                    item.ToMCList().InitializeIfNeedPersistent(
                    tags,
                    texts, 0, -1);
                    break;
                case eInputType.None:
                case eInputType.Internal:
                    int dacX = 0;
                    string dacx = "none";
                    item.ToMCList().InitializeIfNeedPersistent(new int[] { dacX },
                    new string[] { dacx }, 0, -1);
                    break;
                case eInputType.External:
                    // Without a comparator there are no pins to offer, so the list is emptied,
                    // which callers then treat as read-only.
                    if (comp == eCOMP.NONE)
                    {
                        item.ToMCList().Clear();
                    }
                    else
                    {
                        // Pin names from COMP_Pin are turned into GPIO tags so each text has a
                        // matching tag.
                        texts = COMP_Pin(mcu, comp, ePinType.INV, false);
                        tags = MCU_GPIOs_Tag(texts);

                        item.ToMCList().InitializeIfNeedPersistent(
                        tags, texts, 0, -1);
                    }
                    break;

            }

        }

        /// <summary>
        /// Delegate for enabling -'if' criteria - selection amongst COMP pins
        /// </summary>
        /// <param name="item"></param>
        /// <param name="dependency"></param>
        /// <param name="what"></param>
        /// <param name="param"></param>
        /// <param name="func_called"></param>
        public void Params_DepCheck_AI_PCF_COMP(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // Only a non-null ref is replaced, the same rule as the other callbacks.
            if (func_called != null) func_called = "AI_PCF_COMP";
            int[] list;
            string[] listText;
            try
            {
                // All reads below go through item, so a null item ends the callback.
                if (item == null) return;
                var mcu = (eIXVIRO32Micro)mcu_new.wb_id;

                bool isF3 = mcu_new.isF3;
                bool current = item.Dependencies[1].ToBoolean();
                eCurrentReadingTopology topo = (eCurrentReadingTopology)item.Dependencies[2].ToInt();
                bool isThreeOrOne = (topo == eCurrentReadingTopology.ONE_SHUNT)
                 || (topo == eCurrentReadingTopology.THREE_SHUNT)
                 || (topo == eCurrentReadingTopology.ICS && mcu_new.is_ICS_supported);
                var use_comp = item.Dependencies[3].ToBoolean(); // AI - PCF - Protection - Use COMP;
                // Base enable needs Use COMP, current reading, a supported topology and an
                // F3/G431/G474 part. When it is false, no list or value is touched and only Enable
                // is cleared at the end.
                var result = use_comp && current &&  isThreeOrOne && (isF3 || mcu_new.isG431 || mcu_new.isG474); // re-entrance condition

                bool isSingleShunt = topo == eCurrentReadingTopology.ONE_SHUNT;
                bool isThreeShunt = topo == eCurrentReadingTopology.THREE_SHUNT;
                bool isICS = topo == eCurrentReadingTopology.ICS;


                var comp = "";
                var compRef = eCOMP.NONE;
                if (result)
                {
                    // Regex.IsMatch finds the given text anywhere in the name, so this selects
                    // every parameter whose name contains the settings prefix.
                    if (Regex.IsMatch(item.Name, "AI - PCF - Protection - COMP_EMB - Setting"))
                    {
                        switch (item.Name)
                        {
                            case "AI - PCF - Protection - COMP_EMB - Setting - Current threshold":
                            case "AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold":

                                // The resistor network values come from fixed dependency positions
                                // and are combined below into an offset (resultFinal) and a gain
                                // (resultinternal).
                                double r1 = item.Dependencies[7].ToDouble(); //sense
                                double r1Ref = item.Dependencies[8].ToDouble(); // vref
                                double r2Comm = item.Dependencies[9].ToDouble(); // common
                                bool isInternal = item.Dependencies[10].ToBoolean(); // Set the internal path
                                // The internal sense value comes from Dependencies[11] when it is
                                // enabled, otherwise from Dependencies[13].
                                double r1_intern = item.Dependencies[11].Enable ? item.Dependencies[11].ToDouble() : item.Dependencies[13].ToDouble(); //sense intern
                                double a = item.Dependencies[12].ToDouble(); // digAmpl value


                                double resultr1 = r1 + r1_intern;
                                // With the internal path, the sense branch is put in parallel with
                                // the common resistor, e.g. 20 and 20 give 20×20/40 = 10; without
                                // it, it is used as is.
                                double resultr1Comm =  isInternal? resultr1 * r2Comm / (resultr1 + r2Comm) : resultr1;
                                double resultrCommDAC =  isInternal ? r1Ref * r2Comm / (r1Ref + r2Comm) : r1Ref;

                                // Without the internal path: r1 = 10, r1_intern = 10, r1Ref = 20
                                // and a = 3.3 give resultFinal = 3.3×20/40 = 1.65 and
                                // resultinternal = 10×20/30 ≈ 6.67.
                                double resultFinal = a * resultr1Comm / (r1Ref + resultr1Comm);
                                double resultinternal = r1_intern * resultrCommDAC / (r1 + resultrCommDAC);

                                if (item.Name == "AI - PCF - Protection - COMP_EMB - Setting - Current threshold")
                                {
                                    // The current threshold is computed, and read-only, unless the
                                    // mode in Dependencies[5] is 2.
                                    item.ReadOnly = item.Dependencies[5].ToInt() != 2;

                                    current = item.Dependencies[4].ToBoolean();
                                    if (item.ReadOnly && result)
                                    {
                                        double oc_threshold = item.Dependencies[6].ToDouble(); // I t
                                        // The offset is also stored per chain number in
                                        // LastOffsetCalculated.
                                        LastOffsetCalculated[Chain.Number] = resultFinal;
                                        // With the numbers above and Dependencies[6] = 5, this
                                        // gives (5 − 1.65)/6.67 ≈ 0.50.
                                        item.DirectValue = (oc_threshold - resultFinal) / resultinternal;

                                        // Logs a Check_021 warning when the call came from a
                                        // dependency and Dependencies[6] does not exceed the
                                        // offset, since the result would then be zero or negative.
                                        if (dependency != null  && (oc_threshold <= resultFinal))
                                            (new MC_Check(-1, MC_Check.eResult.WRN, Check_021))
                                           .Validate(Chain, MC_Check.eMode.LOG_MESSAGE, true);
                                    }
                                }
                                else
                                {
                                    // The comparator input threshold is editable only in mode 0.
                                    // In mode 2 it is computed from Dependencies[6] with the
                                    // inverse formula, e.g. 1.65 + 0.50 × 6.67 ≈ 5.
                                    item.ReadOnly = item.Dependencies[5].ToInt() != 0;
                                    current = item.Dependencies[4].ToBoolean();
                                    if ((item.Dependencies[5].ToInt() == 2) && result)
                                    {
                                        double temp = item.Dependencies[6].ToDouble(); // I t
                                        item.DirectValue = resultFinal + temp * resultinternal;
                                    }
                                }
                                break;
                        }

                    }

                    // Same substring match as above, for the pin parameters.
                    if (Regex.IsMatch(item.Name, "AI - PCF - Protection - COMP_EMB - Pin"))
                    {

                        switch (item.Name)
                        {

                            //where dependecy is against COMP selected
                            case "AI - PCF - Protection - COMP_EMB - Pin - Inverting input":
                                // Families other than G474/G431 get one fixed read-only entry
                                // chosen by the input type: "none" with tag 0, the external pin
                                // "A4", or "DAC".
                                if (!mcu_new.isG474 && !mcu_new.isG431)
                                {
                                    // pin name
                                    var indexInputFrm = 0;
                                    var compST = "none";
                                    var inputFrm = (eInputType)item.Dependencies[4].ToInt();
                                    switch (inputFrm)
                                    {
                                        case eInputType.None:
                                        case eInputType.Internal:
                                            indexInputFrm = 0;
                                            compST = "none";
                                            break;
                                        case eInputType.External:
                                            compST = "A4";
                                            indexInputFrm = MCU_GPIO_Tag(compST);
                                            break;
                                        case eInputType.DAC:
                                            indexInputFrm = MCU_GPIO_Tag("DAC");
                                            compST = "DAC";
                                            break;
                                    }

                                    item.ToMCList().InitializeIfNeedPersistent(
                                    new int[] { indexInputFrm },
                                    new string[] { compST },
                                    0, -1);
                                    item.ToMCList().SelectedTag = indexInputFrm;
                                    item.ReadOnly = true;
                                }
                                else
                                {
                                    // A non-zero topology value uses the phase U comparator;
                                    // topology 0 uses the single-shunt comparator.
                                    if (item.Dependencies[2].ToInt() != 0) // PARAMS C_TOPO
                                    {
                                        fillOCPInvertingInputPin((eInputType)item.Dependencies[4].ToInt(), item, mcu,
                                        (eCOMP)Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", false).ToInt());
                                    }
                                    else
                                    {
                                        fillOCPInvertingInputPin((eInputType)item.Dependencies[4].ToInt(), item, mcu,
                                        (eCOMP)Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - single - Comp", false).ToInt());
                                    }
                                    // An empty list, such as an external input without a
                                    // comparator, makes the field read-only.
                                    item.ReadOnly = item.ToMCList().Count() == 0;
                                }
                                break;
                            // Phase V is only refilled for a non-zero topology; otherwise its list
                            // is left as it was.
                            case "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V":
                                if (item.Dependencies[2].ToInt() != 0) // PARAMS C_TOPO
                                {
                                    fillOCPInvertingInputPin((eInputType)item.Dependencies[4].ToInt(), item, mcu,
                                    (eCOMP)Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", false).ToInt());
                                }
                                item.ReadOnly = item.ToMCList().Count() == 0;
                                break;
                            case "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W":
                                // Phase W is filled only for topology 1; topology 2 (ICS) disables
                                // it, and other values leave the list unchanged.
                                if (item.Dependencies[2].ToInt() == 1)
                                {
                                    fillOCPInvertingInputPin(
                                    (eInputType)item.Dependencies[4].ToInt(), item, mcu,
                                    (eCOMP)Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", false).ToInt());
                                }else if (item.Dependencies[2].ToInt() == 2) //ICS
                                {
                                    result = false;
                                }
                                item.ReadOnly = item.ToMCList().Count() == 0;

                                break;

                            default:

                                // The phase letter and pin come from the item's name. The
                                // visibility rule matches the ADC phase channels: S for one-shunt,
                                // U and V for ICS, U, V and W for three-shunt.
                                var retVal_phase = ChannelExtractFromString(item.Name, "", "");
                                ePinNameADC retVal_pin = (ePinNameADC)PinNameFromString($"CH_{retVal_phase}");

                                var checkPhaseSelected = (retVal_phase == "S" && isSingleShunt) || (isICS && (retVal_phase == "U" || retVal_phase == "V")) || (isThreeShunt && retVal_phase != "S");
                                result &= checkPhaseSelected; // re-entrance condition

                                switch (item.Name)
                                {
                                    case "AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting":
                                    case "AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting":
                                    case "AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting":
                                    case "AI - PCF - Protection - COMP_EMB - Pin - single - No inverting":
                                        // When Dependencies[4] is on, the non-inverting pin is
                                        // copied from the list in Dependencies[5] and locked.
                                        // Otherwise it is chosen among the comparator's
                                        // non-inverting pins for this phase.
                                        current = item.Dependencies[4].ToBoolean(); // PARAMS C_TopoSense
                                        if (current)
                                        {
                                            item.ToMCList().CopyIfNeed(item.Dependencies[5].ToMCList());
                                        }
                                        else
                                        {
                                            listText = COMP_Pin(mcu, retVal_pin, ePinType.NO_INV, false);
                                            list = MCU_GPIOs_Tag(listText);
                                            item.ToMCList().InitializeIfNeedPersistent(list, listText, 0, -1);
                                        }
                                        item.ReadOnly = current;
                                        break;
                                   case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                                    case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                                    case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                                    case "AI - PCF - Protection - COMP_EMB - Pin - single - Comp":
                                        // The comparator is resolved from the text shown in
                                        // Dependencies[4] and selected here; the user never edits
                                        // it.
                                        comp = item.Dependencies[4].ToMCList().SelectedText;

                                        compRef = COMP_Lookup(mcu, comp);

                                        item.ToMCList().SelectedTag = (int)compRef;
                                        item.ReadOnly = true;
                                        break;
                                    case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Output":
                                    case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Output":
                                    case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Output":
                                    case "AI - PCF - Protection - COMP_EMB - Pin - single - Output":
                                        // The output pins come from the comparator in
                                        // Dependencies[5]. No comparator empties the list, and
                                        // Enable additionally requires Dependencies[4].
                                        compRef = (eCOMP)item.Dependencies[5].ToInt();

                                        if (compRef == eCOMP.NONE)
                                        {
                                            item.ToMCList().Clear();
                                        }
                                        else
                                        {
                                            listText = COMP_Pin(mcu, compRef, ePinType.OUT, false);
                                            list = MCU_GPIOs_Tag(listText);
                                            item.ToMCList().InitializeIfNeedPersistent(list, listText, 0, -1);
                                        }
                                        item.ReadOnly = false;
                                        result &= item.Dependencies[4].ToBoolean(); // Using Comparator

                                        break;

                                }
                                break;
                        }
                    }


                }

                // Enable is written last so it includes every phase, topology and comparator
                // condition applied above.
                item.Enable = result;
                if (item.ReadOnly)
                {
                    item.ReadOnly = true;
                }

            }
            catch (Exception exc)
            {
                ExcInfo(exc);
                DErrorEx(this, "Delegate->" + func_called, -1, exc.Message);
            }
        }

        /// <summary>
        /// Enables the gain parameter only while the programmed-gain switch in Dependencies[3] is
        /// on; the other arguments and the change kind are not used.
        /// </summary>
        public void Params_DepCheck_AI_PCF_OPAMP_SETTPARAMGAIN(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{

            // not run in show callstack case (called back/recursive)
            if (func_called != null) func_called = "AI_PCF_OPAMP";
	
	        try 
	        {
                // A null item ends the callback before any dependency is read.
                if (item == null) return;
                var status = item.Dependencies[3].ToBoolean(); // Programmed gain

                item.Enable = status;

            } 
	        catch (Exception exc) 
	        {
		        // Errors, including a missing fourth dependency, are logged under the name set at
		        // entry.
		        ExcInfo(exc);
		        DErrorEx(this, "Delegate->" + func_called, -1, exc.Message);
	        }
        }
        //------------------------------------------------------------------------------
        #endregion //Parameter Dependency Check


    }//_CS_




}
